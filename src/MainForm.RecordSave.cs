/*
 * Writes a client, user-company, person or place record from MainForm's fields to a Shift_JIS text
 * file, with the folder and file name chosen from the mode and the m_iClNo and m_iSubNo numbers.
 * SaveMainData, SaveHitoData and SaveBashoData build the ordered 'label:value' lines, sharing
 * HonbunGyou and AddKyoutsuu, then hand them to SaveData. SaveData writes the new current block to
 * a fresh work file, appends the history blocks copied from the existing file, and moves the work
 * file into place. SetShikibetsuFromFile reads the identifying name back from the parent record's
 * current block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// モードのデータファイル。bSeiki = false は書き換え用の作業ファイル（*_temp.txt）で、
        /// 呼び出し側が追記するので残っていれば消しておく。書く側のためにフォルダも作成する。
        /// 0～9：List\CLnnnn\cl.txt　10～19：List\CLnnnn\HT\nnnn.txt　20～29：List\CLnnnn\SP\nnnn.txt
        /// 100～109：User\us.txt　110～119：User\HT\nnnn.txt　120～129：User\SP\nnnn.txt
        /// </summary>
        private string DirFileInit(string sFolder, int iClNo, int iSubNo, bool bSeiki, int iMode)
        {
            string sDir;
            string sName;
            // 十の位：0 本体、1 ヒト、2 バショ
            int iShurui = iMode % 100 / 10;

            // Example: mode 112 gives 112 % 100 / 10 = 1, so the path is User\HT with iSubNo as
            // the name; mode 25 with iClNo 7 gives List\CL0007\SP.
            if (iMode < 100)
            {
                sDir = sFolder + "\\List\\CL" + iClNo.ToString("d4");
                sName = "cl";
            }
            else
            {
                sDir = sFolder + "\\User";
                sName = "us";
            }
            if (iShurui != 0)
            {
                sDir += (iShurui == 1) ? "\\HT" : "\\SP";
                // For sub-records the file name comes from iSubNo, e.g. 12 becomes 0012, replacing
                // cl or us.
                sName = iSubNo.ToString("d4");
            }

            // The final path is returned without creating anything, so a caller that reads it must
            // check that it exists.
            if (bSeiki)
            {
                return sDir + "\\" + sName + ".txt";
            }
            // 送信先フォルダが存在しない場合は作成
            FolderInit(sDir);
            string sTemp = sDir + "\\" + sName + "_temp.txt";
            if (File.Exists(sTemp))
            {
                File.Delete(sTemp);
            }
            return sTemp;
        }

        // 取引先・ユーザー企業の保存（46行）
        private void SaveMainData(int iMode, int iListUpdate)
        {
            // The 44 lines from HonbunGyou plus URL and note make 46; the header prefix depends
            // only on whether iMode equals MODE_HT_USER.
            List<string> sGyou = HonbunGyou(false);
            sGyou.Add("URL:" + txt_url.Text);
            sGyou.Add(GetBikou(l_bikou.Text) + txt_bikou.Text);
            SaveData(iMode, (iMode == MODE_HT_USER) ? "#【ユーザー" : "#【リスト", sGyou);
        }

        // 人の保存（51行）
        private void SaveHitoData(int iMode, int iListUpdate)
        {
            // The 44 shared lines, four 本籍 lines, URL and two notes make 51.
            List<string> sGyou = HonbunGyou(true);
            sGyou.Add("本籍都道府県:" + txt_hou_todoufuken.Text);
            sGyou.Add("本籍市区町村:" + txt_hou_shichouson.Text);
            sGyou.Add("本籍番地:" + txt_hon_banchi.Text);
            sGyou.Add("本籍丁番:" + txt_hon_chouban.Text);
            sGyou.Add("URL:" + txt_url.Text);
            sGyou.Add(GetBikou(l_bikou.Text) + txt_bikou.Text);
            sGyou.Add(GetBikou(l_bikou2.Text) + txt_bikou2.Text);
            SaveData(iMode, "#【ヒト", sGyou);
        }

        // 場所の保存（38行、リストには2行目の名称を表示）
        private void SaveBashoData(int iMode, int iListUpdate)
        {
            List<string> sGyou = new List<string>();
            // 識別名 and 名称 both take txt_meishou, and only shared rows 3 to 35 follow, ending at
            // 起業日, for 38 lines in all.
            sGyou.Add("識別名:" + txt_meishou.Text);
            sGyou.Add("名称:" + txt_meishou.Text);
            AddKyoutsuu(sGyou, 35);
            sGyou.Add("URL:" + txt_url.Text);
            sGyou.Add(GetBikou(l_bikou.Text) + txt_bikou.Text);
            sGyou.Add(GetBikou(l_bikou2.Text) + txt_bikou2.Text);
            SaveData(iMode, "#【バショ", sGyou);
        }

        // 1～44行目（取引先・ユーザー・人で共通、識別名の選び方だけが違う）
        private List<string> HonbunGyou(bool bHito)
        {
            List<string> sGyou = new List<string>();
            sGyou.Add("識別名:" + GetShikibetsu(bHito));
            // Writes 1 when r_shubetsu1 is checked, otherwise 2.
            sGyou.Add("種別:" + (r_shubetsu1.Checked ? "1" : "2"));
            AddKyoutsuu(sGyou, 44);
            return sGyou;
        }

        /// <summary>
        /// 識別名：取引先・ユーザーは法人名、人は代表者（姓 名）を先に、空なら次の組を使う
        /// （CheckNull でいずれかは入力済み）
        /// </summary>
        private string GetShikibetsu(bool bHito)
        {
            string sHou = GattaiSpaceAri(txt_houzinmei1.Text, txt_houzinmei2.Text);
            string sDaihyou = GattaiSpaceAri(txt_daihyou1.Text, txt_daihyou2.Text);
            // For a person 代表者 comes before 法人名, otherwise the reverse, followed by the two
            // furigana pairs; the first non-empty entry is returned, and "" if all are empty.
            string[] sKouho = new string[]
            {
                bHito ? sDaihyou : sHou,
                bHito ? sHou : sDaihyou,
                GattaiSpaceAri(txt_hou_frigana1.Text, txt_hou_frigana2.Text),
                GattaiSpaceAri(txt_daihyou_furigana1.Text, txt_daihyou_furigana2.Text)
            };
            foreach (string sName in sKouho)
            {
                if (sName != "")
                {
                    return sName;
                }
            }
            return "";
        }

        // 3行目からの共通項目（場所は35行目まで、取引先・ユーザー・人は44行目まで）
        private void AddKyoutsuu(List<string> sGyou, int iLast)
        {
            string[,] sKoumoku = new string[,]
            {
                { "法人名フリガナ1", txt_hou_frigana1.Text },
                { "法人名フリガナ2", txt_hou_frigana2.Text },
                { "法人名1", txt_houzinmei1.Text },
                { "法人名2", txt_houzinmei2.Text },
                { "役職", txt_yakushoku.Text },
                { "代表者フリガナ1", txt_daihyou_furigana1.Text },
                { "代表者フリガナ2", txt_daihyou_furigana2.Text },
                { "代表者1", txt_daihyou1.Text },
                { "代表者2", txt_daihyou2.Text },
                { "生年月日西暦", txt_seireki.Text },
                { "生年月日年号", txt_nengou.Text },
                { "生年月日和暦", txt_wareki.Text },
                { "生年月日月", txt_gatsu.Text },
                { "生年月日日", txt_nichi.Text },
                { "郵便番号", txt_post.Text },
                { "都道府県", txt_todoufuken.Text },
                { "市区町村", txt_shikuchouson.Text },
                { "番地", txt_banchi.Text },
                { "丁番", txt_chouban.Text },
                { "建物名", txt_buill.Text },
                { "部屋番号", txt_room.Text },
                { "省略表示", txt_shouryaku.Text },
                { "省略表示部屋番号", txt_shouryaku_room.Text },
                { "正規表示", txt_seiki.Text },
                { "電話", txt_tel.Text },
                { "FAX", txt_fax.Text },
                { "携帯", txt_keitai.Text },
                { "mail", txt_mail.Text },
                { "起業西暦", txt_kigyou_seireki.Text },
                { "起業年号", txt_kigyou_nengou.Text },
                { "起業和暦", txt_kigyou_wareki.Text },
                { "起業月", txt_kigyou_gatsu.Text },
                { "起業日", txt_kigyou_nichi.Text },
                { "設立西暦", txt_setsuritus_seireki.Text },
                { "設立年号", txt_setsuritsu_nengou.Text },
                { "設立和暦", txt_setsuritsu_wareki.Text },
                { "設立月", txt_setsuritsu_gatsu.Text },
                { "設立日", txt_setsuritsu_nichi.Text },
                { "法人番号登記", txt_hou_touki_no.Text },
                { "法人番号税務", txt_hou_zeimu.Text },
                { "会計期間開始", txt_kaikei_start.Text },
                { "会計期間終了", txt_kaikei_end.Text }
            };
            for (int i = 3; i <= iLast; i++)
            {
                sGyou.Add(sKoumoku[i - 3, 0] + ":" + sKoumoku[i - 3, 1]);
            }
        }

        /// <summary>
        /// 現在情報（0000 のブロック）だけを書き換え、後ろの履歴（0001～）はそのまま残す。
        /// 作業ファイルに書いてから元のファイルと入れ替える。
        /// </summary>
        private void SaveData(int iMode, string sKigou, List<string> sGyou)
        {
            string sPath = DirFileInit(m_DataSeteiKaisou, m_iClNo, m_iSubNo, true, iMode);
            string sTemp = DirFileInit(m_DataSeteiKaisou, m_iClNo, m_iSubNo, false, iMode);

            // DirFileInit has just deleted any old work file, so append mode starts from an empty
            // file.
            StreamWriter sw = new StreamWriter(sTemp, true, Encoding.GetEncoding("shift_jis"));
            sw.WriteLine(sKigou + "0000】#");
            foreach (string sLine in sGyou)
            {
                sw.WriteLine(sLine);
            }

            if (File.Exists(sPath))
            {
                StreamReader sr = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));
                bool bRireki = false;
                // 1行目（0000 の印）を飛ばし、次の印（履歴）から後ろを写す
                sr.ReadLine();
                while (sr.Peek() != -1)
                {
                    string sBuff = sr.ReadLine();
                    // The first later line that starts with the same header prefix, such as the
                    // 0001 block, turns copying on for the rest of the file; the old 0000 lines
                    // before it are dropped, and if no such line exists only the new block
                    // remains.
                    if (sBuff.IndexOf(sKigou) == 0)
                    {
                        bRireki = true;
                    }
                    if (bRireki)
                    {
                        sw.WriteLine(sBuff);
                    }
                }
                // The reader is closed before File.Delete and the writer before File.Move, because
                // each file must be released first.
                sr.Close();
                File.Delete(sPath);
            }
            sw.Close();
            File.Move(sTemp, sPath);

            // The r_shubetsu handlers set m_bHenkou; a finished save clears it.
            m_bHenkou = false;
        }

        // リスト・データが属する取引先（またはユーザー企業）の識別名、無ければ ""
        private string SetShikibetsuFromFile(string sFolder, int iClNo, int iSubNo, int iMode)
        {
            // The parent is the list's cl.txt for list modes and the MODE_HT_USER file otherwise,
            // requested as a final path so that no folder or work file is touched.
            int iOya = (iMode < 100) ? 0 : MODE_HT_USER;
            string sKigou = (iMode < 100) ? "#【リスト0000】#" : "#【ユーザー0000】#";
            string sPath = DirFileInit(sFolder, iClNo, iSubNo, true, iOya);
            if (File.Exists(sPath) == false)
            {
                return "";
            }
            string[] sLines = File.ReadAllLines(sPath, Encoding.GetEncoding("shift_jis"));
            // The marker must match a whole line exactly; the line after it is the first line
            // SaveData writes, the 識別名 line, which is passed to ItemFromLine with ':' as
            // separator.
            int i = Array.IndexOf(sLines, sKigou);
            if (i == -1 || i + 1 >= sLines.Length)
            {
                return "";
            }
            return ItemFromLine(sLines[i + 1], ":");
        }

        private void r_shubetsu1_CheckedChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }

        private void r_shubetsu2_CheckedChanged(object sender, EventArgs e)
        {
            m_bHenkou = true;
        }
    }
}
