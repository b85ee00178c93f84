/*
 * Runs the Uriage form through whole scenarios for estimates, invoices and receipts, and checks
 * taxes, installments, saving, templates, issuer details and printing. Each test builds its own
 * data folder with CaseKit.Data and a fresh case folder with NewCase. It then opens the form with
 * a number and drives controls and handlers by their names. Results are checked in control text,
 * in the dialog messages collected around an action, in the case files mm.txt and sr.txt, in the
 * Zk lines, in user files and in the text of the printed PDF. Every test closes its form before it
 * ends, and answers No when unsaved edits should be thrown away.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    public class UriageTests
    {
        /// <summary>
        /// Case files are read as blocks of 128 lines, and each block starts with one header line.
        /// The block number no starts at 1, and the 127 lines after that header are returned, so no
        /// = 2 skips 129 lines. Index 0 here is file line (no - 1) * 128 + 1.
        /// </summary>
        static string[] Section(string folder, string file, int no)
        {
            return File.ReadAllLines(folder + file, Ui.Sjis).Skip((no - 1) * 128 + 1).Take(127).ToArray();
        }

        /// <summary>An estimate with one fee saved in a new case; returns the case folder.</summary>
        static string CaseWithEstimate(string data, string fee)
        {
            // No installment is typed, so the saved estimate's installment total does not match
            // its amount. A later test relies on that mismatch.
            string folder = CaseKit.NewCase(data, "相続登記");
            Uriage u = CaseKit.Open(data, folder, 510);
            CaseKit.Type(u, "txt_hou_kou1", "登記申請");
            CaseKit.Type(u, "txt_hou_kin1", fee);
            CaseKit.Save(u);
            CaseKit.Close(u);
            return folder;
        }

        [Fact]
        public void EstimateWithTaxAndInstallmentsSavesReopensBecomesTemplateAndPrints()
        {
            string data = CaseKit.Data();
            string folder = CaseKit.NewCase(data, "相続登記");
            Uriage u = CaseKit.Open(data, folder, 510);
            CaseKit.Type(u, "txt_client", "佐藤一郎");
            // Half-up rounding makes 12,345 at the default 10% give 1,234.5 → 1,235, the first
            // expected value.
            Ui.Get<RadioButton>(u, "r_shishagonyu").Checked = true;
            CaseKit.Type(u, "txt_hou_kou1", "登記申請");
            CaseKit.Type(u, "txt_hou_kin1", "12345");
            CaseKit.Type(u, "txt_zippi_kou1", "郵送料");
            CaseKit.Type(u, "txt_zippi_kin1", "1100");
            Ui.Get<CheckBox>(u, "c_zei1").Checked = true;
            // tabbing through the amount keeps its tax box ticked
            Ui.Raise(u, "txt_zippi_kin1_Enter");
            Ui.Raise(u, "txt_zippi_kin1_Leave");
            Assert.True(Ui.Get<CheckBox>(u, "c_zei1").Checked);
            CaseKit.Type(u, "txt_ziki_kin1", "10000");
            Ui.Raise(u, "btn_ziki2_Click");
            CaseKit.Type(u, "txt_ziki_title2", "完了時");
            CaseKit.Type(u, "txt_mitsumorikigen", "2");
            CaseKit.Type(u, "txt_hakkou_bi", "5");
            // The last two boxes are kept out of the figure check but are still compared after
            // reopening.
            var shown = new[] { "txt_zei", "txt_hou_zeikei", "txt_uchizei", "txt_zeigoukei", "txt_goukei", "txt_ziki_kin2", "txt_hakkou_nen", "txt_hakkou_bi" };
            string[] values = Array.ConvertAll(shown, b => CaseKit.Text(u, b));
            // Traced: 12,345 + 1,235 = 13,580. The taxed 1,100 holds 1,100 × 10 / 110 = 100. Tax
            // is 1,235 + 100 = 1,335 and the total is 13,580 + 1,100 = 14,680. The second
            // installment gets the rest, 14,680 − 10,000 = 4,680.
            Assert.Equal(new[] { "1,235", "13,580", "100", "1,335", "14,680", "4,680" }, values.Take(6));
            Assert.Equal(new[] { "保存しました。" }, CaseKit.Save(u));
            // An empty list means closing right after a save raises no dialog.
            Assert.Empty(CaseKit.Close(u));

            u = CaseKit.Open(data, folder, 510);
            // Reopening must bring back every shown value exactly, not just the figures.
            Assert.Equal(values, Array.ConvertAll(shown, b => CaseKit.Text(u, b)));
            Assert.Equal("佐藤一郎", CaseKit.Text(u, "txt_client"));
            Assert.Equal("2", CaseKit.Text(u, "txt_mitsumorikigen"));
            Assert.True(Ui.Get<RadioButton>(u, "r_shishagonyu").Checked);
            Assert.True(Ui.Get<CheckBox>(u, "c_zei1").Checked);
            // The next installment button is enabled after reopening, which shows the added second
            // installment was restored.
            Assert.True(Ui.Get<Button>(u, "btn_ziki3").Enabled);

            Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(u, "btn_teikei_Click")));
            // The template is written to slot 00 in the user's TK folder with labelled lines like
            // the fee item.
            Assert.Contains("報酬項目1:登記申請", File.ReadAllLines(Path.Combine(data, "User", "ZK", "TK", "00.txt"), Ui.Sjis));

            DateTime since = DateTime.Now;
            Assert.Single(CaseKit.Print(u));
            string pdf = CaseKit.Pdf(since, "佐藤一郎");
            Assert.Contains("見積書", pdf);
            Assert.Contains("完了時：4,680円", pdf);
            Assert.Contains("2か月有効", pdf);
            // A successful print fills the print record of mm.txt section 1, so the bare label
            // must be gone.
            Assert.NotEqual("印刷実績S:", Section(folder, "mm.txt", 1)[1]);
            CaseKit.Close(u);

            // the template, in another case's estimate
            u = CaseKit.Open(data, CaseKit.NewCase(data, "会社設立"), 510);
            var num = Ui.Get<NumericUpDown>(u, "num_teikei");
            // Moving the number away and back ends on slot 0, where the template was saved, and
            // still counts as a change for the Leave handler.
            num.Value = 1;
            num.Value = 0;
            Assert.Equal(new[] { "0番のロードを確定します。\r\n[Yes]:0番にロードします。\r\n[No]:別の番号にロードします。" },
                Ui.Dialogs(() => Ui.Raise(u, "num_teikei_Leave"), new[] { DialogResult.Yes }));
            Assert.Equal("登記申請", CaseKit.Text(u, "txt_hou_kou1"));
            // The installment amount came along with the fee item from the template.
            Assert.Equal("4,680", CaseKit.Text(u, "txt_ziki_kin2"));
            // leaving the number again without a change keeps the entries on Cancel
            Ui.Dialogs(() => Ui.Raise(u, "num_teikei_Leave"), new[] { DialogResult.Cancel });
            Assert.Equal("登記申請", CaseKit.Text(u, "txt_hou_kou1"));
            CaseKit.Close(u, DialogResult.No);
        }

        [Fact]
        public void EstimateWhoseInstallmentsDoNotAddUpIsPrintedOnlyIfConfirmed()
        {
            string data = CaseKit.Data();
            string folder = CaseWithEstimate(data, "30000");
            Uriage u = CaseKit.Open(data, folder, 510);
            // Answering Cancel to the mismatch warning must stop the print.
            Assert.Equal(new[] { "見積金額と分割金額合計が一致していません。\n\rこのまま印刷しますか？" }, CaseKit.Print(u, DialogResult.Cancel));
            // The print record stays the bare label because nothing was printed.
            Assert.Equal("印刷実績S:", Section(folder, "mm.txt", 1)[1]);
            CaseKit.Close(u);
        }

        [Fact]
        public void InvoiceCopiesEstimateTakesDueDateAndAccountAndPrintsIntoCaseStatus()
        {
            // With seal turned on in the data, the printed invoice must contain an embedded image.
            string data = CaseKit.Data(seal: true);
            string folder = CaseWithEstimate(data, "30000");
            Uriage u = CaseKit.Open(data, folder, 513);
            Assert.True(Ui.Get<GroupBox>(u, "g_in").Enabled);
            Assert.Equal("請求書", Ui.Get<Label>(u, "l_title").Text);
            // A new invoice fills its issue year as the current year minus 2000.
            Assert.Equal((DateTime.Now.Year - 2000).ToString(), CaseKit.Text(u, "txt_hakkou_nen"));
            Ui.Raise(u, "btn_mitusmori_copy_Click");
            Assert.Equal("登記申請", CaseKit.Text(u, "txt_hou_kou1"));
            // Copying brings over the 30,000 fee, shown with 10% tax as 33,000.
            Assert.Equal("33,000", CaseKit.Text(u, "txt_goukei"));
            CaseKit.Type(u, "txt_hyoujunnkigen", "30");
            CaseKit.Type(u, "txt_kouza1_number", "ランロ銀行 普通 1234567");
            CaseKit.Type(u, "txt_kouza1_meigi", "カ）ランロ");
            Ui.Get<RadioButton>(u, "r_inari").Checked = true;
            CaseKit.Save(u);
            Assert.Equal(new[] { "回数:1", "請求:0/1", "領収:0/1", "報酬税抜:30,000", "報酬税込:33,000" }, CaseKit.Zk(folder).Skip(7).Take(5));
            Assert.Equal("保存実績S:", Section(folder, "sr.txt", 1)[0]);
            // Saving fills the save record of block 2 and leaves block 1 as the bare label.
            Assert.Equal("保存実績S:1", Section(folder, "sr.txt", 2)[0]);

            DateTime since = DateTime.Now;
            CaseKit.Print(u);
            string file;
            // The PDF is found by text printed after the given time, and its path is returned for
            // pdfimages.
            string pdf = CaseKit.Pdf(since, "ランロ銀行", out file);
            // pdfimages -list prints one row per embedded image, so " image " proves one is there.
            Assert.Contains(" image ", CaseKit.Run("pdfimages", "-list \"" + file + "\""));
            Assert.Contains("請求書", pdf);
            DateTime due = DateTime.Now.AddDays(30);
            Assert.Contains("お支払期限：", pdf);
            // The due date is 30 days from today, as typed into the standard term box.
            Assert.Contains(due.Month + "月" + due.Day + "日", pdf);
            // Printing the invoice turns the invoice state from a count into 済.
            Assert.Equal("請求:済", CaseKit.Zk(folder)[8]);
            CaseKit.Close(u);
        }

        [Theory]
        [InlineData("60000", true)]
        [InlineData("30000", false)]
        public void ReceiptPrintsStampDutyBoxOnlyWhenTaxedAndMarksCaseReceived(string fee, bool kazei)
        {
            string data = CaseKit.Data();
            string folder = CaseKit.NewCase(data, "売買");
            Uriage u = CaseKit.Open(data, folder, 511);
            CaseKit.Type(u, "txt_client", "佐藤一郎");
            CaseKit.Type(u, "txt_hou_kin1", fee);
            CaseKit.Save(u);
            CaseKit.Close(u);

            u = CaseKit.Open(data, folder, 512);
            Assert.Equal("領収書", Ui.Get<Label>(u, "l_title").Text);
            Assert.True(Ui.Get<GroupBox>(u, "g_inshizei").Enabled);
            // The receipt reopens the saved amount formatted with a comma, so "60000" shows as
            // "60,000".
            Assert.Equal(fee.Substring(0, 2) + ",000", CaseKit.Text(u, "txt_hou_kin1"));
            // The fee is added to the name so each theory case finds its own PDF.
            CaseKit.Type(u, "txt_client", "佐藤二郎" + fee);
            Ui.Get<RadioButton>(u, kazei ? "r_kazei" : "r_hikazei").Checked = true;
            DateTime since = DateTime.Now;
            // Printing with unsaved edits asks to save first, and Yes is the answer given.
            Assert.Equal("変更を保存しますか？", CaseKit.Print(u, DialogResult.Yes)[0]);
            string pdf = CaseKit.Pdf(since, "佐藤二郎" + fee);
            Assert.Contains("領収書", pdf);
            // The 収入印紙 box appears only when the taxed option is chosen.
            Assert.Equal(kazei, pdf.Contains("収入印紙"));
            Assert.Equal(new[] { "回数:1", "請求:0/1", "領収:済" }, CaseKit.Zk(folder).Skip(7).Take(3));
            // Section 1 of sr.txt still holds the name saved before. The edited name reaches only
            // the PDF.
            Assert.Equal("宛名S:佐藤一郎", Section(folder, "sr.txt", 1)[4]);
            CaseKit.Close(u);
        }

        [Fact]
        public void CancellingThePrintDialogRecordsNoPrint()
        {
            string data = CaseKit.Data();
            string folder = CaseWithEstimate(data, "30000");
            Uriage u = CaseKit.Open(data, folder, 511);
            CaseKit.Save(u);
            // The third argument clicks the Cancel button of the form shown by print, so nothing
            // is printed.
            Ui.Dialogs(() => Ui.Raise(u, "btn_print_Click"), null, f => ((Button)f.CancelButton).PerformClick());
            Assert.Equal("印刷実績S:", Section(folder, "sr.txt", 1)[1]);
            // Because nothing was printed, the invoice state stays 0 of 1.
            Assert.Equal("請求:0/1", CaseKit.Zk(folder)[8]);
            CaseKit.Close(u);
        }

        [Fact]
        public void YokuTsukauSettingsAreWhatANewDocumentStartsFrom()
        {
            string data = CaseKit.Data();
            Uriage u = CaseKit.Open(data, CaseKit.NewCase(data, "相続登記"), 511);
            CaseKit.Type(u, "txt_parsent", "8");
            Ui.Get<RadioButton>(u, "r_shishagonyu").Checked = true;
            CaseKit.Type(u, "txt_kouza1_number", "ランロ銀行 普通 1234567");
            Ui.Get<CheckBox>(u, "c_heishafutan").Checked = true;
            CaseKit.Type(u, "txt_hyoujunnkigen", "30");
            // Fills the issuer fields from the user company; their 名称 and 代表 lines appear in
            // yk.txt.
            Ui.Raise(u, "btn_defo_Click");
            CaseKit.Type(u, "txt_tourokunum", "T1234567890123");
            Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(u, "btn_touroku_Click")));
            string[] yk = File.ReadAllLines(Path.Combine(data, "User", "ZK", "yk.txt"), Ui.Sjis);
            // The settings file has exactly 19 lines. Tax settings come first, the issuer follows
            // at 13 and 14, and the registration number is last at 18.
            Assert.Equal(19, yk.Length);
            // 税処理:si records the half-up rounding choice, and 税率:8 the typed rate.
            Assert.Equal(new[] { "#【ヨクツカウ】#", "保存実績:1", "課税:0", "税率:8", "税処理:si", "口座11:ランロ銀行 普通 1234567" }, yk.Take(6));
            Assert.Equal(new[] { "名称:株式会社ランロ", "代表:代表取締役 山田太郎" }, yk.Skip(13).Take(2));
            Assert.Equal("登録番号:T1234567890123", yk[18]);
            CaseKit.Close(u, DialogResult.No);

            // A fresh case in another form starts from the saved settings rather than the form's
            // own defaults.
            u = CaseKit.Open(data, CaseKit.NewCase(data, "会社設立"), 511);
            Assert.Equal("8", CaseKit.Text(u, "txt_parsent"));
            Assert.True(Ui.Get<RadioButton>(u, "r_shishagonyu").Checked);
            Assert.True(Ui.Get<CheckBox>(u, "c_heishafutan").Checked);
            Assert.Equal("ランロ銀行 普通 1234567", CaseKit.Text(u, "txt_kouza1_number"));
            Assert.Equal("株式会社ランロ", CaseKit.Text(u, "txt_meishou"));
            Assert.Equal("T1234567890123", CaseKit.Text(u, "txt_tourokunum"));
            DateTime due = DateTime.Now.AddDays(30);
            // The due date is 30 days from today, split into year minus 2000, month and day.
            Assert.Equal(new[] { (due.Year - 2000).ToString(), due.Month.ToString(), due.Day.ToString() },
                new[] { CaseKit.Text(u, "txt_kigen_nen"), CaseKit.Text(u, "txt_kigen_gatsu"), CaseKit.Text(u, "txt_kigen_bi") });
            CaseKit.Close(u);
        }

        [Theory]
        [InlineData(DialogResult.Yes, "事件名:売買", false)]
        [InlineData(DialogResult.No, "事件名:", false)]
        [InlineData(DialogResult.Cancel, "事件名:", true)]
        public void ClosingWithUnsavedEditsAsksToSave(DialogResult answer, string saved, bool stillOpen)
        {
            string data = CaseKit.Data();
            string folder = CaseKit.NewCase(data, "売買");
            Uriage u = CaseKit.Open(data, folder, 510);
            CaseKit.Type(u, "txt_zikenmei", "売買");
            // Closing with an edit asks once. The answer decides whether it saves, discards or
            // stays open.
            Assert.Equal(new[] { "変更を保存しますか？" }, Ui.Dialogs(() => u.Close(), new[] { answer }));
            Assert.Equal(saved, Section(folder, "mm.txt", 1)[6]);
            // Cancel leaves the form visible, so it still has to be closed with No.
            Assert.Equal(stillOpen, u.Visible);
            if (stillOpen) CaseKit.Close(u, DialogResult.No);
        }

        [Fact]
        public void OpeningAndClosingWithoutEditsDoesNotAsk()
        {
            string data = CaseKit.Data();
            Uriage u = CaseKit.Open(data, CaseKit.NewCase(data, "売買"), 512);
            Assert.Empty(CaseKit.Close(u));
        }

        [Fact]
        public void IssuerComesFromUserCompanyOrAPlaceWithMobileAsTelephone()
        {
            string data = CaseKit.Data();
            string user = Path.Combine(data, "User");
            // Place records are keyed by field index. Place 0 has no company name and gives only a
            // landline.
            Records.Place(user, 0, new Dictionary<int, string> { { 2, "本店" }, { 6, "本店" }, { 27, "03-5555-0000" } });
            Records.Place(user, 1, new Dictionary<int, string> { { 2, "大阪支店" }, { 5, "株式会社ランロ" }, { 6, "大阪支店" }, { 26, "大阪市北区1-1" }, { 29, "080-3333-4444" } });
            Uriage u = CaseKit.Open(data, CaseKit.NewCase(data, "売買"), 511);
            var basho = Ui.Get<ComboBox>(u, "com_basho");
            // Waits until the place list is enabled before counting its items.
            Ui.Pump(() => basho.Enabled);
            // Both place records written above are listed.
            Assert.Equal(2, basho.Items.Count);

            Ui.Raise(u, "btn_defo_Click");
            Assert.Equal(new[] { "東京都千代田区1-1", "株式会社ランロ", "代表取締役 山田太郎", "090-1111-2222", "03-1111-3333" },
                Array.ConvertAll(new[] { "txt_jyusho", "txt_meishou", "txt_daihyou", "txt_tel", "txt_fax" }, b => CaseKit.Text(u, b)));
            basho.SelectedIndex = 1;
            // Place 1 puts its place name after the company name and shows the number from field
            // 29 as the telephone. The fax ends up empty.
            Assert.Equal(new[] { "大阪市北区1-1", "株式会社ランロ大阪支店", "080-3333-4444", "" },
                Array.ConvertAll(new[] { "txt_jyusho", "txt_meishou", "txt_tel", "txt_fax" }, b => CaseKit.Text(u, b)));
            CaseKit.Close(u, DialogResult.No);
        }

        [Theory]
        [InlineData("12345", "r_shishagonyu", "1,235")]
        [InlineData("12344", "r_kiriage", "1,235")]
        [InlineData("12346", "r_kirisute", "1,234")]
        public void FeeTaxIsRoundedAsChosen(string fee, string rounding, string tax)
        {
            string data = CaseKit.Data();
            Uriage u = CaseKit.Open(data, CaseKit.NewCase(data, "売買"), 510);
            Ui.Get<RadioButton>(u, rounding).Checked = true;
            CaseKit.Type(u, "txt_hou_kin1", fee);
            Assert.Equal(tax, CaseKit.Text(u, "txt_zei"));
            CaseKit.Close(u, DialogResult.No);
        }

        [Fact]
        public void TaxTotalFollowsTheRoundingAndTheRate()
        {
            string data = CaseKit.Data();
            Uriage u = CaseKit.Open(data, CaseKit.NewCase(data, "売買"), 510);
            Ui.Get<RadioButton>(u, "r_kirisute").Checked = true;
            CaseKit.Type(u, "txt_hou_kin1", "130555");
            CaseKit.Type(u, "txt_zippi_kin1", "1100");
            Ui.Get<CheckBox>(u, "c_zei1").Checked = true;
            // Rounding down, 130,555 × 10% = 13,055.5 gives 13,055, and adding the 100 held in the
            // taxed 1,100 gives 13,155.
            Assert.Equal("13,155", CaseKit.Text(u, "txt_zeigoukei"));
            Ui.Get<RadioButton>(u, "r_shishagonyu").Checked = true;
            // Switching the rounding recomputes at once: 13,055.5 rounds half up to 13,056, and
            // the total becomes 13,156.
            Assert.Equal(new[] { "13,056", "13,156" }, new[] { CaseKit.Text(u, "txt_zei"), CaseKit.Text(u, "txt_zeigoukei") });
            CaseKit.Type(u, "txt_parsent", "8");
            // At 8%, 130,555 × 0.08 = 10,444.4 → 10,444. The taxed 1,100 holds 1,100 × 8 / 108 =
            // 81.48 → 81, for a total of 10,525.
            Assert.Equal(new[] { "10,444", "81", "10,525" }, new[] { CaseKit.Text(u, "txt_zei"), CaseKit.Text(u, "txt_uchizei"), CaseKit.Text(u, "txt_zeigoukei") });
            CaseKit.Close(u, DialogResult.No);
        }

        [Fact]
        public void NewDocumentsStartWithTheFormsValidityAndPaymentTerms()
        {
            string data = CaseKit.Data();
            string folder = CaseKit.NewCase(data, "売買");
            Uriage u = CaseKit.Open(data, folder, 510);
            // A new estimate starts with a validity of 3.
            Assert.Equal("3", CaseKit.Text(u, "txt_mitsumorikigen"));
            CaseKit.Close(u);
            u = CaseKit.Open(data, folder, 513);
            // A new invoice starts with a 14-day term, and its due date is worked out from today.
            Assert.Equal("14", CaseKit.Text(u, "txt_hyoujunnkigen"));
            DateTime due = DateTime.Now.AddDays(14);
            Assert.Equal(new[] { (due.Year - 2000).ToString(), due.Month.ToString(), due.Day.ToString() },
                new[] { CaseKit.Text(u, "txt_kigen_nen"), CaseKit.Text(u, "txt_kigen_gatsu"), CaseKit.Text(u, "txt_kigen_bi") });
            CaseKit.Close(u);
        }

        [Fact]
        public void TypedTaxWithACommaKeepsOneComma()
        {
            string data = CaseKit.Data();
            Uriage u = CaseKit.Open(data, CaseKit.NewCase(data, "売買"), 510);
            CaseKit.Type(u, "txt_hou_kin1", "10000");
            CaseKit.Type(u, "txt_zei", "1,500");
            // The typed comma is kept as is and not doubled by formatting.
            Assert.Equal("1,500", CaseKit.Text(u, "txt_zei"));
            // The typed tax, not the computed one, is added to the fee.
            Assert.Equal("11,500", CaseKit.Text(u, "txt_hou_zeikei"));
            CaseKit.Close(u, DialogResult.No);
        }

        [Fact]
        public void CaseCountIsTheNumberOfInvoicesOnceAllArePrinted()
        {
            string data = CaseKit.Data();
            string folder = CaseKit.NewCase(data, "売買");
            string[] sr = File.ReadAllLines(folder + "sr.txt", Ui.Sjis);
            foreach (int top in new[] { 0, 128 })
            {
                sr[top + 1] = "保存実績S:1";
                sr[top + 2] = "印刷実績S:令和8年1月5日";
                sr[top + 4] = "印刷実績R:令和8年1月6日";
            }
            File.WriteAllLines(folder + "sr.txt", sr, Ui.Sjis);
            Uriage u = CaseKit.Open(data, folder, 513);
            CaseKit.Save(u);
            // With two blocks printed on both sides, the count is 2 and both states read 済.
            Assert.Equal(new[] { "回数:2", "請求:済", "領収:済" }, CaseKit.Zk(folder).Skip(7).Take(3));
            CaseKit.Close(u);
        }
    }
}
