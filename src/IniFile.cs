using System;
using System.Collections.Generic;
using System.IO;

namespace ImageSorter
{
    /// <summary>
    /// Settings file of key=value lines. The path is kept as given, so a relative one resolves
    /// against the process working directory.
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The value on the key's line; an empty string when the file or the key is missing.
        /// </summary>
        public string Read(string key)
        {
            List<string> lines = ReadLines();
            int index = IndexOf(lines, key);
            return index >= 0 ? lines[index].Substring(key.Length + 1) : "";
        }

        /// <summary>
        /// Replaces the key's line, or appends one, creating the file when it is missing; every
        /// other line stays as it was.
        /// </summary>
        public void Write(string key, string value)
        {
            List<string> lines = ReadLines();
            int index = IndexOf(lines, key);
            string line = key + "=" + value;
            if (index >= 0)
            {
                lines[index] = line;
            }
            else
            {
                lines.Add(line);
            }
            File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        private static int IndexOf(List<string> lines, string key)
        {
            return lines.FindIndex(line => line.StartsWith(key + "=", StringComparison.Ordinal));
        }
    }
}
