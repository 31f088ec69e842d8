/*
 * Prints the help text for every name given after the first two arguments, then the scale values
 * read from the settings file named by the first argument, the configuration folder and whether
 * the licence reports active.
 */
using System;
using System.Linq;
using Library;
using ZWTraffic.Base;
using ZWTraffic.Base.Services;

namespace ZWTraffic.Base.Example
{
    /// <summary>
    /// Usage: SETTINGS_FILE HELP_FOLDER NAME...
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // With fewer than two arguments, args[1] throws IndexOutOfRangeException before
            // anything is printed.
            ZWTraffic_HelpCFG.Path = args[1];
            ZWTraffic_HelpCFG.Log = new Logger();
            var names = new TextSelectorFromList(args.Skip(2).ToList());
            var help = new ZWTraffic_HelpCFG();
            foreach (string name in names.GetAvailableValues())
                Console.WriteLine(name + ": " + help.Get(name));

            var settings = new Settings(new FileSettingsReader(args[0]));
            Console.WriteLine("DWGScale: " + settings.DWGScale);
            Console.WriteLine("DrawingScaleFactor: " + settings.DrawingScaleFactor);
            Console.WriteLine("ConfigsPath: " + ZWTraffic_App.ConfigsPath);
            Console.WriteLine("Licence active: " + new ZWTraffic2026License().IsActive());
        }
    }
}
