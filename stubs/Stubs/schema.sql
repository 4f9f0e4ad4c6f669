-- The tables that the WAIASDataServiceLibrary stand-in reads (SQL Server), in their plainest form.
CREATE TABLE ConfigFields (Component NVARCHAR(100) NOT NULL, Label NVARCHAR(100) NOT NULL, Value NVARCHAR(1000) NULL,
    DataType NVARCHAR(20) NULL, DefaultValue NVARCHAR(1000) NULL, ValueOptions NVARCHAR(1000) NULL);
CREATE TABLE Notifications (Name NVARCHAR(100) NOT NULL, Message NVARCHAR(1000) NULL);
CREATE TABLE Destinations (Name NVARCHAR(100) NOT NULL, Address NVARCHAR(200) NULL, Kind NVARCHAR(10) NOT NULL);
CREATE TABLE NotificationGroups (GroupName NVARCHAR(100) NOT NULL, DestinationName NVARCHAR(100) NOT NULL);
CREATE TABLE SmtpConfig (Server NVARCHAR(200) NOT NULL, Port INT NOT NULL, Sender NVARCHAR(200) NULL);
