/*
 * Drives the 宛名 form on the records FormsKit.Data writes: each test picks an entry in list_atena,
 * checks the boxes that choice fills, then previews or prints. Printing runs through FormsKit.Run,
 * which answers message boxes and presses OK on the print dialog. FormsKit.WaitPdf then reads the
 * first PDF that holds a marker and was written after a time taken just before the click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    public class AtenaTests
    {
        /// <summary>Opens 宛名 as MainForm's btn_atena_Click does and waits for its list.</summary>
        static Atena Open(string data, int mode)
        {
            // m_iClNo 1 matches the CL0001 folder that FormsKit.Data writes. Mode 400 lists that
            // client's company, person and place; mode 500 lists the user company's entries.
            return FormsKit.Shown(new Atena { m_iMode = mode, m_iClNo = 1, m_DataSeteiKaisou = data }, "btn_done_atena", "list_atena");
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged, so the form's handlers run as they would on a
        /// click.
        /// </summary>
        static void Tick(Form f, string name) { Ui.Get<CheckBox>(f, name).Checked = true; }

        /// <summary>Ticks 差出人も印刷する and waits for the user company's list.</summary>
        static void TickSender(Atena form)
        {
            Tick(form, "c_sashidashi");
            // The sender fields are read only after the sender list has selected its first entry
            // and printing is enabled again.
            Ui.Pump(() => Ui.Get<ListBox>(form, "list_sashidashi").SelectedIndex == 0 && Ui.Get<Button>(form, "btn_done_atena").Enabled);
        }

        [Fact]
        public void ClientPersonAndPlaceFillTheEnvelope()
        {
            string data = FormsKit.Data();
            using (Atena form = Open(data, 400))
            {
                var list = Ui.Get<ListBox>(form, "list_atena");
                Assert.Equal(new[] { "テスト商事", "山田太郎", "大阪支店" }, list.Items.Cast<string>());
                // The place gives the client's name joined with the place name and 御中; the person
                // gives its own address and 様.
                list.SelectedIndex = 2;
                Assert.Equal("テスト商事大阪支店", FormsKit.Text(form, "txt_kaisha"));
                Assert.Equal("御中", FormsKit.Text(form, "txt_onchu"));
                list.SelectedIndex = 1;
                Assert.Equal("100-0001", FormsKit.Text(form, "txt_post"));
                Assert.Equal("千代田区千代田1-1", FormsKit.Text(form, "txt_jyusho1"));
                // Fields 22 and 23 are joined by a full-width space, which pdftotext later shows
                // as a plain one.
                Assert.Equal("千代田ビル　3F", FormsKit.Text(form, "txt_jyusho2"));
                Assert.Equal("山田太郎", FormsKit.Text(form, "txt_tantou"));
                Assert.Equal("様", FormsKit.Text(form, "txt_sama"));
                Tick(form, "c_todoufuken");
                Tick(form, "c_shouryaku");
                Assert.Equal("東京都千代田1-1", FormsKit.Text(form, "txt_jyusho1"));

                // Taken before the click so that WaitPdf skips earlier tests' PDFs; it still
                // accepts files up to a second older.
                DateTime t = DateTime.Now;
                Assert.Equal(new[] { FormsKit.PaperNotice }, FormsKit.Run(() => Ui.Raise(form, "btn_done_atena_Click")));
                string pdf = FormsKit.WaitPdf(t, "東京都千代田1-1");
                Assert.Contains("〒 100-0001\n東京都千代田1-1\n千代田ビル 3F\n山田太郎 様", pdf);

                // no own company saved yet: 差出人 says so, and the buttons come back
                File.WriteAllText(Path.Combine(data, "User", "us.txt"), "");
                // On the default paper the sender box is not the one shown, as the visibility test
                // records, so the postcard is chosen first.
                Ui.Get<RadioButton>(form, "r_hagaki").Checked = true;
                // With us.txt empty this is the only message; if the print button never comes
                // back, Pump times out.
                Assert.Equal(new[] { "ユーザーが登録されていません。" }, Ui.Dialogs(() =>
                {
                    Tick(form, "c_sashidashi");
                    Ui.Pump(() => Ui.Get<Button>(form, "btn_done_atena").Enabled);
                }));
            }
        }

        [Fact]
        public void PostcardWithSevenDigitCodePreviewsAndPrintsVerticalSender()
        {
            string data = FormsKit.Data();
            using (Atena form = Open(data, 400))
            {
                Ui.Get<ListBox>(form, "list_atena").SelectedIndex = 2;
                Assert.Equal("5300002", FormsKit.Text(form, "txt_post"));
                Ui.Get<RadioButton>(form, "r_hagaki").Checked = true;
                TickSender(form);
                Assert.True(Ui.Get<CheckBox>(form, "c_tate").Checked);
                Assert.Equal("佐藤事務所", FormsKit.Text(form, "txt_s_kaisha"));
                Assert.Equal("行", FormsKit.Text(form, "txt_s_sama"));

                // A preview raises the paper notice and shows previewC; cancelling brings back
                // btn_preview.
                Assert.Equal(new[] { FormsKit.PaperNotice }, Ui.Dialogs(() => Ui.Raise(form, "btn_preview_Click")));
                Assert.True(Ui.Get<Control>(form, "previewC").Visible);
                Ui.Raise(form, "btn_cancel_Click");
                Assert.True(Ui.Get<Control>(form, "btn_preview").Visible);

                DateTime t = DateTime.Now;
                Assert.Equal(new[] { FormsKit.PaperNotice }, FormsKit.Run(() => Ui.Raise(form, "btn_done_atena_Click")));
                // The postcode boxes, digit by digit: the recipient's, then the sender's.
                // (libgdiplus prints no vertical text, so the address columns stay blank.)
                FormsKit.WaitPdf(t, "5\n3\n0\n0\n0\n0\n2\n1\n5\n0\n0\n0\n0\n1\n");
            }
        }

        /// <summary>Which of 縦書き and 差出人も印刷する, each a check box or its disabled stand-in, can be clicked.</summary>
        static string Shown(Atena form)
        {
            // An empty result means none of them is visible, as during a preview.
            return string.Join(" ", new[] { "c_tate", "c_tate_dummy", "c_sashidashi", "c_sashidashi_dummy" }.Where(n => Ui.Get<Control>(form, n).Visible));
        }

        [Fact]
        public void AfterAPreviewOrAPrintEachPaperShowsItsOwnCheckBoxes()
        {
            string data = FormsKit.Data();
            using (Atena form = Open(data, 400))
            {
                Ui.Get<ListBox>(form, "list_atena").SelectedIndex = 2;
                Assert.Equal("c_tate c_sashidashi_dummy", Shown(form));
                Ui.Dialogs(() => Ui.Raise(form, "btn_preview_Click"));
                Assert.Equal("", Shown(form));
                Ui.Raise(form, "btn_cancel_Click");
                Assert.Equal("c_tate c_sashidashi_dummy", Shown(form));

                Ui.Get<RadioButton>(form, "r_hagaki").Checked = true;
                DateTime t = DateTime.Now;
                FormsKit.Run(() => Ui.Raise(form, "btn_done_atena_Click"));
                // Only the recipient's seven digits appear, since the sender is not ticked yet;
                // the print then makes the real sender box the shown one.
                FormsKit.WaitPdf(t, "5\n3\n0\n0\n0\n0\n2\n");
                Assert.Equal("c_tate c_sashidashi", Shown(form));
                TickSender(form);
                t = DateTime.Now;
                FormsKit.Run(() => Ui.Raise(form, "btn_done_atena_Click"));
                // Now the sender's 1500001 follows the recipient's 5300002.
                FormsKit.WaitPdf(t, "5\n3\n0\n0\n0\n0\n2\n1\n5\n0\n0\n0\n0\n1\n");
            }
        }

        [Fact]
        public void TwelveSheetAdvancesStartSlotAndPrintsPhoneOnce()
        {
            string data = FormsKit.Data();
            using (Atena form = Open(data, 500))
            {
                // In mode 500, index 1 is the user company's person, 佐藤花子.
                Ui.Get<ListBox>(form, "list_atena").SelectedIndex = 1;
                Ui.Get<RadioButton>(form, "r_12sheet").Checked = true;
                Assert.Equal(3m, Ui.Get<NumericUpDown>(form, "num_12start").Value);
                Tick(form, "c_tel");
                TickSender(form);

                DateTime t = DateTime.Now;
                FormsKit.Run(() => Ui.Raise(form, "btn_done_atena_Click"));
                // The print moves the slot saved on init.txt's second line from 3, as
                // FormsKit.Data wrote it, to 5, and the spinner follows.
                Assert.Equal("12sheet:5", File.ReadAllLines(Path.Combine(data, "init.txt"))[1]);
                Assert.Equal(5m, Ui.Get<NumericUpDown>(form, "num_12start").Value);
                Assert.Contains("佐藤花子 様\n電話: 03-7777-8888\n〒 150-0001", FormsKit.WaitPdf(t, "佐藤花子 様\n電話:"));

                // c_keitai swaps txt_tel to the mobile number (field 29); unticking brings back
                // field 27.
                Tick(form, "c_keitai");
                Assert.Equal("080-1234-5678", FormsKit.Text(form, "txt_tel"));
                Ui.Get<CheckBox>(form, "c_keitai").Checked = false;
                Assert.Equal("03-7777-8888", FormsKit.Text(form, "txt_tel"));
            }
        }

        [Fact]
        public void NothingChosenShowsMessageAndKeepsStartSlot()
        {
            string data = FormsKit.Data();
            using (Atena form = Open(data, 400))
            {
                Ui.Get<RadioButton>(form, "r_12sheet").Checked = true;
                Ui.Get<ListBox>(form, "list_atena").ClearSelected();
                Assert.Equal(new[] { "宛先を選択してください。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_preview_Click")));
                Assert.False(Ui.Get<Control>(form, "previewC").Visible);
                Assert.Equal(new[] { "宛先を選択してください。" }, FormsKit.Run(() => Ui.Raise(form, "btn_done_atena_Click")));
                // The failed preview and print leave the saved slot at 3.
                Assert.Equal("12sheet:3", File.ReadAllLines(Path.Combine(data, "init.txt"))[1]);
            }
        }
    }
}
