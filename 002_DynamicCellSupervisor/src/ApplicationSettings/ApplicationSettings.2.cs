namespace DynamicCellSupervisor.ApplicationSettings
{
    /// <summary>
    /// Application settings. Stored in %USERPROFILE%\local settings\application data\applicationname\
    /// </summary>
    public static class ApplicationSettings
    {
        /// <summary>
        /// Language code currently displayed, i.e. en, ko, ch, cz etc.
        /// </summary>
        public static string LanguageCode { get; set; }

        /// <summary>
        /// Indicate if the operator asked for the use of the offline bus connector
        /// </summary>
        public static bool OfflineMode { get; set; }

        /// <summary>
        /// TCP port used to listen no all client connections
        /// </summary>
        public static int Port { get; set; }

        /// <summary>
        /// TCP path used to connect to Event Bus
        /// </summary>
        public static string EventBusPath { get; set; }

        /// <summary>
        /// To decide whether input path manually or not.
        /// </summary>
        public static bool ManuallyConnectEventBus { get; set; }


        
    }
}
