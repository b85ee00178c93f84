/*
 * Holds the form's tool-side handlers: registering a seal image path in the settings file,
 * computing an age between two dates, opening mail and web links, and launching the cover-letter
 * form. The seal path lives on the sixth line of init.txt under the m_DataSeteiKaisou folder.
 * btn_inei_Click rewrites that line, and LoadInei reads it back to mark the field as registered.
 * The age tool reads a birth date and a start-point date, each given either as a Western year or
 * as an era plus era year. The Enter and Leave handlers keep those two entry styles exclusive and
 * normalise each field before the button is pressed.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace LANROREX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void btn_inei_Click(object sender, EventArgs e)
        {
            // The info box is shown before the dialog opens, so the user sees the format and size
            // guidance even if they then cancel.
            MessageBox.Show("拡張子「.bmp」の画像ファイルを選択してください。" + '\n' + '\r' + "余白を含め2.5cm×2.5cmで表示する画像が推奨です。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "";
            dlg.Filter = "Image Files (*.bmp)|*.bmp";
            dlg.FilterIndex = 1;
            dlg.Title = "開くファイルを選択してください";
            dlg.RestoreDirectory = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            string ineiFile = "";

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            else
            {
                // Path.GetExtension keeps the dot and this comparison is exact, so only a
                // lowercase ".bmp" is accepted; ".BMP" falls into the error branch even though the
                // dialog filter listed it.
                if (Path.GetExtension(dlg.FileName) == ".bmp")
                {
                    ineiFile = dlg.FileName;
                }
                else
                {
                    MessageBox.Show("拡張子が「.bmp」以外のファイルは登録できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // 印影フォルダ登録
            string file = m_DataSeteiKaisou + "\\init.txt";
            // The settings are written to a sibling temp file that then replaces init.txt, so the
            // original is untouched until the new content is fully written.
            string tempfile = m_DataSeteiKaisou + "\\init_temp.txt";
            string sLine = "";

            StreamReader sr = new StreamReader(file, Encoding.GetEncoding("shift_jis"));
            // The second argument opens the temp file in append mode, so anything already left in
            // init_temp.txt would stay ahead of the new lines.
            StreamWriter sw = new StreamWriter(tempfile, true, Encoding.GetEncoding("shift_jis"));

            // Lines one to five are copied unchanged, and only the sixth is replaced. For example,
            // a file whose sixth line is "IneiDir:" comes out with "IneiDir:" followed by the
            // chosen path. Lines after the sixth are not read, so they are not carried into the
            // new file.
            for (int i = 0; i < 6; i++)
            {
                if (i != 5)
                {
                    sLine = sr.ReadLine();
                }
                else if (i == 5)
                {
                    // The sixth line is built rather than read, so the reader advances only five
                    // lines; LoadInei relies on this same position.
                    sLine = "IneiDir:" + ineiFile;
                }

                sw.WriteLine(sLine);
            }

            sr.Close();
            sw.Close();
            // Both streams must be closed before the delete and move; the files would otherwise
            // still be held open.
            File.Delete(file);
            File.Move(tempfile, file);
            txt_inei.Text = "登録済み";
        }
        
        /// <summary>
        /// Reads the first six lines of init.txt to reach the sixth, takes the part after the colon
        /// via ItemFromLine, and marks the field only when the path is non-empty and the file still
        /// exists. Otherwise txt_inei keeps whatever text it already had.
        /// </summary>
        private void LoadInei()
        {
            // 印影フォルダ取得
            string file = m_DataSeteiKaisou + "\\init.txt";
            string sLine = "";
            string InPath = "";

            StreamReader sr = new StreamReader(file, Encoding.GetEncoding("shift_jis"));
            for (int i = 0; i < 6; i++)
            {
                sLine = sr.ReadLine();
                if (i == 5)
                {
                    string sReturn = ItemFromLine(sLine, ":");
                    InPath = sReturn;
                }
            }
            sr.Close();
            if ((InPath != "") && (File.Exists(InPath) == true))
            {
                txt_inei.Text = "登録済み";
            }
        }

        /// <summary>
        /// The result box is cleared first, so any early return leaves it empty instead of showing
        /// a stale age.
        /// </summary>
        private void btn_tool_nenrei_Click(object sender, EventArgs e)
        {
            txt_tool_nenrei.Text = "";

            // 開始時点の西暦と和暦の文字列取得
            string sTimeSK = txt_seireki.Text;

            int iSK = 0;
            int iSM = 0;
            int iSD = 0;

            // 誕生日の取得
            if ((txt_gatsu.Text == null) || (txt_gatsu.Text == "") || (txt_nichi.Text == null) || (txt_nichi.Text == ""))
            {
                MessageBox.Show("生年月日が未入力です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The birth year comes from the Western year when one is given. Otherwise it is
            // converted from era and era year. When both are given, they must resolve to the same
            // Western year or the calculation stops.
            // "元" is the first year of an era and is converted to 1 before parsing.
            string sTimeWareki = txt_wareki.Text;
            // The "元" substitution happens before the branch because both the conversion path and
            // the cross-check path below parse sTimeWareki.
            if (sTimeWareki == "元")
            {
                sTimeWareki = "1";
            }
            if ((sTimeSK == null) || (sTimeSK == ""))
            {
                if ((txt_nengou.Text == null) || (txt_nengou.Text == "") || (txt_wareki.Text == null) || (txt_wareki.Text == ""))
                {
                    MessageBox.Show("生年月日が未入力です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // Int32.Parse throws on non-digit text; the Leave handlers normalise these
                    // fields beforehand, but direct input reaching this line unchecked would raise
                    // an exception.
                    iSK = WarekiToSeireki(txt_nengou.Text, Int32.Parse(sTimeWareki), 0);

                }
            }
            else
            {
                iSK = Int32.Parse(sTimeSK);
                // The cross-check runs only when era and era year are both filled. A Western year
                // alone is accepted without comparison.
                if ((txt_nengou.Text != null) && (txt_nengou.Text != "") && (txt_wareki.Text != null) && (txt_wareki.Text != ""))
                {
                    int iTemp = WarekiToSeireki(txt_nengou.Text, Int32.Parse(sTimeWareki), 0);

                    if (iSK != iTemp)
                    {
                        MessageBox.Show("生年月日の西暦と和暦が不一致になっています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;

                    }

                }

            }

            iSM = Int32.Parse(txt_gatsu.Text);
            iSD = Int32.Parse(txt_nichi.Text);

            // 起算時点の西暦と和暦の文字列取得
            string sTimeKSK = txt_tool_seireki.Text;
            string sTimeKSK_Nengou = "";

            // Unlike the birth date, the start point has no consistency check: a non-empty Western
            // year wins and the era fields are ignored. The Enter handlers clear the other style
            // when one is entered, which keeps the two from disagreeing.
            int iKSK = 0;
            int iKSM = 0;
            int iKSD = 0;

            // 起算日の取得
            if ((txt_tool_gatsu.Text == null) || (txt_tool_gatsu.Text == "") || (txt_tool_nichi.Text == null) || (txt_tool_nichi.Text == ""))
            {
                MessageBox.Show("起算時点が未入力です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if ((sTimeKSK == null) || (sTimeKSK == ""))
            {
                // Index 0 is the blank entry and maps to an empty era, which the check below
                // reports as missing input. Any index past 4, including 5, maps to "令和".
                if (cmb_tool_nengou.SelectedIndex == 0)
                {
                    sTimeKSK_Nengou = "";
                }
                else if (cmb_tool_nengou.SelectedIndex == 1)
                {
                    sTimeKSK_Nengou = "明治";
                }
                else if (cmb_tool_nengou.SelectedIndex == 2)
                {
                    sTimeKSK_Nengou = "大正";
                }
                else if (cmb_tool_nengou.SelectedIndex == 3)
                {
                    sTimeKSK_Nengou = "昭和";
                }
                else if (cmb_tool_nengou.SelectedIndex == 4)
                {
                    sTimeKSK_Nengou = "平成";
                }
                else
                {
                    sTimeKSK_Nengou = "令和";
                }

                if ((sTimeKSK_Nengou == null) || (sTimeKSK_Nengou == "") || (txt_tool_wareki.Text == null) || (txt_tool_wareki.Text == ""))
                {
                    MessageBox.Show("起算時点が未入力です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // Takes a copy of the text so the "元" to "1" substitution does not change what
                    // the user sees in the field.
                    String strTxt_tool_wareki = txt_tool_wareki.Text;
                    if (strTxt_tool_wareki == "元")
                    {
                        strTxt_tool_wareki = "1";
                    }

                    iKSK = WarekiToSeireki(sTimeKSK_Nengou, Int32.Parse(strTxt_tool_wareki), 0);

                }

            }
            else
            {
                iKSK = Int32.Parse(sTimeKSK);

            }

            iKSM = Int32.Parse(txt_tool_gatsu.Text);
            iKSD = Int32.Parse(txt_tool_nichi.Text);

            // 本人の誕生日と起算日の DateTime オブジェクトを作成
            DateTime sDate = new DateTime(iSK, iSM, iSD);
            // new DateTime throws for an impossible date such as month 13 or 31 February. The
            // month and day Leave handlers validate these fields against the selected era and
            // year.
            DateTime ksDate = new DateTime(iKSK, iKSM, iKSD);

            // 年の差
            int iYearDiff = ksDate.Year - sDate.Year;

            // 今年の誕生日を迎えているか
            if (sDate > ksDate.AddYears(-iYearDiff))
            {
                // Subtracts one when the birthday has not yet come in the start year. Example:
                // born 2000-05-10, start 2024-05-09: diff 24, start minus 24 years is 2000-05-09,
                // which is before the birthday, so the result is 23. A start of 2024-05-10 gives
                // 24. For a birth on 29 February, AddYears lands on 28 February in common years,
                // so the extra year is counted from 1 March.
                iYearDiff--;
            }

            txt_tool_nenrei.Text = iYearDiff.ToString();
        }

        /// <summary>
        /// An empty address returns silently; otherwise the text is prefixed with "mailto:" and
        /// handed to Process.Start after a Yes/No confirmation.
        /// </summary>
        private void btn_mail_kidou_Click(object sender, EventArgs e)
        {
            // メール起動
            if (txt_mail.Text == "")
            {
                return;
            }

            string strMessage = "メーラーを起動しますか？";
            string strMailURL = "mailto:" + txt_mail.Text;

            DialogResult result = MessageBox.Show(strMessage, "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(strMailURL);
            }

        }

        private void btn_hp_kidou_Click(object sender, EventArgs e)
        {
            // ホームページ起動
            string strMessage = "";
            bool bProcess = false;

            if (txt_url.Text == "")
            {
                return;
            }

            string temp = txt_url.Text;
            // "http:" is five characters, so any shorter text cannot match either prefix; this
            // branch just reports the format error without searching.
            if (temp.Length < 5)
            {
                strMessage = "URLは「http:」または「https:」で始まる値を入力してください。";
            }
            else
            {
                // The prefix must sit at position 0, so leading spaces or an upper-case scheme
                // fail the check.
                if ((temp.IndexOf("http:") == 0) || (temp.IndexOf("https:") == 0))
                {
                    strMessage = "ブラウザを起動してＷＥＢサイトを表示しますか？";
                    bProcess = true;
                }
                else
                {
                    strMessage = "URLは「http:」または「https:」で始まる値を入力してください。";
                }

            }
            if (bProcess == true)
            {
                DialogResult result = MessageBox.Show(strMessage, "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(txt_url.Text);
                }
            }
            else
            {
                // The invalid-URL message is shown with an OK-only button, and nothing is
                // launched.
                MessageBox.Show(strMessage, "質問", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Fills the start-point fields with today's date as a Western year. SeirekiToWareki is
        /// called with 4 before the text boxes are set, and the era combo and era-year field are
        /// left to whatever that call does.
        /// </summary>
        private void LaodToolDaysToday()
        {
            int iSK = DateTime.Now.Year;
            int iSM = DateTime.Now.Month;
            int iSD = DateTime.Now.Day;

            SeirekiToWareki(iSK, iSM, iSD, 4);

            txt_tool_seireki.Text = iSK.ToString();
            txt_tool_gatsu.Text = iSM.ToString();
            txt_tool_nichi.Text = iSD.ToString();

        }

        /// <summary>
        /// The start point is entered either as a Western year or as era plus era year. Focusing
        /// one style clears the other, so btn_tool_nenrei_Click never sees both filled from a
        /// previous entry.
        /// </summary>
        private void txt_tool_seireki_Enter(object sender, EventArgs e)
        {
            cmb_tool_nengou.SelectedIndex = 0;
            txt_tool_wareki.Text = "";
        }

        private void cmb_tool_nengou_Enter(object sender, EventArgs e)
        {
            txt_tool_seireki.Text = "";
        }

        private void txt_tool_wareki_Enter(object sender, EventArgs e)
        {
            txt_tool_seireki.Text = "";
        }

        private void txt_tool_seireki_Leave(object sender, EventArgs e)
        {
            string strTxt_tool_seireki = txt_tool_seireki.Text;
            txt_tool_seireki.Text = "";

            // The text is cleared and then replaced with CheckSeireki's result, so the field ends
            // up holding whatever that check returns for the typed year with the current month and
            // day.
            txt_tool_seireki.Text = CheckSeireki(strTxt_tool_seireki, txt_tool_gatsu.Text, txt_tool_nichi.Text);
        }

        private void cmb_tool_nengou_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sTxt_tool_wareki;
            if (cmb_tool_nengou.SelectedIndex == 0)
            {
                sTxt_tool_wareki = "";
            }
            else if (cmb_tool_nengou.SelectedIndex == 1)
            {
                sTxt_tool_wareki = "明治";
            }
            else if (cmb_tool_nengou.SelectedIndex == 2)
            {
                sTxt_tool_wareki = "大正";
            }
            else if (cmb_tool_nengou.SelectedIndex == 3)
            {
                sTxt_tool_wareki = "昭和";
            }
            else if (cmb_tool_nengou.SelectedIndex == 4)
            {
                sTxt_tool_wareki = "平成";
            }
            else
            {
                sTxt_tool_wareki = "令和";
            }

            // When the era does not fit the current era year and date, the combo is reset to
            // blank. Setting the index to its current value raises no new SelectedIndexChanged,
            // and the re-entry caused by resetting to 0 ends at 0, so the handler cannot recurse
            // indefinitely.
            if (!CheckNgengou(sTxt_tool_wareki, txt_tool_wareki.Text, txt_tool_gatsu.Text, txt_tool_nichi.Text))
            {
                cmb_tool_nengou.SelectedIndex = 0;
            }
            else
            {
                // On success the index is reassigned from the era name it was derived from, which
                // leaves the selection where it already was.
                if (sTxt_tool_wareki == "")
                {
                    cmb_tool_nengou.SelectedIndex = 0;
                }
                else if (sTxt_tool_wareki == "明治")
                {
                    cmb_tool_nengou.SelectedIndex = 1;
                }
                else if (sTxt_tool_wareki == "大正")
                {
                    cmb_tool_nengou.SelectedIndex = 2;
                }
                else if (sTxt_tool_wareki == "昭和")
                {
                    cmb_tool_nengou.SelectedIndex = 3;
                }
                else if (sTxt_tool_wareki == "平成")
                {
                    cmb_tool_nengou.SelectedIndex = 4;
                }
                else
                {
                    cmb_tool_nengou.SelectedIndex = 5;
                }
            }
        }

        private void txt_tool_wareki_Leave(object sender, EventArgs e)
        {
            // The text is normalised by ConvertToHankaku before validation, and "元" is checked on
            // the raw text and turned into "1" so it passes the digit check.
            string sTxt_tool_wareki = ConvertToHankaku(txt_tool_wareki.Text);
            if (txt_tool_wareki.Text == "元")
            {
                sTxt_tool_wareki = "1";

            }
            // 和暦は半角数字
            if (!CheckHankaku(sTxt_tool_wareki))
            {
                MessageBox.Show("和暦には数字を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_tool_wareki.Text = "";

                return;
            }

            // 年号と和暦 整合性
            string sTxt_tool_wareki_No;
            if (cmb_tool_nengou.SelectedIndex == 0)
            {
                sTxt_tool_wareki_No = "";
            }
            else if (cmb_tool_nengou.SelectedIndex == 1)
            {
                sTxt_tool_wareki_No = "明治";
            }
            else if (cmb_tool_nengou.SelectedIndex == 2)
            {
                sTxt_tool_wareki_No = "大正";
            }
            else if (cmb_tool_nengou.SelectedIndex == 3)
            {
                sTxt_tool_wareki_No = "昭和";
            }
            else if (cmb_tool_nengou.SelectedIndex == 4)
            {
                sTxt_tool_wareki_No = "平成";
            }
            else
            {
                sTxt_tool_wareki_No = "令和";
            }
            // Rejects an era year that does not fit the selected era together with the current
            // month and day by clearing the field. For example, the combination of era, year,
            // month and day is checked against the era's limits by CheckeMatsuzitsuWareki.
            if (!CheckeMatsuzitsuWareki(sTxt_tool_wareki_No, sTxt_tool_wareki, txt_tool_gatsu.Text, txt_tool_nichi.Text))
            {
                txt_tool_wareki.Text = "";
                return;
            }

            // Year 1 is shown back as "元", so the field displays the era's first year the same way
            // the user can type it.
            if (sTxt_tool_wareki == "1")
            {
                sTxt_tool_wareki = "元";
            }

            txt_tool_wareki.Text = sTxt_tool_wareki;
        }

        private void txt_tool_gatsu_Leave(object sender, EventArgs e)
        {
            string sTxt_tool_gatsu;
            if (cmb_tool_nengou.SelectedIndex == 0)
            {
                sTxt_tool_gatsu = "";
            }
            else if (cmb_tool_nengou.SelectedIndex == 1)
            {
                sTxt_tool_gatsu = "明治";
            }
            else if (cmb_tool_nengou.SelectedIndex == 2)
            {
                sTxt_tool_gatsu = "大正";
            }
            else if (cmb_tool_nengou.SelectedIndex == 3)
            {
                sTxt_tool_gatsu = "昭和";
            }
            else if (cmb_tool_nengou.SelectedIndex == 4)
            {
                sTxt_tool_gatsu = "平成";
            }
            else
            {
                sTxt_tool_gatsu = "令和";
            }

            // The month is validated against the selected era, era year and day, and the field is
            // replaced with whatever CheckGatsu returns.
            string strTxt_tool_gatsu = CheckGatsu(sTxt_tool_gatsu, txt_tool_wareki.Text, txt_tool_gatsu.Text, txt_tool_nichi.Text);

            txt_tool_gatsu.Text = strTxt_tool_gatsu;
        }

        private void txt_tool_nichi_Leave(object sender, EventArgs e)
        {
            string sTxt_tool_nichi;
            if (cmb_tool_nengou.SelectedIndex == 0)
            {
                sTxt_tool_nichi = "";
            }
            else if (cmb_tool_nengou.SelectedIndex == 1)
            {
                sTxt_tool_nichi = "明治";
            }
            else if (cmb_tool_nengou.SelectedIndex == 2)
            {
                sTxt_tool_nichi = "大正";
            }
            else if (cmb_tool_nengou.SelectedIndex == 3)
            {
                sTxt_tool_nichi = "昭和";
            }
            else if (cmb_tool_nengou.SelectedIndex == 4)
            {
                sTxt_tool_nichi = "平成";
            }
            else
            {
                sTxt_tool_nichi = "令和";
            }
            // The day is validated the same way as the month, so changing either one re-checks the
            // combination with the other.
            string strTxt_tool_nichi = CheckNichi(sTxt_tool_nichi, txt_tool_wareki.Text, txt_tool_gatsu.Text, txt_tool_nichi.Text);

            txt_tool_nichi.Text = strTxt_tool_nichi;
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // ヘルプ
            DialogResult result = MessageBox.Show("ＷＥＢサイトに移動して、使い方を確認しますか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start("https://support.example/soft-kokyakukanri/sgf%e3%81%ae%e4%bd%bf%e3%81%84%e6%96%b9/");
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Alt or Ctrl moves focus like Tab, and Shift+Enter moves backwards.
            // Returning true consumes the key, so the default Enter handling does not also run.
            if ((keyData & Keys.KeyCode) == Keys.Return
                && (keyData & (Keys.Alt | Keys.Control)) == Keys.None)
            {
                this.ProcessTabKey((keyData & Keys.Shift) != Keys.Shift); // Shift 維持時は逆順に移動します。
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Both buttons open Soufujou with the same folder, mode and record number, and differ only
        /// in m_iSoufuType: 0 here, 1 for the fax button. The form is modal, and it is disposed
        /// after ShowDialog returns because closing a dialog shown that way does not dispose it.
        /// </summary>
        private void btn_soufu_Click(object sender, EventArgs e)
        {
            Soufujou frmSoufujou = new Soufujou();
            frmSoufujou.m_DataSeteiKaisou = m_DataSeteiKaisou;
            frmSoufujou.m_iSoufuType = 0;
            frmSoufujou.m_iMode = m_iMode;
            frmSoufujou.m_iClNo = m_iClNo;
            frmSoufujou.ShowDialog(this);
            frmSoufujou.Dispose();
        }

        private void btn_fax_Click(object sender, EventArgs e)
        {
            Soufujou frmSoufujou = new Soufujou();
            frmSoufujou.m_DataSeteiKaisou = m_DataSeteiKaisou;
            frmSoufujou.m_iSoufuType = 1;
            frmSoufujou.m_iMode = m_iMode;
            frmSoufujou.m_iClNo = m_iClNo;
            frmSoufujou.ShowDialog(this);
            frmSoufujou.Dispose();
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then lets the
        /// base Form release its own handles in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
