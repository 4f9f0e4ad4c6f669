/*
 * Drives the cell supervisor's view models end to end and in isolation. The main test points the
 * application at a throwaway layout folder and an in-process event bus. It then acts as a cell
 * over TCP, checking that tab-separated messages reach layout items and that user input goes back
 * out. The other tests cover the settings dialog's accept and cancel paths, how single item view
 * models map state, colour and orientation, and the timed refresh of a running tab.
 * ApplicationSettings is static, so values one test sets stay visible to the others.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Threading;
using DCSUIComponent;
using DynamicCellSupervisor;
using DynamicCellSupervisor.ApplicationSettings;
using DynamicCellSupervisor.ViewModels;
using EventBus;
using Xunit;
using Settings = DynamicCellSupervisor.ApplicationSettings.ApplicationSettings;

namespace Tests
{
    public class SupervisorTests
    {
        /// <summary>Runs the dispatcher (and so its timers) for a while.</summary>
        static void Pump(int milliseconds)
        {
            // The nested frame keeps this thread's dispatcher running queued work and
            // DispatcherTimer ticks until the one-shot stop timer clears Continue.
            DispatcherFrame frame = new DispatcherFrame();
            DispatcherTimer stop = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(milliseconds) };
            stop.Tick += (s, e) => { stop.Stop(); frame.Continue = false; };
            stop.Start();
            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Polls up to 50 times, calling retry and sleeping 100 ms while the condition is false, so
        /// it waits about five seconds plus retry time. Sleep blocks the dispatcher, so a retry
        /// that needs timers must pump itself.
        /// </summary>
        static void Until(Func<bool> condition, Action retry)
        {
            for (int i = 0; i < 50 && !condition(); i++)
            {
                retry();
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(condition());
        }

        [Fact]
        public void SupervisorShowsLayoutWithLiveDataAndSendsInput()
        {
            // A fresh temp folder passed through WAIAS_ROOT gives each run its own layout
            // directory; the layout is copied in under MainViewModel's file name.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("WAIAS_ROOT", root);
            File.Copy("layout.xml", Path.Combine(WAIASApplicationLibrary.ApplicationSetting.GetDcsLayoutDir(), MainViewModel.LayoutFileName));
            // Port 0 lets the operating system pick a free port, which is read back from bus.Port
            // into the settings.
            EventBusHost bus = new EventBusHost(IPAddress.Loopback, 0);
            Settings.EventBusPath = "127.0.0.1";
            Settings.Port = bus.Port;
            Settings.LanguageCode = "en";
            Settings.ShowAvailableData = true;
            DcsMediator.Instance.Start();

            MainViewModel main = new MainViewModel();
            Assert.Equal(new[] { "Main view", "Inputs and outputs", "Available Data" }, main.Tabs.Select(t => t.TabName));
            Assert.Equal("Start", main.StartTitle);
            DefaultViewModel tab = (DefaultViewModel)main.Tabs[0].TabContent;
            AutomationServerViewModel available = (AutomationServerViewModel)main.Tabs[2].TabContent;
            Assert.Equal("Running 1", tab.ViewModelItemLeds.Single().DisplayName);
            Assert.Equal("Speed0", tab.ViewModelItemEditableTextAndBoxs.Single().ItemName);
            Assert.Equal("Enabled0", tab.ViewModelItemCheckboxs.Single().ItemName);
            Assert.Equal(new[] { "Cell Main" }, tab.ViewModelItemLabels.Select(l => l.DisplayName));
            Assert.True(tab.ViewModelItemFrames.Single().Visible);
            Assert.Single(tab.ViewModelItemImages);
            Assert.True(tab.ViewModelItemConnections.Single().IsDisconnected);

            using (TcpClient cell = new TcpClient("127.0.0.1", bus.Port))
            {
                StreamWriter writer = new StreamWriter(cell.GetStream()) { AutoFlush = true };
                StreamReader reader = new StreamReader(cell.GetStream());
                DCSUIItem led = tab.CurrentTab.Items[0];
                // Fields are kind, sender, item name and value. The CfgItem is resent on every
                // poll, because the supervisor may not be subscribed when the socket first opens.
                Until(() => led.ItemValue == "True", () => writer.WriteLine("CfgItem\tRobot\tRunning0\tTrue"));
                writer.WriteLine("Component\t\tRobot\tConnected");
                writer.WriteLine("Event\tRobot\tCycleDone\t");
                Until(() => available.AvailableComponents.Count > 0, () => Pump(600));

                // After Start, the running tab's timer copies values and connection states into
                // the view models; 1.2 s of pumping lets it tick.
                main.Start();
                Pump(1200);
                Assert.True(tab.ViewModelItemLeds[0].Status);
                Assert.Equal("/Images/GreenCircle16.png", tab.ViewModelItemLeds[0].ImageString);
                Assert.True(tab.ViewModelItemConnections[0].IsConnected);
                Assert.Equal("True", available.AvailableCfgItems.Single(i => i.DisplayName == "Running0").ItemValue);
                Assert.Equal(new[] { "CycleDone" }, available.AvailableEvents.Select(e => e.DisplayName));

                // The edited text box Speed0 is expected first as a PlcItem, then the checkbox
                // Enabled0 as a CfgItem, both sent from Cell1.
                tab.ViewModelItemEditableTextAndBoxs[0].ItemValue = "250";
                main.SelectedTab = main.Tabs[0];
                main.UserInputCommand.Execute(null);
                Assert.Equal("PlcItem\tCell1\tSpeed0\t250", reader.ReadLine());
                Assert.Equal("CfgItem\tCell1\tEnabled0\tTrue", reader.ReadLine());
                main.Stop();
                Assert.False(tab.ViewModelItemEditableTextAndBoxs[0].IsEnabled);
            }
            main.Exit();
            bus.Stop();
        }

        [Fact]
        public void SettingsDialogStoresOnAcceptOnly()
        {
            // The dialog copies these static values at construction, so they are set first.
            Settings.EventBusPath = "127.0.0.1";
            Settings.Port = 4561;
            Settings.ManuallyConnectEventBus = false;
            Settings.ShowAvailableData = false;
            Settings.LanguageCode = "en";

            ApplicationSettingsViewModel dialog = new ApplicationSettingsViewModel();
            bool? result = null;
            dialog.SetUpResultAction(r => result = r);
            Assert.Equal(new object[] { "127.0.0.1", 4561, false, "en" }, new object[] { dialog.EventBusPath, dialog.Port, dialog.ManuallyConnect, dialog.CurrentLanguage.LanguageCode });
            Assert.Equal("Application Settings", dialog.Caption);
            Assert.Equal("Port", dialog.PortTitle);
            // Picking a language relocalizes the dialog's captions at once, before anything is
            // saved.
            dialog.CurrentLanguage = dialog.LanguageList.Single(l => l.LanguageCode == "es");
            Assert.Equal("Configuración de aplicación", dialog.Caption);
            Assert.Equal("Puerto", dialog.PortTitle);
            dialog.EventBusPath = "localhost";
            dialog.Port = 5000;
            dialog.ManuallyConnect = true;
            dialog.ShowAvailableData = true;

            // A second dialog edited and then cancelled must leave the stored settings untouched.
            ApplicationSettingsViewModel other = new ApplicationSettingsViewModel();
            other.SetUpResultAction(r => { });
            other.Port = 1;
            other.CurrentLanguage = other.LanguageList.Single(l => l.LanguageCode == "zh");
            other.CancelCommand.Execute(null);
            Assert.Equal(4561, Settings.Port);
            Assert.Equal("en", Settings.LanguageCode);

            // Accept writes every edited value, including ShowAvailableData and the language code,
            // and passes true to the result action.
            dialog.AcceptCommand.Execute(null);
            Assert.True(result);
            Assert.Equal(new object[] { "localhost", 5000, true, true, "es" },
                new object[] { Settings.EventBusPath, Settings.Port, Settings.ManuallyConnectEventBus, Settings.ShowAvailableData, Settings.LanguageCode });
        }

        [Fact]
        public void ConnectionStatesLedColoursAndTextBoxes()
        {
            // States match in any letter case; an empty or null state counts as disconnected, not
            // as an error.
            ItemConnectionViewModel connection = new ItemConnectionViewModel { ComponentState = "connected" };
            Assert.True(connection.IsConnected);
            connection.ComponentState = "Initialized";
            Assert.True(connection.IsInitialized && !connection.IsConnected);
            connection.ComponentState = "ERROR";
            Assert.True(connection.IsError);
            connection.ComponentState = "";
            Assert.True(connection.IsDisconnected && !connection.IsError);
            Assert.True(new ItemConnectionViewModel(new DCSUIConnection { ConnectionState = null }).IsDisconnected);

            // ItemValue true in any case turns the LED on. A Color [Name] string and an ARGB hex
            // code are both accepted, picking the red and orange images here.
            DCSUIItemLed item = new DCSUIItemLed { ItemValue = "true", OnColorCode = "Color [Red]", OffColorCode = "#FFFFA500" };
            ItemLedViewModel led = new ItemLedViewModel(item);
            Assert.Equal("/Images/RedCircle16.png", led.ImageString);
            led.Status = false;
            Assert.Equal("/Images/OrangeCircle16.png", led.ImageString);
            // An off colour of green is expected to give the gray image, read after Status is
            // assigned again.
            led.OffColorCode = "green";
            led.Status = false;
            Assert.Equal("/Images/GrayCircle16.png", led.ImageString);
            Assert.Equal("/Images/YellowCircle16.png", new ItemLedViewModel(new DCSUIItemLed { ItemValue = "TRUE", OnColorCode = "Yellow" }).ImageString);

            // Vertical shows a tag; NoTag hides it and reports Horizontal. IsEnabled mirrors
            // IsEditable, which defaults to false.
            ItemTextAndBoxViewModel vertical = new ItemTextAndBoxViewModel(new DCSUIItemTextBox { TextDirection = Orientation.Vertical, IsEditable = true });
            Assert.Equal(new object[] { true, "Vertical", true, true }, new object[] { vertical.IsVertical, vertical.Orientation, vertical.HasTag, vertical.IsEnabled });
            ItemTextAndBoxViewModel untagged = new ItemTextAndBoxViewModel(new DCSUIItemTextBox { TextDirection = Orientation.NoTag });
            Assert.Equal(new object[] { false, "Horizontal", false, false }, new object[] { untagged.IsVertical, untagged.Orientation, untagged.HasTag, untagged.IsEnabled });

            ItemFrameViewModel frame = new ItemFrameViewModel(new DCSUIFrame { Visible = true, Color = "#FF808080" });
            Assert.True(frame.Visible);
            Assert.Equal("#FF808080", frame.ColorCode);
        }

        [Fact]
        public void RunningTabRefreshesItemsByName()
        {
            // Model values change only after the view model is built, so any change seen later
            // comes from the timed refresh.
            DCSUITab tab = LayoutTests.Sample().Tabs[0];
            tab.Items.Add(new DCSUIItemTextBox { Name = "Load", DisplayName = "Load", ItemValue = "0", IsEditable = false });
            DefaultViewModel vm = new DefaultViewModel(new WAIASDCSUIManager.DCSUIManager(new DCSUILayout(), "127.0.0.1", 1), tab);
            tab.Items[0].ItemValue = "TRUE";
            tab.Items[1].ItemValue = "999";
            tab.Items[3].ItemValue = "75";
            tab.Connections[0].ConnectionState = "Error";
            // With IsStateMachineStarted false a timer run leaves the LED off; values apply once
            // the state machine is marked started.
            vm.StartTimer();
            Pump(700);
            Assert.False(vm.ViewModelItemLeds[0].Status);
            vm.IsStateMachineStarted = true;
            vm.StartTimer();
            Pump(700);
            Assert.True(vm.ViewModelItemLeds[0].Status);
            // The read-only box takes 75, while the editable box keeps 100 and ignores the 999
            // written to its model.
            Assert.Equal("75", vm.ViewModelItemTextAndBoxs.Single().ItemValue);
            Assert.Equal("100", vm.ViewModelItemEditableTextAndBoxs.Single().ItemValue);
            Assert.True(vm.ViewModelItemConnections[0].IsError);
        }
    }
}
