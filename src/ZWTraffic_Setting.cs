/*
 * Provides drawing scale settings from a Config supplied by a reader. Settings takes that Config
 * once, at construction. FileSettingsReader fills a Config from key=value lines, and
 * DefaultSettings returns a newly built Config on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Library;
using System.IO;

namespace ZWTraffic.Base
{
    public interface ISettingsReader
    {
        Config Settings { get; }
    }

    public class Settings
    {
        protected Config _config;

        public Settings(ISettingsReader reader)
        {
            _config = reader.Settings;
        }

        /// <summary>
        /// For example, a DWG_Scale of 0.5 gives 500.
        /// </summary>
        public double DrawingScaleFactor { get { return DWGScale * 1000d; } }
        public double DWGScale { get { return _config.AsDouble("DWG_Scale", 0); } }
    }

    public class FileSettingsReader : ISettingsReader
    {
        Config _cfgs;

        public FileSettingsReader(string path)
        {
            // A missing or unreadable file makes this constructor throw.
            string[] lines = File.ReadAllLines(path);
            _cfgs = new Config("_");
            foreach (string line in lines)
            {
                List<string> values = line.Split("=".ToCharArray()).ToList();
                // A line with no '=' or more than one is skipped, so a value cannot contain '='.
                // Keys and values are not trimmed.
                if (values.Count == 2)
                    _cfgs.Set(values[0], values[1]);
            }
        }


        public Config Settings
        {
            get { return _cfgs; }
        }
    }

    public class DefaultSettings : ISettingsReader
    {
        public Config Settings
        {
            get { return new Config("Settings"); }
        }
    }
}
