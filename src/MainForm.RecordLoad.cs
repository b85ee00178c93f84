/*
 * Loads one person or place record from a Shift-JIS data file into MainForm's detail controls,
 * keeps combined display fields and a modified flag in step while the user edits, and switches the
 * form to a functions panel that opens modal dialogs. Both loaders find a header line built from
 * the record number, then map each following line by its position to one control, with the last
 * two rows carrying a label plus a value. Every edit handler sets m_bHenkou, and the loaders set
 * it back to false after filling the controls, because their own Text assignments fire those same
 * handlers. CopyHouzinmei copies one group of fields from record 0000 of the list or user file
 * when a link label is clicked. btn_kinou_Click may save through CheckSave before it hides the
 * views and shows the function buttons for the new mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class MainForm : Form
    {
        // リストのヒトアイテムを読み込む
        private void LoadHitoData(int iMode, int iClNo, int iSubNo, int iRirekiNo)
        {
            // LoadHitoData finds the header for record iRirekiNo in the file chosen by
            // DirFileInit, then fills controls by row position. Row 1 after the header is read but
            // never mapped, rows 2–49 go to fixed controls, and rows 50 and 51 carry a label plus
            // a value for the two note fields. A missing file shows an error and returns; a
            // missing header returns silently after ClearOneView and ShowOneView have already run.
            string sGyou;
            string sLabel;
            StreamReader Hito;
            int iGyou;
            string sFileName;
            string sLine;
            int iBikou;

            // Row number, counted from the line after the header, at which the labelled note rows
            // start. The LabelFromLine call and the last two mapping branches both key off it,
            // while the break check below uses the literal 51, so moving the note rows means
            // changing both.
            iBikou = 50;
            sLabel = "";
            // dataから読み込む
            sFileName = DirFileInit(m_DataSeteiKaisou, iClNo, iSubNo, true, iMode);

            // A missing file stops before ClearOneView, so the form keeps what it showed before;
            // the message box is the only feedback.
            if (File.Exists(sFileName) == false)
            {
                MessageBox.Show("アプリを継続できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // 画面クリア
            ClearOneView();

            // Viewの変更
            ShowOneView(iMode);

            // These are set before the file is scanned, so they hold the requested record even
            // when its header is never found.
            m_iSubNo = iSubNo;
            m_iRirekiNo = iRirekiNo;

            // The record number is padded to four digits inside the marker, e.g. iRirekiNo 7 gives
            // "#【ヒト0007】#"; the scan compares whole lines with !=, so the header must match a line
            // exactly.
            sLine = "#【ヒト" + iRirekiNo.ToString("d4") + "】#";

            // Decoding is fixed to Shift-JIS; the header comparison and field text only come out
            // right if the file uses the same encoding.
            Hito = new StreamReader(sFileName, Encoding.GetEncoding("shift_jis"));
            // Peek returns -1 when no characters remain, so an empty file closes the reader and
            // returns with nothing loaded and m_bHenkou unchanged.
            if (Hito.Peek() == -1) { Hito.Close(); return; }
            do
            {
                sGyou = Hito.ReadLine();
                // The end check runs after every read, including the read that matched, so a
                // header on the file's last line counts as not found; the reader is closed and
                // m_bHenkou is left as it was.
                if (Hito.Peek() == -1) { Hito.Close(); return; }
            } while (sGyou != sLine);

            // iGyou is 1 for the first line after the header.
            iGyou = 0;
            while (Hito.Peek() != -1)
            {
                iGyou++;

                sGyou = Hito.ReadLine();
                // sLabel stays "" for rows below iBikou, so for those rows the test below reduces
                // to "value is non-empty"; from row 50 on, a row is also applied when only its
                // label is non-empty.
                if (iGyou >= iBikou)
                {
                    sLabel = LabelFromLine(sGyou, ":");
                }
                sGyou = ItemFromLine(sGyou, ":");
                // Empty values are not written, so a control whose row is blank keeps whatever
                // ClearOneView left in it.
                if (sGyou != "" || sLabel != "")
                {
                    // Row 2 drives the radio pair: exactly "1" checks r_shubetsu1 and any other
                    // non-empty value checks r_shubetsu2, while a blank row 2 sets neither. Each
                    // Text assignment in this chain fires that control's TextChanged handler,
                    // which sets m_bHenkou and may rebuild combined fields.
                    if (iGyou == 2) { if (sGyou == "1") { r_shubetsu1.Checked = true; } else { r_shubetsu2.Checked = true; } }
                    else if (iGyou == 3) { txt_hou_frigana1.Text = sGyou; }
                    else if (iGyou == 4) { txt_hou_frigana2.Text = sGyou; }
                    else if (iGyou == 5) { txt_houzinmei1.Text = sGyou; }
                    else if (iGyou == 6) { txt_houzinmei2.Text = sGyou; }
                    else if (iGyou == 7) { txt_yakushoku.Text = sGyou; }
                    else if (iGyou == 8) { txt_daihyou_furigana1.Text = sGyou; }
                    else if (iGyou == 9) { txt_daihyou_furigana2.Text = sGyou; }
                    else if (iGyou == 10) { txt_daihyou1.Text = sGyou; }
                    else if (iGyou == 11) { txt_daihyou2.Text = sGyou; }
                    else if (iGyou == 12) { txt_seireki.Text = sGyou; }
                    else if (iGyou == 13) { txt_nengou.Text = sGyou; }
                    else if (iGyou == 14) { txt_wareki.Text = sGyou; }
                    else if (iGyou == 15) { txt_gatsu.Text = sGyou; }
                    else if (iGyou == 16) { txt_nichi.Text = sGyou; }
                    else if (iGyou == 17) { txt_post.Text = sGyou; }
                    else if (iGyou == 18) { txt_todoufuken.Text = sGyou; }
                    else if (iGyou == 19) { txt_shikuchouson.Text = sGyou; }
                    else if (iGyou == 20) { txt_banchi.Text = sGyou; }
                    else if (iGyou == 21) { txt_chouban.Text = sGyou; }
                    else if (iGyou == 22) { txt_buill.Text = sGyou; }
                    else if (iGyou == 23) { txt_room.Text = sGyou; }
                    else if (iGyou == 24) { txt_shouryaku.Text = sGyou; }
                    else if (iGyou == 25) { txt_shouryaku_room.Text = sGyou; }
                    else if (iGyou == 26) { txt_seiki.Text = sGyou; }
                    else if (iGyou == 27) { txt_tel.Text = sGyou; }
                    else if (iGyou == 28) { txt_fax.Text = sGyou; }
                    else if (iGyou == 29) { txt_keitai.Text = sGyou; }
                    else if (iGyou == 30) { txt_mail.Text = sGyou; }
                    else if (iGyou == 31) { txt_kigyou_seireki.Text = sGyou; }
                    else if (iGyou == 32) { txt_kigyou_nengou.Text = sGyou; }
                    else if (iGyou == 33) { txt_kigyou_wareki.Text = sGyou; }
                    else if (iGyou == 34) { txt_kigyou_gatsu.Text = sGyou; }
                    else if (iGyou == 35) { txt_kigyou_nichi.Text = sGyou; }
                    else if (iGyou == 36) { txt_setsuritus_seireki.Text = sGyou; }
                    else if (iGyou == 37) { txt_setsuritsu_nengou.Text = sGyou; }
                    else if (iGyou == 38) { txt_setsuritsu_wareki.Text = sGyou; }
                    else if (iGyou == 39) { txt_setsuritsu_gatsu.Text = sGyou; }
                    else if (iGyou == 40) { txt_setsuritsu_nichi.Text = sGyou; }
                    else if (iGyou == 41) { txt_hou_touki_no.Text = sGyou; }
                    else if (iGyou == 42) { txt_hou_zeimu.Text = sGyou; }
                    else if (iGyou == 43) { txt_kaikei_start.Text = sGyou; }
                    else if (iGyou == 44) { txt_kaikei_end.Text = sGyou; }
                    else if (iGyou == 45) { txt_hou_todoufuken.Text = sGyou; }
                    else if (iGyou == 46) { txt_hou_shichouson.Text = sGyou; }
                    else if (iGyou == 47) { txt_hon_banchi.Text = sGyou; }
                    else if (iGyou == 48) { txt_hon_chouban.Text = sGyou; }
                    else if (iGyou == 49) { txt_url.Text = sGyou; }
                    else if (iGyou == iBikou) { l_bikou.Text = sLabel;   txt_bikou.Text = sGyou; }
                    else if (iGyou == iBikou + 1) { l_bikou2.Text = sLabel; txt_bikou2.Text = sGyou; }
                }
                // Reading stops after row 51, the second note row, so later records in the file
                // are not read; the loop also ends early if the file runs out first.
                if (iGyou >= 51)
                {
                    break;
                }
            }
            Hito.Close();
            // Set last because the Text writes above fired TextChanged handlers that each set
            // m_bHenkou to true; resetting it makes a freshly loaded record count as unmodified.
            m_bHenkou = false;
        }

        // リストのバショアイテムを読み込む
        private void LoadBashoData(int iMode, int iClNo, int iSubNo, int iRirekiNo)
        {
            // LoadBashoData uses the same header scan and positional mapping as LoadHitoData with
            // a shorter layout: row 2 is txt_meishou, rows 3–35 match the person layout, row 36 is
            // the URL, and rows 37 and 38 are the labelled notes.
            string sGyou;
            string sLabel;
            StreamReader Basho;
            int iGyou;
            string sFileName;
            string sLine;
            int iBikou;

            // Notes begin at row 37 here, so the rows shared with LoadHitoData only run through
            // 35; the URL and the notes sit at different rows in the two layouts.
            iBikou = 37;
            sLabel = "";
            // dataから読み込む
            sFileName = DirFileInit(m_DataSeteiKaisou, iClNo, iSubNo, true, iMode);

            // As in LoadHitoData, a missing file reports an error and returns before any view
            // change.
            if (File.Exists(sFileName) == false)
            {
                MessageBox.Show("アプリを継続できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Viewの変更
            ShowOneView(iMode);

            m_iSubNo = iSubNo;
            m_iRirekiNo = iRirekiNo;
            
            // e.g. iRirekiNo 12 gives "#【バショ0012】#".
            sLine = "#【バショ" + iRirekiNo.ToString("d4") + "】#";

            Basho = new StreamReader(sFileName, Encoding.GetEncoding("shift_jis"));
            if (Basho.Peek() == -1) { Basho.Close(); return; }
            do
            {
                sGyou = Basho.ReadLine();
                // A header on the last line counts as not found, leaving the view switched by
                // ShowOneView but not filled and m_bHenkou unchanged.
                if (Basho.Peek() == -1) { Basho.Close(); return; }
            } while (sGyou != sLine);

            iGyou = 0;
            while (Basho.Peek() != -1)
            {
                iGyou++;

                sGyou = Basho.ReadLine();
                // Only rows 37 and 38 take a label from LabelFromLine; earlier rows keep sLabel as
                // "".
                if (iGyou >= iBikou)
                {
                    sLabel = LabelFromLine(sGyou, ":");
                }
                sGyou = ItemFromLine(sGyou, ":");
                // Empty values are skipped. ShowOneView above cleared the form, so skipped fields
                // stay empty.
                if (sGyou != "" || sLabel != "")
                {
                    // Row 2 is a plain text field here, where the person layout uses the radio
                    // pair.
                    if (iGyou == 2) { txt_meishou.Text = sGyou; }
                    else if (iGyou == 3) { txt_hou_frigana1.Text = sGyou; }
                    else if (iGyou == 4) { txt_hou_frigana2.Text = sGyou; }
                    else if (iGyou == 5) { txt_houzinmei1.Text = sGyou; }
                    else if (iGyou == 6) { txt_houzinmei2.Text = sGyou; }
                    else if (iGyou == 7) { txt_yakushoku.Text = sGyou; }
                    else if (iGyou == 8) { txt_daihyou_furigana1.Text = sGyou; }
                    else if (iGyou == 9) { txt_daihyou_furigana2.Text = sGyou; }
                    else if (iGyou == 10) { txt_daihyou1.Text = sGyou; }
                    else if (iGyou == 11) { txt_daihyou2.Text = sGyou; }
                    else if (iGyou == 12) { txt_seireki.Text = sGyou; }
                    else if (iGyou == 13) { txt_nengou.Text = sGyou; }
                    else if (iGyou == 14) { txt_wareki.Text = sGyou; }
                    else if (iGyou == 15) { txt_gatsu.Text = sGyou; }
                    else if (iGyou == 16) { txt_nichi.Text = sGyou; }
                    else if (iGyou == 17) { txt_post.Text = sGyou; }
                    else if (iGyou == 18) { txt_todoufuken.Text = sGyou; }
                    else if (iGyou == 19) { txt_shikuchouson.Text = sGyou; }
                    else if (iGyou == 20) { txt_banchi.Text = sGyou; }
                    else if (iGyou == 21) { txt_chouban.Text = sGyou; }
                    else if (iGyou == 22) { txt_buill.Text = sGyou; }
                    else if (iGyou == 23) { txt_room.Text = sGyou; }
                    else if (iGyou == 24) { txt_shouryaku.Text = sGyou; }
                    else if (iGyou == 25) { txt_shouryaku_room.Text = sGyou; }
                    else if (iGyou == 26) { txt_seiki.Text = sGyou; }
                    else if (iGyou == 27) { txt_tel.Text = sGyou; }
                    else if (iGyou == 28) { txt_fax.Text = sGyou; }
                    else if (iGyou == 29) { txt_keitai.Text = sGyou; }
                    else if (iGyou == 30) { txt_mail.Text = sGyou; }
                    else if (iGyou == 31) { txt_kigyou_seireki.Text = sGyou; }
                    else if (iGyou == 32) { txt_kigyou_nengou.Text = sGyou; }
                    else if (iGyou == 33) { txt_kigyou_wareki.Text = sGyou; }
                    else if (iGyou == 34) { txt_kigyou_gatsu.Text = sGyou; }
                    else if (iGyou == 35) { txt_kigyou_nichi.Text = sGyou; }
                    else if (iGyou == 36) { txt_url.Text = sGyou; }
                    else if (iGyou == iBikou) { l_bikou.Text = sLabel; txt_bikou.Text = sGyou; }
                    else if (iGyou == iBikou + 1) { l_bikou2.Text = sLabel; txt_bikou2.Text = sGyou; }
                }
                // Stops after row 38, the second note row.
                if (iGyou >= 38)
                {
                    break;
                }
            }
            Basho.Close();
            // Reset after loading for the same reason as in LoadHitoData: the assignments above
            // fired the handlers that set the flag.
            m_bHenkou = false;
        }

        private void txt_meishou_TextChanged(object sender, EventArgs e)
        {
            // Each field's TextChanged sets m_bHenkou, so any edit, and any Text assignment made
            // by code, marks the record as modified.
            m_bHenkou = true;
        }

        private void txt_hou_frigana1_TextChanged(object sender, EventArgs e)
        {
            // Both corporate furigana halves are rejoined whenever either half changes:
            // txt_plus_hou_furi is the plain concatenation and txt_plus_hou_furi_sp puts one space
            // between non-empty halves, e.g. "AB" and "CD" give "ABCD" and "AB CD".
            txt_plus_hou_furi.Text = GattaiSpaceNashi(txt_hou_frigana1.Text, txt_hou_frigana2.Text);
            txt_plus_hou_furi_sp.Text = GattaiSpaceAri(txt_hou_frigana1.Text, txt_hou_frigana2.Text);
            m_bHenkou = true;
        }

        private void txt_hou_frigana2_TextChanged(object sender, EventArgs e)
        {
            // Same computation as the first-half handler; both must stay identical so the combined
            // fields are right whichever half changed.
            txt_plus_hou_furi.Text = GattaiSpaceNashi(txt_hou_frigana1.Text, txt_hou_frigana2.Text);
            txt_plus_hou_furi_sp.Text = GattaiSpaceAri(txt_hou_frigana1.Text, txt_hou_frigana2.Text);
            m_bHenkou = true;
        }

        private void txt_houzinmei1_TextChanged(object sender, EventArgs e)
        {
            // Same two-way join for the two corporate name halves.
            txt_plus_hou.Text = GattaiSpaceNashi(txt_houzinmei1.Text, txt_houzinmei2.Text);
            txt_plus_hou_sp.Text = GattaiSpaceAri(txt_houzinmei1.Text, txt_houzinmei2.Text);
            m_bHenkou = true;
        }

        private void txt_houzinmei2_TextChanged(object sender, EventArgs e)
        {
            txt_plus_hou.Text = GattaiSpaceNashi(txt_houzinmei1.Text, txt_houzinmei2.Text);
            txt_plus_hou_sp.Text = GattaiSpaceAri(txt_houzinmei1.Text, txt_houzinmei2.Text);
            m_bHenkou = true;
        }

        private void txt_daihyou_furigana1_TextChanged(object sender, EventArgs e)
        {
            // Joins the representative furigana halves, then stores this box's current text in
            // m_BeforeText, replacing the value its Enter handler saved on focus.
            txt_plus_mei_furi.Text = GattaiSpaceNashi(txt_daihyou_furigana1.Text, txt_daihyou_furigana2.Text);
            txt_plus_mei_furi_sp.Text = GattaiSpaceAri(txt_daihyou_furigana1.Text, txt_daihyou_furigana2.Text);
            m_BeforeText = txt_daihyou_furigana1.Text;
            m_bHenkou = true;
        }

        private void txt_daihyou_furigana2_TextChanged(object sender, EventArgs e)
        {
            txt_plus_mei_furi.Text = GattaiSpaceNashi(txt_daihyou_furigana1.Text, txt_daihyou_furigana2.Text);
            txt_plus_mei_furi_sp.Text = GattaiSpaceAri(txt_daihyou_furigana1.Text, txt_daihyou_furigana2.Text);
            // Same as the first-half handler, but m_BeforeText takes the second half's text.
            m_BeforeText = txt_daihyou_furigana2.Text;
            m_bHenkou = true;
        }

        private void txt_yakushoku_TextChanged(object sender, EventArgs e)
        {
            string sWork1;

            // The representative line is built in two steps: title and first name part are joined
            // with a space when both are non-empty, then the second part is appended with and
            // without a space. E.g. "A", "B", "C" give txt_plus_mei "A BC" and txt_plus_mei_sp "A
            // B C"; with an empty title the result starts at the name.
            sWork1 = GattaiSpaceAri(txt_yakushoku.Text, txt_daihyou1.Text);
            txt_plus_mei.Text = GattaiSpaceNashi(sWork1, txt_daihyou2.Text);
            txt_plus_mei_sp.Text = GattaiSpaceAri(sWork1, txt_daihyou2.Text);
            m_bHenkou = true;
        }

        private void txt_daihyou1_TextChanged(object sender, EventArgs e)
        {
            string sWork1;

            // Same composition as txt_yakushoku_TextChanged; each of the three handlers recomputes
            // from all three boxes.
            sWork1 = GattaiSpaceAri(txt_yakushoku.Text, txt_daihyou1.Text);
            txt_plus_mei.Text = GattaiSpaceNashi(sWork1, txt_daihyou2.Text);
            txt_plus_mei_sp.Text = GattaiSpaceAri(sWork1, txt_daihyou2.Text);
            m_bHenkou = true;
        }

        private void txt_daihyou2_TextChanged(object sender, EventArgs e)
        {
            string sWork1;

            // Third copy of the composition, so a change to any of the three fields refreshes both
            // combined names.
            sWork1 = GattaiSpaceAri(txt_yakushoku.Text, txt_daihyou1.Text);
            txt_plus_mei.Text = GattaiSpaceNashi(sWork1, txt_daihyou2.Text);
            txt_plus_mei_sp.Text = GattaiSpaceAri(sWork1, txt_daihyou2.Text);
            m_bHenkou = true;
        }

        /// <summary>
        /// Joins with a single space only when both strings are non-empty; with one empty it
        /// returns the other unchanged, and with both empty it returns "". E.g. ("", "B") gives "B"
        /// and ("A", "B") gives "A B".
        /// </summary>
        private string GattaiSpaceAri(string s1, string s2)
        {
            string sRet;

            sRet = "";
            if (s2 != "")
            {
                if (s1 != "")
                {
                    sRet = s1 + " " + s2;
                }
                else
                {
                    sRet = s2;
                }
            }
            else
            {
                if (s1 != "")
                {
                    sRet = s1;
                }
            }
            return sRet;
        }

        private string GattaiSpaceNashi(string s1, string s2)
        {
            string sRet;

            // Plain concatenation with no separator, so ("A", "") gives "A" and empty inputs need
            // no special case.
            sRet = s1 + s2;
            return sRet;
        }

        private void txt_seireki_TextChanged(object sender, EventArgs e)
        {
            // The Western year appears only in the Western-style birth string, so only
            // PlusBirthSeireki runs.
            m_bHenkou = true;
            PlusBirthSeireki();
        }

        private void txt_nengou_TextChanged(object sender, EventArgs e)
        {
            // Era name and era year appear only in the era-style birth string.
            m_bHenkou = true;
            PlusBirthWareki();
        }

        private void txt_wareki_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
            PlusBirthWareki();
        }

        private void txt_gatsu_TextChanged(object sender, EventArgs e)
        {
            // Month and day appear in both birth strings, so both are rebuilt.
            m_bHenkou = true;
            PlusBirthSeireki();
            PlusBirthWareki();
        }

        private void txt_nichi_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
            PlusBirthSeireki();
            PlusBirthWareki();
        }

        private void PlusBirthSeireki()
        {
            string sY;
            string sM;
            string sD;

            sY = txt_seireki.Text;
            if (sY == "") { sY = "　　"; }
            sM = txt_gatsu.Text;
            if (sM == "") { sM = "　"; }
            sD = txt_nichi.Text;
            if (sD == "") { sD = "　"; }
            txt_plus_birth.Text = sY + "年" + sM + "月" + sD + "日";
        }

        private void PlusBirthWareki()
        {
            string sG;
            string sN;
            string sM;
            string sD;

            // Era name and era year are written back to back with no separator, followed by month
            // and day; blanks become full-width spaces, two for the era name and one for each
            // other part. E.g. "昭和", "55", "1", "2" give "昭和55年1月2日".
            sG = txt_nengou.Text;
            if (sG == "") { sG = "　　"; }
            sN = txt_wareki.Text;
            if (sN == "") { sN = "　"; }
            sM = txt_gatsu.Text;
            if (sM == "") { sM = "　"; }
            sD = txt_nichi.Text;
            if (sD == "") { sD = "　"; }
            txt_plus_birth_sp.Text = sG + sN + "年" + sM + "月" + sD + "日";
        }

        private void txt_post_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_todoufuken_TextChanged(object sender, EventArgs e)
        {
            // The prefecture is copied into both other prefecture boxes on every change, so those
            // boxes follow txt_todoufuken and a direct edit to them is replaced by the next change
            // here.
            m_bHenkou = true;
            txt_shouryaku_todoufuken.Text = txt_todoufuken.Text;
            txt_seiki_todoufuken.Text = txt_todoufuken.Text;
        }

        private void txt_shikuchouson_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_banchi_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_chouban_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_buill_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void txt_room_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
 
        private void txt_shouryaku_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void txt_shouryaku_room_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void txt_seiki_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void txt_tel_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void txt_fax_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void txt_keitai_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void txt_mail_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_kigyou_seireki_TextChanged(object sender, EventArgs e)
        {
            // The parts of the two further dates only set the modified flag; unlike the birth
            // date, no combined string is built from them.
            m_bHenkou = true;
        }

        private void txt_kigyou_nengou_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_kigyou_wareki_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_kigyou_gatsu_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_kigyou_nichi_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_setsuritus_seireki_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_setsuritsu_nengou_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_setsuritsu_wareki_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_setsuritsu_gatsu_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_setsuritsu_nichi_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_hou_touki_no_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_hou_zeimu_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_kaikei_start_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_kaikei_end_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_url_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_hou_todoufuken_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_hou_shichouson_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_hon_banchi_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_hon_chouban_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void l_bikou_TextChanged(object sender, EventArgs e)
        {
            // Changes to the note label count as edits too, just like changes to the note text.
            m_bHenkou = true;
        }
      
        private void txt_bikou_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void l_bikou2_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void txt_bikou2_TextChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
        
        private void lBox_Client_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the select and delete buttons only under the listed modes; index 0
            // under any other mode leaves both buttons as they were.
            if (lBox_Client.SelectedIndex == 0)
            {
                if (m_iMode == 5 || m_iMode == 15 || m_iMode == 25 || m_iMode == 105 || m_iMode == 115 || m_iMode == 125)
                {
                    btn_Client_Select.Enabled = false;
                    btn_Client_delete.Enabled = false;
                    return;
                }
            }
            else
            {
                // Any index other than 0 enables both buttons, including -1 when nothing is
                // selected, whatever m_iMode is.
                btn_Client_Select.Enabled = true;
                btn_Client_delete.Enabled = true;
            }
        }

        private void ll_houzinmei_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link label passes a group number to CopyHouzinmei, which copies only the rows
            // of that group; the numbers 1 to 10 are matched to rows in its mapping chain.
            CopyHouzinmei(1);
        }

        private void ll_daihyou_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(2);
        }

        private void ll_born_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(3);
        }

        private void ll_shozaichi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(4);
        }

        private void ll_renraku_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(5);
        }

        private void ll_kigyou_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(6);
        }

        private void ll_setsuritsu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(7);
        }

        private void ll_houzin_no_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(8);
        }

        private void ll_kaikei_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(9);
        }

        private void ll_url_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyHouzinmei(10);
        }

        private void CopyHouzinmei(int iType)
        {
            // CopyHouzinmei reads record 0000 of the client list file under List\CL{m_iClNo as
            // four digits} when m_iMode is below 100, otherwise of the user file, and overwrites
            // the boxes of group iType. E.g. m_iClNo 3 gives List\CL0003\cl.txt. Only the first
            // element of each array is used.
            string sLine;
            string sGyou;
            StreamReader[] Cl = new StreamReader[2];
            string[] sFile = new string[2];
            int iGyou;

            if (m_iMode < 100)
            {
                sFile[0] = m_DataSeteiKaisou + "\\List\\CL" + m_iClNo.ToString("d4") + "\\cl.txt";
                sLine = "#【リスト0000】#";
            }
            else
            {
                sFile[0] = m_DataSeteiKaisou + "\\User\\us.txt";
                sLine = "#【ユーザー0000】#";
            }
            // A missing source file returns silently, unlike the loaders, which show an error.
            if (File.Exists(sFile[0]) == false) { return; }
            Cl[0] = new StreamReader(sFile[0], Encoding.GetEncoding("shift_jis"));
            if (Cl[0].Peek() == -1) { Cl[0].Close(); return; }
            do
            {
                sGyou = Cl[0].ReadLine();
                // Same header scan as the loaders: a header on the last line counts as not found
                // and nothing is copied.
                if (Cl[0].Peek() == -1) { Cl[0].Close(); return; }
            } while (sGyou != sLine);

            // Rows follow the source file's layout: 3–44 line up with the person record rows, but
            // the URL is row 45, where the person layout has it at row 49.
            iGyou = 0;
            while (Cl[0].Peek() != -1)
            {
                sGyou = Cl[0].ReadLine();

                sGyou = ItemFromLine(sGyou, ":");
                iGyou++;
                // Unlike the loaders, empty values are written too, so copying a group can blank
                // boxes whose source row is empty. Each assignment fires that control's
                // TextChanged handler, setting m_bHenkou and rebuilding combined fields, so a copy
                // marks the record as modified. Rows outside the chosen group are read and
                // discarded.
                if (iGyou == 3 && iType == 1) { txt_hou_frigana1.Text = sGyou; }
                else if (iGyou == 4 && iType == 1) { txt_hou_frigana2.Text = sGyou; }
                else if (iGyou == 5 && iType == 1) { txt_houzinmei1.Text = sGyou; }
                else if (iGyou == 6 && iType == 1) { txt_houzinmei2.Text = sGyou; }
                else if (iGyou == 7 && iType == 2) { txt_yakushoku.Text = sGyou; }
                else if (iGyou == 8 && iType == 2) { txt_daihyou_furigana1.Text = sGyou; }
                else if (iGyou == 9 && iType == 2) { txt_daihyou_furigana2.Text = sGyou; }
                else if (iGyou == 10 && iType == 2) { txt_daihyou1.Text = sGyou; }
                else if (iGyou == 11 && iType == 2) { txt_daihyou2.Text = sGyou; }
                else if (iGyou == 12 && iType == 3) { txt_seireki.Text = sGyou; }
                else if (iGyou == 13 && iType == 3) { txt_nengou.Text = sGyou; }
                else if (iGyou == 14 && iType == 3) { txt_wareki.Text = sGyou; }
                else if (iGyou == 15 && iType == 3) { txt_gatsu.Text = sGyou; }
                else if (iGyou == 16 && iType == 3) { txt_nichi.Text = sGyou; }
                else if (iGyou == 17 && iType == 4) { txt_post.Text = sGyou; }
                else if (iGyou == 18 && iType == 4) { txt_todoufuken.Text = sGyou; }
                else if (iGyou == 19 && iType == 4) { txt_shikuchouson.Text = sGyou; }
                else if (iGyou == 20 && iType == 4) { txt_banchi.Text = sGyou; }
                else if (iGyou == 21 && iType == 4) { txt_chouban.Text = sGyou; }
                else if (iGyou == 22 && iType == 4) { txt_buill.Text = sGyou; }
                else if (iGyou == 23 && iType == 4) { txt_room.Text = sGyou; }
                else if (iGyou == 24 && iType == 4) { txt_shouryaku.Text = sGyou; }
                else if (iGyou == 25 && iType == 4) { txt_shouryaku_room.Text = sGyou; }
                else if (iGyou == 26 && iType == 4) { txt_seiki.Text = sGyou; }
                else if (iGyou == 27 && iType == 5) { txt_tel.Text = sGyou; }
                else if (iGyou == 28 && iType == 5) { txt_fax.Text = sGyou; }
                else if (iGyou == 29 && iType == 5) { txt_keitai.Text = sGyou; }
                else if (iGyou == 30 && iType == 5) { txt_mail.Text = sGyou; }
                else if (iGyou == 31 && iType == 6) { txt_kigyou_seireki.Text = sGyou; }
                else if (iGyou == 32 && iType == 6) { txt_kigyou_nengou.Text = sGyou; }
                else if (iGyou == 33 && iType == 6) { txt_kigyou_wareki.Text = sGyou; }
                else if (iGyou == 34 && iType == 6) { txt_kigyou_gatsu.Text = sGyou; }
                else if (iGyou == 35 && iType == 6) { txt_kigyou_nichi.Text = sGyou; }
                else if (iGyou == 36 && iType == 7) { txt_setsuritus_seireki.Text = sGyou; }
                else if (iGyou == 37 && iType == 7) { txt_setsuritsu_nengou.Text = sGyou; }
                else if (iGyou == 38 && iType == 7) { txt_setsuritsu_wareki.Text = sGyou; }
                else if (iGyou == 39 && iType == 7) { txt_setsuritsu_gatsu.Text = sGyou; }
                else if (iGyou == 40 && iType == 7) { txt_setsuritsu_nichi.Text = sGyou; }
                else if (iGyou == 41 && iType == 8) { txt_hou_touki_no.Text = sGyou; }
                else if (iGyou == 42 && iType == 8) { txt_hou_zeimu.Text = sGyou; }
                else if (iGyou == 43 && iType == 9) { txt_kaikei_start.Text = sGyou; }
                else if (iGyou == 44 && iType == 9) { txt_kaikei_end.Text = sGyou; }
                else if (iGyou == 45 && iType == 10) { txt_url.Text = sGyou; }
                // Row 45 is the last mapped row, so reading stops there whatever group was chosen.
                if (iGyou >= 45) { break; }
            }
            Cl[0].Close();
        }

        private void btn_jyuusho_copy_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when one of the four target address boxes already holds
            // text; Cancel, or closing the box, leaves them untouched.
            if (txt_hou_todoufuken.Text != "" || txt_hou_shichouson.Text != "" || txt_hon_banchi.Text != "" || txt_hon_chouban.Text != "")
            {
                if (MessageBox.Show("上書きしますか？", "質問", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // All four boxes are overwritten, with empty values as well.
            txt_hou_todoufuken.Text = txt_todoufuken.Text;
            txt_hou_shichouson.Text = txt_shikuchouson.Text;
            txt_hon_banchi.Text = txt_banchi.Text;
            txt_hon_chouban.Text = txt_chouban.Text;
        }

        private void txt_hou_frigana1_Enter(object sender, EventArgs e)
        {
            // m_BeforeText holds the box's text as of gaining focus; the representative furigana
            // TextChanged handlers also overwrite it on every change, while the corporate ones do
            // not.
            m_BeforeText = txt_hou_frigana1.Text;
        }

        private void txt_hou_frigana2_Enter(object sender, EventArgs e)
        {
            m_BeforeText = txt_hou_frigana2.Text;
        }

        private void txt_daihyou_furigana1_Enter(object sender, EventArgs e)
        {
            m_BeforeText = txt_daihyou_furigana1.Text;
        }

        private void txt_daihyou_furigana2_Enter(object sender, EventArgs e)
        {
            m_BeforeText = txt_daihyou_furigana2.Text;
        }
        
        // 機能移行
        private void btn_kinou_Click(object sender, EventArgs e)
        {
            // CheckNull must pass first. CheckSave then decides: -1 aborts, 1 saves through
            // SaveMainData(m_iMode, 0) before switching, and any other value switches without
            // saving.
            if (CheckNull() == false) { return; }
            int iMode;

            iMode = CheckSave();
            if (iMode == -1) { return; }
            if (iMode == 1)
            {
                SaveMainData(m_iMode, 0);
            }

            // モードの設定
            if (m_iMode == 1 || m_iMode == MODE_HT_ONE)
            {
                // Mode 1 and MODE_HT_ONE both become 400, and MODE_HT_USER becomes 500; any other
                // mode is left unchanged and passed to ShowKinou, which then hides the user-only
                // parts. m_iMode is overwritten, so the earlier mode is not kept here.
                m_iMode = 400;
            }
            else if (m_iMode == MODE_HT_USER)
            {
                m_iMode = 500;
            }

            // The record view and the list view are both hidden before the function buttons are
            // shown.
            OneViewVisible(false);
            ListViewVisible(false);

            l_title.Text = "各種機能";
            btn_BackToList.Text = "戻る";
            ShowKinou(m_iMode);
        }

        private void ShowKinou(int iMode)
        {
            // The user-only parts are shown only for mode 500.
            bool bUser;

            bUser = false;
            if (iMode == 500)
            {
                bUser = true;
            }
            KinouViewVisible(true, bUser);
        }
        
        private void KinouViewVisible(bool bV, bool bUser)
        {
            // The five common buttons follow bV directly; btn_ziken and l_border_user are visible
            // only when both bV and bUser are true, so hiding the panel also hides them.
            btn_atena.Visible = bV;
            btn_soufu.Visible = bV;
            btn_fax.Visible = bV;
            btn_touki.Visible = bV;
            btn_excel.Visible = bV;
            if (bV == true)
            {
                if (bUser == true)
                {
                    btn_ziken.Visible = true;
                    l_border_user.Visible = true;
                }
                else
                {
                    btn_ziken.Visible = false;
                    l_border_user.Visible = false;
                }
            }
            else
            {
                btn_ziken.Visible = false;
                l_border_user.Visible = false;
            }
        }

        // アテナクリックイベント
        private void btn_atena_Click(object sender, EventArgs e)
        {
            // The dialog takes mode, client number and data folder through public fields, which
            // must be set before ShowDialog runs it modally with this form as owner. Dispose is
            // called because a form shown with ShowDialog is not disposed when it closes.
            Atena Ate = new Atena();
            Ate.m_iMode = m_iMode;
            Ate.m_iClNo = m_iClNo;
            Ate.m_DataSeteiKaisou = m_DataSeteiKaisou;
            Ate.ShowDialog(this);
            Ate.Dispose();
        }
 
        // 登記イベント
        private void btn_touki_Click(object sender, EventArgs e)
        {
            // Same pattern as btn_atena_Click: fields first, then a modal dialog, then Dispose.
            Toukisareteinai Nano = new Toukisareteinai();
            Nano.m_iMode = m_iMode;
            Nano.m_iClNo = m_iClNo;
            Nano.m_DataSeteiKaisou = m_DataSeteiKaisou;
            Nano.ShowDialog(this);
            Nano.Dispose();
        }

        // Excel出力イベント
        private void btn_excel_Click(object sender, EventArgs e)
        {
            // Same pattern again, with the same three values passed in.
            MyExlOut Exl = new MyExlOut();
            Exl.m_iMode = m_iMode;
            Exl.m_iClNo = m_iClNo;
            Exl.m_DataSeteiKaisou = m_DataSeteiKaisou;
            Exl.ShowDialog(this);
            Exl.Dispose();
        }

        private void btn_ziken_Click(object sender, EventArgs e)
        {
            // Unlike the other three dialogs, Zikenbo gets no client number, only mode and data
            // folder; its button is visible only when ShowKinou ran with mode 500.
            Zikenbo Zk = new Zikenbo();
            Zk.m_iMode = m_iMode;
            Zk.m_DataSeteiKaisou = m_DataSeteiKaisou;
            Zk.ShowDialog(this);
            Zk.Dispose();
        }
    }
}
