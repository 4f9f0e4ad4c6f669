using System;
using System.Xml;
using MILEDEXAnalyze;

namespace Examples
{
    /// <summary>
    /// Prints what MILEDEXEventAnalyzer.Process makes of a custom event library (.NET Framework only).
    /// </summary>
    public static class AnalyzeExample
    {
        public static int Run(string customDir, string foundationDir)
        {
            string err;
            XmlDocument doc = MILEDEXEventAnalyzer.Process(customDir, foundationDir, out err);
            if (doc == null)
            {
                Console.WriteLine("error: " + err);
                return 1;
            }
            Console.WriteLine(doc.OuterXml);
            return 0;
        }
    }
}
