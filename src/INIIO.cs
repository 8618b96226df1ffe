using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace ini
{
    /// <summary>
    /// Does in managed code what the Windows profile calls GetPrivateProfileString and
    /// WritePrivateProfileString do for configDataIni, so the ini file is read and written without
    /// kernel32. The file is UTF-8 without a byte-order mark, and a backslash in the path stands
    /// for the platform's separator.
    /// </summary>
    public class INIIO
    {
        private static readonly Encoding utf8 = new UTF8Encoding(false);

        /// <summary>
        /// Copies the value of the first matching key in the first matching section into retVal,
        /// trimmed and cut to size - 1 characters, or def when the file, section or key is missing.
        /// Names match case-insensitively. Returns the count copied.
        /// </summary>
        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string value = def;
            List<string> lines = readLines(localPath(filePath));
            int sectionEnd;
            int index = findKey(lines, section, key, out sectionEnd);
            if (index >= 0)
                value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            retVal.Clear();
            retVal.Append(value, 0, Math.Min(value.Length, Math.Max(size - 1, 0)));
            return retVal.Length;
        }

        /// <summary>
        /// Replaces the key's value in place, or adds the key at the end of its section, adding the
        /// section at the end of the file and creating the file where they are missing. A null val
        /// removes the key. Returns 1, or 0 where the file can't be written.
        /// </summary>
        public static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            try
            {
                string path = localPath(filePath);
                List<string> lines = readLines(path);
                int sectionEnd;
                int index = findKey(lines, section, key, out sectionEnd);
                if (index >= 0 && val == null)
                    lines.RemoveAt(index);
                else if (index >= 0)
                    lines[index] = lines[index].Substring(0, lines[index].IndexOf('=') + 1) + val;
                else if (val != null)
                {
                    if (sectionEnd < 0)
                    {
                        lines.Add("[" + section + "]");
                        sectionEnd = lines.Count;
                    }
                    lines.Insert(sectionEnd, key + "=" + val);
                }
                File.WriteAllLines(path, lines, utf8);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The file's lines, or none when it does not exist.
        /// </summary>
        private static List<string> readLines(string path)
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, utf8)) : new List<string>();
        }

        private static string localPath(string filePath)
        {
            return filePath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Returns the line of the key in the first section named section, or -1. sectionEnd is
        /// the line after the last non-blank line of that section, or -1 when there is no section.
        /// </summary>
        private static int findKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                bool isHeader = line.StartsWith("[") && line.Contains("]");
                if (sectionEnd < 0)
                {
                    if (isHeader && sameName(line.Substring(1, line.IndexOf(']') - 1), section))
                        sectionEnd = i + 1;
                    continue;
                }
                if (isHeader)
                    break;
                if (line.Length > 0)
                    sectionEnd = i + 1;
                int equals = line.IndexOf('=');
                if (equals >= 0 && sameName(line.Substring(0, equals), key))
                    return i;
            }
            return -1;
        }

        private static bool sameName(string name, string wanted)
        {
            return string.Equals(name.Trim(), wanted.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
