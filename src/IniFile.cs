/*
 * Reads and writes single values of an INI file: [section] header lines, each followed by its
 * key=value lines. Section and key names match without regard to case, and values are trimmed. A
 * missing file, section or key reads as an empty string. A write creates the file, the section or
 * the key as needed and replaces an existing value in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ini
{
    public class IniFile
    {
        private string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            int end;
            int at = findKey(lines, Section, Key, out end);
            if (at >= 0)
                lines[at] = Key + "=" + Value;
            else if (end >= 0)
                lines.Insert(end, Key + "=" + Value);
            else
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";
            List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.UTF8));
            int end;
            int at = findKey(lines, Section, Key, out end);
            return at >= 0 ? lines[at].Substring(lines[at].IndexOf('=') + 1).Trim() : "";
        }

        /// <summary>
        /// Returns the line of the key within the section, or -1. end is the line after the
        /// section's last non-blank line, where a new key goes, or -1 when the section is missing.
        /// </summary>
        private static int findKey(List<string> lines, string section, string key, out int end)
        {
            end = -1;
            int at = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (inSection)
                        break;
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                        end = i + 1;
                }
                else if (inSection && line.Length > 0)
                {
                    end = i + 1;
                    int eq = line.IndexOf('=');
                    if (at < 0 && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        at = i;
                }
            }
            return at;
        }
    }
}
