/*
 * Imports a layout file and prints its name and tab count. For each tab it then prints the items,
 * labels, frames, images and connections, and finally prints the layout exported back to XML. If
 * the import fails, it prints the importer's error and returns 1.
 */
using System;
using DCSUIComponent;

namespace Examples
{
    /// <summary>
    /// Imports a layout file, prints each tab with what it holds, and prints the layout exported again.
    /// </summary>
    public static class LayoutExample
    {
        public static int Run(string file)
        {
            // Initialized because it is passed by ref; on failure it holds the importer's
            // description, which is printed.
            string err = "";
            DCSUILayout layout = ImportExportHelper.ImportXmlFromFile(file, ref err);
            if (layout == null)
            {
                Console.WriteLine("error: " + err);
                return 1;
            }
            Console.WriteLine("Layout " + layout.Name + " (" + layout.Tabs.Count + " tabs)");
            foreach (DCSUITab tab in layout.Tabs)
            {
                Console.WriteLine("Tab " + tab.Name + " \"" + tab.DisplayName + "\"");
                foreach (DCSUIItem item in tab.Items)
                    Console.WriteLine("  item " + item.GetType().Name + " " + item.Name + " = " + item.ItemValue);
                foreach (DCSUILabel label in tab.Labels)
                    Console.WriteLine("  label \"" + label.Text + "\"");
                foreach (DCSUIFrame frame in tab.Frames)
                    Console.WriteLine("  frame " + frame.Name);
                foreach (DCSUIImage image in tab.Images)
                    Console.WriteLine("  image " + image.Name + " " + image.Width + "x" + image.Height);
                foreach (DCSUIConnection connection in tab.Connections)
                    Console.WriteLine("  connection " + connection.Name + " " + connection.ComponentName + " " + connection.ConnectionState);
            }
            // The export runs on the layout just imported, so comparing it with the input file
            // shows what a round trip keeps.
            Console.WriteLine(ImportExportHelper.ExportXmlAsString(layout));
            return 0;
        }
    }
}
