using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// The utility's list files: a text file of one item a line, and an INI file whose keys hold
    /// comma lists ("[section]" lines, then "key=value" lines; names compared without case).
    /// </summary>
    public static class PublicFunction
    {
        /// <summary>
        /// The combo box's items become the file's non-empty lines.
        /// </summary>
        public static void ReadTextToCtlByLine(string path, ComboBox cmb)
        {
            Fill(cmb, File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
        }

        /// <summary>
        /// The combo box's items become the comma list of the INI key.
        /// </summary>
        public static void ReadTextToCtlByLine(string path, string section, string key, ComboBox cmb)
        {
            Fill(cmb, ReadIniData(section, key, "", path).Split(','));
        }

        private static void Fill(ComboBox cmb, string[] items)
        {
            cmb.Items.Clear();
            foreach (string item in items)
            {
                if (item.Trim() != "")
                {
                    cmb.Items.Add(item.Trim());
                }
            }
        }

        public static string ReadIniData(string section, string key, string def, string path)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int at = FindKey(lines, section, key);
            return at < 0 ? def : lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
        }

        public static void WriteIniData(string section, string key, string value, string path)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int at = FindKey(lines, section, key);
            if (at == -1)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else if (at < 0)
            {
                lines.Insert(~at, key + "=" + value);
            }
            else
            {
                lines[at] = key + "=" + value;
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// The line of the key in the section; when the key is missing, the complement of the
        /// line to insert it at (after the section's last line), or -1 when the section is missing.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
            int sectionAt = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
            if (sectionAt < 0)
            {
                return -1;
            }
            int i = sectionAt + 1;
            for (; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && lines[i].Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return ~i;
        }
    }
}
