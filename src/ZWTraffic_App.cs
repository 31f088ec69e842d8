/*
 * Derives application folders from the directory that holds the executing assembly, placing
 * Configuration and Templates directly beneath it with a backslash separator.
 */
using System;

namespace ZWTraffic.Base
{
    public class ZWTraffic_App
    {
        public static string Path
        {
            get 
            { 
                // This is evaluated on every read, so nothing is cached.
                return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);                
            }
        }


        public static string ConfigsPath
        {
            get { return Path + "\\" + "Configuration"; }
        }


        public static String TemplatesPath
        {
            get { return Path + "\\" + "Templates"; }
        }
    }
}
