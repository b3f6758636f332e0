/*
 * The file is parsed into memory once by LoadConfig, and all reads come from that memory.
 * WriteValue rebuilds the whole file from memory, so LoadConfig must run first to set the path.
 * Comment lines and blank lines are not kept when the file is written back. GetInstance shares one
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WelsaTro
{
    /// <summary>
    /// Reads and writes an INI file of [section] headers and key=value lines. Reads look in
    /// DefaultSection; a missing key or a value that does not parse gives the default passed in.
    /// </summary>
    public class TGMTini
    {
        static TGMTini m_instance;
        string m_path;
        /// <summary>
        /// Maps a section name to its keys. Section names use the default case-sensitive comparer,
        /// while keys are case-insensitive.
        /// </summary>
        readonly Dictionary<string, Dictionary<string, string>> m_sections = new Dictionary<string, Dictionary<string, string>>();

        public string DefaultSection { get; set; } = "";

        public static TGMTini GetInstance()
        {
            if (m_instance == null)
                m_instance = new TGMTini();
            return m_instance;
        }

        public void LoadConfig(string path)
        {
            m_path = path;
            // The path is kept even when the file is missing, so a later WriteValue creates it
            // from an empty config.
            m_sections.Clear();
            if (!File.Exists(path))
                return;
            // Key lines that come before any header go into the section named "".
            string section = "";
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line == "" || line.StartsWith(";") || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                // Lines with no '=' or starting with '=' are skipped. Only the first '=' splits,
                // so "a=b=c" gives key a with value "b=c". For a duplicate key, the last line
                // wins.
                if (eq > 0)
                    Section(section)[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        Dictionary<string, string> Section(string name)
        {
            // Even a read creates an empty section; WriteValue leaves empty sections out.
            if (!m_sections.TryGetValue(name, out var keys))
                m_sections[name] = keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return keys;
        }

        public string ReadString(string key, string defaultValue)
        {
            return Section(DefaultSection).TryGetValue(key, out string value) ? value : defaultValue;
        }

        public int ReadInt(string key, int defaultValue)
        {
            // A null default makes a missing key fail TryParse, so defaultValue is returned.
            return int.TryParse(ReadString(key, null), out int value) ? value : defaultValue;
        }

        public bool ReadBool(string key, bool defaultValue)
        {
            string value = ReadString(key, null);
            // "1" and "0" are accepted along with the true/false that bool.TryParse reads without
            // regard to case.
            if (value == "1") return true;
            if (value == "0") return false;
            return bool.TryParse(value, out bool result) ? result : defaultValue;
        }

        /// <summary>
        /// Sets the key in DefaultSection and writes the whole file back to the loaded path.
        /// </summary>
        public void WriteValue(string key, object value)
        {
            Section(DefaultSection)[key] = Convert.ToString(value);
            // Each section is written as its header, its key=value lines and a blank line.
            File.WriteAllLines(m_path, m_sections.Where(s => s.Value.Count > 0)
                .SelectMany(s => new[] { "[" + s.Key + "]" }.Concat(s.Value.Select(kv => kv.Key + "=" + kv.Value)).Concat(new[] { "" })));
        }
    }
}
