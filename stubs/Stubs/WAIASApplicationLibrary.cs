// Stand-in for the maker's application library (WAIASApplicationLibrary): the install folders, XML
// persistence, network adapters, the app-settings and connection-strings files, with only the
// members the two programs call. Not the maker's own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace WAIASApplicationLibrary
{
    /// <summary>
    /// The install's folders, all under one root: %ProgramData%\WAIAS, or the folder named by the
    /// WAIAS_ROOT environment variable. Each folder is created when it is asked for.
    /// </summary>
    public static class ApplicationSetting
    {
        private static string Dir(string name)
        {
            string root = Environment.GetEnvironmentVariable("WAIAS_ROOT");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WAIAS");
            return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
        }

        public static string GetConfigDir() { return Dir("Config"); }
        public static string GetEventBusConfigDir() { return Dir("EventBus"); }
        public static string GetWCFDir() { return Dir("WCF"); }
        public static string GetUtilitiesDir() { return Dir("Utilities"); }
        public static string GetNotificationFilesDir() { return Dir(Path.Combine("NotificationManager", "Notifications")); }
        public static string GetNotificationManagerDir() { return Dir("NotificationManager"); }
        public static string GetSmtpClientDir() { return Dir("SmtpClient"); }
        public static string GetComponentConfigDir() { return Dir("Components"); }
        public static string GetDcsLayoutDir() { return Dir("DCS"); }
    }

    /// <summary>Reads and writes objects as XML with XmlSerializer.</summary>
    public static class WAIASXMLHelper
    {
        /// <summary>Null when the file is missing or does not read as T.</summary>
        public static T Load<T>(string file) where T : class
        {
            try
            {
                using (FileStream stream = File.OpenRead(file))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>False when the file cannot be written.</summary>
        public static bool Save<T>(T value, string file)
        {
            try
            {
                using (FileStream stream = File.Create(file))
                    new XmlSerializer(typeof(T)).Serialize(stream, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>Writes configuration objects as XML.</summary>
    public static class WAIASConfigHelper
    {
        public static bool Save<T>(T value, string file)
        {
            return WAIASXMLHelper.Save(value, file);
        }
    }

    public class AdapterInformation
    {
        public string Name { get; set; }
        /// <summary>The adapter's IPv4 address.</summary>
        public string Address { get; set; }
    }

    public class AdapterInformationCollection : List<AdapterInformation>
    {
    }

    public static class NetworkHelper
    {
        /// <summary>Every network adapter that has an IPv4 address.</summary>
        public static AdapterInformationCollection GetAdapters()
        {
            AdapterInformationCollection adapters = new AdapterInformationCollection();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        adapters.Add(new AdapterInformation { Name = nic.Name, Address = ip.Address.ToString() });
                        break;
                    }
                }
            }
            return adapters;
        }
    }

    /// <summary>
    /// The PLC manager and the .NET appSettings file (&lt;appSettings&gt;&lt;add key value /&gt;)
    /// that the configuration program writes; "" names the default file in the config folder.
    /// </summary>
    public static class AppSettingsHelper
    {
        /// <summary>The PLC manager counts as installed when its folder exists.</summary>
        public static bool IsPlcManagerInstalled(bool refresh)
        {
            return Directory.Exists(Path.Combine(Path.GetDirectoryName(ApplicationSetting.GetUtilitiesDir()), "PlcManager"));
        }

        public static string GetDefaultPathForOpcServerList()
        {
            return Path.Combine(Path.GetDirectoryName(ApplicationSetting.GetUtilitiesDir()), "PlcManager");
        }

        private static string AppSettingsFile(string file)
        {
            return string.IsNullOrEmpty(file) ? Path.Combine(ApplicationSetting.GetConfigDir(), "appSettings.config") : file;
        }

        public static bool SaveAppSettingsToFile(string file, Dictionary<string, string> settings)
        {
            try
            {
                new XElement("appSettings", settings.Select(s => new XElement("add", new XAttribute("key", s.Key), new XAttribute("value", s.Value))))
                    .Save(AppSettingsFile(file));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The value saved under key, or null when there is none.</summary>
        public static string GetAppSettings(string file, string key)
        {
            string path = AppSettingsFile(file);
            if (!File.Exists(path))
                return null;
            return XElement.Load(path).Elements("add").Where(e => (string)e.Attribute("key") == key)
                .Select(e => (string)e.Attribute("value")).FirstOrDefault();
        }
    }

    /// <summary>
    /// The .NET connectionStrings file (&lt;connectionStrings&gt;&lt;add name connectionString /&gt;) in the
    /// config folder; "" names the default file, connectionStrings.config.
    /// </summary>
    public static class ConnectionStringsHelper
    {
        public static string GetExternalConfigFile(string name)
        {
            return Path.Combine(ApplicationSetting.GetConfigDir(), name);
        }

        /// <summary>The connection string saved under name, or "" when there is none.</summary>
        public static string GetConnectionStrings(string file, string name)
        {
            string path = string.IsNullOrEmpty(file) ? GetExternalConfigFile("connectionStrings.config") : file;
            if (!File.Exists(path))
                return "";
            return XElement.Load(path).Elements("add").Where(e => (string)e.Attribute("name") == name)
                .Select(e => (string)e.Attribute("connectionString")).FirstOrDefault() ?? "";
        }

        /// <summary>Throws when the file cannot be written.</summary>
        public static void SaveConnectionStringsToFile(string file, Dictionary<string, string> connectionStrings)
        {
            new XElement("connectionStrings", connectionStrings.Select(c => new XElement("add",
                new XAttribute("name", c.Key), new XAttribute("connectionString", c.Value), new XAttribute("providerName", "System.Data.SqlClient"))))
                .Save(file);
        }
    }
}
