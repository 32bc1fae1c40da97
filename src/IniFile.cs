/*
 * Treats the ini file as a list of lines: every call reads the whole file, and every write
 * rewrites it. FindSection locates a header, SectionEnd bounds its body, and FindKey searches only
 * that body, so all operations see the first matching section and the first matching key. Section
 * and key names match case-insensitively after trimming.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IniDeal
{
    /// <summary>
    /// 读写 ini 文件（desktop.ini）。文本按 Encoding.Default 读写，与 temp.ini 相同。
    /// 只有以 [ 开头并以 ] 结尾的行才是节名，所以 "[{...}]无奈=..." 这样的行是键。
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// 写入 key=value：已有的键改值，新键放在所在节的末尾，新节放在文件末尾，文件不存在则新建。
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, Section);
            if (start < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int end = SectionEnd(lines, start);
                int at = FindKey(lines, start, end, Key);
                if (at >= 0)
                    lines[at] = Key + "=" + Value;
                else
                    lines.Insert(end, Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        /// <summary>
        /// 删除整个节及其中的键。
        /// </summary>
        public void ClearSection(string Section)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, Section);
            if (start < 0) return;
            // Removes the header and every line up to the next header, blank and comment lines
            // included.
            lines.RemoveRange(start, SectionEnd(lines, start) - start);
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        /// <summary>
        /// 读取键值，没有时返回空字符串。
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, Section);
            if (start < 0) return "";
            int at = FindKey(lines, start, SectionEnd(lines, start), Key);
            if (at < 0) return "";
            // The value is everything after the first '=', trimmed: "IconResource = a.dll,3" gives
            // "a.dll,3".
            return lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
        }

        private List<string> ReadLines()
        {
            // A missing file reads as empty, so reads return "" and the first write creates the
            // file.
            if (!File.Exists(path)) return new List<string>();
            return new List<string>(File.ReadAllLines(path, Encoding.Default));
        }

        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string Section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Only surrounding whitespace is ignored: "  [.ShellClassInfo]" matches, but "[
                // .ShellClassInfo ]" does not.
                if (IsSection(lines[i]) && string.Equals(lines[i].Trim(), "[" + Section + "]", StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        // 节的结束位置：下一个节名所在行，或文件末尾。
        private static int SectionEnd(List<string> lines, int start)
        {
            int end = start + 1;
            while (end < lines.Count && !IsSection(lines[end])) end++;
            return end;
        }

        private static int FindKey(List<string> lines, int start, int end, string Key)
        {
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // Lines without '=' are skipped, and when a key repeats the first match wins.
                if (eq >= 0 && string.Equals(lines[i].Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
