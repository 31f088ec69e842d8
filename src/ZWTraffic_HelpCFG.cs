/*
 * Looks up help texts by key in a tab-separated help.cfg file, stored in the folder named by the
 * static Path. Path, and optionally Log, should be set before the first Get. The table is static,
 * so all instances share it, and it is filled on a lookup that finds it empty.
 */
using System;
using System.Collections;
using System.IO;
using Library;

namespace ZWTraffic.Base
{
    public class ZWTraffic_HelpCFG
    {
        static Hashtable _cfg = new Hashtable();
        public static Logger Log;
        public static string Path;

        public ZWTraffic_HelpCFG()
        {
           
        }

        protected void load()
        {
            try
            {
                // A read error is only logged. The table stays empty, so a later Get tries the
                // load again.
                string[] lines = File.ReadAllLines(path());
                foreach (string line in lines)
                {
                    // Only lines with exactly one tab are kept. A repeated key keeps its first text.
                    string[] words = line.Split("\t".ToCharArray());

                    if (words.Length == 2 && !_cfg.ContainsKey(words[0]))
                        _cfg.Add(words[0], words[1]);
                }
            }
            catch (Exception ex)
            {
                if (Log != null)
                    Log.Print(ex.Message);
            }
        }

        private string path()
        {
            return Path + "\\" + "help.cfg";
        }

        public string Get(string cfgname)
        {
            // A missing file, or one with no valid lines, is read again on every lookup.
            if (_cfg.Count == 0)
                load();


            object o = _cfg[cfgname];
            // The Hashtable indexer returns null for a missing key, so unknown keys give an empty
            // string.
            if (o == null)
                return "";

            return o.ToString();
        }
    }
}
