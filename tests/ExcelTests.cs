/*
 * Exports records to an .xlsx file through MyExlOut and reads the file back with MiniExcel. Open
 * writes a client with one person and the user company with one place, then opens the form and
 * waits for both checked lists. Export fills the folder and name boxes, runs 実行 and pumps until
 * init.txt's fifth line holds the name, returning the message texts. The tests check sheet names,
 * row counts, labels and values, the overwrite question, and the message and untouched output for
 * each bad choice.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Xunit;

namespace LANROREX.Tests
{
    public class ExcelTests
    {
        /// <summary>
        /// Client 0 with one person and the user company with one place, init.txt as MainForm_Load
        /// writes it, and MyExlOut opened as btn_excel_Click opens it, its lists loaded.
        /// </summary>
        static MyExlOut Open(out string data, out string outDir)
        {
            // FreshData deletes the Data folder, so each test starts from only the records written
            // here.
            string root = Ui.FreshData();
            data = Path.Combine(root, "BackUp");
            outDir = Directory.CreateDirectory(Path.Combine(root, "out")).FullName;
            string cl = Records.Client(data, 0, new Dictionary<int, string> { { 1, "取引先Ａ" }, { 5, "株式会社Ａ" } });
            Records.Person(cl, 0, new Dictionary<int, string> { { 1, "山田太郎" }, { 10, "山田" }, { 45, "東京都" } });
            string us = Records.User(data, new Dictionary<int, string> { { 1, "自社" }, { 5, "株式会社自社" } });
            Records.Place(us, 0, new Dictionary<int, string> { { 2, "本店" }, { 18, "大阪府" }, { 36, "https://example.jp" } });
            // Six lines. Export and the bad-choice test read index 4, ExceloutFile:, which starts
            // empty.
            File.WriteAllLines(Path.Combine(data, "init.txt"),
                new[] { ":", "12sheet:1", ":", "ExceloutDir:", "ExceloutFile:", "IneiDir:" }, Ui.Sjis);

            var form = new MyExlOut { m_iMode = 400, m_iClNo = 0, m_DataSeteiKaisou = data };
            Ui.Show(form);
            // Each list ends up with the company and its one person or place; the test takes an
            // enabled btn_exe as the end of loading.
            Ui.Pump(() => Ui.Get<CheckedListBox>(form, "chListBox_Client").Items.Count == 2
                && Ui.Get<CheckedListBox>(form, "chListBox_myself").Items.Count == 2
                && Ui.Get<Button>(form, "btn_exe").Enabled);
            return form;
        }

        /// <summary>Gives the folder and name and runs 実行 until init.txt holds the name.</summary>
        static List<string> Export(MyExlOut form, string data, string outDir, string name, params DialogResult[] answers)
        {
            Ui.Get<TextBox>(form, "txt_out").Text = outDir;
            Ui.Get<TextBox>(form, "txt_file").Text = name;
            string init = Path.Combine(data, "init.txt");
            return Ui.Dialogs(() =>
            {
                Ui.Raise(form, "btn_exe_Click");
                // Export returns only once the name is saved; an export that fails before that
                // makes Pump throw after 15 seconds.
                Ui.Pump(() => File.ReadAllLines(init, Ui.Sjis)[4] == "ExceloutFile:" + name);
            }, answers);
        }

        static List<IDictionary<string, object>> Sheet(string file, string name)
        {
            // Without a header row, MiniExcel keys each row's cells by column letter, and row 1 of
            // the sheet is index 0.
            return MiniExcel.Query(file, false, name).Cast<IDictionary<string, object>>().ToList();
        }

        /// <summary>Columns A and B of a row counted from 1.</summary>
        static string[] Row(List<IDictionary<string, object>> rows, int row)
        {
            return new[] { (string)rows[row - 1]["A"], (string)rows[row - 1]["B"] };
        }

        [Fact]
        public void ExportWritesOneSheetPerTickedEntryAndRemembersPath()
        {
            string data, outDir;
            using (MyExlOut form = Open(out data, out outDir))
            {
                Assert.Equal(new object[] { "取引先Ａ", "山田太郎" }, Ui.Get<CheckedListBox>(form, "chListBox_Client").Items.Cast<object>());
                Assert.Equal(new object[] { "自社", "本店" }, Ui.Get<CheckedListBox>(form, "chListBox_myself").Items.Cast<object>());
                // Index 1 ticks the person in the client list and the place in the own list,
                // leaving both companies unticked.
                Ui.Get<CheckedListBox>(form, "chListBox_Client").SetItemChecked(1, true);
                Ui.Get<CheckedListBox>(form, "chListBox_myself").SetItemChecked(1, true);

                List<string> shown = Export(form, data, outDir, "名簿");

                // The file is new, so no overwrite question comes first.
                Assert.Equal(new[] { "Excelファイルを出力しました" }, shown);
                string[] lines = File.ReadAllLines(Path.Combine(data, "init.txt"), Ui.Sjis);
                // The folder box turns every "/" into "\\", and the path is kept that way.
                Assert.Equal("ExceloutDir:" + outDir.Replace('/', '\\'), lines[3]);
                Assert.Equal(6, lines.Length);

                string file = Path.Combine(outDir, "名簿.xlsx");
                // Excel's three sheets of a new book: the person, the place, and one left empty.
                Assert.Equal(new[] { "Sheet1", "Sheet2", "Sheet3" }, MiniExcel.GetSheetNames(file));
                // Labels sit in column A and values in B: person field 10 lands on row 8 and field
                // 45 on row 42.
                var person = Sheet(file, "Sheet1");
                var place = Sheet(file, "Sheet2");
                Assert.Equal(48, person.Count);
                Assert.Equal(new[] { "氏名１", "山田" }, Row(person, 8));
                Assert.Equal(new[] { "本籍 都道府県", "東京都" }, Row(person, 42));
                Assert.Equal(35, place.Count);
                // Place fields 18 and 36 land on rows 16 and 33.
                Assert.Equal(new[] { "住所 都道府県", "大阪府" }, Row(place, 16));
                Assert.Equal(new[] { "ＵＲＬ", "https://example.jp" }, Row(place, 33));
                Assert.Empty(Sheet(file, "Sheet3"));

                // a ticked person whose file is gone: the error is shown and 実行 works again
                File.Delete(Path.Combine(data, "List", "CL0000", "HT", "0000.txt"));
                shown = Ui.Dialogs(() =>
                {
                    Ui.Raise(form, "btn_exe_Click");
                    Ui.Pump(() => Ui.Get<Button>(form, "btn_exe").Enabled);
                }, new[] { DialogResult.Yes });
                // There are two boxes: the first is answered Yes, and the second names the missing
                // person file.
                Assert.Equal(2, shown.Count);
                Assert.Contains("0000.txt", shown[1]);
            }

            // the own company's list with no company saved yet: 実行 comes back
            File.WriteAllText(Path.Combine(data, "User", "us.txt"), "");
            // Mode 500 opens the own company's lists from the emptied us.txt. The test passes once
            // btn_exe is enabled again, and disposing the form closes it.
            using (var mine = new MyExlOut { m_iMode = 500, m_iClNo = 0, m_DataSeteiKaisou = data })
            {
                Ui.Show(mine);
                Ui.Pump(() => Ui.Get<Button>(mine, "btn_exe").Enabled);
            }
        }

        [Fact]
        public void ExportOverExistingFileAsksThenReplacesIt()
        {
            string data, outDir;
            using (MyExlOut form = Open(out data, out outDir))
            {
                // This file is not a workbook; answering Yes replaces it, and row 3 of Sheet1 then
                // holds 商号１ with the user company's field 5.
                File.WriteAllText(Path.Combine(outDir, "名簿.xlsx"), "old");
                Ui.Get<CheckedListBox>(form, "chListBox_myself").SetItemChecked(0, true);

                List<string> shown = Export(form, data, outDir, "名簿", DialogResult.Yes);

                Assert.Equal(new[] { "既にファイルが存在します。上書きしますか？\n\r（上書きするともとのファイルの中身は破棄されます。）",
                    "Excelファイルを出力しました" }, shown);
                Assert.Equal(new[] { "商号１", "株式会社自社" }, Row(Sheet(Path.Combine(outDir, "名簿.xlsx"), "Sheet1"), 3));
            }
        }

        /// <summary>
        /// The cases are nothing ticked, an empty name, and a name with a dot caught when the box
        /// loses focus. Each shows one message, writes no file and leaves ExceloutFile: empty in
        /// init.txt.
        /// </summary>
        [Theory]
        [InlineData(false, "名簿", "btn_exe_Click", "出力するデータを選択してください。")]
        [InlineData(true, "", "btn_exe_Click", "ファイル名を入力してください。")]
        [InlineData(true, "名簿.xlsx", "txt_file_Leave", "ファイル名に \\ / : * ? \" < > | . は使用できません。")]
        public void BadChoiceShowsItsMessageAndWritesNothing(bool tick, string name, string handler, string message)
        {
            string data, outDir;
            using (MyExlOut form = Open(out data, out outDir))
            {
                // With tick false neither list has a ticked item, since Open ticks nothing.
                Ui.Get<CheckedListBox>(form, "chListBox_myself").SetItemChecked(0, tick);
                Ui.Get<TextBox>(form, "txt_out").Text = outDir;
                Ui.Get<TextBox>(form, "txt_file").Text = name;

                List<string> shown = Ui.Dialogs(() => Ui.Raise(form, handler));

                Assert.Equal(new[] { message }, shown);
                Assert.Empty(Directory.GetFiles(outDir));
                Assert.Equal("ExceloutFile:", File.ReadAllLines(Path.Combine(data, "init.txt"), Ui.Sjis)[4]);
            }
        }
    }
}
