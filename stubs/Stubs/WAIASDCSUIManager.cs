// Stand-in for the maker's cell-supervisor data library (WAIASDCSUIManager): holds the layout,
// keeps the event bus's live data and writes it into the layout's items, and sends the operator's
// values to the bus. The bus speaks one message a line, tab-separated: source type (Component,
// CfgItem, PlcItem, Event, EventData), parent name, name, value. Not the maker's own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using DCSUIComponent;

namespace WAIASDCSUIManager
{
    public class DCSUIManager
    {
        private readonly DCSUILayout _layout;
        private TcpClient _client;
        private StreamWriter _writer;

        /// <summary>Component name to connection state.</summary>
        public Dictionary<string, string> AvailableComponents { get; private set; }
        /// <summary>Configuration item name to value.</summary>
        public Dictionary<string, string> AvailableCfgItems { get; private set; }
        /// <summary>PLC item name to value.</summary>
        public Dictionary<string, string> AvailablePlcItems { get; private set; }
        /// <summary>Event names.</summary>
        public List<string> AvailableEvents { get; private set; }

        /// <summary>
        /// Serves the layout and connects to the bus at host:port; without a bus it still serves the layout.
        /// </summary>
        public DCSUIManager(DCSUILayout layout, string host, int port)
        {
            _layout = layout;
            AvailableComponents = new Dictionary<string, string>();
            AvailableCfgItems = new Dictionary<string, string>();
            AvailablePlcItems = new Dictionary<string, string>();
            AvailableEvents = new List<string>();
            try
            {
                _client = new TcpClient(host, port);
                _writer = new StreamWriter(_client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                StreamReader reader = new StreamReader(_client.GetStream());
                new Thread(() => Listen(reader)) { IsBackground = true }.Start();
            }
            catch (Exception)
            {
                _client = null;
            }
        }

        public List<DCSUIFrame> GetAvailableFramesForTab(DCSUITab tab) { return tab.Frames.ToList(); }
        public List<DCSUILabel> GetAvailableLabelForTab(DCSUITab tab) { return tab.Labels.ToList(); }
        public List<DCSUIImage> GetAvailableImageForTab(DCSUITab tab) { return tab.Images.ToList(); }
        public List<DCSUIItemLed> GetAvailableItemLedsForTab(DCSUITab tab) { return tab.Items.OfType<DCSUIItemLed>().ToList(); }
        public List<DCSUIItemTextBox> GetAvailableItemTextboxsForTab(DCSUITab tab) { return tab.Items.OfType<DCSUIItemTextBox>().ToList(); }
        public List<DCSUIItemCheckbox> GetAvailableItemCheckboxsForTab(DCSUITab tab) { return tab.Items.OfType<DCSUIItemCheckbox>().ToList(); }
        public List<DCSUIConnection> GetAvailableConnectionForTab(DCSUITab tab) { return tab.Connections.ToList(); }

        /// <summary>Sends each item's new value to the bus under the data the item is bound to.</summary>
        public void UpdateEditableItems(Dictionary<string, string> values, string layoutName)
        {
            if (_writer == null)
                return;
            foreach (KeyValuePair<string, string> value in values)
            {
                DCSUIItem item = _layout.Tabs.SelectMany(t => t.Items).FirstOrDefault(i => i.Name == value.Key && i.UIData != null);
                if (item != null)
                {
                    lock (_writer)
                        _writer.WriteLine(item.UIData.StrSourceType + "\t" + layoutName + "\t" + item.UIData.Name + "\t" + value.Value);
                }
            }
        }

        public void Close()
        {
            if (_client != null)
                _client.Close();
            _client = null;
            _writer = null;
        }

        private void Listen(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length == 4)
                        Receive(fields[0], fields[2], fields[3]);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Receive(string sourceType, string name, string value)
        {
            UIDataType type;
            if (!Enum.TryParse(sourceType, out type))
                return;
            switch (type)
            {
                case UIDataType.Component:
                    lock (AvailableComponents)
                        AvailableComponents[name] = value;
                    foreach (DCSUIConnection connection in _layout.Tabs.SelectMany(t => t.Connections).Where(c => c.ComponentName == name))
                        connection.ConnectionState = value;
                    break;
                case UIDataType.CfgItem:
                    lock (AvailableCfgItems)
                        AvailableCfgItems[name] = value;
                    break;
                case UIDataType.PlcItem:
                    lock (AvailablePlcItems)
                        AvailablePlcItems[name] = value;
                    break;
                case UIDataType.Event:
                    lock (AvailableEvents)
                        if (!AvailableEvents.Contains(name))
                            AvailableEvents.Add(name);
                    break;
            }
            foreach (DCSUIItem item in _layout.Tabs.SelectMany(t => t.Items).Where(i => i.UIData != null && i.UIData.SourceType == type && i.UIData.Name == name))
            {
                item.ItemValue = value;
                item.UIData.ItemValue = value;
            }
        }
    }
}
