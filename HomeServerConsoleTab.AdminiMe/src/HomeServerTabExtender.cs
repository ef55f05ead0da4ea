/*
 * Provides the host console with a tab. The constructor builds the panel at the host's size and
 * gives it the console services; the ITabExtender properties then hand that panel, an image, a
 * caption and an ordinal to the host. Prepare reads a data file from the software share if it
 * exists, passes its fields to Utilities.WriteToLog to get a numeric key, and shows a modal splash
 * dialog unless that key equals one fixed constant. GetHelp opens a help file from the application
 * folder. Most failures are caught and shown through UIMessage rather than passed to the host.
 */
using System;
using Microsoft.HomeServer.Extensibility;
using System.Drawing;
using System.Windows.Forms;
using TelraRen.AdminiMe;
using TelraRen.Statistics;
using Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties;
using System.IO;
using System.Diagnostics;
using System.Reflection;


namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    class HomeServerTabExtender : Microsoft.HomeServer.Extensibility.ITabExtender, IConsoleTab
    {

        #region Private members
        const string module = "ConsoleTab";

        private AdminiMePanel m_MainTab;
        /// <summary>
        /// Copies of the size handed to the constructor, applied to the panel at creation.
        /// </summary>
        private int width = 0, height = 0;
        private IConsoleServices m_ConsoleServices;

        #endregion


        #region Constructor

        public HomeServerTabExtender(int width, int height, IConsoleServices consoleServices)
        {


            #region Emergency-Reset Logger
            // Removes a leftover log before loading. Any error here, such as a missing folder, is
            // ignored so the tab still loads.
            try
            {
                string loginfo = Path.Combine("c:\\temp","AdminiMeBUG.log");
                if (File.Exists(loginfo))
                    File.Delete(loginfo);
            }
            catch (Exception)
            {

            }
            #endregion

            try
            {

                this.width = width;
                this.height = height;

                this.m_ConsoleServices = consoleServices;
                // A blank line and a separator line mark the start of each load in the log, before
                // the version entry.
                Utilities.WriteEmptyLineToLog(AdminiMeModule.Console);
                Utilities.WriteLineToLog(AdminiMeModule.Console);

                Utilities.WriteToLog("CONSOLE", string.Format("Version:{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString()), AdminiMeModule.Console);

                Utilities.WriteToLog("CONSOLE", "LOADING CONSOLE", AdminiMeModule.Console);

                m_MainTab = new AdminiMePanel();
                m_MainTab.ConsoleServices = this.m_ConsoleServices;
                m_MainTab.Width = width;
                m_MainTab.Height = height;

                // If the panel's own constructor throws, m_MainTab stays null, no error state is
                // set, and TabControl returns null.
                m_MainTab.ErrorState = false;



            }
            catch (System.Exception ex)
            {
                if (m_MainTab != null)
                    m_MainTab.ErrorState = true;
                UIMessage.ShowErrorMessage(ex.Message + System.Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// UseShellExecute lets the .chm open in whatever program is registered for it. The method
        /// returns true even when starting the file fails.
        /// </summary>
        public bool GetHelp()
        {
            string helppath = string.Empty;
            try
            {
                helppath = Path.Combine(Application.StartupPath, "amhelp.chm");

                ProcessStartInfo info = new ProcessStartInfo();
                info.UseShellExecute = true;
                info.FileName = helppath;
                System.Diagnostics.Process.Start(info);
            }
            catch (System.Exception ex)
            {

                // The coded prefix is joined to the localized format before formatting, and the
                // default text is used when the resource is absent.
                UIMessage.ShowErrorMessage(string.Format("MAIN100:" + LanguageResources.GetString("ApplicationError_PathString", "{0}, path '{1}'"), ex.Message, helppath));

            }
            return true;
        }

        public Guid SettingsGuid
        {
            get
            {
                Guid guid = new Guid("????????-B09B-417E-A3C9-CC6AC9F934FF");
                return guid;
            }
        }

        #endregion

        #region ITabExtender Members

        public Control TabControl
        {
            get { return this.m_MainTab; }
        }

        public Bitmap TabImage
        {
            get
            {
                Bitmap resultImage = null;
                try
                {
                    // On failure the error is shown and the property returns null.
                    resultImage = Resources.WHS_Tab;

                }
                catch (System.Exception ex)
                {
                    UIMessage.ShowErrorMessage(string.Format("MAIN049:" + LanguageResources.GetString("ApplicationError_CannotLoadImage", "Exception occured during loading of image:{0}"), ex.Message));
                }
                return resultImage;
            }
        }

        public string TabText
        {
            // The embedded newline splits the caption over two lines.
            get { return "TelraRen\nAdminiMe"; }
        }

        public ITabExtender Next
        {
            // Null means no further extender follows this one.
            get { return null; }
        }

        public void Prepare()
        {
            try
            {


                // Starts at long.MaxValue, so a missing file or a failed load leaves a key that
                // does not match the constant and the splash is shown.
                long inputKey = long.MaxValue;
                string Name = string.Empty;
                string LastName = string.Empty;
                string Email = string.Empty;

                string datafile = Path.Combine(Utilities.GetSoftwareShare(),"adminime.data");

                try
                {
                    if (File.Exists(datafile))
                    {
                        DataFile file = DataFile.Load(datafile);
                        Name = file.Name;
                        LastName = file.LastName;
                        Email = file.Address3;
                        // This WriteToLog overload returns a long, and that value becomes the key
                        // checked below.
                        inputKey = Utilities.WriteToLog(file.Company, file.Name, file.LastName, file.Address1, file.Address2, file.Address3, file.Country, file.Data1, file.Data2);

                    }

                }
                catch (System.Exception)
                {
                }

                // Only an exact match with this constant skips the splash dialog; any other key,
                // including the default, shows it.
                if (!inputKey.Equals(5246258466577213560L))
                {
                    // ShowDialog blocks until the splash closes, and using disposes it afterwards.
                    using (SplashDialog splash = new SplashDialog())
                    {
                        splash.ShowDialog();
                    }



                }





            }
            catch (System.Exception ex)
            {
                UIMessage.ShowErrorMessage(ex.Message + System.Environment.NewLine + ex.StackTrace);

            }

        }

        /// <summary>
        /// Intentionally empty; the host's refresh requests have no effect on the panel.
        /// </summary>
        public void Refresh()
        {

        }

        public ITabStatus Status
        {
            get { return null; }
        }

        public int TabOrdinal
        {
            // Fixed ordinal the host reads for this tab.
            get { return 35; }
        }

        #endregion
    }
}
