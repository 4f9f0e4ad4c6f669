using System;
using System.Windows;
using WAIASUIFramework;
using DynamicCellSupervisor.ApplicationSettings;
using DynamicCellSupervisor.Properties;
using WAIASApplicationLibrary;
using WAIASConfiguration;

namespace DynamicCellSupervisor
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Handling

        /// <summary>
        /// Application Startup
        /// </summary>
        /// <param name="iSender">Sender</param>
        /// <param name="iE">Event Arguments</param>
        private void ApplicationStartup(object iSender, StartupEventArgs iE)
        {
            // When the event bus is connected by hand, this step is skipped and the stored path
            // and port are left as they are.
            if (!ApplicationSettings.ApplicationSettings.ManuallyConnectEventBus)
            {
                LoadEventBusSettings();
            }

            string languageCode = ApplicationSettings.ApplicationSettings.LanguageCode;
            if (string.IsNullOrEmpty(languageCode))
            {
                // A null or empty code counts as unset and becomes English.
                ApplicationSettings.ApplicationSettings.LanguageCode = "en";
            }

            DcsMediator.Instance.Start();
        }

        /// <summary>
        /// Application Exit
        /// </summary>
        /// <param name="iSender">Sender</param>
        /// <param name="iE">Event Arguments</param>
        private void ApplicationExit(object iSender, ExitEventArgs iE)
        {
            Settings.Default.Save();
            DcsMediator.Instance.Stop();
        }

        #endregion

        #region Attribute
        /// <summary>
        /// Load Event bus configuration.
        /// </summary>
        public void LoadEventBusSettings()
        {
            string ip = "127.0.0.1";
            string port = "4561";
            string configFile = "config.xml";

            string fn = System.IO.Path.Combine(ApplicationSetting.GetEventBusConfigDir(), configFile);
            // If the file is missing, the loopback address and default port are stored and nothing
            // else is read.
            if (!System.IO.File.Exists(fn))
            {
                ApplicationSettings.ApplicationSettings.EventBusPath = ip;
                ApplicationSettings.ApplicationSettings.Port = Convert.ToInt32(port, 10);
                return;
            }

            ConfigSettings eventBusConfig = WAIASXMLHelper.Load<ConfigSettings>(fn);
            if (eventBusConfig == null)
            {
                ApplicationSettings.ApplicationSettings.EventBusPath = ip;
                ApplicationSettings.ApplicationSettings.Port = Convert.ToInt32(port, 10);
                return;
            }

            // port
            string boundPort = eventBusConfig.GetValue("Message Port");
            try
            {
                // A non-numeric entry makes Convert throw, and the catch falls back to port 4561.
                ApplicationSettings.ApplicationSettings.Port = Convert.ToInt32(boundPort, 10);
            }
            catch
            {
                ApplicationSettings.ApplicationSettings.Port = Convert.ToInt32(port, 10);
            }

            // IP

            AdapterInformationCollection adapters = null;
            try
            {
                adapters = NetworkHelper.GetAdapters();
            }
            catch
            {
                ApplicationSettings.ApplicationSettings.EventBusPath = ip;
                return;
            }

            if (null == adapters)
            {
                ApplicationSettings.ApplicationSettings.EventBusPath = ip;
                return;
            }
            for (int i = 0; i < adapters.Count; i++)
            {
                // The first adapter whose name equals the "Bound Adapter" value wins; with no
                // match, ip stays 127.0.0.1.
                if (adapters[i].Name == eventBusConfig.GetValue("Bound Adapter"))
                {
                    ip = adapters[i].Address;
                    break;
                }
            }
            ApplicationSettings.ApplicationSettings.EventBusPath = ip;
        }
        #endregion
    }
}
