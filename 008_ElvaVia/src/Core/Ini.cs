using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ElvaVia
{
    /// <summary>
    /// An INI file: [Section] lines and Key=Value lines under them, read and written in place (QualeRio's setup pages
    /// keep their settings this way). A missing file, section or key reads as empty; writing adds them.
    /// </summary>
    public class Ini
    {
        readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        List<string> Lines() { return File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>(); }

        static bool IsSection(string line, string section)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]") && string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The lines of the section's body: from the line after its header to the next header.</summary>
        static int[] Body(List<string> lines, string section)
        {
            int start = lines.FindIndex(l => IsSection(l, section));
            if (start < 0) return null;
            int end = lines.FindIndex(start + 1, l => l.Trim().StartsWith("["));
            return new[] { start + 1, end < 0 ? lines.Count : end };
        }

        public string GetIniValue(string section, string key)
        {
            List<string> lines = Lines();
            int[] body = Body(lines, section);
            if (body == null) return string.Empty;
            for (int i = body[0]; i < body[1]; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase)) return lines[i].Substring(eq + 1).Trim();
            }
            return string.Empty;
        }

        /// <summary>The section's Key=Value lines as they are written.</summary>
        public string[] GetIniValueMulti(string section)
        {
            List<string> lines = Lines();
            int[] body = Body(lines, section);
            if (body == null) return new string[0];
            return lines.Skip(body[0]).Take(body[1] - body[0]).Where(l => l.Trim().Length > 0 && !l.TrimStart().StartsWith(";")).Select(l => l.Trim()).ToArray();
        }

        /// <summary>Writes the key's value (an empty key with an empty value empties the section).</summary>
        public void SetIniValue(string section, string key, string value)
        {
            List<string> lines = Lines();
            int[] body = Body(lines, section);
            if (body == null)
            {
                lines.Add(string.Format("[{0}]", section));
                body = new[] { lines.Count, lines.Count };
            }
            if (string.IsNullOrEmpty(key))
            {
                lines.RemoveRange(body[0], body[1] - body[0]);
            }
            else
            {
                int at = -1;
                for (int i = body[0]; i < body[1]; i++)
                {
                    int eq = lines[i].IndexOf('=');
                    if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase)) at = i;
                }
                string line = string.Format("{0}={1}", key, value);
                if (at >= 0) lines[at] = line;
                else lines.Insert(body[1], line);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, lines);
        }
    }
}
