/*
 * Converts and validates the date text typed into MainForm. It converts between full-width and
 * half-width characters, turns era abbreviations into full era names, and converts between Western
 * years and Japanese era years using the three era tables. The Leave handlers run when a field
 * loses focus: each normalizes its text, checks it against the neighboring year, month and day
 * fields, and writes back either the cleaned value or an empty string on failure. WarekiToSeireki
 * and SeirekiToWareki also write their result into form fields chosen by iType, which the
 * conversion buttons rely on. Every era lookup depends on m_sNengou and the number tables sharing
 * one index order.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        //年号と、その元年の前年（西暦 = 和暦 + 基準年）、開始日と終了日（年×10000 + 月×100 + 日）
        private static readonly string[] m_sNengou = { "明治", "大正", "昭和", "平成", "令和" };
        /// <summary>
        /// Example: 平成 is index 3 with base 1988, so 平成31 is 31 + 1988 = 2019.
        /// </summary>
        private static readonly int[] m_iNengouKijun = { 1867, 1911, 1925, 1988, 2018 };
        /// <summary>
        /// 明治 starts at 0 so any date passes its lower bound; each start is the day after the
        /// previous era's end, and the last end 99991231 leaves 令和 open.
        /// </summary>
        private static readonly int[] m_iNengouKaishi = { 0, 19120730, 19261225, 19890108, 20190501 };
        private static readonly int[] m_iNengouShuryou = { 19120729, 19261224, 19890107, 20190430, 99991231 };

        /// <summary>
        /// 全角数字と「－」を半角に置き換える。その他の文字はそのまま残す。
        /// </summary>
        private string ConvertToHankaku(string sInput)
        {
            string sZenkaku = "０１２３４５６７８９－";
            string sHankaku = "0123456789-";
            string sOut = "";
            for (int i = 0; i < sInput.Length; i++)
            {
                string sTemp = sInput.Substring(i, 1);
                // The half-width list has the same order as the full-width one, so the found
                // position gives the replacement; e.g. '３' at position 3 becomes '3'.
                int iPos = sZenkaku.IndexOf(sTemp);
                if (iPos != -1)
                {
                    sTemp = sHankaku.Substring(iPos, 1);
                }
                sOut += sTemp;
            }
            return sOut;
        }
        /// <summary>
        /// 全ての文字が半角数字なら true（空文字も true）。
        /// </summary>
        private bool CheckHankaku(string sInput)
        {
            bool bHankaku = true;
            for (int i = 0; i < sInput.Length; i++)
            {
                // There is no early exit, so one non-digit anywhere makes the result false; '-'
                // also counts as a non-digit.
                if ("0123456789".IndexOf(sInput.Substring(i, 1)) == -1)
                {
                    bHankaku = false;
                }
            }
            return bHankaku;
        }
        /// <summary>
        /// 全角の「．」記号をハイフンに置き換える。
        /// </summary>
        private string ConvertToHifun(string sInput)
        {
            return sInput.Replace("．", "-");
        }
        /// <summary>
        /// 半角の英数字・記号を全角に置き換える。漢字などはそのまま残す。
        /// </summary>
        private string ConvertToZenkaku(string sInput)
        {
            string sOut = "";
            for (int i = 0; i < sInput.Length; i++)
            {
                char cTemp = sInput[i];
                // Space is below '!' and stays half-width. Example: 'A' 0x41 + 0xFEE0 = 0xFF21
                // 'Ａ'.
                if (cTemp >= '!' && cTemp <= '~')
                {
                    //半角「!」～「~」と全角「！」～「～」の文字コードの差
                    cTemp = (char)(cTemp + 0xFEE0);
                }
                sOut += cTemp;
            }
            return sOut;
        }
        /// <summary>
        /// 全角の英数字を半角に置き換える。その他の文字はそのまま残す。
        /// </summary>
        private string ConvertToEisuzi(string sInput)
        {
            string sOut = "";
            for (int i = 0; i < sInput.Length; i++)
            {
                char cTemp = sInput[i];
                // Only digits and Latin letters are shifted back; full-width symbols such as '－'
                // stay unchanged here, unlike in ConvertToHankaku.
                if ((cTemp >= '０' && cTemp <= '９') || (cTemp >= 'Ａ' && cTemp <= 'Ｚ') || (cTemp >= 'ａ' && cTemp <= 'ｚ'))
                {
                    cTemp = (char)(cTemp - 0xFEE0);
                }
                sOut += cTemp;
            }
            return sOut;
        }
        /// <summary>
        /// 「丁目」「番地」「番」とハイフンに似た文字を半角の「-」に置き換える。
        /// 例：「1丁目2番3」→「1-2-3」
        /// </summary>
        private string ConvertToHaifunHankaku(string sInput)
        {
            //「番地」は「番」より先に置き換える
            string[] sHaifun = { "丁目", "番地", "番", "－", "ー", "‐", "―", "−" };
            // Replacement is literal over the whole string, so a katakana long mark 'ー' anywhere
            // else in the text, for example in a building name, also becomes '-'.
            string sOut = sInput;
            for (int i = 0; i < sHaifun.Length; i++)
            {
                sOut = sOut.Replace(sHaifun[i], "-");
            }
            return sOut;
        }
        /// <summary>
        /// 年号を全角に変換。M/T/S/H/R（半角・全角、大文字・小文字）と明/大/昭/平/令を正式名にする。
        /// それ以外はそのまま返す（CheckNgengouで誤りになる）。
        /// </summary>
        private string HenkanNengou(string sInput)
        {
            // Example: 'h' becomes 'ｈ', then ToUpper gives 'Ｈ', which matches index 3, so 平成 is
            // returned; a kanji such as '昭' passes through both calls unchanged.
            string sKigou = ConvertToZenkaku(sInput).ToUpper();
            string[] sRyaku = { "Ｍ", "Ｔ", "Ｓ", "Ｈ", "Ｒ" };
            for (int i = 0; i < m_sNengou.Length; i++)
            {
                // Text that is already a full era name, or any other multi-character text, matches
                // neither test and is returned as typed.
                if (sKigou == sRyaku[i] || sKigou == m_sNengou[i].Substring(0, 1))
                {
                    return m_sNengou[i];
                }
            }
            return sInput;
        }
        /// <summary>
        /// 年号が空なら true。年号が誤りならメッセージを出して false。
        /// 年号が正しければ、年月日がそろっている場合にその日付が存在するかを調べる。
        /// </summary>
        private bool CheckNgengou(string sNengou, string sWareki, string sGatsu, string sNichi)
        {
            if (sNengou == "")
            {
                return true;
            }
            // Only exact full era names pass, so HenkanNengou has to run first to turn
            // abbreviations into them.
            if (Array.IndexOf(m_sNengou, sNengou) == -1)
            {
                System.Windows.Forms.MessageBox.Show("年号には明治・大正・昭和・平成・令和を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            //和暦「元」は１年
            if (sWareki == "元")
            {
                sWareki = "1";
            }
            return CheckeMatsuzitsuWareki(sNengou, sWareki, sGatsu, sNichi);
        }
        /// <summary>
        /// 年号・和暦・月・日が、その年号の期間内かどうかを調べる。誤りならメッセージを出して false。
        /// </summary>
        private bool CheckWareki(string sNengou, string sWareki, string sGatsu, string sNichi)
        {
            int iNengou = Array.IndexOf(m_sNengou, sNengou);
            int iWareki = int.Parse(sWareki);
            // The year is derived from the era and packed like the tables. Example: 平成31年5月1日
            // gives (31 + 1988) * 10000 + 5 * 100 + 1 = 20190501, past 平成's end of 20190430, so
            // the message is shown. sWareki must already be digits, because '元' is not turned into
            // 1 here.
            int iHiduke = WarekiToSeireki(sNengou, iWareki, 0) * 10000 + int.Parse(sGatsu) * 100 + int.Parse(sNichi);
            // iNengou == -1 is tested first, so for an unknown era the table indexing after it is
            // skipped; iWareki < 1 rejects zero and negative years.
            if (iNengou == -1 || iWareki < 1 || iHiduke < m_iNengouKaishi[iNengou] || iHiduke > m_iNengouShuryou[iNengou])
            {
                System.Windows.Forms.MessageBox.Show("年号と年月日が一致しません。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 西暦の入力値を半角数字にして返す。誤りのときは空文字を返す。
        /// 月と日が入力済みなら、その年月日が存在するかを調べる。
        /// </summary>
        private string CheckSeireki(string sInput, string sGatsu, string sNichi)
        {
            if (sInput == "")
            {
                return "";
            }
            //西暦を半角にする
            string sInputSeireki = ConvertToHankaku(sInput);
            //西暦のチェック
            if (!CheckHankaku(sInputSeireki))
            {
                System.Windows.Forms.MessageBox.Show("西暦には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return "";
            }
            //全ての入力情報がそろっていれば年月日が存在するかどうかを判断する
            if (sGatsu != "" && sNichi != "" && !CheckeMatsuzitsu(int.Parse(sInputSeireki), sGatsu, sNichi))
            {
                // A failed date check also returns empty, so the caller clears the field.
                return "";
            }
            return sInputSeireki;
        }
        /// <summary>
        /// 和暦から西暦を求める。iType 0:戻り値のみ 1:txt_seireki 2:txt_kigyou_seireki 3:txt_setsuritus_seireki にも書き込む。
        /// </summary>
        private int WarekiToSeireki(string sNengou, int iWareki, int iType)
        {
            int iNengou = Array.IndexOf(m_sNengou, sNengou);
            // An unknown era leaves the given year as the result.
            int iSeireki = iWareki;
            if (iNengou != -1)
            {
                iSeireki = iWareki + m_iNengouKijun[iNengou];
            }

            // iType 0 writes nothing, which CheckWareki relies on when it only needs the number.
            if (iType == 1)
            {
                txt_seireki.Text = iSeireki.ToString();
            }
            else if (iType == 2)
            {
                txt_kigyou_seireki.Text = iSeireki.ToString();
            }
            else if (iType == 3)
            {
                txt_setsuritus_seireki.Text = iSeireki.ToString();
            }
            return iSeireki;
        }
        /// <summary>
        /// 西暦を和暦に変換。１年は「元」とする。
        /// iType 1:txt_nengou,txt_wareki 2:txt_kigyou_nengou,txt_kigyou_wareki 3:txt_setsuritsu_nengou,txt_setsuritsu_wareki
        /// 4:txt_tool_wareki,cmb_tool_nengou に書き込む。
        /// </summary>
        private void SeirekiToWareki(int iSeireki, int iGatsu, int iNichi, int iType)
        {
            int iHiduke = iSeireki * 10000 + iGatsu * 100 + iNichi;
            int iNengou = 0;
            // Scanning upward from 大正 keeps the last era whose start is not after the date; dates
            // before 大正's start stay 明治. Example: 20190501 passes all four starts and gives 令和,
            // while 20190430 stops at 平成.
            for (int i = 1; i < m_sNengou.Length; i++)
            {
                if (iHiduke >= m_iNengouKaishi[i])
                {
                    iNengou = i;
                }
            }
            string sNengou = m_sNengou[iNengou];
            // Example: 2019 - 2018 = 1 under 令和, shown as 元 by the next step; 2019-04-30 gives
            // 2019 - 1988 = 31 under 平成.
            string sWareki = (iSeireki - m_iNengouKijun[iNengou]).ToString();
            if (sWareki == "1")
            {
                sWareki = "元";
            }

            if (iType == 1)
            {
                txt_nengou.Text = sNengou;
                txt_wareki.Text = sWareki;
            }
            else if (iType == 2)
            {
                txt_kigyou_nengou.Text = sNengou;
                txt_kigyou_wareki.Text = sWareki;
            }
            else if (iType == 3)
            {
                txt_setsuritsu_nengou.Text = sNengou;
                txt_setsuritsu_wareki.Text = sWareki;
            }
            else if (iType == 4)
            {
                //年号のコンボは和暦の値でチェックするため、和暦を先に設定する
                txt_tool_wareki.Text = sWareki;
                // Combo item positions are one ahead of the era index, so 令和 at index 4 selects
                // item 5.
                cmb_tool_nengou.SelectedIndex = iNengou + 1;
            }
        }
        private void btn_ToSeireki1_Click(object sender, EventArgs e)
        {
            // All four fields are required even though only the era and the year enter the
            // calculation.
            if (txt_nengou.Text == "" || txt_wareki.Text == "" || txt_gatsu.Text == "" || txt_nichi.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("変換には\r\n年号・和暦・月・日を入力してください", "注意", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            string sTemp = txt_wareki.Text;
            //和暦「元」が西暦「１」年になるため
            if (sTemp == "元")
            {
                sTemp = "1";
            }
            // int.Parse throws if the year is still not numeric at this point.
            int iWareki = int.Parse(sTemp);
            WarekiToSeireki(txt_nengou.Text, iWareki, 1);            //1:txt_seirekiに直接書き込み
        }
        private void btn_ToWareki1_Click(object sender, EventArgs e)
        {
            if (txt_seireki.Text == "" || txt_gatsu.Text == "" || txt_nichi.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("変換には\r\n西暦・月・日を入力してください", "注意", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            int iSeireki = int.Parse(txt_seireki.Text);
            int iGatsu = int.Parse(txt_gatsu.Text);
            int iNichi = int.Parse(txt_nichi.Text);
            // Month and day decide the era in a boundary year: 2019 with 4/30 gives 平成31, but with
            // 5/1 gives 令和元.
            SeirekiToWareki(iSeireki, iGatsu, iNichi, 1);            //1:txt_wareki,txt_nengouに直接書き込み
        }
        /// <summary>
        /// The field is replaced with CheckSeireki's result, so invalid input leaves it empty and
        /// valid full-width digits come back half-width.
        /// </summary>
        private void txt_seireki_Leave(object sender, EventArgs e)
        {
            //このコントロールの値
            string sInputStr = txt_seireki.Text;
            //値を空白にする
            txt_seireki.Text = "";
            //値をチェック
            txt_seireki.Text = CheckSeireki(sInputStr, txt_gatsu.Text, txt_nichi.Text);
        }
        /// <summary>
        /// On any era error the field is cleared; otherwise the full era name replaces what was
        /// typed, e.g. 'R' becomes 令和.
        /// </summary>
        private void txt_nengou_Leave(object sender, EventArgs e)
        {
            //年号を全角に変換
            string sTemp = HenkanNengou(txt_nengou.Text);
            //年号をチェック
            if (!CheckNgengou(sTemp, txt_wareki.Text, txt_gatsu.Text, txt_nichi.Text))
            {
                txt_nengou.Text = "";
                return;
            }
            txt_nengou.Text = sTemp;
        }
        private void txt_wareki_Leave(object sender, EventArgs e)
        {
            //入力した値のチェック
            string sInputWareki = ConvertToHankaku(txt_wareki.Text);
            // The '元' test reads the raw text, since ConvertToHankaku leaves it unchanged and
            // CheckHankaku would otherwise reject it.
            if (txt_wareki.Text == "元")
            {
                sInputWareki = "1";
            }
            if (!CheckHankaku(sInputWareki))
            {
                System.Windows.Forms.MessageBox.Show("和暦には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txt_wareki.Text = "";
                return;
            }
            //全ての入力情報が正しければ年月日が存在するかどうかを判断する
            if (!CheckeMatsuzitsuWareki(txt_nengou.Text, sInputWareki, txt_gatsu.Text, txt_nichi.Text))
            {
                txt_wareki.Text = "";
                return;
            }
            // Year 1 is always stored as 元, so '1', '１' and '元' all end up shown as 元.
            if (sInputWareki == "1")
            {
                sInputWareki = "元";
            }
            txt_wareki.Text = sInputWareki;
        }
        private void txt_gatsu_Leave(object sender, EventArgs e)
        {
            // The month field is overwritten with whatever CheckGatsu returns for the four current
            // date fields.
            string sTemp = CheckGatsu(txt_nengou.Text, txt_wareki.Text, txt_gatsu.Text, txt_nichi.Text);
            //画面に戻す
            txt_gatsu.Text = sTemp;
        }
        private void txt_nichi_Leave(object sender, EventArgs e)
        {
            string sTemp = CheckNichi(txt_nengou.Text, txt_wareki.Text, txt_gatsu.Text, txt_nichi.Text);
            //画面に戻す
            txt_nichi.Text = sTemp;
        }
        private void txt_yakushoku_Enter(object sender, EventArgs e)
        {
            // Saves the job-title text as it was on entering the field into m_BeforeText.
            m_BeforeText = txt_yakushoku.Text;
        }
    }
}
