/*
 * Builds a throwaway install and checks the configuration program's screens against it. Install
 * points WAIAS_ROOT at a new temp folder and writes into it the event-bus settings, a
 * DefaultConnection string, an OPC server list and the PLC manager's fields. It then sets English
 * and starts the program's shared mediator. The two screen tests build view models that read those
 * files. Poster posts on that same mediator to drive the dirty flags and the reload, as the
 * program's other view models would. The connection string and license option tests call Install
 * neither.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorvaNia;
using LorvaNia.Utilities;
using LorvaNia.ViewModels;
using WAIASApplicationLibrary;
using WAIASConfiguration;
using WAIASDataServiceLibrary;
using WAIASUIFramework;
using Xunit;

namespace Tests
{
    public class ConfigurationTests
    {
        /// <summary>Posts on the configuration program's mediator, as its view models do.</summary>
        class Poster : ViewModelBase
        {
            /// <summary>
            /// Poster is bound to AsMediator.Instance rather than to a new Mediator, so its posts
            /// reach the MainViewModel and PlcManagerConfigViewModel under test. Post sends null
            /// contents, so only the message id is given to them.
            /// </summary>
            public Poster() : base(AsMediator.Instance) { }
            public void Post(int id) { PostMediatorMessage(id, null); }
        }

        /// <summary>
        /// Each call makes a new GUID-named root, so files saved by an earlier test are never read
        /// by a later one.
        /// </summary>
        static void Install()
        {
            Environment.SetEnvironmentVariable("WAIAS_ROOT", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(AppSettingsHelper.GetDefaultPathForOpcServerList());
            ConfigSettings bus = new ConfigSettings();
            // The last adapter the machine reports is saved as the bound one, which is why the
            // screen test expects CurrentAdapter to be the same object as the last entry of
            // AdapterList.
            bus.AppendParameterString("Bound Adapter", NetworkHelper.GetAdapters().Last().Name, 0, 2048);
            // This "1" is what the settings screen is expected to show as MultipleEventBus being
            // true.
            bus.SetValue("Multicell Support", "1");
            WAIASXMLHelper.Save(bus, Path.Combine(ApplicationSetting.GetEventBusConfigDir(), "config.xml"));
            // The settings screen is expected to split this back into server with instance,
            // database, login and password, as asserted in the first screen test.
            ConnectionStringsHelper.SaveConnectionStringsToFile(ConnectionStringsHelper.GetExternalConfigFile("connectionStrings.config"),
                new Dictionary<string, string> { { "DefaultConnection", "Data Source=DBHOST\\SQLEXPRESS;Initial Catalog=Cells;User ID=sa;Password=pw" } });
            // The middle line has no commas, and the test expects only Kepware and Matrikon in
            // OpcServerList. So that line is expected to be dropped, and only the first comma
            // field of each other line kept.
            File.WriteAllLines(Path.Combine(ApplicationSetting.GetUtilitiesDir(), "OpcList.txt"), new[] { "Kepware,a,b,c", "comment", "Matrikon,a,b,c" });
            // The fields are saved unsorted and with mixed-case types. The screen test expects
            // three things: ServerID is left out of the item list and its value, Matrikon, becomes
            // CurrentOpcServer; the rest are listed by name as Enabled, Mode, Timeout; and their
            // types are upper-cased.
            SavePlcConfig(new ConfigField { Label = "Timeout", Value = "30", DataType = "INTEGER" },
                new ConfigField { Label = "Mode", Value = "High", DataType = "String", ValueOptions = new List<string> { "Low", "High" } },
                new ConfigField { Label = "Enabled", Value = "true", DataType = "Boolean" },
                new ConfigField { Label = "ServerID", Value = "Matrikon", DataType = "String" });
            // English is set before any view model is built, so the tab names start in English.
            Utility.SetLanguageCode("en");
            // The mediator discards every post until Start is called, so this has to run before
            // anything posts.
            AsMediator.Instance.Start();
        }

        static void SavePlcConfig(params ConfigField[] fields)
        {
            ConfigFieldCollection config = new ConfigFieldCollection();
            config.AddRange(fields);
            // An empty folder argument saves to the default component config folder, the one
            // GetConfigFromXML reads from.
            Assert.True(ConfigDataServices.SaveConfigToXML("PLCMANAGER", config, ""));
        }

        [Fact]
        public void ConfigurationScreensLoadRelabelEditAndReload()
        {
            Install();
            MainViewModel main = new MainViewModel();
            // The tabs are taken by position, settings first and PLC manager second. The casts
            // throw if that order changes.
            ApplicationSettingsViewModel settings = (ApplicationSettingsViewModel)main.TabCollection[0].TabContent;
            PlcManagerConfigViewModel plc = (PlcManagerConfigViewModel)main.TabCollection[1].TabContent;
            Assert.Equal(new[] { "Application Settings", "PLC Manager Configuration" }, main.TabCollection.Select(t => t.TabName));

            Assert.Equal(NetworkHelper.GetAdapters().Select(a => a.Name), settings.AdapterList.Select(a => a.Name));
            Assert.Same(settings.AdapterList.Last(), settings.CurrentAdapter);
            Assert.True(settings.MultipleEventBus);
            Assert.Equal(new[] { "DBHOST\\SQLEXPRESS", "Cells", "sa", "pw" }, new[] { settings.DatabaseServer, settings.DatabaseName, settings.DatabaseLogin, settings.Password });

            Assert.Equal(new[] { "Kepware", "Matrikon" }, plc.OpcServerList);
            Assert.Equal("Matrikon", plc.CurrentOpcServer);
            Assert.Equal(new[] { "Enabled", "Mode", "Timeout" }, plc.ViewModelList.Select(i => i.ItemName));
            Assert.Equal(new[] { "BOOLEAN", "STRING", "INTEGER" }, plc.ViewModelList.Select(i => i.ValueType));

            // Switching to zh is expected to retitle both tabs and the PLC screen and to change
            // Utility's language code. It is switched back to en so the later steps run with
            // English text.
            settings.CurrentLanguage = settings.LanguageList.Single(l => l.LanguageCode == "zh");
            Assert.Equal(new[] { "应用程序设置", "PLC 管理器配置" }, main.TabCollection.Select(t => t.TabName));
            Assert.Equal("PLC 管理器配置", plc.Title);
            Assert.Equal("zh", Utility.GetLanguageCode());
            settings.CurrentLanguage = settings.LanguageList.Single(l => l.LanguageCode == "en");

            // After Add, Speed is expected in its sorted place, third, and to become the
            // selection. Count is expected to be renumbered 1 to 4 in list order, and the main
            // view model to mark the PLC tab dirty.
            plc.ItemName = "Speed";
            plc.ValueType = "DOUBLE";
            plc.ItemValue = "1.5";
            plc.AddCommand.Execute(null);
            Assert.Equal(new[] { "Enabled", "Mode", "Speed", "Timeout" }, plc.ViewModelList.Select(i => i.ItemName));
            Assert.Equal(new[] { "1", "2", "3", "4" }, plc.ViewModelList.Select(i => i.Count));
            Assert.Same(plc.ViewModelList[2], plc.SelectedCfgItem);
            Assert.True(main.IsPlcTabDirty);

            // Selecting Timeout loads its value 30 into the editor, and Edit writes the new name
            // and value back into that row. Timeout2 still sorts after Speed, so the row is
            // checked at index 3.
            plc.SelectedCfgItem = plc.ViewModelList[3];
            Assert.Equal("30", plc.ItemValue);
            plc.ItemName = "Timeout2";
            plc.ItemValue = "45";
            plc.EditCommand.Execute(null);
            Assert.Equal("45", plc.ViewModelList[3].ItemValue);
            Assert.Equal("Timeout2", plc.ViewModelList[3].ItemName);

            // Each post stands in for the screen that normally sends it. The saved message clears
            // the PLC flag that Add set, and the updated and saved pair first sets, then clears,
            // the settings flag.
            Poster poster = new Poster();
            poster.Post(MediatorMessages.PlcManagerConfigurationSaved);
            Assert.False(main.IsPlcTabDirty);
            poster.Post(MediatorMessages.ApplicationSettingsUpdated);
            Assert.True(main.IsSettingsTabDirty);
            poster.Post(MediatorMessages.ApplicationSettingsSaved);
            Assert.False(main.IsSettingsTabDirty);

            // The file is overwritten with one field. After the reload message only Retries is
            // expected, so the list is replaced, not merged.
            SavePlcConfig(new ConfigField { Label = "Retries", Value = "3", DataType = "INTEGER" });
            poster.Post(MediatorMessages.ReLoadPlcManagerConfiguration);
            Assert.Equal(new[] { "Retries" }, plc.ViewModelList.Select(i => i.ItemName));
        }

        [Fact]
        public void EditorOptionRulesAndCharCut()
        {
            Install();
            // Built on its own, without MainViewModel, yet it still reads the PLC fields that
            // Install saved.
            PlcManagerConfigViewModel plc = new PlcManagerConfigViewModel();
            // Mode has options Low and High with value High, so SelectedIndex is expected to be 1.
            // Moving the index to 0 copies Low into ItemValue.
            plc.SelectedCfgItem = plc.ViewModelList.Single(i => i.ItemName == "Mode");
            Assert.Equal(new[] { "Low", "High" }, plc.ValueOptions);
            Assert.Equal(1, plc.SelectedIndex);
            Assert.Equal("High", plc.ItemValue);
            plc.SelectedIndex = 0;
            Assert.Equal("Low", plc.ItemValue);
            // Setting the type to BOOLEAN, done twice here, is expected to replace the options
            // with True and False.
            plc.ValueType = "BOOLEAN";
            plc.ValueType = "BOOLEAN";
            Assert.Equal(new[] { "True", "False" }, plc.ValueOptions);

            // Enabled has no saved options but a Boolean type. Its stored "true" is expected to
            // show as True, and index 1 to give False.
            plc.SelectedCfgItem = plc.ViewModelList.Single(i => i.ItemName == "Enabled");
            Assert.Equal(new[] { "True", "False" }, plc.ValueOptions);
            Assert.Equal("True", plc.ItemValue);
            plc.SelectedIndex = 1;
            Assert.Equal("False", plc.ItemValue);

            // With no selection, the editor is expected to fall back to STRING with no options.
            plc.SelectedCfgItem = null;
            Assert.Equal("STRING", plc.ValueType);
            Assert.True(plc.NoValueOptions);

            // With CHAR as the type, values are cut to their first character: abc becomes a and
            // xyz becomes x. The object initializer assigns ValueType before the two values, so
            // the cut applies as they are set.
            ConfigItemViewModel item = new ConfigItemViewModel(1) { ValueType = "CHAR", ItemValue = "abc", DefaultValue = "xyz" };
            Assert.Equal("a", item.ItemValue);
            Assert.Equal("x", item.DefaultValue);
            // B is expected to sort after a despite Count 1 coming before 2. So the names decide
            // the order, and they are not compared ordinally, where B would come before a.
            Assert.True(new ConfigItemVmComparer().Compare(new ConfigItemViewModel(1) { ItemName = "B" }, new ConfigItemViewModel(2) { ItemName = "a" }) > 0);
        }

        [Fact]
        public void ConnectionStringsParseAndBuild()
        {
            // The backslash in Data Source splits it into server DBHOST and instance SQLEXPRESS.
            // With User ID and Password given, integrated security reads as false.
            ConnectionStrings named = new ConnectionStrings("Data Source=DBHOST\\SQLEXPRESS;Initial Catalog=Cells;User ID=sa;Password=pw");
            Assert.Equal(new object[] { "DBHOST", "SQLEXPRESS", "Cells", "sa", "pw", false },
                new object[] { named.ServerName, named.InstanceName, named.DatabaseName, named.UserID, named.Password, named.UseIntegratedSecurity });
            // GetValue rebuilds the keys in a fixed order and adds Integrated Security=False and
            // User Instance=False, though the input had neither.
            Assert.Equal("Data Source=DBHOST\\SQLEXPRESS;Initial Catalog=Cells;Integrated Security=False;User ID=sa;Password=pw;User Instance=False", named.GetValue());

            // With no user given, integrated security comes out True, and no User ID or Password
            // keys are written.
            ConnectionStrings plain = new ConnectionStrings { ServerName = "DBHOST", DatabaseName = "Cells" };
            Assert.Equal("Data Source=DBHOST;Initial Catalog=Cells;Integrated Security=True;User Instance=False", plain.GetValue());
            // Parsing a built string and building it again gives the same text.
            Assert.Equal(plain.GetValue(), new ConnectionStrings(plain.GetValue()).GetValue());
            // With UseIPAddress on, the IP address takes the server name's place in Data Source,
            // and the instance follows a backslash.
            plain.UseIPAddress = true;
            plain.IPAddress = "10.1.2.3";
            plain.InstanceName = "MAIN";
            Assert.StartsWith("Data Source=10.1.2.3\\MAIN;", plain.GetValue());
            // Without a database name, the result is an empty string rather than a partial one.
            Assert.Equal("", new ConnectionStrings { ServerName = "DBHOST" }.GetValue());
            // Integrated Security=True alone turns the flag on, even with no database given.
            Assert.True(new ConnectionStrings("Data Source=DBHOST;Integrated Security=True").UseIntegratedSecurity);
        }

        [Fact]
        public void LicensingOptionsRoundTrip()
        {
            // Both start unlike the values to be read back, so the asserts show that Get wrote
            // them.
            bool useLocal = false;
            string spec = null;
            Assert.True(LicenseOptionsHelper.SetLicenseServerOptions(true, "licsrv:27000"));
            Assert.True(LicenseOptionsHelper.GetLicenseServerOptions(ref useLocal, ref spec));
            Assert.True(useLocal);
            Assert.Equal("licsrv:27000", spec);
            // Clearing with false and "" must read back as false and an empty string, not null.
            Assert.True(LicenseOptionsHelper.SetLicenseServerOptions(false, ""));
            Assert.True(LicenseOptionsHelper.GetLicenseServerOptions(ref useLocal, ref spec));
            Assert.False(useLocal);
            Assert.Equal("", spec);
        }
    }
}
