using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LANROREX.Tests
{
    /// <summary>
    /// Shared by the 宛名, 送付状 and 登記 tests: prepared records, printing through the forms' own
    /// PrintDialog (Mono's managed dialog, answered with its OK button) and the PDF that the CUPS
    /// PDF queue writes to ~/PDF.
    /// </summary>
    static class FormsKit
    {
        /// <summary>
        /// Fresh Data\BackUp with client 1 (one person, one place), the user company with one
        /// person, and init.txt as MainForm_Load writes it but with the 12-sheet slot at 3.
        /// </summary>
        public static string Data()
        {
            string data = Path.Combine(Ui.FreshData(), "BackUp");
            string cl = Records.Client(data, 1, new Dictionary<int, string> { { 1, "テスト商事" }, { 5, "株式会社" }, { 6, "テスト商事" }, { 17, "530-0001" }, { 18, "大阪府" }, { 19, "大阪市北区" }, { 20, "梅田" }, { 21, "1-1" } });
            Records.Person(cl, 0, new Dictionary<int, string> { { 1, "山田太郎" }, { 8, "ヤマダ" }, { 9, "タロウ" }, { 10, "山田" }, { 11, "太郎" }, { 12, "1980" }, { 13, "昭和" }, { 14, "55" }, { 15, "4" }, { 16, "1" }, { 17, "100-0001" }, { 18, "東京都" }, { 19, "千代田区" }, { 20, "千代田" }, { 21, "1-1" }, { 22, "千代田ビル" }, { 23, "3F" }, { 24, "千代田1-1" }, { 26, "千代田区千代田1-1" }, { 27, "03-1111-2222" }, { 28, "03-1111-2223" }, { 29, "090-3333-4444" }, { 45, "京都府" }, { 46, "京都市" }, { 47, "左京区" }, { 48, "1番地" } });
            Records.Place(cl, 0, new Dictionary<int, string> { { 2, "大阪支店" }, { 5, "テスト商事" }, { 6, "大阪支店" }, { 17, "5300002" }, { 18, "大阪府" }, { 19, "大阪市北区" }, { 20, "曽根崎" }, { 28, "06-1234-0000" } });
            string us = Records.User(data, new Dictionary<int, string> { { 1, "佐藤事務所" }, { 5, "佐藤事務所" }, { 10, "佐藤" }, { 11, "一郎" }, { 17, "150-0001" }, { 18, "東京都" }, { 19, "渋谷区" }, { 20, "神宮前" }, { 21, "2-2" }, { 26, "渋谷区神宮前2-2" }, { 27, "03-5555-6666" }, { 28, "03-5555-6667" } });
            Records.Person(us, 0, new Dictionary<int, string> { { 1, "佐藤花子" }, { 8, "サトウ" }, { 9, "ハナコ" }, { 10, "佐藤" }, { 11, "花子" }, { 17, "150-0002" }, { 18, "東京都" }, { 19, "渋谷区" }, { 20, "渋谷" }, { 21, "3-3" }, { 24, "渋谷3-3" }, { 26, "渋谷区渋谷3-3" }, { 27, "03-7777-8888" }, { 29, "080-1234-5678" }, { 30, "hanako@example.jp" }, { 45, "北海道" }, { 46, "札幌市" }, { 48, "中央区1番" } });
            File.WriteAllLines(Path.Combine(data, "init.txt"), new[] { ":", "12sheet:3", ":", "ExceloutDir:", "ExceloutFile:", "IneiDir:" }, Ui.Sjis);
            return data;
        }

        public const string PaperNotice = "お使いのプリンターは、\n\r選択した用紙サイズに対応していない可能性があります。";

        /// <summary>Shows a form set up as its opener does and waits until its list is loaded.</summary>
        public static T Shown<T>(T form, string printButton, string list) where T : Form
        {
            Ui.Show(form);
            Ui.Pump(() => Ui.Get<Button>(form, printButton).Enabled && Ui.Get<ListBox>(form, list).SelectedIndex == 0);
            return form;
        }

        public static string Text(Form f, string name) { return Ui.Get<Control>(f, name).Text; }

        static string PdfDir
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"); }
        }

        /// <summary>Runs the action, answering message boxes and pressing OK on the print dialog.</summary>
        public static List<string> Run(Action action, params DialogResult[] answers)
        {
            return Ui.Dialogs(action, answers, f => ((Button)f.AcceptButton).PerformClick());
        }

        /// <summary>Text (pdftotext) of the first PDF written since `since` that holds `marker`.</summary>
        public static string WaitPdf(DateTime since, string marker, int ms = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Directory.Exists(PdfDir))
                {
                    foreach (string f in Directory.GetFiles(PdfDir, "*.pdf").Where(p => File.GetLastWriteTime(p) >= since.AddSeconds(-1)))
                    {
                        string text = PdfText(f);
                        if (text.Contains(marker)) return text;
                    }
                }
                Ui.Idle(500);
            }
            throw new TimeoutException("no PDF with " + marker);
        }

        static string PdfText(string file)
        {
            var psi = new ProcessStartInfo("pdftotext", "-raw -enc UTF-8 \"" + file + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8
            };
            using (Process p = Process.Start(psi))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s;
            }
        }
    }
}
