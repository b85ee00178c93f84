/*
 * Opens the cover-letter form (送付状, type 0, or FAX送付状, type 1) on the prepared data from
 * FormsKit.Data, setting the fields MainForm would set. It checks recipient and sender choices,
 * body line editing, numbered templates, the saved sender and the last letter, and the PDF each
 * print produces. Printing runs through FormsKit.Run, and FormsKit.WaitPdf returns the text of the
 * PDF written after the given time that holds the given text. The FAX sheet keeps its files in
 * User\SFF and the plain letter in User\SF.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    public class SoufujouTests
    {
        /// <summary>
        /// Opens 送付状 (type 0) or FAX送付状 (type 1) as MainForm's btn_soufu_Click / btn_fax_Click
        /// do, answering the 前回の続き question, and waits until both lists are loaded.
        /// </summary>
        static Soufujou Open(string data, int mode, int type, params DialogResult[] answers)
        {
            var form = new Soufujou { m_DataSeteiKaisou = data, m_iSoufuType = type, m_iMode = mode, m_iClNo = 1 };
            // The answers are used by the boxes shown while the form opens, such as the question
            // about carrying on from last time.
            Ui.Dialogs(() => { Ui.Show(form); Ui.Idle(); }, answers);
            // A saved よく使う sender leaves the sender list unselected.
            bool yoku = (bool)Ui.Call(form, "GetYokuTsukau", type == 1);
            var from = Ui.Get<ComboBox>(form, "com_sashidashi");
            // Sender list loaded with its two entries and printing enabled; with no saved sender,
            // its first entry must also be selected.
            Ui.Pump(() => from.Items.Count == 2 && Ui.Get<Button>(form, "btn_Printout").Enabled && (yoku || from.SelectedIndex == 0));
            return form;
        }

        /// <summary>
        /// Body lines are the RichTextBoxes rt_T1, rt_T2 and so on.
        /// </summary>
        static RichTextBox Line(Form f, int n) { return Ui.Get<RichTextBox>(f, "rt_T" + n); }

        [Fact]
        public void CoverLetterPrintsChosenRecipientSenderAndReiwaDate()
        {
            string data = FormsKit.Data();
            using (Soufujou form = Open(data, 400, 0))
            {
                var to = Ui.Get<ComboBox>(form, "com_another");
                Assert.Equal(new[] { "テスト商事", "山田太郎", "大阪支店" }, to.Items.Cast<string>());
                Assert.Equal(new[] { "佐藤事務所", "佐藤花子" }, Ui.Get<ComboBox>(form, "com_sashidashi").Items.Cast<string>());
                // Index 2 is a branch: the address becomes company plus branch, with 御中.
                to.SelectedIndex = 2;
                Assert.Equal("テスト商事大阪支店", FormsKit.Text(form, "txt_atena"));
                Assert.Equal("御中", FormsKit.Text(form, "txt_keishou"));
                // Index 1 is a person, addressed with 様, and the sender address and details fill
                // in as well.
                to.SelectedIndex = 1;
                Assert.Equal("山田太郎", FormsKit.Text(form, "txt_atena"));
                Assert.Equal("様", FormsKit.Text(form, "txt_keishou"));
                Assert.Equal("〒150-0001", FormsKit.Text(form, "txt_post"));
                Assert.Equal("東京都渋谷区神宮前2-2", FormsKit.Text(form, "txt_address"));
                Assert.Equal("佐藤事務所", FormsKit.Text(form, "txt_meishou"));
                Assert.Equal("", FormsKit.Text(form, "txt_mail"));
                Assert.Equal("令和", FormsKit.Text(form, "com_gengou"));
                // A Reiwa year is the Gregorian year minus 2018.
                Assert.Equal((DateTime.Now.AddMinutes(10).Year - 2018).ToString(), FormsKit.Text(form, "txt_year"));
                Assert.Equal("吉", FormsKit.Text(form, "txt_day"));
                Line(form, 1).Text = "書類をお送りします。";

                DateTime t = DateTime.Now;
                FormsKit.Run(() => Ui.Raise(form, "btn_Printout_Click"));
                string pdf = FormsKit.WaitPdf(t, "書類をお送りします。");
                Assert.Contains("令和" + FormsKit.Text(form, "txt_year") + "年" + FormsKit.Text(form, "txt_month") + "月吉日", pdf);
                Assert.Contains("東京都渋谷区神宮前2-2\n佐藤事務所 佐藤一郎\nTEL：03-5555-6666\nFAX：03-5555-6667\n書類送付のご案内", pdf);
                // The sender has no mail address, so the mail line is left out of the PDF.
                Assert.DoesNotContain("Mail：", pdf);
                Assert.Contains("山田太郎 様", pdf);
            }
        }

        [Fact]
        public void TemplatesSaveAndLoadByNumber()
        {
            string data = FormsKit.Data();
            using (Soufujou form = Open(data, 500, 0))
            {
                var num = Ui.Get<NumericUpDown>(form, "num_teikei");
                // The counter wraps: -1 becomes 99 here, and 100 becomes 0 below.
                num.Value = -1;
                Assert.Equal(99m, num.Value);
                Line(form, 1).Text = "定型の本文";
                Line(form, 1).SelectionAlignment = HorizontalAlignment.Right;
                Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_teikei_Click")));
                string[] tk = File.ReadAllLines(Path.Combine(data, "User", "SF", "TK", "99.txt"), Ui.Sjis);
                Assert.Equal(new[] { "Line1:定型の本文", "AL1:r" }, new[] { tk[1], tk[26] });

                num.Value = 100;
                Assert.Equal(0m, num.Value);
                // Template 0 has no file, so the body is cleared.
                Assert.Equal("", Line(form, 1).Text);
                num.Value = 99;
                Assert.Equal("定型の本文", Line(form, 1).Text);
                Assert.Equal(HorizontalAlignment.Right, Line(form, 1).SelectionAlignment);

                // confirmed, then left again without a change: Cancel keeps the letter
                Ui.Dialogs(() => Ui.Raise(form, "num_teikei_Leave"), new[] { DialogResult.Yes });
                Ui.Dialogs(() => Ui.Raise(form, "num_teikei_Leave"), new[] { DialogResult.Cancel });
                Assert.Equal("定型の本文", Line(form, 1).Text);
            }
        }

        [Fact]
        public void BodyButtonsMoveAndAlignTheFocusedLine()
        {
            string data = FormsKit.Data();
            using (Soufujou form = Open(data, 400, 0))
            {
                Line(form, 3).Text = "三行目";
                Line(form, 3).Focus();
                // Moves the focused line's text up one line and keeps the focus with the text.
                Ui.Raise(form, "cb_up_Click");
                Assert.Equal(new[] { "三行目", "" }, new[] { Line(form, 2).Text, Line(form, 3).Text });
                Assert.True(Line(form, 2).Focused);
                Ui.Raise(form, "cb_center_Click");
                Assert.Equal(HorizontalAlignment.Center, Line(form, 2).SelectionAlignment);
                // Moving down carries the alignment along with the text.
                Ui.Raise(form, "cb_down_Click");
                Assert.Equal(new[] { "", "三行目" }, new[] { Line(form, 2).Text, Line(form, 3).Text });
                Assert.Equal(HorizontalAlignment.Center, Line(form, 3).SelectionAlignment);
                Assert.True(Line(form, 3).Focused);
                Ui.Raise(form, "cb_right_Click");
                Assert.Equal(HorizontalAlignment.Right, Line(form, 3).SelectionAlignment);
                Ui.Raise(form, "cb_left_Click_1");
                Assert.Equal(HorizontalAlignment.Left, Line(form, 3).SelectionAlignment);

                Ui.Get<TextBox>(form, "txt_hyoudai").Focus();
                // Only body lines can be aligned; any other focused box gets this message.
                Assert.Equal(new[] { "書式が変更できる箇所は本文のみです。" }, Ui.Dialogs(() => Ui.Raise(form, "cb_center_Click")));
            }
        }

        [Fact]
        public void FrequentSenderAndLastLetterComeBackOnReopening()
        {
            string data = FormsKit.Data();
            using (Soufujou form = Open(data, 400, 0))
            {
                Ui.Get<ComboBox>(form, "com_sashidashi").SelectedIndex = 1;
                // Saving the chosen sender records it in yk.txt, whose second line is 保存実績:1.
                Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_yokutsukau_sashidashi_Click")));
                Assert.Equal("保存実績:1", File.ReadAllLines(Path.Combine(data, "User", "SF", "yk.txt"), Ui.Sjis)[1]);
                Line(form, 1).Text = "前回の本文";
                form.Close();
            }
            // Yes restores the last letter together with the saved sender's details, and the
            // sender list stays unselected.
            using (Soufujou form = Open(data, 400, 0, DialogResult.Yes))
            {
                Assert.Equal("前回の本文", Line(form, 1).Text);
                Assert.Equal("佐藤花子", FormsKit.Text(form, "txt_daihyou"));
                Assert.Equal("hanako@example.jp", FormsKit.Text(form, "txt_mail"));
                Assert.Equal(-1, Ui.Get<ComboBox>(form, "com_sashidashi").SelectedIndex);
            }
        }

        [Fact]
        public void FaxSheetPrintsNumberTimeAndPageCountFromItsOwnFolder()
        {
            string data = FormsKit.Data();
            using (Soufujou form = Open(data, 400, 1))
            {
                Assert.Equal("ＦＡＸ送付状", FormsKit.Text(form, "l_title"));
                Ui.Get<ComboBox>(form, "com_another").SelectedIndex = 1;
                // Choosing a recipient fills the fax number to send to.
                Assert.Equal("03-1111-2223", FormsKit.Text(form, "txt_soufunumber"));
                Assert.NotEqual("", FormsKit.Text(form, "txt_hour"));
                Ui.Get<TextBox>(form, "txt_honshiwofukumu").Text = "3";
                Ui.Get<TextBox>(form, "txt_hour").Text = "9";
                Ui.Get<TextBox>(form, "txt_minute").Text = "5";

                DateTime t = DateTime.Now;
                FormsKit.Run(() => Ui.Raise(form, "btn_Printout_Click"));
                string pdf = FormsKit.WaitPdf(t, "（To：03-1111-2223）");
                // Hour and minute are written with two digits: 9 and 5 print as 09:05.
                Assert.Contains("日 09:05", pdf);
                Assert.Contains("ＦＡＸ送付のご案内\n送信枚数：本紙を含む 3 枚", pdf);
                Assert.DoesNotContain("Mail：", pdf);
                form.Close();
            }
            // The FAX sheet saves its templates and last letter under SFF and never creates the SF
            // folder.
            Assert.True(File.Exists(Path.Combine(data, "User", "SFF", "TK", "99.txt")));
            Assert.True(File.Exists(Path.Combine(data, "User", "SFF", "sav.txt")));
            Assert.False(Directory.Exists(Path.Combine(data, "User", "SF")));
        }
    }
}
