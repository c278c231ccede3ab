using System;
using System.IO;

namespace BrimeLor.CommonClasses
{
    /// <summary>Reads values from an INI file such as Firefox's profiles.ini.</summary>
    public class clsINIHandler
    {
        private readonly string path;

        public clsINIHandler(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>The value of Key in [Section]; "" when the file, section or key is absent.</summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";
            string section = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2);
                else if (eq > 0 && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase)
                         && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return "";
        }
    }
}
