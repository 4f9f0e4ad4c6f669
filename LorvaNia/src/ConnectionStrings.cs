/*
 * Holds the parts of a SQL Server connection string as separate editable fields and rebuilds a
 * full string from them. The string constructor parses an existing connection string with
 * SqlConnectionStringBuilder into server, instance, database, credentials and the
 * integrated-security flag. Callers can then change any part through the properties, and GetValue
 * reassembles them with a fresh builder. GetValue also overwrites the stored data source, so after
 * a call DataSource holds the last value it built.
 */
using System;
using System.Data.SqlClient;

namespace LorvaNia
{
    public class ConnectionStrings
    {
        private string _ipAddress = string.Empty;
        private string _serverName = string.Empty;
        private string _instanceName = string.Empty;
        private string _dataSource = string.Empty;
        private string _databaseName = string.Empty;
        private string _userId = string.Empty;
        private string _password = string.Empty;

        /// <summary>
        /// Defaults to Windows authentication by server name. All string fields stay empty, so
        /// GetValue returns an empty string until a server and a database are set.
        /// </summary>
        public ConnectionStrings()
        {
            UseIPAddress = false;
            UseIntegratedSecurity = true;
        }

        public ConnectionStrings(string connectionStr)
        {
            // Unlike the parameterless constructor, this one does not set UseIntegratedSecurity up
            // front, so it stays false when the input is null or empty. Otherwise it comes from
            // the parsed string.
            UseIPAddress = false;

            // A data source of the form "server\instance" or "server" fills the server and IP fields,
            // and the instance when it is given. Any other form leaves them empty.
            if (!String.IsNullOrEmpty(connectionStr))
            {
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connectionStr);

                _dataSource = connBuilder.DataSource;

                // param 1
                string[] sources = _dataSource.Split('\\');
                // For example, "SQL01\MAIN" splits into two parts, giving server and IP "SQL01"
                // and instance "MAIN". "SQL01" alone leaves the instance empty, and "a\b\c" splits
                // into three parts and leaves all three fields empty.
                if (sources.Length <= 2)
                {
                    _serverName = sources[0];
                    // The IP field gets the same host text, so turning UseIPAddress on without
                    // setting IPAddress produces the same host.
                    _ipAddress = sources[0];
                    _instanceName = sources.Length == 2 ? sources[1] : string.Empty;
                }

                // param 2
                _databaseName = connBuilder.InitialCatalog;

                // param 3
                _userId = connBuilder.UserID;

                // param 4
                _password = connBuilder.Password;

                UseIntegratedSecurity = connBuilder.IntegratedSecurity;
            }
        }

        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        public string InstanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; }
        }

        public string DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }

        public string UserID
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// When true, GetValue builds the data source from IPAddress instead of ServerName.
        /// </summary>
        public bool UseIPAddress { get; set; }
        public bool UseIntegratedSecurity { get; set; }

        public string GetValue()
        {
            // Both the server name and the database are required. Without either, no builder is
            // made and the caller gets an empty string, and setting only IPAddress does not
            // satisfy this check.
            if (string.IsNullOrEmpty(_serverName) || string.IsNullOrEmpty(_databaseName))
            {
                return string.Empty;
            }

            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();

            // data source
            if (UseIPAddress)
            {
                // This also replaces _dataSource as a side effect.
                _dataSource = _ipAddress;
            }
            else
            {
                // For example, "SQL01" with instance "MAIN" gives "SQL01\MAIN", and with no
                // instance just "SQL01".
                _dataSource = _serverName;
            }
            // The instance is appended in both branches, after either the IP address or the server
            // name.
            if (!string.IsNullOrEmpty(_instanceName))
            {
                _dataSource += "\\" + _instanceName;
            }
            connBuilder.DataSource = _dataSource;

            // database name
            connBuilder.InitialCatalog = _databaseName;

            // use integreated security
            if (UseIntegratedSecurity)
            {
                connBuilder.IntegratedSecurity = true;
            }
            else
            {
                // With SQL authentication the stored user id and password are copied as they are.
                // With integrated security they are left out of the result.
                connBuilder.IntegratedSecurity = false;

                // user id
                connBuilder.UserID = _userId;

                // password
                connBuilder.Password = _password;
            }
            
            connBuilder.UserInstance = false;

            return connBuilder.ConnectionString;
        }
    }
}
