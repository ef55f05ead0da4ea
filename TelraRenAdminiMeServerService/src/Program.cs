/*
 * Hosts a Windows service that runs an analyzer for the server module and counts power and session
 * events in registry statistics. It also reacts to analyzer errors, and for some error ids can
 * shut down, restart, suspend or hibernate the machine as set in the registry. Main hands one
 * ServerStatsService to the service control manager, which then drives its start, stop, shutdown,
 * power and session callbacks. Analyzer failures and errors go into an ErrorReporter that is
 * started with the service and flushed and stopped when it stops. ProjectInstaller registers the
 * service to run as LocalSystem with automatic start, starts it after install and stops it before
 * uninstall, logging each step.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using TelraRen.Statistics;

namespace TelraRen.AdminiMe.ServerService
{
    static class Program
    {
        /// <summary>
        /// Main entry point
        /// </summary>
        static void Main(string[] args)
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
            { 
                new ServerStatsService() 
            };
            // Run blocks for the life of the process, so nothing placed after it runs while the
            // service is up; the executable only works when launched by the service control
            // manager.
            ServiceBase.Run(ServicesToRun);
        }//Main
    }//Program class
    #region Project Installer
    /// <summary>
    /// The RunInstaller attribute lets installutil and setup actions find this installer by
    /// reflection and run its service and process installers.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        //install project for service
        private const string serviceName = "TelraRenServerStatsService";
        /// <summary>
        /// Used as the log source for most installer messages.
        /// </summary>
        private const string module = "AdminiMeServiceInstaller";
        /// <summary>
        /// Every log call in the installer is tagged with this module value, except the one in
        /// OnCommitted, which passes the enum member directly.
        /// </summary>
        private const AdminiMeModule m_AdminiMeModule= AdminiMeModule.AdminiMeServer;//AM 02: 2 is SERVER
        /// <summary>
        /// Sets the account the service process runs under: LocalSystem, so the null user name and
        /// password are not used.
        /// </summary>
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        /// <summary>
        /// Registers the service under serviceName with automatic start, so Windows starts it at
        /// boot; serviceName must match the ServiceName set in ServerStatsService.
        /// </summary>
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;
        //
        #region Basic Stuff
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.Description = "TelraRen AdminiMe Service";
            this.serviceInstaller1.DisplayName = "TelraRen AdminiMe Service";
            this.serviceInstaller1.ServiceName = ProjectInstaller.serviceName;
            this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.serviceInstaller1.BeforeUninstall += new System.Configuration.Install.InstallEventHandler(this.serviceInstaller1_BeforeUninstall);
            this.serviceInstaller1.BeforeInstall += new System.Configuration.Install.InstallEventHandler(this.serviceInstaller1_BeforeInstall);
            this.serviceInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceInstaller1_AfterInstall);
            // 
            // Installer stuff
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});
        }
        //
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Basic Stuff
        //
        #region Constructor and other Events
        public ProjectInstaller()
        {
            InitializeComponent();
        }//ctor
        //
        // This triggers when the instaler is finished and commit all changes
        protected override void OnCommitted(IDictionary savedState)
        {
            // Runs after the install transaction commits, so the service is registered by now and
            // can be opened by name.
            try
            {
                using ServiceController serviceController = new ServiceController(ProjectInstaller.serviceName);
                // Starting a service that is already running throws, so Start is only called when
                // the status is anything else.
                if (serviceController.Status != ServiceControllerStatus.Running)//if not running we start, just to make sure
                {
                    serviceController.Start();
                }
            }
            catch (Exception)
            {
                // If the service isn't registered or won't start, the ServiceController throws and
                // only this error code is logged; the install itself still completes.
                Utilities.WriteToLog(ProjectInstaller.module, "SVI001.OnCommitted", AdminiMeModule.AdminiMeServer);
            }
            //
            base.OnCommitted(savedState);
        }//OnCommitted
        //
        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            try
            {
                using ServiceController serviceController = new ServiceController(ProjectInstaller.serviceName);
                // Only a running or paused service can be stopped; a stopped or pending one is
                // left alone.
                if ((serviceController.Status == ServiceControllerStatus.Running)
                    || (serviceController.Status == ServiceControllerStatus.Paused))
                {
                    serviceController.Stop();
                    // If the service hasn't reached Stopped within 15 seconds, WaitForStatus
                    // throws a timeout, which the catch logs before uninstall continues.
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 15));
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(ProjectInstaller.module, "SVI002.OnBeforeUninstall", ex, AdminiMeModule.AdminiMeServer);
            }
            //
            base.OnBeforeUninstall(savedState);
        }//OnBeforeUninstall
        //
        private void serviceInstaller1_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            // Errors here are logged and swallowed, so a failed first start never rolls back the
            // install.
            try
            {
                Utilities.WriteEmptyLineToLog(ProjectInstaller.m_AdminiMeModule);
                Utilities.WriteLineToLog(ProjectInstaller.m_AdminiMeModule);
                Utilities.WriteToLog(ProjectInstaller.module, string.Format("Version:{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString()), ProjectInstaller.m_AdminiMeModule);
                Utilities.WriteToLog(ProjectInstaller.module, "Start Service for first time", ProjectInstaller.m_AdminiMeModule);
                // Utilities.StartService is given a two-minute timeout, and the status it returns
                // is logged on the next line.
                ServiceControllerStatus status = Utilities.StartService(serviceName, new TimeSpan(0, 2, 0), ProjectInstaller.m_AdminiMeModule);
                Utilities.WriteToLog(ProjectInstaller.module, string.Format("Service Status:{0}", status), ProjectInstaller.m_AdminiMeModule);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(ProjectInstaller.module, "SVI003.OnAfterInstall", ex, ProjectInstaller.m_AdminiMeModule);
            }
        }//serviceInstaller1_AfterInstall
        //
        private void serviceInstaller1_BeforeUninstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            try
            {
                Utilities.WriteEmptyLineToLog(ProjectInstaller.m_AdminiMeModule);
                Utilities.WriteToLog("AdminiMeService_BeforeUninstall", "Stop Service, uninstalling", ProjectInstaller.m_AdminiMeModule);
                // Stops the service with a two-minute timeout before its registration is removed;
                // the returned status is logged so a service that didn't stop shows up in the log.
                ServiceControllerStatus status = Utilities.StopService(serviceName, new TimeSpan(0, 2, 0), ProjectInstaller.m_AdminiMeModule);
                Utilities.WriteToLog("AdminiMeService_BeforeUninstall", string.Format("Service Status:{0}", status), ProjectInstaller.m_AdminiMeModule);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(ProjectInstaller.module, "SVI004.BeforeUninstall", ex, ProjectInstaller.m_AdminiMeModule);
            }
        }//serviceInstaller1_BeforeUninstall
        //
        private void serviceInstaller1_BeforeInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            // No try block here, so an exception from logging would reach the installer and abort
            // the install.
            Utilities.WriteEmptyLineToLog(ProjectInstaller.m_AdminiMeModule);
            Utilities.WriteLineToLog(ProjectInstaller.m_AdminiMeModule);
            Utilities.WriteToLog(ProjectInstaller.module, string.Format("INSTALLING NEW VERSION:{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString()), ProjectInstaller.m_AdminiMeModule);
        }//serviceInstaller1_BeforeInstall 
        //
        #endregion Constructor and other events
    }//ProjectInstaller class
    #endregion Project Installer
    #region Service Class
    /// <summary>
    /// Receives start, stop, shutdown, power and session callbacks from the service control
    /// manager; the Can* flags set in InitializeComponent are what make Windows deliver the last
    /// three.
    /// </summary>
    public class ServerStatsService : ServiceBase
    {
        /// <summary>
        /// Log source name; also passed to the analyzer and used as the source of errors this class
        /// creates.
        /// </summary>
        private const string module = "SERVICE";
        private const AdminiMeModule m_AdminiMeModule = AdminiMeModule.AdminiMeServer;
        /// <summary>
        /// Created in the constructor, initialized and started in OnStart, and shut down in OnStop
        /// or on sleep and resume events.
        /// </summary>
        private AdminiMeAnalyzer m_AdminiMeAnalyzer;
        /// <summary>
        /// Collects analyzer failures and errors plus the service's own fatal errors, and is
        /// flushed with SendErrors before stopping or before a safety action.
        /// </summary>
        private ErrorReporter m_ErrorReporter;
        /// <summary>
        /// Net count of logons and remote connects minus logoffs and remote disconnects, kept at
        /// zero or above.
        /// </summary>
        private int m_UserCount;
        #region Basic Stuff
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //
        private void InitializeComponent()
        {
            this.CanHandlePowerEvent = true;
            this.CanHandleSessionChangeEvent = true;
            this.CanShutdown = true;
            this.ServiceName = "TelraRenServerStatsService";
        }
        //
        private System.ComponentModel.IContainer components = null;
        #endregion
        //
        #region Constructor and initialization
        public ServerStatsService()
        {
            this.InitializeComponent();
            // If any step here throws, the fields assigned after it stay null; later calls on them
            // then throw inside OnStart and OnStop and are logged by their catch blocks.
            try
            {
                Utilities.WriteEmptyLineToLog(ServerStatsService.m_AdminiMeModule);
                Utilities.WriteToLog(ServerStatsService.module, string.Format("Version:{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString()), ServerStatsService.m_AdminiMeModule);
                Utilities.WriteToLog(ServerStatsService.module, "Constructor enter", ServerStatsService.m_AdminiMeModule);
                // Logs any exception that escapes to the AppDomain, including ones raised on
                // analyzer threads outside these try blocks.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                //
                this.CanShutdown = true;
                //
                this.m_ErrorReporter = new ErrorReporter(ServerStatsService.m_AdminiMeModule);
                this.m_AdminiMeAnalyzer = new AdminiMeAnalyzer(ServerStatsService.module, ServerStatsService.m_AdminiMeModule);
                // Handlers are attached before OnStart initializes the analyzer, so errors raised
                // during its startup are already routed to the reporter.
                this.m_AdminiMeAnalyzer.OnFailure += new ErrorEventDelegate(Analyzer_OnFailure);
                this.m_AdminiMeAnalyzer.OnError += new ErrorEventDelegate(Analyzer_OnError);
                this.m_UserCount = 0;
                //
                Utilities.WriteToLog(ServerStatsService.module, "Constructor exit", ServerStatsService.m_AdminiMeModule);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(ServerStatsService.module, "SVC000", ex, ServerStatsService.m_AdminiMeModule);
            }
        }//ctor
        //
        private void _AddOne(string registryValueString)
        {
            // A read, increment and write of a counter under the Stats key; a missing value reads
            // as 0, so the first call stores 1.
            int count = RegistryUtilities.RegistryReadInt32TelraRen("Stats", registryValueString, 0);
            count++;
            RegistryUtilities.RegistryWriteTelraRen("Stats", registryValueString, count);
        }//_AddOne
        //
        #endregion Constructor and initialization
        #region Service Start/Stop
        protected override void OnStart(string[] args)
        {
            // Exceptions are caught here rather than thrown, so the service control manager sees a
            // successful start even when the analyzer fails to start.
            try
            {
                Utilities.WriteToLog(ServerStatsService.module, "Start Service enter", ServerStatsService.m_AdminiMeModule);
                // The reporter is started before the analyzer is initialized, so it is already
                // running when the analyzer's startup can first report errors.
                this.m_ErrorReporter.Start();
                this.m_AdminiMeAnalyzer.Initialize(true);
                this.m_AdminiMeAnalyzer.ServiceStartup();
                Utilities.WriteToLog(ServerStatsService.module, "Start Service exit", ServerStatsService.m_AdminiMeModule);
            }
            catch (Exception ex)
            {
                // AddError may itself throw, for instance if the constructor failed before the
                // reporter was created, so it gets its own try block to keep OnStart from
                // throwing.
                try
                {
                    Utilities.WriteToLog(ServerStatsService.module, "SVC001.OnStart", ex, ServerStatsService.m_AdminiMeModule);
                    this.m_ErrorReporter.AddError(new AMError(AnalyzerType.Module, 1, "SVC:SV001", ex.Message, ServerStatsService.module, ErrorType.Fatal, null));
                }
                catch (Exception e)
                {
                    Utilities.WriteToLog(ServerStatsService.module, "SVC001b.OnStart", e, ServerStatsService.m_AdminiMeModule);
                }
            }
        }//OnStart
        //
        private void Analyzer_OnFailure(AMError error)
        {
            try
            {
                // Failures are only recorded and logged; unlike errors, they never trigger a
                // safety action.
                this.m_ErrorReporter.AddError(error);
                Utilities.WriteToLog(ServerStatsService.module, string.Format("SERVICE FAILURE:{0}, ErrorId:{1}, Analyzer:{2}", error.Message, error.Code, error.Analyzer), ServerStatsService.m_AdminiMeModule);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(ServerStatsService.module, "SVC002.OnFailure", ex, ServerStatsService.m_AdminiMeModule);
            }
        }//Analyzer_OnFailure
        //
        private void Analyzer_OnError(AMError error)
        {
            try
            {
                this.m_ErrorReporter.AddError(error);
                //now, if safety steps are configured for the errors, the system must instantly make the appropiate action!
                int actionId = 0;
                // Only these three error ids have safety settings; any other id leaves actionId at
                // 0 and nothing more is done.
                switch (error.Id)
                {
                    case "MEM01":
                        // Reads the configured action from the Action value under this id's Safety
                        // key; a missing value reads as 0, meaning no action.
                        actionId = RegistryUtilities.RegistryReadInt32TelraRen(@"Safety\MEM01", "Action", 0);
                        break;
                    case "CPU01":
                        actionId = RegistryUtilities.RegistryReadInt32TelraRen(@"Safety\CPU01", "Action", 0);
                        break;
                    case "CPU02":
                        actionId = RegistryUtilities.RegistryReadInt32TelraRen(@"Safety\CPU02", "Action", 0);
                        break;
                }
                //
                switch (actionId)
                {
                    // Unknown action numbers fall through to case 0 and are ignored.
                    default:
                    case 0:
                        break;
                    // For example, a CPU01 error whose Action value is 1 sends pending errors,
                    // logs, then forces a restart or shutdown.
                    case 1://shut down
                        // Errors are sent first because the machine may go down as soon as
                        // ShutdownEngine runs.
                        this.m_ErrorReporter.SendErrors();
                        Utilities.WriteToLog(ServerStatsService.module, "Trying to shut down", ServerStatsService.m_AdminiMeModule);
                        ShutdownEngine.Execute(ShutdownEngine.ShutdownMethod.ForceRestartOrShutdown);
                        break;
                    case 2://restart
                        // Same sequence as case 1 but forces a restart.
                        this.m_ErrorReporter.SendErrors();
                        Utilities.WriteToLog(ServerStatsService.module, "Trying to reboot", ServerStatsService.m_AdminiMeModule);
                        ShutdownEngine.Execute(ShutdownEngine.ShutdownMethod.ForceRestart);
                        break;
                    case 3://suspend
                        // Same sequence, but suspends the machine.
                        this.m_ErrorReporter.SendErrors();
                        Utilities.WriteToLog(ServerStatsService.module, "Trying to suspend", ServerStatsService.m_AdminiMeModule);
                        ShutdownEngine.Execute(ShutdownEngine.ShutdownMethod.Suspend);
                        break;
                    case 4://hibernate
                        // Same sequence, but hibernates the machine.
                        this.m_ErrorReporter.SendErrors();
                        Utilities.WriteToLog(ServerStatsService.module, "Trying to hibernate", ServerStatsService.m_AdminiMeModule);
                        ShutdownEngine.Execute(ShutdownEngine.ShutdownMethod.Hibernate);
                        break;
                }//switch
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(ServerStatsService.module, "SVC003.OnError", ex, ServerStatsService.m_AdminiMeModule);
            }
        }//Analyzer_OnError
        //Stoppers!
        protected override void OnShutdown()
        {
            // Called instead of OnStop when Windows shuts down, which is why it counts the
            // shutdown and then calls OnStop itself to do the same cleanup.
            Utilities.WriteToLog(ServerStatsService.module, "Machine Shutting down...", ServerStatsService.m_AdminiMeModule);
            this._AddOne("ShutDowns");
            this.OnStop();
        }//OnShutdown
        //
        protected override void OnStop()
        {
            try
            {
                Utilities.WriteToLog(ServerStatsService.module, "Stop Service>Service is stopping, add statistics and save to log", ServerStatsService.m_AdminiMeModule);
                // The analyzer is shut down before the reporter is flushed, so any errors it
                // raises while shutting down are included in what is sent.
                this.m_AdminiMeAnalyzer.ServiceShutdown();
                Utilities.WriteToLog(ServerStatsService.module, "Stop Service>sending reports", ServerStatsService.m_AdminiMeModule);
                this.m_ErrorReporter.SendErrors();
                this.m_ErrorReporter.Stop();
                //
                Utilities.WriteToLog(ServerStatsService.module, "Service stopped!", ServerStatsService.m_AdminiMeModule);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(ServerStatsService.module, "SVC004.OnStop", ex, ServerStatsService.m_AdminiMeModule);
                // On failure a fatal error with code 2 is added and the send and stop are retried
                // once, in a nested try so OnStop never throws.
                try
                {
                    this.m_ErrorReporter.AddError(new AMError(AnalyzerType.Module, 2, "SVC:SV002", ex.Message, ServerStatsService.module, ErrorType.Fatal, null));
                    Utilities.WriteToLog(ServerStatsService.module, "Stop Service failed>sending reports", ServerStatsService.m_AdminiMeModule);
                    this.m_ErrorReporter.SendErrors();
                    this.m_ErrorReporter.Stop();
                }
                catch (Exception e)
                {
                    Utilities.WriteToLog(ServerStatsService.module, "SVC004b.OnStop", e, ServerStatsService.m_AdminiMeModule);
                }
            }
        }//OnStop
        //
        #endregion Service Start/Stop
        #region Service Events
        protected override bool OnPowerEvent(PowerBroadcastStatus powerStatus)
        {
            // Both resume events call ResumeFromSleep, and Suspend counts the event before calling
            // GoToSleep; any other status is only passed to the base class.
            switch (powerStatus)
            {
                // Every wake sends ResumeAutomatic, which wakes the analyzer. Only ResumeSuspend,
                // sent when a user is seen, raises the resume counter.
                case PowerBroadcastStatus.ResumeAutomatic:
                    Utilities.WriteToLog(ServerStatsService.module, "OnPowerEvent>ResumeAutomatic", ServerStatsService.m_AdminiMeModule);
                    this.m_AdminiMeAnalyzer.ResumeFromSleep();
                    break;
                case PowerBroadcastStatus.ResumeSuspend:
                    Utilities.WriteToLog(ServerStatsService.module, "OnPowerEvent>ResumeSuspend", ServerStatsService.m_AdminiMeModule);
                    this._AddOne("Resumes");
                    this.m_AdminiMeAnalyzer.ResumeFromSleep();
                    break;
                case PowerBroadcastStatus.Suspend:
                    Utilities.WriteToLog(ServerStatsService.module, "OnPowerEvent>Suspend", ServerStatsService.m_AdminiMeModule);
                    this._AddOne("Suspends");
                    this.m_AdminiMeAnalyzer.GoToSleep();
                    break;
            }//switch event
            // The base class's answer to the power event is what gets returned to Windows.
            return base.OnPowerEvent(powerStatus);
        }//OnPowerEvent
        //
        protected override void OnSessionChange(SessionChangeDescription changeDescription)
        {
            #region Detailed cases
            // Local and remote sessions both add to the count when they start and subtract when
            // they end; only local logoffs are also counted in the registry, and lock and unlock
            // change nothing.
            switch (changeDescription.Reason)
            {
                case SessionChangeReason.SessionLogon:
                    this.m_UserCount++;
                    break;

                case SessionChangeReason.SessionLogoff:
                    this.m_UserCount--;
                    this._AddOne("LogOffs");
                    break;

                case SessionChangeReason.RemoteConnect:
                    this.m_UserCount++;
                    break;

                case SessionChangeReason.RemoteDisconnect:
                    this.m_UserCount--;
                    break;

                case SessionChangeReason.SessionLock:
                    break;

                case SessionChangeReason.SessionUnlock:
                    break;
            }//switch
            #endregion Detailed cases
            //
            if (m_UserCount < 0)
            {
                // A logoff or disconnect for a session that started before the service was running
                // would push the count below zero, so it is clamped here.
                this.m_UserCount = 0;
            }
        }//OnSessionChange
        //
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is cast straight to Exception, and its message, inner exception and
            // stack trace are written to the log.
            Exception ex = (Exception)e.ExceptionObject;
            Utilities.WriteToLog(ServerStatsService.module, string.Format("!!!UNHANDLED EXCEPTION!!!:{0}<>{1}<>{2}", ex.Message, ex.InnerException, ex.StackTrace), ServerStatsService.m_AdminiMeModule);
        }

        //
        #endregion Service Events
    }//ServerStatsService class
    #endregion Service Class
}//Namespace
