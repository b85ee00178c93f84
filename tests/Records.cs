using System.Collections.Generic;
using System.IO;

namespace LANROREX.Tests
{
    /// <summary>
    /// Writes record files in the layout MainForm's loaders read (a marker line, then
    /// `label:value` lines, Shift_JIS), for tests that open a form on prepared data. Values are
    /// given by their 1-based line number after the marker; the other lines stay empty.
    /// </summary>
    static class Records
    {
        public static void Write(string path, string marker, int lines, IDictionary<int, string> values)
        {
            var text = new List<string> { marker };
            for (int i = 1; i <= lines; i++)
            {
                string v;
                text.Add("L" + i + ":" + (values.TryGetValue(i, out v) ? v : ""));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, text, Ui.Sjis);
        }

        /// <summary>Client nnnn: List\CLnnnn\cl.txt (46 lines). data = Data\BackUp.</summary>
        public static string Client(string data, int clNo, IDictionary<int, string> values)
        {
            string dir = Path.Combine(data, "List", "CL" + clNo.ToString("d4"));
            Write(Path.Combine(dir, "cl.txt"), "#【リスト0000】#", 46, values);
            return dir;
        }

        /// <summary>The user company: User\us.txt (46 lines).</summary>
        public static string User(string data, IDictionary<int, string> values)
        {
            string dir = Path.Combine(data, "User");
            Write(Path.Combine(dir, "us.txt"), "#【ユーザー0000】#", 46, values);
            return dir;
        }

        /// <summary>Person nnnn under a client or user folder: HT\nnnn.txt (51 lines).</summary>
        public static void Person(string dir, int no, IDictionary<int, string> values)
        {
            Write(Path.Combine(dir, "HT", no.ToString("d4") + ".txt"), "#【ヒト0000】#", 51, values);
        }

        /// <summary>Place nnnn under a client or user folder: SP\nnnn.txt (38 lines).</summary>
        public static void Place(string dir, int no, IDictionary<int, string> values)
        {
            Write(Path.Combine(dir, "SP", no.ToString("d4") + ".txt"), "#【バショ0000】#", 38, values);
        }
    }
}
