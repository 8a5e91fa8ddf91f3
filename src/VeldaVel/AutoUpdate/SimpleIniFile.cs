/*
 * Keeps string settings in memory as a key-to-value map: Load fills it from "key=value" lines,
 * GetString and SetString read and change it, and Save writes every pair back as such lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VeldaVel.AutoUpdate
{
    /// <summary>
    /// "key=value" lines; lines without '=' are skipped.
    /// </summary>
    public class SimpleIniFile
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public void Load(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                // Requiring i > 0 also skips lines whose key would be empty, such as "=x". " a = b
                // " stores key "a" with value "b", and a later repeat of a key overwrites the
                // earlier one.
                if (i > 0)
                {
                    _values[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
        }

        public void Save(string path)
        {
            // Lines that Load skipped are not written back.
            File.WriteAllLines(path, _values.Select(kv => kv.Key + "=" + kv.Value));
        }

        public string GetString(string key, string def)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : def;
        }

        public void SetString(string key, string value)
        {
            _values[key] = value;
        }
    }
}
