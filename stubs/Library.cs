// Replacement for the maker's Library: Config keeps the values it is given and Logger prints each
// message on the console, with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Library
{
    public class Logger
    {
        public void Print(string message)
        {
            Console.WriteLine(message);
        }
    }

    public class Config
    {
        Dictionary<string, string> _values = new Dictionary<string, string>();

        public Config(string name)
        {
        }

        public void Set(string key, string value)
        {
            _values[key] = value;
        }

        /// <summary>
        /// A key never set gives defaultValue; numbers are read with '.' as decimal point.
        /// </summary>
        public double AsDouble(string key, double defaultValue)
        {
            string value;
            if (!_values.TryGetValue(key, out value))
                return defaultValue;

            return double.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
