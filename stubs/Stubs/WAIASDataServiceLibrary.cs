// Stand-in for the maker's data-service library (WAIASDataServiceLibrary): a component's
// configuration fields as one XML file per component, and the readers that the configuration
// program's database conversion calls, over SQL Server through the DefaultConnection string
// (tables in schema.sql beside this file). Only the members the programs call. Not the maker's own code.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using WAIASApplicationLibrary;

namespace WAIASDataServiceLibrary
{
    public enum ConfigValueDataType
    {
        String,
        Boolean,
        Char,
        Double,
        Integer
    }

    public static class ConfigValueDataTypeExtensions
    {
        public static string AsString(this ConfigValueDataType type)
        {
            return type.ToString();
        }
    }

    /// <summary>One configuration field of a component.</summary>
    public class ConfigField
    {
        public string Label { get; set; }
        public string Value { get; set; }
        public string DataType { get; set; }
        public string DefaultValue { get; set; }
        public List<string> ValueOptions { get; set; }

        /// <summary>DataType read as a type name in any case; anything else is String.</summary>
        [XmlIgnore]
        public ConfigValueDataType ValueDataType
        {
            get
            {
                ConfigValueDataType type;
                return Enum.TryParse(DataType, true, out type) ? type : ConfigValueDataType.String;
            }
        }
    }

    public class ConfigFieldCollection : List<ConfigField>
    {
    }

    public static class ConfigDataServices
    {
        private static string ConfigFile(string component, string folder)
        {
            return Path.Combine(string.IsNullOrEmpty(folder) ? ApplicationSetting.GetComponentConfigDir() : folder, component + ".xml");
        }

        /// <summary>The component's saved fields; an empty collection when there are none.</summary>
        public static ConfigFieldCollection GetConfigFromXML(string component)
        {
            return WAIASXMLHelper.Load<ConfigFieldCollection>(ConfigFile(component, "")) ?? new ConfigFieldCollection();
        }

        /// <summary>Saves the fields to the component's file, in folder or the default one for "".</summary>
        public static bool SaveConfigToXML(string component, ConfigFieldCollection fields, string folder)
        {
            return WAIASXMLHelper.Save(fields, ConfigFile(component, folder));
        }

        /// <summary>The component's fields from the database; null when it cannot be read.</summary>
        public static ConfigFieldCollection GetConfigForComponentDB(string component)
        {
            ConfigFieldCollection fields = new ConfigFieldCollection();
            bool read = Database.Read("SELECT Label, Value, DataType, DefaultValue, ValueOptions FROM ConfigFields WHERE Component = @component",
                r => fields.Add(new ConfigField
                {
                    Label = Database.Text(r, 0),
                    Value = Database.Text(r, 1),
                    DataType = Database.Text(r, 2),
                    DefaultValue = Database.Text(r, 3),
                    ValueOptions = r.IsDBNull(4) ? null : new List<string>(r.GetString(4).Split(','))
                }),
                new SqlParameter("@component", component));
            return read ? fields : null;
        }
    }

    public class Notification
    {
        public string Name { get; set; }
        public string Message { get; set; }
    }

    public class NotificationDestination
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    public class UserDestination : NotificationDestination
    {
    }

    public class PlcDestination : NotificationDestination
    {
    }

    public class NotificationGroup
    {
        public string Name { get; set; }
        public List<string> Members { get; set; }
    }

    public class SmtpConfig
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string Sender { get; set; }
    }

    public class NotificationAddressBook
    {
        public NotificationAddressBook()
        {
            UserDestination = new List<UserDestination>();
            PlcDestination = new List<PlcDestination>();
            Groups = new List<NotificationGroup>();
        }

        public List<UserDestination> UserDestination { get; set; }
        public List<PlcDestination> PlcDestination { get; set; }
        public List<NotificationGroup> Groups { get; set; }
    }

    /// <summary>The notification manager's records in the database; empty lists when it cannot be read.</summary>
    public static class NotificationDataServices
    {
        public static List<Notification> GetAllNotifications()
        {
            List<Notification> list = new List<Notification>();
            Database.Read("SELECT Name, Message FROM Notifications", r => list.Add(new Notification { Name = Database.Text(r, 0), Message = Database.Text(r, 1) }));
            return list;
        }

        public static List<NotificationDestination> GetAllUserDestinations()
        {
            List<NotificationDestination> list = new List<NotificationDestination>();
            Database.Read("SELECT Name, Address FROM Destinations WHERE Kind = @kind",
                r => list.Add(new UserDestination { Name = Database.Text(r, 0), Address = Database.Text(r, 1) }), new SqlParameter("@kind", "User"));
            return list;
        }

        public static List<PlcDestination> GetAllPLCDestinations()
        {
            List<PlcDestination> list = new List<PlcDestination>();
            Database.Read("SELECT Name, Address FROM Destinations WHERE Kind = @kind",
                r => list.Add(new PlcDestination { Name = Database.Text(r, 0), Address = Database.Text(r, 1) }), new SqlParameter("@kind", "PLC"));
            return list;
        }

        public static List<NotificationGroup> GetNotificationGroups()
        {
            Dictionary<string, NotificationGroup> groups = new Dictionary<string, NotificationGroup>();
            Database.Read("SELECT GroupName, DestinationName FROM NotificationGroups", r =>
            {
                NotificationGroup group;
                if (!groups.TryGetValue(Database.Text(r, 0), out group))
                    groups.Add(Database.Text(r, 0), group = new NotificationGroup { Name = Database.Text(r, 0), Members = new List<string>() });
                group.Members.Add(Database.Text(r, 1));
            });
            return new List<NotificationGroup>(groups.Values);
        }

        public static List<SmtpConfig> GetSmtpClientConfigRecords()
        {
            List<SmtpConfig> list = new List<SmtpConfig>();
            Database.Read("SELECT Server, Port, Sender FROM SmtpConfig",
                r => list.Add(new SmtpConfig { Server = Database.Text(r, 0), Port = r.GetInt32(1), Sender = Database.Text(r, 2) }));
            return list;
        }
    }

    /// <summary>Runs a query on the DefaultConnection string; false when it cannot.</summary>
    internal static class Database
    {
        internal static bool Read(string sql, Action<SqlDataReader> row, params SqlParameter[] parameters)
        {
            string connection = ConnectionStringsHelper.GetConnectionStrings("", "DefaultConnection");
            if (string.IsNullOrEmpty(connection))
                return false;
            try
            {
                using (SqlConnection conn = new SqlConnection(connection))
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            row(reader);
                }
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        internal static string Text(SqlDataReader reader, int column)
        {
            return reader.IsDBNull(column) ? null : reader.GetValue(column).ToString();
        }
    }
}
