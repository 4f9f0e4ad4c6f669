using System;
using System.IO;
using System.Linq;
using DCSUIComponent;
using Xunit;

namespace Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Reads layout.xml from the working directory, so the file must sit beside the test
        /// binaries. The supervisor tests reuse this layout as well.
        /// </summary>
        internal static DCSUILayout Sample()
        {
            string err = "";
            DCSUILayout layout = ImportExportHelper.ImportXmlFromFile("layout.xml", ref err);
            // On failure, the import's error text becomes the assertion message.
            Assert.True(layout != null, err);
            return layout;
        }

        /// <summary>
        /// Expects the import to fail and returns its error text for exact comparison.
        /// </summary>
        static string Import(string xml)
        {
            string err = "";
            Assert.Null(ImportExportHelper.ImportXmlFromString(xml, ref err));
            return err;
        }

        [Fact]
        public void SampleSurvivesExportAndImport()
        {
            DCSUILayout first = Sample();
            string err = "";
            // GetTempFileName creates an empty file, which the export overwrites. The file is not
            // deleted afterwards.
            string path = Path.GetTempFileName();
            Assert.True(ImportExportHelper.ExportXmlAsFile(first, path));
            DCSUILayout second = ImportExportHelper.ImportXmlFromFile(path, ref err);
            Assert.True(second != null, err);
            // Comparing the exported text catches any attribute lost on either the export or the
            // import side.
            Assert.Equal(ImportExportHelper.ExportXmlAsString(first), ImportExportHelper.ExportXmlAsString(second));
            Assert.Equal(2, second.Tabs.Count);
            DCSUITab tab = second.Tabs[0];
            Assert.Equal(new[] { "Running0", "Speed0", "Enabled0" }, tab.Items.Select(i => i.Name));
            // Item ids and LED ids survive the round trip, so the import keeps the ids it reads
            // instead of making new ones.
            Assert.Equal(first.Tabs[0].Items.Select(i => i.ItemId), tab.Items.Select(i => i.ItemId));
            Assert.Equal(((DCSUIItemLed)first.Tabs[0].Items[0]).Id, ((DCSUIItemLed)tab.Items[0]).Id);
            Assert.Equal("100", tab.Items[1].ItemValue);
            Assert.Equal(UIDataType.PlcItem, tab.Items[1].UIData.SourceType);
            Assert.Equal(Orientation.Vertical, ((DCSUIItemTextBox)second.Tabs[1].Items[1]).TextDirection);
            Assert.Equal("Robot", tab.Connections[0].UIData.Name);
            Assert.Single(tab.Labels);
            Assert.Single(tab.Frames);
            Assert.Single(tab.Images);
        }

        [Fact]
        public void ItemsAndConnectionsWithoutDataRoundTrip()
        {
            DCSUILayout layout = Sample();
            // Null UIData must export and import cleanly, and it comes back as null rather than as
            // an empty object.
            layout.Tabs[0].Items[0].UIData = null;
            layout.Tabs[0].Connections[0].UIData = null;
            string err = "";
            DCSUILayout again = ImportExportHelper.ImportXmlFromString(ImportExportHelper.ExportXmlAsString(layout), ref err);
            Assert.True(again != null, err);
            Assert.Null(again.Tabs[0].Items[0].UIData);
        }

        [Fact]
        public void ImportRefusesBadInput()
        {
            string xml = File.ReadAllText("layout.xml");
            string err = "";
            // The messages are compared verbatim, so any change to their wording has to be made
            // here too.
            Assert.Null(ImportExportHelper.ImportXmlFromFile(null, ref err));
            Assert.Equal("Unable to parse XML : invalid file specification", err);
            Assert.Null(ImportExportHelper.ImportXmlFromFile("no/such/layout.xml", ref err));
            Assert.Equal("Unable to parse XML : unable to0 load file", err);
            Assert.Equal("Unable to parse XML : noting to parse", Import(" "));
            Assert.StartsWith("Unable to parse XML : ", Import("<Layout"));
            // Each case changes one piece of the sample text. If a Replace pattern stops matching
            // the file, the XML stays valid and Import's Assert.Null fails.
            Assert.StartsWith("(DCSUILayout) Invalid node type", Import("<Tab />"));
            Assert.Equal("(DCSUILayout) UpdatedOn attribute not found : Layout", Import(xml.Replace(" UpdatedOn=\"630822816000000000\"", "")));
            Assert.Equal("(DCSUILayout) Bad / invalid value for CreatedOn : Layout", Import(xml.Replace("CreatedOn=\"630822816000000000\"", "CreatedOn=\"yesterday\"")));
            Assert.Equal("(DCSUITab) LayoutName attribute not found : Tab", Import(xml.Replace(" LayoutName=\"Cell1\"", "")));
            Assert.Equal("(DCSUITab) Bad / invalid value for Name : Tab", Import(xml.Replace("Name=\"Main\"", "Name=\"\"")));
            Assert.Equal("(DCSUIItem) Id attribute not found : ItemLed", Import(xml.Replace("<ItemLed ItemId=", "<ItemLed X=")));
            Assert.Equal("(DCSUIItem) Bad / invalid value for OriginX : ItemCheckBox", Import(xml.Replace("ItemOriginX=\"20\" ItemOriginY=\"130\"", "ItemOriginX=\"x\" ItemOriginY=\"130\"")));
            Assert.Equal("(DCSUIItemTextBox) Width attribute not found : ItemTextBox", Import(xml.Replace(" Width=\"150\"", "")));
            Assert.Equal("(DCSUIItemTextBox) Bad / invalid value for TextDirection : ItemTextBox", Import(xml.Replace("TextDirection=\"Vertical\"", "TextDirection=\"Sideways\"")));
            Assert.Equal("(DCSUIItemCheckbox) Bad / invalid value for Id : ItemCheckBox", Import(xml.Replace("Id=\"0000000000000000000000000000100a\"", "Id=\"z\"")));
            Assert.Equal("(DCSUIItemLed) Bad / invalid value for Id : ItemLed", Import(xml.Replace("Id=\"00000000000000000000000000001004\"", "Id=\"z\"")));
            Assert.Equal("(CreateItem) Bad / invalid DCSUIItem node name : ItemSlider", Import(xml.Replace("<ItemList>", "<ItemList><ItemSlider />")));
            // The message shows the rejected SourceType in lower case.
            Assert.Equal("(DCSUIData) Bad / invalid value for SourceType : 'robot'", Import(xml.Replace("SourceType=\"Component\"", "SourceType=\"Robot\"")));
            Assert.Equal("(DCSUIConnection) OriginY attribute not found : Connection", Import(xml.Replace("OriginX=\"320\" OriginY=\"110\"", "OriginX=\"320\"")));
        }

        [Fact]
        public void CopiesAndLookups()
        {
            DCSUILayout layout = Sample();
            DCSUITab tab = layout.Tabs[1];
            Assert.Same(tab, layout.GetTab(tab.Id));
            // An empty Guid and an unknown id both give null.
            Assert.Null(layout.GetTab(Guid.Empty));
            Assert.Null(layout.GetTab(Guid.NewGuid()));

            DCSUILayout copy = layout.SaveAs("Cell2");
            Assert.Equal("Cell2", copy.Name);
            Assert.NotEqual(layout.Id, copy.Id);
            // SaveAs gives a new id and name while the tabs compare equal element by element.
            Assert.Equal(layout.Tabs, copy.Tabs);

            DCSUITab tabCopy = new DCSUITab(tab);
            // The copied tab keeps its LayoutName "Cell1" even when it is added to layout "One",
            // and the export and import still accept it.
            Assert.Equal("Cell1", tabCopy.LayoutName);
            Assert.Equal(tab.Items, tabCopy.Items);
            // Copying a connection shares its UIData instance instead of cloning it.
            Assert.Same(tab.Connections[0].UIData, new DCSUIConnection(tab.Connections[0]).UIData);

            DCSUILayout single = new DCSUILayout("One");
            single.Tabs.Add(tabCopy);
            string err = "";
            Assert.NotNull(ImportExportHelper.ImportXmlFromString(ImportExportHelper.ExportXmlAsString(single), ref err));
        }
    }
}
