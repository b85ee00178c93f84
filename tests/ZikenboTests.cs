/*
 * Tests the case book form Zikenbo and the document form Uriage it opens, working against a fresh
 * BackUp data folder. CaseKit builds that folder with init.txt, an optional seal image and a user
 * company record. It also creates cases, opens and closes Uriage, types into boxes and reads back
 * zk.txt or PDF text produced by pdftotext. OpenDocument runs a driving action inside the modal
 * Uriage while one Ui.Dialogs timer answers every message box and print dialog. The tests check
 * the files a new case writes, the list text after saving and printing, the empty-name message,
 * and how case folders are numbered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    /// <summary>
    /// Data, cases and the estimate/invoice/receipt form (Uriage) opened as Zikenbo opens it.
    /// </summary>
    static class CaseKit
    {
        /// <summary>Fresh Data\BackUp with init.txt as MainForm_Load writes it (with a seal image registered if asked) and the user company.</summary>
        public static string Data(bool seal = false)
        {
            // FreshData deletes the whole Data folder, so nothing from an earlier test survives
            // under BackUp.
            string data = Path.Combine(Ui.FreshData(), "BackUp");
            Directory.CreateDirectory(data);
            // Without a seal, the path stays empty, so the last init.txt line is just the key.
            string inei = seal ? Path.Combine(data, "inei.bmp") : "";
            if (seal)
            {
                // A 40 by 40 red bitmap saved as BMP is enough to stand as a registered seal
                // image.
                using (var b = new System.Drawing.Bitmap(40, 40))
                {
                    System.Drawing.Graphics.FromImage(b).Clear(System.Drawing.Color.Red);
                    b.Save(inei, System.Drawing.Imaging.ImageFormat.Bmp);
                }
            }
            // The six lines are written in Shift JIS; only the last one depends on the seal flag.
            File.WriteAllLines(Path.Combine(data, "init.txt"), new[] { ":", "12sheet:1", ":", "ExceloutDir:", "ExceloutFile:", "IneiDir:" + inei }, Ui.Sjis);
            // Records.User receives the user company's values keyed by number.
            Records.User(data, new Dictionary<int, string> { { 5, "株式会社" }, { 6, "ランロ" }, { 7, "代表取締役" }, { 10, "山田" }, { 11, "太郎" }, { 26, "東京都千代田区1-1" }, { 28, "03-1111-3333" }, { 29, "090-1111-2222" } });
            return data;
        }

        /// <summary>Creates a case through Zikenbo; returns its folder with the trailing "\" Uriage wants.</summary>
        public static string NewCase(string data, string name)
        {
            using (var zk = new Zikenbo { m_iMode = 500, m_DataSeteiKaisou = data })
            {
                Ui.Show(zk);
                Ui.Get<TextBox>(zk, "txt_zikenmei").Text = name;
                Ui.Raise(zk, "btn_new_Click");
                // The path relies on btn_new_Click selecting the case it just created; the first
                // test checks that the selection moves to the new entry.
                string folder = Ui.Get<List<string>>(zk, "m_lZiken")[Ui.Get<ListBox>(zk, "lBox_Ziken").SelectedIndex] + "\\";
                zk.Close();
                return folder;
            }
        }

        public static Uriage Open(string data, string folder, int mode)
        {
            var u = new Uriage { m_iMode = mode, m_DataSeteiKaisou = data, m_ZikenboKaisou = folder };
            Ui.Show(u);
            // Save becomes enabled once the form has finished loading, so callers can use the form
            // right after Open returns.
            Ui.Pump(() => Ui.Get<Button>(u, "btn_save").Enabled);
            return u;
        }

        public static List<string> Close(Uriage u, params DialogResult[] answers)
        {
            // Closing runs inside Ui.Dialogs so that any prompts raised while closing get the
            // given answers. Dispose follows because a shown form's Close does not end the
            // using-free lifetime here.
            List<string> texts = Ui.Dialogs(() => u.Close(), answers);
            u.Dispose();
            return texts;
        }

        /// <summary>Types into a box and leaves it (its Leave handler, if it has one), as a user would.</summary>
        public static void Type(Form f, string box, string text)
        {
            Ui.Get<TextBox>(f, box).Text = text;
            // Leave is raised only when the form declares a non-public instance handler with that
            // name. Validation then runs as it would on losing focus.
            if (f.GetType().GetMethod(box + "_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                Ui.Raise(f, box + "_Leave");
        }

        public static string Text(Form f, string box)
        {
            return Ui.Get<TextBox>(f, box).Text;
        }

        public static List<string> Save(Uriage u)
        {
            return Ui.Dialogs(() => Ui.Raise(u, "btn_save_Click"));
        }

        /// <summary>印刷: answers the message boxes and presses OK on the print dialog.</summary>
        public static List<string> Print(Form u, params DialogResult[] answers)
        {
            // Message boxes take the answers in order. Any other modal form, such as the print
            // dialog, is accepted by clicking its AcceptButton.
            return Ui.Dialogs(() => Ui.Raise(u, "btn_print_Click"), answers, f => ((Button)f.AcceptButton).PerformClick());
        }

        public static string[] Zk(string folder)
        {
            // The folder must already end in a backslash, as NewCase returns it.
            return File.ReadAllLines(folder + "zk.txt", Ui.Sjis);
        }

        /// <summary>Output of a program (pdftotext, pdfimages).</summary>
        public static string Run(string exe, string args)
        {
            var psi = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            using (Process p = Process.Start(psi))
            {
                // Standard output is read to the end before WaitForExit. Waiting first could block
                // once the redirected pipe fills.
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s;
            }
        }

        /// <summary>Text (pdftotext) of the first PDF in ~/PDF written since `since` that holds `marker`.</summary>
        public static string Pdf(DateTime since, string marker)
        {
            string file;
            return Pdf(since, marker, out file);
        }

        public static string Pdf(DateTime since, string marker, out string file)
        {
            // Polls the PDF folder in the user profile for up to 60 seconds. Files last written
            // more than one second before since are skipped, and every other file is converted on
            // each pass until one contains the marker.
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime end = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < end)
            {
                foreach (string f in Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0])
                {
                    if (File.GetLastWriteTime(f) < since.AddSeconds(-1)) continue;
                    string text = Run("pdftotext", "-enc UTF-8 \"" + f + "\" -");
                    file = f;
                    if (text.Contains(marker)) return text;
                }
                // Pumping messages between passes lets printing that runs on the UI thread finish.
                Ui.Idle(500);
            }
            throw new TimeoutException("no PDF with " + marker);
        }
    }

    public class ZikenboTests
    {
        /// <summary>
        /// Year and two-digit month, such as 2024/03, which is the prefix of a case created in the
        /// current month.
        /// </summary>
        static readonly string Today = DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("d2");

        /// <summary>
        /// Presses a document button of the case list; drive runs inside the modal Uriage, which then
        /// closes. Boxes and the print dialog it shows are answered here (drive must not nest Ui.Dialogs).
        /// </summary>
        static List<string> OpenDocument(Zikenbo zk, string button, Action<Uriage> drive, params DialogResult[] answers)
        {
            Exception err = null;
            // The pressed button is passed as sender, because one shared handler serves every
            // document button. Uriage opens modally inside this call.
            List<string> texts = Ui.Dialogs(() => Ui.Call(zk, "btn_shomen_Click", Ui.Get<Button>(zk, button), EventArgs.Empty), answers, f =>
            {
                // Forms other than Uriage, such as the print dialog shown while driving, are
                // accepted straight away.
                if (!(f is Uriage))
                {
                    ((Button)f.AcceptButton).PerformClick();
                    return;
                }
                // after this timer tick, so that the boxes the driving shows get answered
                f.BeginInvoke((Action)(() =>
                {
                    // An exception from the driving is kept, and the form is always closed, so the
                    // modal call returns and the failure surfaces afterward.
                    try { Ui.Pump(() => Ui.Get<Button>(f, "btn_save").Enabled); drive((Uriage)f); }
                    catch (Exception e) { err = e; }
                    finally { f.Close(); }
                }));
            });
            if (err != null) throw new Exception("in the document form", err);
            return texts;
        }

        [Fact]
        public void CasesAreCreatedListedAndOpenTheirDocuments()
        {
            string data = CaseKit.Data();
            using (var zk = new Zikenbo { m_iMode = 500, m_DataSeteiKaisou = data })
            {
                Ui.Show(zk);
                var list = Ui.Get<ListBox>(zk, "lBox_Ziken");
                foreach (string name in new[] { "相続登記", "会社設立" })
                {
                    Ui.Get<TextBox>(zk, "txt_zikenmei").Text = name;
                    Ui.Raise(zk, "btn_new_Click");
                }
                // The first case of the current month gets folder 00 under User/ZK/year/month.
                string folder = Path.Combine(data, "User", "ZK", DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString("d2"), "00") + "\\";
                Assert.Equal(new[] { "#【ジケンボ】#", "事件名:相続登記", "", "", "", "", "", "回数:", "請求:", "領収:", "報酬税抜:", "報酬税込:", "" }, CaseKit.Zk(folder));
                string[] mm = File.ReadAllLines(folder + "mm.txt", Ui.Sjis);
                string[] sr = File.ReadAllLines(folder + "sr.txt", Ui.Sjis);
                // mm.txt has 128 lines, starting with its header and ending with the registration
                // number key.
                Assert.Equal(128, mm.Length);
                Assert.Equal(new[] { "#【M】#", "保存実績S:", "印刷実績S:", "保存実績R:", "印刷実績R:", "宛名S:" }, mm.Take(6));
                Assert.Equal("登録番号:", mm[127]);
                Assert.Equal(384, sr.Length);
                Assert.Equal(new[] { "#【SR1】#", "#【SR2】#", "#【SR3】#" }, new[] { sr[0], sr[128], sr[256] });
                Assert.Equal(mm.Skip(1), sr.Skip(257));
                Assert.Equal(2, list.Items.Count);
                // List entries join the folder date and number, the case name and the zk.txt
                // counters with ideographic spaces.
                Assert.Equal(Today + "/00　相続登記　回数:　請求:　領収:　報酬税抜:　報酬税込:", list.Items[0]);
                // After two creations, the second, newest case stays selected.
                Assert.Equal(1, list.SelectedIndex);

                list.SelectedIndex = 0;
                List<string> texts = OpenDocument(zk, "btn_mitsumori", u =>
                {
                    Assert.Equal("見積書", Ui.Get<Label>(u, "l_title").Text);
                    CaseKit.Type(u, "txt_hou_kou1", "登記申請");
                    CaseKit.Type(u, "txt_hou_kin1", "30000");
                    Ui.Raise(u, "btn_save_Click");
                });
                // Saving the estimate shows exactly one message, and the list keeps two entries.
                Assert.Equal(new[] { "保存しました。" }, texts);
                Assert.Equal(2, list.Items.Count);

                DateTime since = DateTime.Now;
                texts = OpenDocument(zk, "btn_seikyu1", u =>
                {
                    Assert.Equal("請求書", Ui.Get<Label>(u, "l_title").Text);
                    // Copying from the estimate fills the invoice with the saved line item before
                    // it is saved and printed.
                    Ui.Raise(u, "btn_mitusmori_copy_Click");
                    Assert.Equal("登記申請", CaseKit.Text(u, "txt_hou_kou1"));
                    Ui.Raise(u, "btn_save_Click");
                    Ui.Raise(u, "btn_print_Click");
                });
                Assert.Equal("保存しました。", texts[0]);
                Assert.Contains("登記申請", CaseKit.Pdf(since, "請求書"));
                // Printing updates the counters: one print, the invoice marked, 0 of 1 receipts,
                // and a fee of 30,000 before tax and 33,000 with tax (30,000 plus 10 percent).
                Assert.Equal(Today + "/00　相続登記　回数:1　請求:済　領収:0/1　報酬税抜:30,000　報酬税込:33,000", list.Items[0]);
                zk.Close();
            }
        }

        [Fact]
        public void EmptyNameShowsMessageAndCreatesNoCase()
        {
            string data = CaseKit.Data();
            using (var zk = new Zikenbo { m_iMode = 500, m_DataSeteiKaisou = data })
            {
                Ui.Show(zk);
                Assert.Equal(new[] { "事件名を入力してください。" }, Ui.Dialogs(() => Ui.Raise(zk, "btn_new_Click")));
                // No ZK folder exists, so an empty name writes nothing to disk, and the document
                // buttons stay disabled.
                Assert.False(Directory.Exists(Path.Combine(data, "User", "ZK")));
                Assert.False(Ui.Get<GroupBox>(zk, "g_shomen").Enabled);
                zk.Close();
            }
        }

        [Fact]
        public void ListWalksCaseFoldersInOrderUpToTheFirstGapAndNewCaseTakesNextNumber()
        {
            string data = CaseKit.Data();
            // Folder 2024/11/02 is left out, so the gap stops the walk before 03. Folder
            // 2023/02/00 is created after 2024 to show that listing order does not follow creation
            // order.
            foreach (string no in new[] { "2024\\11\\00", "2024\\11\\01", "2024\\11\\03", "2023\\02\\00" })
            {
                Directory.CreateDirectory(Path.Combine(data, "User\\ZK\\" + no));
                File.WriteAllLines(Path.Combine(data, "User\\ZK\\" + no + "\\zk.txt"), new[] { "#【ジケンボ】#", "事件名:" + no, "", "", "", "", "", "回数:", "請求:", "領収:", "報酬税抜:", "報酬税込:", "" }, Ui.Sjis);
            }
            Directory.CreateDirectory(Path.Combine(data, "User", "ZK", DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString("d2"), "00"));
            // The current month already has case 00, so a new case must take number 01.
            File.Copy(Path.Combine(data, "User\\ZK\\2023\\02\\00\\zk.txt"), Path.Combine(data, "User", "ZK", DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString("d2"), "00", "zk.txt"));
            using (var zk = new Zikenbo { m_iMode = 500, m_DataSeteiKaisou = data })
            {
                Ui.Show(zk);
                Ui.Get<TextBox>(zk, "txt_zikenmei").Text = "新件";
                Ui.Raise(zk, "btn_new_Click");
                var items = Ui.Get<ListBox>(zk, "lBox_Ziken").Items.Cast<string>().Select(s => s.Substring(0, 10)).ToArray();
                // Entries go in date and number order, 2024/11/03 is absent past the gap, and the
                // new case is 01 of this month.
                Assert.Equal(new[] { "2023/02/00", "2024/11/00", "2024/11/01", Today + "/00", Today + "/01" }, items);
                Assert.Equal(4, Ui.Get<ListBox>(zk, "lBox_Ziken").SelectedIndex);
                zk.Close();
            }
        }
    }
}
