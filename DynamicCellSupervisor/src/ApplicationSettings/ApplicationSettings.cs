namespace DynamicCellSupervisor.ApplicationSettings
{
    using DynamicCellSupervisor.Properties;

    /// <summary>
    /// Application settings. Stored in %USERPROFILE%\local settings\application data\applicationname\
    /// Static pass-through to Settings.Default. Setters change the in-memory values only; this
    /// class never calls Save, so nothing is written to the user config from here.
    /// </summary>
    public static class ApplicationSettings
    {
        /// <summary>
        /// TCP path used to connect to Event Bus
        /// </summary>
        public static string EventBusPath {
            get { return Settings.Default.EventBusPath; }
            set { Settings.Default.EventBusPath = value; }
        }

        /// <summary>
        /// TCP port used to listen no all client connections
        /// </summary>
        public static int Port
        {
            get { return Settings.Default.Port; }
            set { Settings.Default.Port = value; }
        }

        /// <summary>
        /// To decide whether input path manually or not.
        /// </summary>
        public static bool ManuallyConnectEventBus
        {
            get { return Settings.Default.ManuallyConnectEventBus; }
            set { Settings.Default.ManuallyConnectEventBus = value; }
        }
        
        /// <summary>
        /// Language code currently displayed, i.e. en, ko, ch, cz etc.
        /// </summary>
        public static string LanguageCode
        {
            get { return Settings.Default.LanguageCode; }
            set { Settings.Default.LanguageCode = value; }
        }

        public static bool ShowAvailableData
        {
            get { return Settings.Default.ShowAvailableData; }
            set { Settings.Default.ShowAvailableData = value; }
        }

        /// <summary>
        /// Indicate if the operator asked for the use of the offline bus connector
        /// </summary>
        public static bool OfflineMode { get; set; }

    }
}
