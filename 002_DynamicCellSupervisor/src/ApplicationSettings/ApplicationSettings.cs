namespace DynamicCellSupervisor.ApplicationSettings
{
    using DynamicCellSupervisor.Properties;

    /// <summary>
    /// Static pass-through to Settings.Default. Setters change the in-memory values only; this
    /// class never calls Save, so nothing is written to the user config from here.
    /// </summary>
    public static class ApplicationSettings
    {
        public static string EventBusPath {
            get { return Settings.Default.EventBusPath; }
            set { Settings.Default.EventBusPath = value; }
        }

        public static int Port
        {
            get { return Settings.Default.Port; }
            set { Settings.Default.Port = value; }
        }

        public static bool ManuallyConnectEventBus
        {
            get { return Settings.Default.ManuallyConnectEventBus; }
            set { Settings.Default.ManuallyConnectEventBus = value; }
        }
        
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

    }
}
