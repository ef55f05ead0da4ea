namespace TelraRen.AdminiMe.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelraRen.AdminiMe.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ApplicationError_CannotAddShortcut_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotAddShortcut_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotAddShortcut_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotAddShortcut_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotAddShortcut_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotAddShortcut_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotAddShortcut_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotAddShortcut_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotAddShortcut_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotAddShortcut_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotAddShortcut_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotAddShortcut_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotBrowseShortcuts_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotBrowseShortcuts_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotBrowseShortcuts_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotBrowseShortcuts_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotBrowseShortcuts_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotBrowseShortcuts_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotBrowseShortcuts_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotBrowseShortcuts_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotBrowseShortcuts_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotBrowseShortcuts_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotBrowseShortcuts_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotBrowseShortcuts_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotClearLogfile_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotClearLogfile_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotClearLogfile_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotClearLogfile_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotClearLogfile_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotClearLogfile_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotClearLogfile_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotClearLogfile_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotClearLogfile_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotClearLogfile_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotClearLogfile_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotClearLogfile_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotGetShortcutInfo_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotGetShortcutInfo_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotGetShortcutInfo_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotGetShortcutInfo_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotGetShortcutInfo_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotGetShortcutInfo_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotGetShortcutInfo_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotGetShortcutInfo_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotGetShortcutInfo_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotGetShortcutInfo_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotGetShortcutInfo_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotGetShortcutInfo_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadAboutbox_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadAboutbox_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadAboutbox_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadAboutbox_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadAboutbox_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadAboutbox_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadAboutbox_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadAboutbox_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadAboutbox_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadAboutbox_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadAboutbox_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadAboutbox_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadCommunicationDialog_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadCommunicationDialog_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadCommunicationDialog_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadCommunicationDialog_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadCommunicationDialog_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadCommunicationDialog_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadCommunicationDialog_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadCommunicationDialog_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadCommunicationDialog_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadCommunicationDialog_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadCommunicationDialog_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadCommunicationDialog_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadImage_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadImage_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadImage_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadImage_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadImage_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadImage_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadImage_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadImage_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadImage_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadImage_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadImage_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadImage_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadShutdownDialog_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadShutdownDialog_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadShutdownDialog_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadShutdownDialog_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadShutdownDialog_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadShutdownDialog_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadShutdownDialog_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadShutdownDialog_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadShutdownDialog_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadShutdownDialog_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotLoadShutdownDialog_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotLoadShutdownDialog_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotOpenFile_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotOpenFile_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotOpenFile_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotOpenFile_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotOpenFile_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotOpenFile_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotOpenFile_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotOpenFile_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotOpenFile_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotOpenFile_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotOpenFile_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotOpenFile_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotRemoveShortcut_de {
            get {
                return ResourceManager.GetString("ApplicationError_CannotRemoveShortcut_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotRemoveShortcut_en {
            get {
                return ResourceManager.GetString("ApplicationError_CannotRemoveShortcut_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotRemoveShortcut_es {
            get {
                return ResourceManager.GetString("ApplicationError_CannotRemoveShortcut_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotRemoveShortcut_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CannotRemoveShortcut_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotRemoveShortcut_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CannotRemoveShortcut_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CannotRemoveShortcut_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CannotRemoveShortcut_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_Clearing_de {
            get {
                return ResourceManager.GetString("ApplicationError_Clearing_de", resourceCulture);
            }
        }

        internal static string ApplicationError_Clearing_en {
            get {
                return ResourceManager.GetString("ApplicationError_Clearing_en", resourceCulture);
            }
        }

        internal static string ApplicationError_Clearing_es {
            get {
                return ResourceManager.GetString("ApplicationError_Clearing_es", resourceCulture);
            }
        }

        internal static string ApplicationError_Clearing_fr {
            get {
                return ResourceManager.GetString("ApplicationError_Clearing_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_Clearing_ja {
            get {
                return ResourceManager.GetString("ApplicationError_Clearing_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_Clearing_zh {
            get {
                return ResourceManager.GetString("ApplicationError_Clearing_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_ConsoleRestartNIC_de {
            get {
                return ResourceManager.GetString("ApplicationError_ConsoleRestartNIC_de", resourceCulture);
            }
        }

        internal static string ApplicationError_ConsoleRestartNIC_en {
            get {
                return ResourceManager.GetString("ApplicationError_ConsoleRestartNIC_en", resourceCulture);
            }
        }

        internal static string ApplicationError_ConsoleRestartNIC_es {
            get {
                return ResourceManager.GetString("ApplicationError_ConsoleRestartNIC_es", resourceCulture);
            }
        }

        internal static string ApplicationError_ConsoleRestartNIC_fr {
            get {
                return ResourceManager.GetString("ApplicationError_ConsoleRestartNIC_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_ConsoleRestartNIC_ja {
            get {
                return ResourceManager.GetString("ApplicationError_ConsoleRestartNIC_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_ConsoleRestartNIC_zh {
            get {
                return ResourceManager.GetString("ApplicationError_ConsoleRestartNIC_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_CouldNotStartProcess_de {
            get {
                return ResourceManager.GetString("ApplicationError_CouldNotStartProcess_de", resourceCulture);
            }
        }

        internal static string ApplicationError_CouldNotStartProcess_en {
            get {
                return ResourceManager.GetString("ApplicationError_CouldNotStartProcess_en", resourceCulture);
            }
        }

        internal static string ApplicationError_CouldNotStartProcess_es {
            get {
                return ResourceManager.GetString("ApplicationError_CouldNotStartProcess_es", resourceCulture);
            }
        }

        internal static string ApplicationError_CouldNotStartProcess_fr {
            get {
                return ResourceManager.GetString("ApplicationError_CouldNotStartProcess_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_CouldNotStartProcess_ja {
            get {
                return ResourceManager.GetString("ApplicationError_CouldNotStartProcess_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_CouldNotStartProcess_zh {
            get {
                return ResourceManager.GetString("ApplicationError_CouldNotStartProcess_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_Exception_de {
            get {
                return ResourceManager.GetString("ApplicationError_Exception_de", resourceCulture);
            }
        }

        internal static string ApplicationError_Exception_en {
            get {
                return ResourceManager.GetString("ApplicationError_Exception_en", resourceCulture);
            }
        }

        internal static string ApplicationError_Exception_es {
            get {
                return ResourceManager.GetString("ApplicationError_Exception_es", resourceCulture);
            }
        }

        internal static string ApplicationError_Exception_fr {
            get {
                return ResourceManager.GetString("ApplicationError_Exception_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_Exception_ja {
            get {
                return ResourceManager.GetString("ApplicationError_Exception_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_Exception_zh {
            get {
                return ResourceManager.GetString("ApplicationError_Exception_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_FileDoesNotExist_de {
            get {
                return ResourceManager.GetString("ApplicationError_FileDoesNotExist_de", resourceCulture);
            }
        }

        internal static string ApplicationError_FileDoesNotExist_en {
            get {
                return ResourceManager.GetString("ApplicationError_FileDoesNotExist_en", resourceCulture);
            }
        }

        internal static string ApplicationError_FileDoesNotExist_es {
            get {
                return ResourceManager.GetString("ApplicationError_FileDoesNotExist_es", resourceCulture);
            }
        }

        internal static string ApplicationError_FileDoesNotExist_fr {
            get {
                return ResourceManager.GetString("ApplicationError_FileDoesNotExist_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_FileDoesNotExist_ja {
            get {
                return ResourceManager.GetString("ApplicationError_FileDoesNotExist_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_FileDoesNotExist_zh {
            get {
                return ResourceManager.GetString("ApplicationError_FileDoesNotExist_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_IllegalChars_de {
            get {
                return ResourceManager.GetString("ApplicationError_IllegalChars_de", resourceCulture);
            }
        }

        internal static string ApplicationError_IllegalChars_en {
            get {
                return ResourceManager.GetString("ApplicationError_IllegalChars_en", resourceCulture);
            }
        }

        internal static string ApplicationError_IllegalChars_es {
            get {
                return ResourceManager.GetString("ApplicationError_IllegalChars_es", resourceCulture);
            }
        }

        internal static string ApplicationError_IllegalChars_fr {
            get {
                return ResourceManager.GetString("ApplicationError_IllegalChars_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_IllegalChars_ja {
            get {
                return ResourceManager.GetString("ApplicationError_IllegalChars_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_IllegalChars_zh {
            get {
                return ResourceManager.GetString("ApplicationError_IllegalChars_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_Initialization_de {
            get {
                return ResourceManager.GetString("ApplicationError_Initialization_de", resourceCulture);
            }
        }

        internal static string ApplicationError_Initialization_en {
            get {
                return ResourceManager.GetString("ApplicationError_Initialization_en", resourceCulture);
            }
        }

        internal static string ApplicationError_Initialization_es {
            get {
                return ResourceManager.GetString("ApplicationError_Initialization_es", resourceCulture);
            }
        }

        internal static string ApplicationError_Initialization_fr {
            get {
                return ResourceManager.GetString("ApplicationError_Initialization_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_Initialization_ja {
            get {
                return ResourceManager.GetString("ApplicationError_Initialization_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_Initialization_zh {
            get {
                return ResourceManager.GetString("ApplicationError_Initialization_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_MailFailedTest_de {
            get {
                return ResourceManager.GetString("ApplicationError_MailFailedTest_de", resourceCulture);
            }
        }

        internal static string ApplicationError_MailFailedTest_en {
            get {
                return ResourceManager.GetString("ApplicationError_MailFailedTest_en", resourceCulture);
            }
        }

        internal static string ApplicationError_MailFailedTest_es {
            get {
                return ResourceManager.GetString("ApplicationError_MailFailedTest_es", resourceCulture);
            }
        }

        internal static string ApplicationError_MailFailedTest_fr {
            get {
                return ResourceManager.GetString("ApplicationError_MailFailedTest_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_MailFailedTest_ja {
            get {
                return ResourceManager.GetString("ApplicationError_MailFailedTest_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_MailFailedTest_zh {
            get {
                return ResourceManager.GetString("ApplicationError_MailFailedTest_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_MissingNamePath_de {
            get {
                return ResourceManager.GetString("ApplicationError_MissingNamePath_de", resourceCulture);
            }
        }

        internal static string ApplicationError_MissingNamePath_en {
            get {
                return ResourceManager.GetString("ApplicationError_MissingNamePath_en", resourceCulture);
            }
        }

        internal static string ApplicationError_MissingNamePath_es {
            get {
                return ResourceManager.GetString("ApplicationError_MissingNamePath_es", resourceCulture);
            }
        }

        internal static string ApplicationError_MissingNamePath_fr {
            get {
                return ResourceManager.GetString("ApplicationError_MissingNamePath_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_MissingNamePath_ja {
            get {
                return ResourceManager.GetString("ApplicationError_MissingNamePath_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_MissingNamePath_zh {
            get {
                return ResourceManager.GetString("ApplicationError_MissingNamePath_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_PathString_de {
            get {
                return ResourceManager.GetString("ApplicationError_PathString_de", resourceCulture);
            }
        }

        internal static string ApplicationError_PathString_en {
            get {
                return ResourceManager.GetString("ApplicationError_PathString_en", resourceCulture);
            }
        }

        internal static string ApplicationError_PathString_es {
            get {
                return ResourceManager.GetString("ApplicationError_PathString_es", resourceCulture);
            }
        }

        internal static string ApplicationError_PathString_fr {
            get {
                return ResourceManager.GetString("ApplicationError_PathString_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_PathString_ja {
            get {
                return ResourceManager.GetString("ApplicationError_PathString_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_PathString_zh {
            get {
                return ResourceManager.GetString("ApplicationError_PathString_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_ProcessProhibited_de {
            get {
                return ResourceManager.GetString("ApplicationError_ProcessProhibited_de", resourceCulture);
            }
        }

        internal static string ApplicationError_ProcessProhibited_en {
            get {
                return ResourceManager.GetString("ApplicationError_ProcessProhibited_en", resourceCulture);
            }
        }

        internal static string ApplicationError_ProcessProhibited_es {
            get {
                return ResourceManager.GetString("ApplicationError_ProcessProhibited_es", resourceCulture);
            }
        }

        internal static string ApplicationError_ProcessProhibited_fr {
            get {
                return ResourceManager.GetString("ApplicationError_ProcessProhibited_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_ProcessProhibited_ja {
            get {
                return ResourceManager.GetString("ApplicationError_ProcessProhibited_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_ProcessProhibited_zh {
            get {
                return ResourceManager.GetString("ApplicationError_ProcessProhibited_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_Refresh_de {
            get {
                return ResourceManager.GetString("ApplicationError_Refresh_de", resourceCulture);
            }
        }

        internal static string ApplicationError_Refresh_en {
            get {
                return ResourceManager.GetString("ApplicationError_Refresh_en", resourceCulture);
            }
        }

        internal static string ApplicationError_Refresh_es {
            get {
                return ResourceManager.GetString("ApplicationError_Refresh_es", resourceCulture);
            }
        }

        internal static string ApplicationError_Refresh_fr {
            get {
                return ResourceManager.GetString("ApplicationError_Refresh_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_Refresh_ja {
            get {
                return ResourceManager.GetString("ApplicationError_Refresh_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_Refresh_zh {
            get {
                return ResourceManager.GetString("ApplicationError_Refresh_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_SelectDrive_de {
            get {
                return ResourceManager.GetString("ApplicationError_SelectDrive_de", resourceCulture);
            }
        }

        internal static string ApplicationError_SelectDrive_en {
            get {
                return ResourceManager.GetString("ApplicationError_SelectDrive_en", resourceCulture);
            }
        }

        internal static string ApplicationError_SelectDrive_es {
            get {
                return ResourceManager.GetString("ApplicationError_SelectDrive_es", resourceCulture);
            }
        }

        internal static string ApplicationError_SelectDrive_fr {
            get {
                return ResourceManager.GetString("ApplicationError_SelectDrive_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_SelectDrive_ja {
            get {
                return ResourceManager.GetString("ApplicationError_SelectDrive_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_SelectDrive_zh {
            get {
                return ResourceManager.GetString("ApplicationError_SelectDrive_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStartProblem_de {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStartProblem_de", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStartProblem_en {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStartProblem_en", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStartProblem_es {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStartProblem_es", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStartProblem_fr {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStartProblem_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStartProblem_ja {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStartProblem_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStartProblem_zh {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStartProblem_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStatusProblem_de {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStatusProblem_de", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStatusProblem_en {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStatusProblem_en", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStatusProblem_es {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStatusProblem_es", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStatusProblem_fr {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStatusProblem_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStatusProblem_ja {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStatusProblem_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_ServiceStatusProblem_zh {
            get {
                return ResourceManager.GetString("ApplicationError_ServiceStatusProblem_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_UpdateShortcutMenu_de {
            get {
                return ResourceManager.GetString("ApplicationError_UpdateShortcutMenu_de", resourceCulture);
            }
        }

        internal static string ApplicationError_UpdateShortcutMenu_en {
            get {
                return ResourceManager.GetString("ApplicationError_UpdateShortcutMenu_en", resourceCulture);
            }
        }

        internal static string ApplicationError_UpdateShortcutMenu_es {
            get {
                return ResourceManager.GetString("ApplicationError_UpdateShortcutMenu_es", resourceCulture);
            }
        }

        internal static string ApplicationError_UpdateShortcutMenu_fr {
            get {
                return ResourceManager.GetString("ApplicationError_UpdateShortcutMenu_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_UpdateShortcutMenu_ja {
            get {
                return ResourceManager.GetString("ApplicationError_UpdateShortcutMenu_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_UpdateShortcutMenu_zh {
            get {
                return ResourceManager.GetString("ApplicationError_UpdateShortcutMenu_zh", resourceCulture);
            }
        }

        internal static string ApplicationError_WebBrowser_de {
            get {
                return ResourceManager.GetString("ApplicationError_WebBrowser_de", resourceCulture);
            }
        }

        internal static string ApplicationError_WebBrowser_en {
            get {
                return ResourceManager.GetString("ApplicationError_WebBrowser_en", resourceCulture);
            }
        }

        internal static string ApplicationError_WebBrowser_es {
            get {
                return ResourceManager.GetString("ApplicationError_WebBrowser_es", resourceCulture);
            }
        }

        internal static string ApplicationError_WebBrowser_fr {
            get {
                return ResourceManager.GetString("ApplicationError_WebBrowser_fr", resourceCulture);
            }
        }

        internal static string ApplicationError_WebBrowser_ja {
            get {
                return ResourceManager.GetString("ApplicationError_WebBrowser_ja", resourceCulture);
            }
        }

        internal static string ApplicationError_WebBrowser_zh {
            get {
                return ResourceManager.GetString("ApplicationError_WebBrowser_zh", resourceCulture);
            }
        }

        internal static string AppSelect_de {
            get {
                return ResourceManager.GetString("AppSelect_de", resourceCulture);
            }
        }

        internal static string AppSelect_en {
            get {
                return ResourceManager.GetString("AppSelect_en", resourceCulture);
            }
        }

        internal static string AppSelect_es {
            get {
                return ResourceManager.GetString("AppSelect_es", resourceCulture);
            }
        }

        internal static string AppSelect_fr {
            get {
                return ResourceManager.GetString("AppSelect_fr", resourceCulture);
            }
        }

        internal static string AppSelect_ja {
            get {
                return ResourceManager.GetString("AppSelect_ja", resourceCulture);
            }
        }

        internal static string AppSelect_zh {
            get {
                return ResourceManager.GetString("AppSelect_zh", resourceCulture);
            }
        }

        internal static string AppSelectTypes_de {
            get {
                return ResourceManager.GetString("AppSelectTypes_de", resourceCulture);
            }
        }

        internal static string AppSelectTypes_en {
            get {
                return ResourceManager.GetString("AppSelectTypes_en", resourceCulture);
            }
        }

        internal static string AppSelectTypes_es {
            get {
                return ResourceManager.GetString("AppSelectTypes_es", resourceCulture);
            }
        }

        internal static string AppSelectTypes_fr {
            get {
                return ResourceManager.GetString("AppSelectTypes_fr", resourceCulture);
            }
        }

        internal static string AppSelectTypes_ja {
            get {
                return ResourceManager.GetString("AppSelectTypes_ja", resourceCulture);
            }
        }

        internal static string AppSelectTypes_zh {
            get {
                return ResourceManager.GetString("AppSelectTypes_zh", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_IPAddress_de {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_IPAddress_de", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_IPAddress_en {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_IPAddress_en", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_IPAddress_es {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_IPAddress_es", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_IPAddress_fr {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_IPAddress_fr", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_IPAddress_ja {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_IPAddress_ja", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_IPAddress_zh {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_IPAddress_zh", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_Machine_de {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_Machine_de", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_Machine_en {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_Machine_en", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_Machine_es {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_Machine_es", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_Machine_fr {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_Machine_fr", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_Machine_ja {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_Machine_ja", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_Machine_zh {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_Machine_zh", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_OpenFiles_de {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_OpenFiles_de", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_OpenFiles_en {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_OpenFiles_en", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_OpenFiles_es {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_OpenFiles_es", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_OpenFiles_fr {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_OpenFiles_fr", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_OpenFiles_ja {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_OpenFiles_ja", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_OpenFiles_zh {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_OpenFiles_zh", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_ShareName_de {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_ShareName_de", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_ShareName_en {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_ShareName_en", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_ShareName_es {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_ShareName_es", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_ShareName_fr {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_ShareName_fr", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_ShareName_ja {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_ShareName_ja", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_ShareName_zh {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_ShareName_zh", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_User_de {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_User_de", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_User_en {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_User_en", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_User_es {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_User_es", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_User_fr {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_User_fr", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_User_ja {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_User_ja", resourceCulture);
            }
        }

        internal static string TelraRenConnectionListview_User_zh {
            get {
                return ResourceManager.GetString("TelraRenConnectionListview_User_zh", resourceCulture);
            }
        }

        internal static string CSVFilter_de {
            get {
                return ResourceManager.GetString("CSVFilter_de", resourceCulture);
            }
        }

        internal static string CSVFilter_en {
            get {
                return ResourceManager.GetString("CSVFilter_en", resourceCulture);
            }
        }

        internal static string CSVFilter_es {
            get {
                return ResourceManager.GetString("CSVFilter_es", resourceCulture);
            }
        }

        internal static string CSVFilter_fr {
            get {
                return ResourceManager.GetString("CSVFilter_fr", resourceCulture);
            }
        }

        internal static string CSVFilter_ja {
            get {
                return ResourceManager.GetString("CSVFilter_ja", resourceCulture);
            }
        }

        internal static string CSVFilter_zh {
            get {
                return ResourceManager.GetString("CSVFilter_zh", resourceCulture);
            }
        }

        internal static string Days_d_de {
            get {
                return ResourceManager.GetString("Days_d_de", resourceCulture);
            }
        }

        internal static string Days_d_en {
            get {
                return ResourceManager.GetString("Days_d_en", resourceCulture);
            }
        }

        internal static string Days_d_es {
            get {
                return ResourceManager.GetString("Days_d_es", resourceCulture);
            }
        }

        internal static string Days_d_fr {
            get {
                return ResourceManager.GetString("Days_d_fr", resourceCulture);
            }
        }

        internal static string Days_d_ja {
            get {
                return ResourceManager.GetString("Days_d_ja", resourceCulture);
            }
        }

        internal static string Days_d_zh {
            get {
                return ResourceManager.GetString("Days_d_zh", resourceCulture);
            }
        }

        internal static string DHMSString_de {
            get {
                return ResourceManager.GetString("DHMSString_de", resourceCulture);
            }
        }

        internal static string DHMSString_en {
            get {
                return ResourceManager.GetString("DHMSString_en", resourceCulture);
            }
        }

        internal static string DHMSString_es {
            get {
                return ResourceManager.GetString("DHMSString_es", resourceCulture);
            }
        }

        internal static string DHMSString_fr {
            get {
                return ResourceManager.GetString("DHMSString_fr", resourceCulture);
            }
        }

        internal static string DHMSString_ja {
            get {
                return ResourceManager.GetString("DHMSString_ja", resourceCulture);
            }
        }

        internal static string DHMSString_zh {
            get {
                return ResourceManager.GetString("DHMSString_zh", resourceCulture);
            }
        }

        internal static string ExecuteCommand_de {
            get {
                return ResourceManager.GetString("ExecuteCommand_de", resourceCulture);
            }
        }

        internal static string ExecuteCommand_en {
            get {
                return ResourceManager.GetString("ExecuteCommand_en", resourceCulture);
            }
        }

        internal static string ExecuteCommand_es {
            get {
                return ResourceManager.GetString("ExecuteCommand_es", resourceCulture);
            }
        }

        internal static string ExecuteCommand_fr {
            get {
                return ResourceManager.GetString("ExecuteCommand_fr", resourceCulture);
            }
        }

        internal static string ExecuteCommand_ja {
            get {
                return ResourceManager.GetString("ExecuteCommand_ja", resourceCulture);
            }
        }

        internal static string ExecuteCommand_zh {
            get {
                return ResourceManager.GetString("ExecuteCommand_zh", resourceCulture);
            }
        }

        internal static string General_Date_de {
            get {
                return ResourceManager.GetString("General_Date_de", resourceCulture);
            }
        }

        internal static string General_Date_en {
            get {
                return ResourceManager.GetString("General_Date_en", resourceCulture);
            }
        }

        internal static string General_Date_es {
            get {
                return ResourceManager.GetString("General_Date_es", resourceCulture);
            }
        }

        internal static string General_Date_fr {
            get {
                return ResourceManager.GetString("General_Date_fr", resourceCulture);
            }
        }

        internal static string General_Date_ja {
            get {
                return ResourceManager.GetString("General_Date_ja", resourceCulture);
            }
        }

        internal static string General_Date_zh {
            get {
                return ResourceManager.GetString("General_Date_zh", resourceCulture);
            }
        }

        internal static string General_Details_de {
            get {
                return ResourceManager.GetString("General_Details_de", resourceCulture);
            }
        }

        internal static string General_Details_en {
            get {
                return ResourceManager.GetString("General_Details_en", resourceCulture);
            }
        }

        internal static string General_Details_es {
            get {
                return ResourceManager.GetString("General_Details_es", resourceCulture);
            }
        }

        internal static string General_Details_fr {
            get {
                return ResourceManager.GetString("General_Details_fr", resourceCulture);
            }
        }

        internal static string General_Details_ja {
            get {
                return ResourceManager.GetString("General_Details_ja", resourceCulture);
            }
        }

        internal static string General_details_zh {
            get {
                return ResourceManager.GetString("General_details_zh", resourceCulture);
            }
        }

        internal static string General_Free_de {
            get {
                return ResourceManager.GetString("General_Free_de", resourceCulture);
            }
        }

        internal static string General_Free_en {
            get {
                return ResourceManager.GetString("General_Free_en", resourceCulture);
            }
        }

        internal static string General_Free_es {
            get {
                return ResourceManager.GetString("General_Free_es", resourceCulture);
            }
        }

        internal static string General_Free_fr {
            get {
                return ResourceManager.GetString("General_Free_fr", resourceCulture);
            }
        }

        internal static string General_Free_ja {
            get {
                return ResourceManager.GetString("General_Free_ja", resourceCulture);
            }
        }

        internal static string General_Free_zh {
            get {
                return ResourceManager.GetString("General_Free_zh", resourceCulture);
            }
        }

        internal static string General_ID_de {
            get {
                return ResourceManager.GetString("General_ID_de", resourceCulture);
            }
        }

        internal static string General_ID_en {
            get {
                return ResourceManager.GetString("General_ID_en", resourceCulture);
            }
        }

        internal static string General_ID_es {
            get {
                return ResourceManager.GetString("General_ID_es", resourceCulture);
            }
        }

        internal static string General_ID_fr {
            get {
                return ResourceManager.GetString("General_ID_fr", resourceCulture);
            }
        }

        internal static string General_ID_ja {
            get {
                return ResourceManager.GetString("General_ID_ja", resourceCulture);
            }
        }

        internal static string General_ID_zh {
            get {
                return ResourceManager.GetString("General_ID_zh", resourceCulture);
            }
        }

        internal static string General_ServiceError_de {
            get {
                return ResourceManager.GetString("General_ServiceError_de", resourceCulture);
            }
        }

        internal static string General_ServiceError_en {
            get {
                return ResourceManager.GetString("General_ServiceError_en", resourceCulture);
            }
        }

        internal static string General_ServiceError_es {
            get {
                return ResourceManager.GetString("General_ServiceError_es", resourceCulture);
            }
        }

        internal static string General_ServiceError_fr {
            get {
                return ResourceManager.GetString("General_ServiceError_fr", resourceCulture);
            }
        }

        internal static string General_ServiceError_ja {
            get {
                return ResourceManager.GetString("General_ServiceError_ja", resourceCulture);
            }
        }

        internal static string General_ServiceError_zh {
            get {
                return ResourceManager.GetString("General_ServiceError_zh", resourceCulture);
            }
        }

        internal static string General_ServiceNotRunning_de {
            get {
                return ResourceManager.GetString("General_ServiceNotRunning_de", resourceCulture);
            }
        }

        internal static string General_ServiceNotRunning_en {
            get {
                return ResourceManager.GetString("General_ServiceNotRunning_en", resourceCulture);
            }
        }

        internal static string General_ServiceNotRunning_es {
            get {
                return ResourceManager.GetString("General_ServiceNotRunning_es", resourceCulture);
            }
        }

        internal static string General_ServiceNotRunning_fr {
            get {
                return ResourceManager.GetString("General_ServiceNotRunning_fr", resourceCulture);
            }
        }

        internal static string General_ServiceNotRunning_ja {
            get {
                return ResourceManager.GetString("General_ServiceNotRunning_ja", resourceCulture);
            }
        }

        internal static string General_ServiceNotRunning_zh {
            get {
                return ResourceManager.GetString("General_ServiceNotRunning_zh", resourceCulture);
            }
        }

        internal static string General_ServiceRestart_de {
            get {
                return ResourceManager.GetString("General_ServiceRestart_de", resourceCulture);
            }
        }

        internal static string General_ServiceRestart_en {
            get {
                return ResourceManager.GetString("General_ServiceRestart_en", resourceCulture);
            }
        }

        internal static string General_ServiceRestart_es {
            get {
                return ResourceManager.GetString("General_ServiceRestart_es", resourceCulture);
            }
        }

        internal static string General_ServiceRestart_fr {
            get {
                return ResourceManager.GetString("General_ServiceRestart_fr", resourceCulture);
            }
        }

        internal static string General_ServiceRestart_ja {
            get {
                return ResourceManager.GetString("General_ServiceRestart_ja", resourceCulture);
            }
        }

        internal static string General_ServiceRestart_zh {
            get {
                return ResourceManager.GetString("General_ServiceRestart_zh", resourceCulture);
            }
        }

        internal static string General_ServiceRunning_de {
            get {
                return ResourceManager.GetString("General_ServiceRunning_de", resourceCulture);
            }
        }

        internal static string General_ServiceRunning_en {
            get {
                return ResourceManager.GetString("General_ServiceRunning_en", resourceCulture);
            }
        }

        internal static string General_ServiceRunning_es {
            get {
                return ResourceManager.GetString("General_ServiceRunning_es", resourceCulture);
            }
        }

        internal static string General_ServiceRunning_fr {
            get {
                return ResourceManager.GetString("General_ServiceRunning_fr", resourceCulture);
            }
        }

        internal static string General_ServiceRunning_ja {
            get {
                return ResourceManager.GetString("General_ServiceRunning_ja", resourceCulture);
            }
        }

        internal static string General_ServiceRunning_zh {
            get {
                return ResourceManager.GetString("General_ServiceRunning_zh", resourceCulture);
            }
        }

        internal static string General_ServiceStart_de {
            get {
                return ResourceManager.GetString("General_ServiceStart_de", resourceCulture);
            }
        }

        internal static string General_ServiceStart_en {
            get {
                return ResourceManager.GetString("General_ServiceStart_en", resourceCulture);
            }
        }

        internal static string General_ServiceStart_es {
            get {
                return ResourceManager.GetString("General_ServiceStart_es", resourceCulture);
            }
        }

        internal static string General_ServiceStart_fr {
            get {
                return ResourceManager.GetString("General_ServiceStart_fr", resourceCulture);
            }
        }

        internal static string General_ServiceStart_ja {
            get {
                return ResourceManager.GetString("General_ServiceStart_ja", resourceCulture);
            }
        }

        internal static string General_ServiceStart_zh {
            get {
                return ResourceManager.GetString("General_ServiceStart_zh", resourceCulture);
            }
        }

        internal static string General_Source_de {
            get {
                return ResourceManager.GetString("General_Source_de", resourceCulture);
            }
        }

        internal static string General_Source_en {
            get {
                return ResourceManager.GetString("General_Source_en", resourceCulture);
            }
        }

        internal static string General_Source_es {
            get {
                return ResourceManager.GetString("General_Source_es", resourceCulture);
            }
        }

        internal static string General_Source_fr {
            get {
                return ResourceManager.GetString("General_Source_fr", resourceCulture);
            }
        }

        internal static string General_Source_ja {
            get {
                return ResourceManager.GetString("General_Source_ja", resourceCulture);
            }
        }

        internal static string General_Source_zh {
            get {
                return ResourceManager.GetString("General_Source_zh", resourceCulture);
            }
        }

        internal static string General_Temp_C_de {
            get {
                return ResourceManager.GetString("General_Temp_C_de", resourceCulture);
            }
        }

        internal static string General_Temp_C_en {
            get {
                return ResourceManager.GetString("General_Temp_C_en", resourceCulture);
            }
        }

        internal static string General_Temp_C_es {
            get {
                return ResourceManager.GetString("General_Temp_C_es", resourceCulture);
            }
        }

        internal static string General_Temp_C_fr {
            get {
                return ResourceManager.GetString("General_Temp_C_fr", resourceCulture);
            }
        }

        internal static string General_Temp_C_ja {
            get {
                return ResourceManager.GetString("General_Temp_C_ja", resourceCulture);
            }
        }

        internal static string General_Temp_C_zh {
            get {
                return ResourceManager.GetString("General_Temp_C_zh", resourceCulture);
            }
        }

        internal static string General_Temp_F_de {
            get {
                return ResourceManager.GetString("General_Temp_F_de", resourceCulture);
            }
        }

        internal static string General_Temp_F_en {
            get {
                return ResourceManager.GetString("General_Temp_F_en", resourceCulture);
            }
        }

        internal static string General_Temp_F_es {
            get {
                return ResourceManager.GetString("General_Temp_F_es", resourceCulture);
            }
        }

        internal static string General_Temp_F_fr {
            get {
                return ResourceManager.GetString("General_Temp_F_fr", resourceCulture);
            }
        }

        internal static string General_Temp_F_ja {
            get {
                return ResourceManager.GetString("General_Temp_F_ja", resourceCulture);
            }
        }

        internal static string General_Temp_F_zh {
            get {
                return ResourceManager.GetString("General_Temp_F_zh", resourceCulture);
            }
        }

        internal static string General_Type_de {
            get {
                return ResourceManager.GetString("General_Type_de", resourceCulture);
            }
        }

        internal static string General_Type_en {
            get {
                return ResourceManager.GetString("General_Type_en", resourceCulture);
            }
        }

        internal static string General_Type_es {
            get {
                return ResourceManager.GetString("General_Type_es", resourceCulture);
            }
        }

        internal static string General_Type_fr {
            get {
                return ResourceManager.GetString("General_Type_fr", resourceCulture);
            }
        }

        internal static string General_Type_ja {
            get {
                return ResourceManager.GetString("General_Type_ja", resourceCulture);
            }
        }

        internal static string General_Type_zh {
            get {
                return ResourceManager.GetString("General_Type_zh", resourceCulture);
            }
        }

        internal static string General_Used_de {
            get {
                return ResourceManager.GetString("General_Used_de", resourceCulture);
            }
        }

        internal static string General_Used_en {
            get {
                return ResourceManager.GetString("General_Used_en", resourceCulture);
            }
        }

        internal static string General_Used_es {
            get {
                return ResourceManager.GetString("General_Used_es", resourceCulture);
            }
        }

        internal static string General_Used_fr {
            get {
                return ResourceManager.GetString("General_Used_fr", resourceCulture);
            }
        }

        internal static string General_Used_ja {
            get {
                return ResourceManager.GetString("General_Used_ja", resourceCulture);
            }
        }

        internal static string General_Used_zh {
            get {
                return ResourceManager.GetString("General_Used_zh", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Harddisk {
            get {
                object obj = ResourceManager.GetObject("Harddisk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Hours_h_de {
            get {
                return ResourceManager.GetString("Hours_h_de", resourceCulture);
            }
        }

        internal static string Hours_h_en {
            get {
                return ResourceManager.GetString("Hours_h_en", resourceCulture);
            }
        }

        internal static string Hours_h_es {
            get {
                return ResourceManager.GetString("Hours_h_es", resourceCulture);
            }
        }

        internal static string Hours_h_fr {
            get {
                return ResourceManager.GetString("Hours_h_fr", resourceCulture);
            }
        }

        internal static string Hours_h_ja {
            get {
                return ResourceManager.GetString("Hours_h_ja", resourceCulture);
            }
        }

        internal static string Hours_h_zh {
            get {
                return ResourceManager.GetString("Hours_h_zh", resourceCulture);
            }
        }

        internal static string MessageHeader_Error_de {
            get {
                return ResourceManager.GetString("MessageHeader_Error_de", resourceCulture);
            }
        }

        internal static string MessageHeader_Error_en {
            get {
                return ResourceManager.GetString("MessageHeader_Error_en", resourceCulture);
            }
        }

        internal static string MessageHeader_Error_es {
            get {
                return ResourceManager.GetString("MessageHeader_Error_es", resourceCulture);
            }
        }

        internal static string MessageHeader_Error_fr {
            get {
                return ResourceManager.GetString("MessageHeader_Error_fr", resourceCulture);
            }
        }

        internal static string MessageHeader_Error_ja {
            get {
                return ResourceManager.GetString("MessageHeader_Error_ja", resourceCulture);
            }
        }

        internal static string MessageHeader_Error_zh {
            get {
                return ResourceManager.GetString("MessageHeader_Error_zh", resourceCulture);
            }
        }

        internal static string MessageHeader_Info_de {
            get {
                return ResourceManager.GetString("MessageHeader_Info_de", resourceCulture);
            }
        }

        internal static string MessageHeader_Info_en {
            get {
                return ResourceManager.GetString("MessageHeader_Info_en", resourceCulture);
            }
        }

        internal static string MessageHeader_Info_es {
            get {
                return ResourceManager.GetString("MessageHeader_Info_es", resourceCulture);
            }
        }

        internal static string MessageHeader_Info_fr {
            get {
                return ResourceManager.GetString("MessageHeader_Info_fr", resourceCulture);
            }
        }

        internal static string MessageHeader_Info_ja {
            get {
                return ResourceManager.GetString("MessageHeader_Info_ja", resourceCulture);
            }
        }

        internal static string MessageHeader_Info_zh {
            get {
                return ResourceManager.GetString("MessageHeader_Info_zh", resourceCulture);
            }
        }

        internal static string MessageHeader_Warning_de {
            get {
                return ResourceManager.GetString("MessageHeader_Warning_de", resourceCulture);
            }
        }

        internal static string MessageHeader_Warning_en {
            get {
                return ResourceManager.GetString("MessageHeader_Warning_en", resourceCulture);
            }
        }

        internal static string MessageHeader_Warning_es {
            get {
                return ResourceManager.GetString("MessageHeader_Warning_es", resourceCulture);
            }
        }

        internal static string MessageHeader_Warning_fr {
            get {
                return ResourceManager.GetString("MessageHeader_Warning_fr", resourceCulture);
            }
        }

        internal static string MessageHeader_Warning_ja {
            get {
                return ResourceManager.GetString("MessageHeader_Warning_ja", resourceCulture);
            }
        }

        internal static string MessageHeader_Warning_zh {
            get {
                return ResourceManager.GetString("MessageHeader_Warning_zh", resourceCulture);
            }
        }

        internal static string Minutes_m_de {
            get {
                return ResourceManager.GetString("Minutes_m_de", resourceCulture);
            }
        }

        internal static string Minutes_m_en {
            get {
                return ResourceManager.GetString("Minutes_m_en", resourceCulture);
            }
        }

        internal static string Minutes_m_es {
            get {
                return ResourceManager.GetString("Minutes_m_es", resourceCulture);
            }
        }

        internal static string Minutes_m_fr {
            get {
                return ResourceManager.GetString("Minutes_m_fr", resourceCulture);
            }
        }

        internal static string Minutes_m_ja {
            get {
                return ResourceManager.GetString("Minutes_m_ja", resourceCulture);
            }
        }

        internal static string Minutes_m_zh {
            get {
                return ResourceManager.GetString("Minutes_m_zh", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap NagScreen {
            get {
                object obj = ResourceManager.GetObject("NagScreen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OK_de {
            get {
                return ResourceManager.GetString("OK_de", resourceCulture);
            }
        }

        internal static string OK_en {
            get {
                return ResourceManager.GetString("OK_en", resourceCulture);
            }
        }

        internal static string OK_es {
            get {
                return ResourceManager.GetString("OK_es", resourceCulture);
            }
        }

        internal static string OK_fr {
            get {
                return ResourceManager.GetString("OK_fr", resourceCulture);
            }
        }

        internal static string OK_ja {
            get {
                return ResourceManager.GetString("OK_ja", resourceCulture);
            }
        }

        internal static string OK_zh {
            get {
                return ResourceManager.GetString("OK_zh", resourceCulture);
            }
        }

        internal static string Seconds_s_de {
            get {
                return ResourceManager.GetString("Seconds_s_de", resourceCulture);
            }
        }

        internal static string Seconds_s_en {
            get {
                return ResourceManager.GetString("Seconds_s_en", resourceCulture);
            }
        }

        internal static string Seconds_s_es {
            get {
                return ResourceManager.GetString("Seconds_s_es", resourceCulture);
            }
        }

        internal static string Seconds_s_fr {
            get {
                return ResourceManager.GetString("Seconds_s_fr", resourceCulture);
            }
        }

        internal static string Seconds_s_ja {
            get {
                return ResourceManager.GetString("Seconds_s_ja", resourceCulture);
            }
        }

        internal static string Seconds_s_zh {
            get {
                return ResourceManager.GetString("Seconds_s_zh", resourceCulture);
            }
        }

        internal static string Size_Gb_de {
            get {
                return ResourceManager.GetString("Size_Gb_de", resourceCulture);
            }
        }

        internal static string Size_Gb_en {
            get {
                return ResourceManager.GetString("Size_Gb_en", resourceCulture);
            }
        }

        internal static string Size_Gb_es {
            get {
                return ResourceManager.GetString("Size_Gb_es", resourceCulture);
            }
        }

        internal static string Size_Gb_fr {
            get {
                return ResourceManager.GetString("Size_Gb_fr", resourceCulture);
            }
        }

        internal static string Size_Gb_ja {
            get {
                return ResourceManager.GetString("Size_Gb_ja", resourceCulture);
            }
        }

        internal static string Size_Gb_zh {
            get {
                return ResourceManager.GetString("Size_Gb_zh", resourceCulture);
            }
        }

        internal static string Size_Kb_de {
            get {
                return ResourceManager.GetString("Size_Kb_de", resourceCulture);
            }
        }

        internal static string Size_Kb_en {
            get {
                return ResourceManager.GetString("Size_Kb_en", resourceCulture);
            }
        }

        internal static string Size_Kb_es {
            get {
                return ResourceManager.GetString("Size_Kb_es", resourceCulture);
            }
        }

        internal static string Size_Kb_fr {
            get {
                return ResourceManager.GetString("Size_Kb_fr", resourceCulture);
            }
        }

        internal static string Size_Kb_ja {
            get {
                return ResourceManager.GetString("Size_Kb_ja", resourceCulture);
            }
        }

        internal static string Size_Kb_zh {
            get {
                return ResourceManager.GetString("Size_Kb_zh", resourceCulture);
            }
        }

        internal static string Size_Mb_de {
            get {
                return ResourceManager.GetString("Size_Mb_de", resourceCulture);
            }
        }

        internal static string Size_Mb_en {
            get {
                return ResourceManager.GetString("Size_Mb_en", resourceCulture);
            }
        }

        internal static string Size_Mb_es {
            get {
                return ResourceManager.GetString("Size_Mb_es", resourceCulture);
            }
        }

        internal static string Size_Mb_fr {
            get {
                return ResourceManager.GetString("Size_Mb_fr", resourceCulture);
            }
        }

        internal static string Size_Mb_ja {
            get {
                return ResourceManager.GetString("Size_Mb_ja", resourceCulture);
            }
        }

        internal static string Size_Mb_zh {
            get {
                return ResourceManager.GetString("Size_Mb_zh", resourceCulture);
            }
        }

        internal static string Speed_kBps_de {
            get {
                return ResourceManager.GetString("Speed_kBps_de", resourceCulture);
            }
        }

        internal static string Speed_kBps_en {
            get {
                return ResourceManager.GetString("Speed_kBps_en", resourceCulture);
            }
        }

        internal static string Speed_kBps_es {
            get {
                return ResourceManager.GetString("Speed_kBps_es", resourceCulture);
            }
        }

        internal static string Speed_kBps_fr {
            get {
                return ResourceManager.GetString("Speed_kBps_fr", resourceCulture);
            }
        }

        internal static string Speed_kBps_ja {
            get {
                return ResourceManager.GetString("Speed_kBps_ja", resourceCulture);
            }
        }

        internal static string Speed_kBps_zh {
            get {
                return ResourceManager.GetString("Speed_kBps_zh", resourceCulture);
            }
        }

        internal static string Splash_01_de {
            get {
                return ResourceManager.GetString("Splash_01_de", resourceCulture);
            }
        }

        internal static string Splash_01_en {
            get {
                return ResourceManager.GetString("Splash_01_en", resourceCulture);
            }
        }

        internal static string Splash_01_es {
            get {
                return ResourceManager.GetString("Splash_01_es", resourceCulture);
            }
        }

        internal static string Splash_01_fr {
            get {
                return ResourceManager.GetString("Splash_01_fr", resourceCulture);
            }
        }

        internal static string Splash_01_ja {
            get {
                return ResourceManager.GetString("Splash_01_ja", resourceCulture);
            }
        }

        internal static string Splash_01_zh {
            get {
                return ResourceManager.GetString("Splash_01_zh", resourceCulture);
            }
        }

        internal static string Splash_02_de {
            get {
                return ResourceManager.GetString("Splash_02_de", resourceCulture);
            }
        }

        internal static string Splash_02_en {
            get {
                return ResourceManager.GetString("Splash_02_en", resourceCulture);
            }
        }

        internal static string Splash_02_es {
            get {
                return ResourceManager.GetString("Splash_02_es", resourceCulture);
            }
        }

        internal static string Splash_02_fr {
            get {
                return ResourceManager.GetString("Splash_02_fr", resourceCulture);
            }
        }

        internal static string Splash_02_ja {
            get {
                return ResourceManager.GetString("Splash_02_ja", resourceCulture);
            }
        }

        internal static string Splash_02_zh {
            get {
                return ResourceManager.GetString("Splash_02_zh", resourceCulture);
            }
        }

        internal static string Splash_03_de {
            get {
                return ResourceManager.GetString("Splash_03_de", resourceCulture);
            }
        }

        internal static string Splash_03_en {
            get {
                return ResourceManager.GetString("Splash_03_en", resourceCulture);
            }
        }

        internal static string Splash_03_es {
            get {
                return ResourceManager.GetString("Splash_03_es", resourceCulture);
            }
        }

        internal static string Splash_03_fr {
            get {
                return ResourceManager.GetString("Splash_03_fr", resourceCulture);
            }
        }

        internal static string Splash_03_ja {
            get {
                return ResourceManager.GetString("Splash_03_ja", resourceCulture);
            }
        }

        internal static string Splash_03_zh {
            get {
                return ResourceManager.GetString("Splash_03_zh", resourceCulture);
            }
        }

        internal static string Splash_04_de {
            get {
                return ResourceManager.GetString("Splash_04_de", resourceCulture);
            }
        }

        internal static string Splash_04_en {
            get {
                return ResourceManager.GetString("Splash_04_en", resourceCulture);
            }
        }

        internal static string Splash_04_es {
            get {
                return ResourceManager.GetString("Splash_04_es", resourceCulture);
            }
        }

        internal static string Splash_04_fr {
            get {
                return ResourceManager.GetString("Splash_04_fr", resourceCulture);
            }
        }

        internal static string Splash_04_ja {
            get {
                return ResourceManager.GetString("Splash_04_ja", resourceCulture);
            }
        }

        internal static string Splash_04_zh {
            get {
                return ResourceManager.GetString("Splash_04_zh", resourceCulture);
            }
        }

        internal static string Splash_05_de {
            get {
                return ResourceManager.GetString("Splash_05_de", resourceCulture);
            }
        }

        internal static string Splash_05_en {
            get {
                return ResourceManager.GetString("Splash_05_en", resourceCulture);
            }
        }

        internal static string Splash_05_es {
            get {
                return ResourceManager.GetString("Splash_05_es", resourceCulture);
            }
        }

        internal static string Splash_05_fr {
            get {
                return ResourceManager.GetString("Splash_05_fr", resourceCulture);
            }
        }

        internal static string Splash_05_ja {
            get {
                return ResourceManager.GetString("Splash_05_ja", resourceCulture);
            }
        }

        internal static string Splash_05_zh {
            get {
                return ResourceManager.GetString("Splash_05_zh", resourceCulture);
            }
        }

        internal static string Splash_06_de {
            get {
                return ResourceManager.GetString("Splash_06_de", resourceCulture);
            }
        }

        internal static string Splash_06_en {
            get {
                return ResourceManager.GetString("Splash_06_en", resourceCulture);
            }
        }

        internal static string Splash_06_es {
            get {
                return ResourceManager.GetString("Splash_06_es", resourceCulture);
            }
        }

        internal static string Splash_06_fr {
            get {
                return ResourceManager.GetString("Splash_06_fr", resourceCulture);
            }
        }

        internal static string Splash_06_ja {
            get {
                return ResourceManager.GetString("Splash_06_ja", resourceCulture);
            }
        }

        internal static string Splash_06_zh {
            get {
                return ResourceManager.GetString("Splash_06_zh", resourceCulture);
            }
        }

        internal static string Splash_de {
            get {
                return ResourceManager.GetString("Splash_de", resourceCulture);
            }
        }

        internal static string Splash_en {
            get {
                return ResourceManager.GetString("Splash_en", resourceCulture);
            }
        }

        internal static string Splash_es {
            get {
                return ResourceManager.GetString("Splash_es", resourceCulture);
            }
        }

        internal static string Splash_fr {
            get {
                return ResourceManager.GetString("Splash_fr", resourceCulture);
            }
        }

        internal static string Splash_ja {
            get {
                return ResourceManager.GetString("Splash_ja", resourceCulture);
            }
        }

        internal static string Splash_OK_de {
            get {
                return ResourceManager.GetString("Splash_OK_de", resourceCulture);
            }
        }

        internal static string Splash_OK_en {
            get {
                return ResourceManager.GetString("Splash_OK_en", resourceCulture);
            }
        }

        internal static string Splash_OK_es {
            get {
                return ResourceManager.GetString("Splash_OK_es", resourceCulture);
            }
        }

        internal static string Splash_OK_fr {
            get {
                return ResourceManager.GetString("Splash_OK_fr", resourceCulture);
            }
        }

        internal static string Splash_OK_ja {
            get {
                return ResourceManager.GetString("Splash_OK_ja", resourceCulture);
            }
        }

        internal static string Splash_OK_zh {
            get {
                return ResourceManager.GetString("Splash_OK_zh", resourceCulture);
            }
        }

        internal static string Splash_Problem_de {
            get {
                return ResourceManager.GetString("Splash_Problem_de", resourceCulture);
            }
        }

        internal static string Splash_Problem_en {
            get {
                return ResourceManager.GetString("Splash_Problem_en", resourceCulture);
            }
        }

        internal static string Splash_Problem_es {
            get {
                return ResourceManager.GetString("Splash_Problem_es", resourceCulture);
            }
        }

        internal static string Splash_Problem_fr {
            get {
                return ResourceManager.GetString("Splash_Problem_fr", resourceCulture);
            }
        }

        internal static string Splash_Problem_ja {
            get {
                return ResourceManager.GetString("Splash_Problem_ja", resourceCulture);
            }
        }

        internal static string Splash_Problem_zh {
            get {
                return ResourceManager.GetString("Splash_Problem_zh", resourceCulture);
            }
        }

        internal static string Splash_RegisteredTo_de {
            get {
                return ResourceManager.GetString("Splash_RegisteredTo_de", resourceCulture);
            }
        }

        internal static string Splash_RegisteredTo_en {
            get {
                return ResourceManager.GetString("Splash_RegisteredTo_en", resourceCulture);
            }
        }

        internal static string Splash_RegisteredTo_es {
            get {
                return ResourceManager.GetString("Splash_RegisteredTo_es", resourceCulture);
            }
        }

        internal static string Splash_RegisteredTo_fr {
            get {
                return ResourceManager.GetString("Splash_RegisteredTo_fr", resourceCulture);
            }
        }

        internal static string Splash_RegisteredTo_ja {
            get {
                return ResourceManager.GetString("Splash_RegisteredTo_ja", resourceCulture);
            }
        }

        internal static string Splash_RegisteredTo_zh {
            get {
                return ResourceManager.GetString("Splash_RegisteredTo_zh", resourceCulture);
            }
        }

        internal static string Splash_RegisterNow_de {
            get {
                return ResourceManager.GetString("Splash_RegisterNow_de", resourceCulture);
            }
        }

        internal static string Splash_RegisterNow_en {
            get {
                return ResourceManager.GetString("Splash_RegisterNow_en", resourceCulture);
            }
        }

        internal static string Splash_RegisterNow_es {
            get {
                return ResourceManager.GetString("Splash_RegisterNow_es", resourceCulture);
            }
        }

        internal static string Splash_RegisterNow_fr {
            get {
                return ResourceManager.GetString("Splash_RegisterNow_fr", resourceCulture);
            }
        }

        internal static string Splash_RegisterNow_ja {
            get {
                return ResourceManager.GetString("Splash_RegisterNow_ja", resourceCulture);
            }
        }

        internal static string Splash_RegisterNow_zh {
            get {
                return ResourceManager.GetString("Splash_RegisterNow_zh", resourceCulture);
            }
        }

        internal static string Splash_zh {
            get {
                return ResourceManager.GetString("Splash_zh", resourceCulture);
            }
        }

        internal static string Splash2_de {
            get {
                return ResourceManager.GetString("Splash2_de", resourceCulture);
            }
        }

        internal static string Splash2_en {
            get {
                return ResourceManager.GetString("Splash2_en", resourceCulture);
            }
        }

        internal static string Splash2_es {
            get {
                return ResourceManager.GetString("Splash2_es", resourceCulture);
            }
        }

        internal static string Splash2_fr {
            get {
                return ResourceManager.GetString("Splash2_fr", resourceCulture);
            }
        }

        internal static string Splash2_ja {
            get {
                return ResourceManager.GetString("Splash2_ja", resourceCulture);
            }
        }

        internal static string Splash2_zh {
            get {
                return ResourceManager.GetString("Splash2_zh", resourceCulture);
            }
        }

        internal static string TestMail1_de {
            get {
                return ResourceManager.GetString("TestMail1_de", resourceCulture);
            }
        }

        internal static string TestMail1_en {
            get {
                return ResourceManager.GetString("TestMail1_en", resourceCulture);
            }
        }

        internal static string TestMail1_es {
            get {
                return ResourceManager.GetString("TestMail1_es", resourceCulture);
            }
        }

        internal static string TestMail1_fr {
            get {
                return ResourceManager.GetString("TestMail1_fr", resourceCulture);
            }
        }

        internal static string TestMail1_ja {
            get {
                return ResourceManager.GetString("TestMail1_ja", resourceCulture);
            }
        }

        internal static string TestMail1_zh {
            get {
                return ResourceManager.GetString("TestMail1_zh", resourceCulture);
            }
        }

        internal static string TestMail2_de {
            get {
                return ResourceManager.GetString("TestMail2_de", resourceCulture);
            }
        }

        internal static string TestMail2_en {
            get {
                return ResourceManager.GetString("TestMail2_en", resourceCulture);
            }
        }

        internal static string TestMail2_es {
            get {
                return ResourceManager.GetString("TestMail2_es", resourceCulture);
            }
        }

        internal static string TestMail2_fr {
            get {
                return ResourceManager.GetString("TestMail2_fr", resourceCulture);
            }
        }

        internal static string TestMail2_ja {
            get {
                return ResourceManager.GetString("TestMail2_ja", resourceCulture);
            }
        }

        internal static string TestMail2_zh {
            get {
                return ResourceManager.GetString("TestMail2_zh", resourceCulture);
            }
        }

        internal static string TestMail3_de {
            get {
                return ResourceManager.GetString("TestMail3_de", resourceCulture);
            }
        }

        internal static string TestMail3_en {
            get {
                return ResourceManager.GetString("TestMail3_en", resourceCulture);
            }
        }

        internal static string TestMail3_es {
            get {
                return ResourceManager.GetString("TestMail3_es", resourceCulture);
            }
        }

        internal static string TestMail3_fr {
            get {
                return ResourceManager.GetString("TestMail3_fr", resourceCulture);
            }
        }

        internal static string TestMail3_ja {
            get {
                return ResourceManager.GetString("TestMail3_ja", resourceCulture);
            }
        }

        internal static string TestMail3_zh {
            get {
                return ResourceManager.GetString("TestMail3_zh", resourceCulture);
            }
        }

        internal static string Warning_CPU01_de {
            get {
                return ResourceManager.GetString("Warning_CPU01_de", resourceCulture);
            }
        }

        internal static string Warning_CPU01_en {
            get {
                return ResourceManager.GetString("Warning_CPU01_en", resourceCulture);
            }
        }

        internal static string Warning_CPU01_es {
            get {
                return ResourceManager.GetString("Warning_CPU01_es", resourceCulture);
            }
        }

        internal static string Warning_CPU01_fr {
            get {
                return ResourceManager.GetString("Warning_CPU01_fr", resourceCulture);
            }
        }

        internal static string Warning_CPU01_ja {
            get {
                return ResourceManager.GetString("Warning_CPU01_ja", resourceCulture);
            }
        }

        internal static string Warning_CPU01_zh {
            get {
                return ResourceManager.GetString("Warning_CPU01_zh", resourceCulture);
            }
        }

        internal static string Warning_CPU02_de {
            get {
                return ResourceManager.GetString("Warning_CPU02_de", resourceCulture);
            }
        }

        internal static string Warning_CPU02_en {
            get {
                return ResourceManager.GetString("Warning_CPU02_en", resourceCulture);
            }
        }

        internal static string Warning_CPU02_es {
            get {
                return ResourceManager.GetString("Warning_CPU02_es", resourceCulture);
            }
        }

        internal static string Warning_CPU02_fr {
            get {
                return ResourceManager.GetString("Warning_CPU02_fr", resourceCulture);
            }
        }

        internal static string Warning_CPU02_ja {
            get {
                return ResourceManager.GetString("Warning_CPU02_ja", resourceCulture);
            }
        }

        internal static string Warning_CPU02_zh {
            get {
                return ResourceManager.GetString("Warning_CPU02_zh", resourceCulture);
            }
        }

        internal static string Warning_EVT01_de {
            get {
                return ResourceManager.GetString("Warning_EVT01_de", resourceCulture);
            }
        }

        internal static string Warning_EVT01_en {
            get {
                return ResourceManager.GetString("Warning_EVT01_en", resourceCulture);
            }
        }

        internal static string Warning_EVT01_es {
            get {
                return ResourceManager.GetString("Warning_EVT01_es", resourceCulture);
            }
        }

        internal static string Warning_EVT01_fr {
            get {
                return ResourceManager.GetString("Warning_EVT01_fr", resourceCulture);
            }
        }

        internal static string Warning_EVT01_ja {
            get {
                return ResourceManager.GetString("Warning_EVT01_ja", resourceCulture);
            }
        }

        internal static string Warning_EVT01_zh {
            get {
                return ResourceManager.GetString("Warning_EVT01_zh", resourceCulture);
            }
        }

        internal static string Warning_EVT02_de {
            get {
                return ResourceManager.GetString("Warning_EVT02_de", resourceCulture);
            }
        }

        internal static string Warning_EVT02_en {
            get {
                return ResourceManager.GetString("Warning_EVT02_en", resourceCulture);
            }
        }

        internal static string Warning_EVT02_es {
            get {
                return ResourceManager.GetString("Warning_EVT02_es", resourceCulture);
            }
        }

        internal static string Warning_EVT02_fr {
            get {
                return ResourceManager.GetString("Warning_EVT02_fr", resourceCulture);
            }
        }

        internal static string Warning_EVT02_ja {
            get {
                return ResourceManager.GetString("Warning_EVT02_ja", resourceCulture);
            }
        }

        internal static string Warning_EVT02_zh {
            get {
                return ResourceManager.GetString("Warning_EVT02_zh", resourceCulture);
            }
        }

        internal static string Warning_EVT03_de {
            get {
                return ResourceManager.GetString("Warning_EVT03_de", resourceCulture);
            }
        }

        internal static string Warning_EVT03_en {
            get {
                return ResourceManager.GetString("Warning_EVT03_en", resourceCulture);
            }
        }

        internal static string Warning_EVT03_es {
            get {
                return ResourceManager.GetString("Warning_EVT03_es", resourceCulture);
            }
        }

        internal static string Warning_EVT03_fr {
            get {
                return ResourceManager.GetString("Warning_EVT03_fr", resourceCulture);
            }
        }

        internal static string Warning_EVT03_ja {
            get {
                return ResourceManager.GetString("Warning_EVT03_ja", resourceCulture);
            }
        }

        internal static string Warning_EVT03_zh {
            get {
                return ResourceManager.GetString("Warning_EVT03_zh", resourceCulture);
            }
        }

        internal static string Warning_EVT04_de {
            get {
                return ResourceManager.GetString("Warning_EVT04_de", resourceCulture);
            }
        }

        internal static string Warning_EVT04_en {
            get {
                return ResourceManager.GetString("Warning_EVT04_en", resourceCulture);
            }
        }

        internal static string Warning_EVT04_es {
            get {
                return ResourceManager.GetString("Warning_EVT04_es", resourceCulture);
            }
        }

        internal static string Warning_EVT04_fr {
            get {
                return ResourceManager.GetString("Warning_EVT04_fr", resourceCulture);
            }
        }

        internal static string Warning_EVT04_ja {
            get {
                return ResourceManager.GetString("Warning_EVT04_ja", resourceCulture);
            }
        }

        internal static string Warning_EVT04_zh {
            get {
                return ResourceManager.GetString("Warning_EVT04_zh", resourceCulture);
            }
        }

        internal static string Warning_EVT05_de {
            get {
                return ResourceManager.GetString("Warning_EVT05_de", resourceCulture);
            }
        }

        internal static string Warning_EVT05_en {
            get {
                return ResourceManager.GetString("Warning_EVT05_en", resourceCulture);
            }
        }

        internal static string Warning_EVT05_es {
            get {
                return ResourceManager.GetString("Warning_EVT05_es", resourceCulture);
            }
        }

        internal static string Warning_EVT05_fr {
            get {
                return ResourceManager.GetString("Warning_EVT05_fr", resourceCulture);
            }
        }

        internal static string Warning_EVT05_ja {
            get {
                return ResourceManager.GetString("Warning_EVT05_ja", resourceCulture);
            }
        }

        internal static string Warning_EVT05_zh {
            get {
                return ResourceManager.GetString("Warning_EVT05_zh", resourceCulture);
            }
        }

        internal static string Warning_EVT06_de {
            get {
                return ResourceManager.GetString("Warning_EVT06_de", resourceCulture);
            }
        }

        internal static string Warning_EVT06_en {
            get {
                return ResourceManager.GetString("Warning_EVT06_en", resourceCulture);
            }
        }

        internal static string Warning_EVT06_es {
            get {
                return ResourceManager.GetString("Warning_EVT06_es", resourceCulture);
            }
        }

        internal static string Warning_EVT06_fr {
            get {
                return ResourceManager.GetString("Warning_EVT06_fr", resourceCulture);
            }
        }

        internal static string Warning_EVT06_ja {
            get {
                return ResourceManager.GetString("Warning_EVT06_ja", resourceCulture);
            }
        }

        internal static string Warning_EVT06_zh {
            get {
                return ResourceManager.GetString("Warning_EVT06_zh", resourceCulture);
            }
        }

        internal static string Warning_HDD01_de {
            get {
                return ResourceManager.GetString("Warning_HDD01_de", resourceCulture);
            }
        }

        internal static string Warning_HDD01_en {
            get {
                return ResourceManager.GetString("Warning_HDD01_en", resourceCulture);
            }
        }

        internal static string Warning_HDD01_es {
            get {
                return ResourceManager.GetString("Warning_HDD01_es", resourceCulture);
            }
        }

        internal static string Warning_HDD01_fr {
            get {
                return ResourceManager.GetString("Warning_HDD01_fr", resourceCulture);
            }
        }

        internal static string Warning_HDD01_ja {
            get {
                return ResourceManager.GetString("Warning_HDD01_ja", resourceCulture);
            }
        }

        internal static string Warning_HDD01_zh {
            get {
                return ResourceManager.GetString("Warning_HDD01_zh", resourceCulture);
            }
        }

        internal static string Warning_HDD02_de {
            get {
                return ResourceManager.GetString("Warning_HDD02_de", resourceCulture);
            }
        }

        internal static string Warning_HDD02_en {
            get {
                return ResourceManager.GetString("Warning_HDD02_en", resourceCulture);
            }
        }

        internal static string Warning_HDD02_es {
            get {
                return ResourceManager.GetString("Warning_HDD02_es", resourceCulture);
            }
        }

        internal static string Warning_HDD02_fr {
            get {
                return ResourceManager.GetString("Warning_HDD02_fr", resourceCulture);
            }
        }

        internal static string Warning_HDD02_ja {
            get {
                return ResourceManager.GetString("Warning_HDD02_ja", resourceCulture);
            }
        }

        internal static string Warning_HDD02_zh {
            get {
                return ResourceManager.GetString("Warning_HDD02_zh", resourceCulture);
            }
        }

        internal static string Warning_HDD03_de {
            get {
                return ResourceManager.GetString("Warning_HDD03_de", resourceCulture);
            }
        }

        internal static string Warning_HDD03_en {
            get {
                return ResourceManager.GetString("Warning_HDD03_en", resourceCulture);
            }
        }

        internal static string Warning_HDD03_es {
            get {
                return ResourceManager.GetString("Warning_HDD03_es", resourceCulture);
            }
        }

        internal static string Warning_HDD03_fr {
            get {
                return ResourceManager.GetString("Warning_HDD03_fr", resourceCulture);
            }
        }

        internal static string Warning_HDD03_ja {
            get {
                return ResourceManager.GetString("Warning_HDD03_ja", resourceCulture);
            }
        }

        internal static string Warning_HDD03_zh {
            get {
                return ResourceManager.GetString("Warning_HDD03_zh", resourceCulture);
            }
        }

        internal static string Warning_MEM01_de {
            get {
                return ResourceManager.GetString("Warning_MEM01_de", resourceCulture);
            }
        }

        internal static string Warning_MEM01_en {
            get {
                return ResourceManager.GetString("Warning_MEM01_en", resourceCulture);
            }
        }

        internal static string Warning_MEM01_es {
            get {
                return ResourceManager.GetString("Warning_MEM01_es", resourceCulture);
            }
        }

        internal static string Warning_MEM01_fr {
            get {
                return ResourceManager.GetString("Warning_MEM01_fr", resourceCulture);
            }
        }

        internal static string Warning_MEM01_ja {
            get {
                return ResourceManager.GetString("Warning_MEM01_ja", resourceCulture);
            }
        }

        internal static string Warning_MEM01_zh {
            get {
                return ResourceManager.GetString("Warning_MEM01_zh", resourceCulture);
            }
        }

        internal static string Warning_NAN01_de {
            get {
                return ResourceManager.GetString("Warning_NAN01_de", resourceCulture);
            }
        }

        internal static string Warning_NAN01_en {
            get {
                return ResourceManager.GetString("Warning_NAN01_en", resourceCulture);
            }
        }

        internal static string Warning_NAN01_es {
            get {
                return ResourceManager.GetString("Warning_NAN01_es", resourceCulture);
            }
        }

        internal static string Warning_NAN01_fr {
            get {
                return ResourceManager.GetString("Warning_NAN01_fr", resourceCulture);
            }
        }

        internal static string Warning_NAN01_ja {
            get {
                return ResourceManager.GetString("Warning_NAN01_ja", resourceCulture);
            }
        }

        internal static string Warning_NAN01_zh {
            get {
                return ResourceManager.GetString("Warning_NAN01_zh", resourceCulture);
            }
        }

        internal static string Warning_NAN02_de {
            get {
                return ResourceManager.GetString("Warning_NAN02_de", resourceCulture);
            }
        }

        internal static string Warning_NAN02_en {
            get {
                return ResourceManager.GetString("Warning_NAN02_en", resourceCulture);
            }
        }

        internal static string Warning_NAN02_es {
            get {
                return ResourceManager.GetString("Warning_NAN02_es", resourceCulture);
            }
        }

        internal static string Warning_NAN02_fr {
            get {
                return ResourceManager.GetString("Warning_NAN02_fr", resourceCulture);
            }
        }

        internal static string Warning_NAN02_ja {
            get {
                return ResourceManager.GetString("Warning_NAN02_ja", resourceCulture);
            }
        }

        internal static string Warning_NAN02_zh {
            get {
                return ResourceManager.GetString("Warning_NAN02_zh", resourceCulture);
            }
        }

        internal static string Warning_NAN03_de {
            get {
                return ResourceManager.GetString("Warning_NAN03_de", resourceCulture);
            }
        }

        internal static string Warning_NAN03_en {
            get {
                return ResourceManager.GetString("Warning_NAN03_en", resourceCulture);
            }
        }

        internal static string Warning_NAN03_es {
            get {
                return ResourceManager.GetString("Warning_NAN03_es", resourceCulture);
            }
        }

        internal static string Warning_NAN03_fr {
            get {
                return ResourceManager.GetString("Warning_NAN03_fr", resourceCulture);
            }
        }

        internal static string Warning_NAN03_ja {
            get {
                return ResourceManager.GetString("Warning_NAN03_ja", resourceCulture);
            }
        }

        internal static string Warning_NAN03_zh {
            get {
                return ResourceManager.GetString("Warning_NAN03_zh", resourceCulture);
            }
        }

        internal static string Warning_NAN04_de {
            get {
                return ResourceManager.GetString("Warning_NAN04_de", resourceCulture);
            }
        }

        internal static string Warning_NAN04_en {
            get {
                return ResourceManager.GetString("Warning_NAN04_en", resourceCulture);
            }
        }

        internal static string Warning_NAN04_es {
            get {
                return ResourceManager.GetString("Warning_NAN04_es", resourceCulture);
            }
        }

        internal static string Warning_NAN04_fr {
            get {
                return ResourceManager.GetString("Warning_NAN04_fr", resourceCulture);
            }
        }

        internal static string Warning_NAN04_ja {
            get {
                return ResourceManager.GetString("Warning_NAN04_ja", resourceCulture);
            }
        }

        internal static string Warning_NAN04_zh {
            get {
                return ResourceManager.GetString("Warning_NAN04_zh", resourceCulture);
            }
        }

        internal static string Warning_SYS01_de {
            get {
                return ResourceManager.GetString("Warning_SYS01_de", resourceCulture);
            }
        }

        internal static string Warning_SYS01_en {
            get {
                return ResourceManager.GetString("Warning_SYS01_en", resourceCulture);
            }
        }

        internal static string Warning_SYS01_es {
            get {
                return ResourceManager.GetString("Warning_SYS01_es", resourceCulture);
            }
        }

        internal static string Warning_SYS01_fr {
            get {
                return ResourceManager.GetString("Warning_SYS01_fr", resourceCulture);
            }
        }

        internal static string Warning_SYS01_ja {
            get {
                return ResourceManager.GetString("Warning_SYS01_ja", resourceCulture);
            }
        }

        internal static string Warning_SYS01_zh {
            get {
                return ResourceManager.GetString("Warning_SYS01_zh", resourceCulture);
            }
        }

        internal static string Warning_WHS01_de {
            get {
                return ResourceManager.GetString("Warning_WHS01_de", resourceCulture);
            }
        }

        internal static string Warning_WHS01_en {
            get {
                return ResourceManager.GetString("Warning_WHS01_en", resourceCulture);
            }
        }

        internal static string Warning_WHS01_es {
            get {
                return ResourceManager.GetString("Warning_WHS01_es", resourceCulture);
            }
        }

        internal static string Warning_WHS01_fr {
            get {
                return ResourceManager.GetString("Warning_WHS01_fr", resourceCulture);
            }
        }

        internal static string Warning_WHS01_ja {
            get {
                return ResourceManager.GetString("Warning_WHS01_ja", resourceCulture);
            }
        }

        internal static string Warning_WHS01_zh {
            get {
                return ResourceManager.GetString("Warning_WHS01_zh", resourceCulture);
            }
        }

        internal static string Warning_WHS02_de {
            get {
                return ResourceManager.GetString("Warning_WHS02_de", resourceCulture);
            }
        }

        internal static string Warning_WHS02_en {
            get {
                return ResourceManager.GetString("Warning_WHS02_en", resourceCulture);
            }
        }

        internal static string Warning_WHS02_es {
            get {
                return ResourceManager.GetString("Warning_WHS02_es", resourceCulture);
            }
        }

        internal static string Warning_WHS02_fr {
            get {
                return ResourceManager.GetString("Warning_WHS02_fr", resourceCulture);
            }
        }

        internal static string Warning_WHS02_ja {
            get {
                return ResourceManager.GetString("Warning_WHS02_ja", resourceCulture);
            }
        }

        internal static string Warning_WHS02_zh {
            get {
                return ResourceManager.GetString("Warning_WHS02_zh", resourceCulture);
            }
        }

        internal static string Warning_WHS03_de {
            get {
                return ResourceManager.GetString("Warning_WHS03_de", resourceCulture);
            }
        }

        internal static string Warning_WHS03_en {
            get {
                return ResourceManager.GetString("Warning_WHS03_en", resourceCulture);
            }
        }

        internal static string Warning_WHS03_es {
            get {
                return ResourceManager.GetString("Warning_WHS03_es", resourceCulture);
            }
        }

        internal static string Warning_WHS03_fr {
            get {
                return ResourceManager.GetString("Warning_WHS03_fr", resourceCulture);
            }
        }

        internal static string Warning_WHS03_ja {
            get {
                return ResourceManager.GetString("Warning_WHS03_ja", resourceCulture);
            }
        }

        internal static string Warning_WHS03_zh {
            get {
                return ResourceManager.GetString("Warning_WHS03_zh", resourceCulture);
            }
        }
    }
}
