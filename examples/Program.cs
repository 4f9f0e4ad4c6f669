/*
 * Picks an example by its first argument and returns that example's exit code. It returns 2 when
 * no argument is given, after printing the usage, or when the name matches no example.
 */
using System;

namespace Examples
{
    /// <summary>
    /// Runs one example by name: mono Examples.exe NAME ARGS.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Examples.exe layout FILE | analyze CUSTOMDIR FOUNDATIONDIR | strings KEY | spy FILE | simpleentry TEXT");
                return 2;
            }
            switch (args[0])
            {
                case "layout": return LayoutExample.Run(args[1]);
                case "analyze": return AnalyzeExample.Run(args[1], args[2]);
                case "strings": return StringsExample.Run(args[1]);
                case "spy": return SpyExample.Run(args[1]);
                case "simpleentry": return SimpleEntryExample.Run(args[1]);
            }
            Console.WriteLine("unknown example: " + args[0]);
            return 2;
        }
    }
}
