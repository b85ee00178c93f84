/*
 * Exercises the Toukisareteinai request form end to end. Each test takes a data folder from
 * FormsKit.Data, opens the form the way its opener does and waits for the person list. It then
 * sets the form's private controls and raises its designer-wired handlers by reflection through
 * Ui. Printing runs inside FormsKit.Run, and its result is read back as PDF text from a file
 * written after a recorded start time. Previews and validation are checked through the message box
 * texts that Ui.Dialogs collects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    public class ToukiTests
    {
        /// <summary>Opens the request form as MainForm's btn_touki_Click does and waits for its list.</summary>
        static Toukisareteinai Open(string data, int mode)
        {
            // Client number 1 is the client whose CL0001 folder the first-era test edits. The
            // mode, client and data folder are set before the form is shown, so its load sees
            // them.
            return FormsKit.Shown(new Toukisareteinai { m_iMode = mode, m_iClNo = 1, m_DataSeteiKaisou = data }, "btn_print", "list_shoumei");
        }

        [Fact]
        public void ClientPersonAndUserAgentFillAndPrintTheRequest()
        {
            string data = FormsKit.Data();
            using (Toukisareteinai form = Open(data, 400))
            {
                // Mode 400 on the data from FormsKit.Data lists exactly one person, and that
                // entry's fields fill the boxes below.
                Assert.Equal(new[] { "山田太郎" }, Ui.Get<ListBox>(form, "list_shoumei").Items.Cast<string>());
                Assert.Equal("ヤマダ タロウ", FormsKit.Text(form, "txt_s_furi"));
                Assert.Equal("山田 太郎", FormsKit.Text(form, "txt_s_shimei"));
                Assert.Equal("千代田1-1", FormsKit.Text(form, "txt_s_jyusho"));
                Assert.Equal("03-1111-2222", FormsKit.Text(form, "txt_s_tel"));
                // The birth date is split into era name, era year, month and day boxes, here era
                // year 55, month 4 and day 1.
                Assert.Equal(new[] { "昭和", "55", "4", "1" }, new[] { FormsKit.Text(form, "txt_nengo"), FormsKit.Text(form, "txt_wareki"), FormsKit.Text(form, "txt_gatsu"), FormsKit.Text(form, "txt_nichi") });
                Assert.Equal(new[] { "東京都", "千代田区", "千代田1-1" }, new[] { FormsKit.Text(form, "txt_todoufuken"), FormsKit.Text(form, "txt_shichouson"), FormsKit.Text(form, "txt_ika") });
                Assert.Equal(new[] { "京都府", "京都市", "左京区1番地" }, new[] { FormsKit.Text(form, "txt_hon_todoufuken"), FormsKit.Text(form, "txt_hon_shichouson"), FormsKit.Text(form, "txt_hon_ika") });
                Ui.Get<CheckBox>(form, "c_todouruken").Checked = true;
                // Ticking the prefecture box puts the prefecture text in front of the address: the
                // prefecture from the box above plus the address gives the expected combined
                // string.
                Assert.Equal("東京都千代田1-1", FormsKit.Text(form, "txt_s_jyusho"));

                Ui.Get<CheckBox>(form, "c_dairi").Checked = true;
                // The agent list fills after the box is ticked, so messages are pumped until its
                // first entry is selected and printing is enabled again.
                Ui.Pump(() => Ui.Get<ListBox>(form, "list_dairi").SelectedIndex == 0 && Ui.Get<Button>(form, "btn_print").Enabled);
                Assert.Equal("佐藤 花子", FormsKit.Text(form, "txt_d_shimei"));
                Assert.Equal("渋谷3-3", FormsKit.Text(form, "txt_d_jyusho"));
                Ui.Get<CheckBox>(form, "c_d_keitai").Checked = true;
                Ui.Get<RadioButton>(form, "r_3").Checked = true;
                Ui.Get<NumericUpDown>(form, "num_maisu").Value = 2;

                DateTime t = DateTime.Now;
                FormsKit.Run(() => Ui.Raise(form, "btn_print_Click"));
                // Waits for a PDF written after t that holds the agent's address, reading, name
                // and phone as consecutive lines.
                string pdf = FormsKit.WaitPdf(t, "渋谷3-3\nサトウ ハナコ\n佐藤 花子\n080-1234-5678");
                Assert.Contains("東京都千代田1-1\nヤマダ タロウ\n山田 太郎\n03-1111-2222\n", pdf);
                // Only the prefecture's last character is matched, joined to the municipality and
                // the rest. The next line checks the honseki block the same way.
                Assert.Contains("都千代田区\n千代田1-1\n", pdf);
                Assert.Contains("府京都市\n左京区1番地\n", pdf);
            }
        }

        [Fact]
        public void UserCompanyPersonPreviewsAndHonsekiComesBackAfterIt()
        {
            string data = FormsKit.Data();
            using (Toukisareteinai form = Open(data, 500))
            {
                Assert.Equal(new[] { "佐藤花子" }, Ui.Get<ListBox>(form, "list_shoumei").Items.Cast<string>());
                // The handler is called with a null link, so it must not depend on which link was
                // clicked.
                var link = new LinkLabelLinkClickedEventArgs(null);
                Ui.Call(form, "ll_honseki_LinkClicked", form, link);
                // On the first click the honseki municipality stays empty. The same click after a
                // preview and cancel fills all three boxes, and this test pins both outcomes.
                Assert.Equal("", FormsKit.Text(form, "txt_hon_shichouson"));

                // Previewing shows exactly one message box, the paper notice, before the preview
                // panel appears.
                Assert.Equal(new[] { FormsKit.PaperNotice }, Ui.Dialogs(() => Ui.Raise(form, "btn_preview_Click")));
                Assert.True(Ui.Get<Control>(form, "previewC").Visible);
                Ui.Raise(form, "btn_cancel_Click");
                // Cancel hides the preview and brings the preview button back, which is the state
                // the second link click runs in.
                Assert.True(Ui.Get<Control>(form, "btn_preview").Visible);

                Ui.Call(form, "ll_honseki_LinkClicked", form, link);
                Assert.Equal(new[] { "北海道", "札幌市", "中央区1番" }, new[] { FormsKit.Text(form, "txt_hon_todoufuken"), FormsKit.Text(form, "txt_hon_shichouson"), FormsKit.Text(form, "txt_hon_ika") });
            }
        }

        [Fact]
        public void PersonBornInAFirstEraYearPreviewsAndPrints()
        {
            string data = FormsKit.Data();
            string person = System.IO.Path.Combine(data, "List", "CL0001", "HT", "0000.txt");
            string[] lines = System.IO.File.ReadAllLines(person, Ui.Sjis);
            lines[12] = "L12:1989";
            lines[13] = "L13:平成";
            lines[14] = "L14:元";
            lines[15] = "L15:3";
            System.IO.File.WriteAllLines(person, lines, Ui.Sjis);
            using (Toukisareteinai form = Open(data, 400))
            {
                // The era year box shows the first-year mark rather than 1.
                Assert.Equal("元", FormsKit.Text(form, "txt_wareki"));
                Assert.Equal(new[] { FormsKit.PaperNotice }, Ui.Dialogs(() => Ui.Raise(form, "btn_preview_Click")));
                Assert.True(Ui.Get<Control>(form, "previewC").Visible);
                Ui.Raise(form, "btn_cancel_Click");

                DateTime t = DateTime.Now;
                FormsKit.Run(() => Ui.Raise(form, "btn_print_Click"));
                // the 平成 tick, then year, month and day
                Assert.Contains("山田 太郎\nレ 1 3 1\n", FormsKit.WaitPdf(t, "山田 太郎"));
            }
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("１９８", "西暦の桁数に誤りがあります。")]
        [InlineData("19a0", "西暦には数字を入力してください。")]
        public void WesternYearIsCheckedOnLeaving(string year, string message)
        {
            using (Toukisareteinai form = Open(FormsKit.Data(), 400))
            {
                Ui.Get<CheckBox>(form, "c_seireki").Checked = true;
                Ui.Get<TextBox>(form, "txt_seireki").Text = year;
                List<string> boxes = Ui.Dialogs(() => Ui.Raise(form, "txt_seireki_Leave"));
                Assert.Equal(message, string.Concat(boxes));
                // The typed year is kept only when no message appears. Each rejected year (three
                // full-width digits, or a year containing a letter) clears the box.
                Assert.Equal(message == "" ? year : "", FormsKit.Text(form, "txt_seireki"));
            }
        }

        [Fact]
        public void NothingChosenShowsTheFormsOwnMessages()
        {
            using (Toukisareteinai form = Open(FormsKit.Data(), 400))
            {
                Ui.Get<ListBox>(form, "list_shoumei").ClearSelected();
                // With no person selected, printing stops at a single message and writes nothing.
                Assert.Equal(new[] { "証明者を選択してください。" }, FormsKit.Run(() => Ui.Raise(form, "btn_print_Click")));
                Ui.Get<ListBox>(form, "list_shoumei").SelectedIndex = 0;
                Ui.Get<CheckBox>(form, "c_dairi").Checked = true;
                Ui.Pump(() => Ui.Get<ListBox>(form, "list_dairi").SelectedIndex == 0 && Ui.Get<Button>(form, "btn_print").Enabled);
                Ui.Get<ListBox>(form, "list_dairi").ClearSelected();
                // With the agent box ticked but no agent selected, the preview shows the agent
                // message and leaves the preview panel hidden.
                Assert.Equal(new[] { "代理人を選択してください。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_preview_Click")));
                Assert.False(Ui.Get<Control>(form, "previewC").Visible);
            }
        }
    }
}
