/*
 * Handles field-level input on the main form. Leave handlers normalize and validate the postal
 * code, phone, fax, mail, corporate number, fiscal month and date boxes; each writes the cleaned
 * value back, or blanks the box and shows a message box. Buttons build two address strings from
 * the street boxes, look up postal code and address in a comma-separated Shift_JIS file, convert
 * dates between era and western years, and switch the form's mode to list or history views, saving
 * first when CheckSave asks for it. History loading runs on a Task that reads a grouped file and
 * passes each list entry back to the UI thread through Invoke. Date checks share
 * CheckeMatsuzitsuWareki, so editing one part of a date reruns the full check against the other
 * boxes as they currently stand.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs when the postal code box loses focus. The box is blanked before validation, so any
        /// rejected input leaves it empty. Only a value that reduces to seven characters is written
        /// back, as three characters, a hyphen and four. Example: "123-4567" loses its hyphen to
        /// become "1234567" and comes back as "123-4567", so an already formatted code stays
        /// stable.
        /// </summary>
        private void txt_post_Leave(object sender, EventArgs e)
        {
            // An empty box is left alone and no message is shown.
            if ( txt_post.Text == "" ){
                return;
            }
            string sTempPost = "";

            //全角文字を半角文字に置き換え
            sTempPost = ConvertToHankaku( txt_post.Text );
            //郵便番号欄をブランク
            txt_post.Text = "";
            //ハイフンを削除
            sTempPost = CutHaifun( sTempPost );
            //郵便番号の値チェック
            if (!CheckHankaku(sTempPost))
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("郵便番号には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Any other length, such as six or eight digits, shows the digit-count message and
            // keeps the box empty.
            if (sTempPost.Length == 7)
            {
                sTempPost = sTempPost.Substring(0, 3) + "-" + sTempPost.Substring(3, 4);
            }
            else
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("郵便番号の桁数が誤っています。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txt_post.Text = "";
                return;
            }
            //郵便番号
            txt_post.Text = sTempPost;
        }
        /// <summary>
        /// Removes each half-width "-" and full-width "－" and keeps every other character in order,
        /// so "12－34-5" becomes "12345". The postal code box and both corporate number boxes use
        /// it. Empty input returns "".
        /// </summary>
        private string CutHaifun( string sInput )
        {
            string sTemp = ""; //置き換え後の番地部分を格納
            string sOut = "";  //最終的な出力内容
            for ( int i = 0; i < sInput.Length; i++)
            {
                    sTemp = sInput.Substring( i, 1 );
                    if ( sTemp == "-" ){
                        sTemp = "";
                    }
                    else if ( sTemp == "－" ){
                        sTemp = "";
                    }
                    sOut += sTemp;
            }
            return sOut;

        }
        /// <summary>
        /// Address-to-postal lookup. All three address boxes must be filled, because KenToPost
        /// compares each of them exactly against the file.
        /// </summary>
        private void btn_post_Click(object sender, EventArgs e)
        {
            if (txt_todoufuken.Text == "" || txt_shikuchouson.Text == "" || txt_banchi.Text == "")
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("都道府県、市区町村、番地を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            PostHenkan(0);
        }
        /// <summary>
        /// Postal-to-address lookup, which needs only the postal code box.
        /// </summary>
        private void btn_post2_Click(object sender, EventArgs e)
        {
            if ( txt_post.Text == "" )
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("郵便番号を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            PostHenkan(1);
        }
        /// <summary>
        /// Scans post.txt in the User folder under m_DataSeteiKaisou, read as Shift_JIS, one line
        /// at a time. iType 0 fills the postal code from a matching address, and iType 1 fills the
        /// three address boxes from a matching postal code. Any other value reads the whole file
        /// and changes nothing. The first matching line wins and stops the scan. With no match, the
        /// boxes stay as they were and no message appears.
        /// </summary>
        private void PostHenkan( int iType )
        {
            // The inputs are read once at the start, so a value written into a box by KenToPost or
            // PostToKen does not change what later lines are compared against.
            string sInputPost = txt_post.Text;
            string sInputKen = txt_todoufuken.Text;
            string sInputShichouson = txt_shikuchouson.Text;
            string sInputBanchi = txt_banchi.Text;
            char pCONMA = ',';

            // These are declared outside the loop, so they keep their values from one line to the
            // next. A line with fewer than four comma-separated fields compares its missing fields
            // using the previous line's values. Fields after the fourth are ignored.
            string sFilePost = "";
            string sFileKen = "";
            string sFileShichouson = "";
            string sFileBanchi = "";

            string sFile = m_DataSeteiKaisou + "\\User\\post.txt";
            bool bDone = false;

            System.IO.StreamReader sr = new System.IO.StreamReader(sFile, System.Text.Encoding.GetEncoding("shift_jis"));
            while (sr.Peek() != -1)
            {
                // A plain comma split with no quoting, so a comma inside a field moves every later
                // field along by one.
                string[] actuals = sr.ReadLine().Split( pCONMA);
                for (int i = 0; i < actuals.Length; i++)
                {
                    if (i == 0)
                    {
                        sFilePost = actuals[i];
                    }
                    else if (i == 1)
                    {
                        sFileKen = actuals[i];
                    }
                    else if (i == 2)
                    {
                        sFileShichouson = actuals[i];
                    }
                    else if (i == 3)
                    {
                        sFileBanchi = actuals[i];
                    }
                }

                if (iType == 0)
                {
                    bDone = KenToPost(sInputKen, sInputShichouson, sInputBanchi, sFilePost, sFileKen, sFileShichouson, sFileBanchi);
                }
                else if (iType == 1)
                {
                    bDone = PostToKen(sInputPost, sFilePost, sFileKen, sFileShichouson, sFileBanchi);
                }
                if (bDone){
                    break;
                }
            }
            sr.Close();
            // The confirmation appears only after a match and tells the user the value came from
            // previously saved data.
            if (bDone)
            {
                System.Windows.Forms.MessageBox.Show("過去の保存値を基に変換されました。\r\n（最新・正確な番号とは限りません）", "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Returns true and writes the line's first field into txt_post only when txt_todoufuken,
        /// txt_shikuchouson and txt_banchi equal the second, third and fourth fields exactly. There
        /// is no trimming or width conversion.
        /// </summary>
        private bool KenToPost(string InputKen, string InputShichouson, string InputBanchi,string sFilePost, string sFileKen, string sFileShichouson, string sFileBanchi)
        {
            if (InputKen == sFileKen && InputShichouson == sFileShichouson && InputBanchi == sFileBanchi)
            {
                txt_post.Text = sFilePost;
                return true;
            }
            return false;
        }
        /// <summary>
        /// An exact string match on the postal code. txt_post_Leave stores codes as "NNN-NNNN", so
        /// a line matches only if its first field uses that same form.
        /// </summary>
        private bool PostToKen(string InputPost, string sFilePost, string sFileKen, string sFileShichouson, string sFileBanchi)
        {
            if (InputPost == sFilePost)
            {
                txt_todoufuken.Text = sFileKen;
                txt_shikuchouson.Text = sFileShichouson;
                txt_banchi.Text = sFileBanchi;
                return true;
            }
            return false;
        }
        /// <summary>
        /// txt_chouban, txt_buill and txt_room are passed through ConvertToHankaku on leave with no
        /// validation, so the two address buttons start from that form.
        /// </summary>
        private void txt_chouban_Leave(object sender, EventArgs e)
        {
            txt_chouban.Text = ConvertToHankaku(txt_chouban.Text);
        }
        private void txt_buill_Leave(object sender, EventArgs e)
        {
            txt_buill.Text = ConvertToHankaku(txt_buill.Text);
        }
        private void txt_room_Leave(object sender, EventArgs e)
        {
            txt_room.Text = ConvertToHankaku(txt_room.Text);
        }
        /// <summary>
        /// Builds the short address into txt_shouryaku and the room part into txt_shouryaku_room.
        /// The cleanup order matters. The hyphen conversions run before CutDoubleHaifun so that any
        /// resulting runs of hyphens are collapsed. CutLastHaifun runs last so that a trailing
        /// hyphen left by the earlier steps is dropped. Example: "1--2-3-" becomes "1-2-3-" after
        /// CutDoubleHaifun and "1-2-3" after CutLastHaifun.
        /// </summary>
        private void btn_shouryaku_Click(object sender, EventArgs e)
        {
            // When CheckNullAddress returns false, nothing on the form is changed.
            if ( ! CheckNullAddress() ) {
                return;
            }

            string sRoom    = "";
            // Only txt_shikuchouson and txt_banchi form the base; txt_todoufuken is not included.
            string sBaseAddress = ConectAddress( txt_shikuchouson.Text, txt_banchi.Text );
            string sNewAddress  = SakujoGo( txt_chouban.Text );
            //余分な文字を削除
            sNewAddress = ConvertToEisuzi(sNewAddress);
            sNewAddress = ConvertToHaifunHankaku(sNewAddress);
            sNewAddress = ConvertToHankaku(sNewAddress);  //全角が残っている場合があるので半角に変換する
            sNewAddress = CutDoubleHaifun(sNewAddress);   //ハイフンが２つ続いている場合、削除する
            sNewAddress = CutLastHaifun(sNewAddress);         //末尾がハイフンの場合削除

            // An empty room box leaves txt_shouryaku_room empty. Otherwise a trailing "号" and any
            // "号室" are removed. A half-width "-" is prefixed only when something remains, so a
            // room box that reduces to nothing yields "" rather than a lone "-".
            if (txt_room.Text != "")
            {
                sRoom = SakujoGo(txt_room.Text);
                sRoom = SakujoGoushitsu(sRoom);
                sRoom = ConvertToHankaku(sRoom);
                if (sRoom != ""){
                    sRoom = "-" + sRoom;
                }
            }
            txt_shouryaku.Text = sBaseAddress + sNewAddress;
            txt_shouryaku_room.Text = sRoom;
            System.Windows.Forms.MessageBox.Show("変換した住所は、ご確認ください。", "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        /// <summary>
        /// Builds the formal address into txt_seiki in this order: the base address, then
        /// txt_chouban after ConvertToZenkaku and SakujoGo, then a full-width "－" with the room,
        /// then a closing "号". The room goes through ConvertToZenkaku, SakujoGo and
        /// SakujoGoushitsu, so "3号室" contributes its number without "号室". The closing "号" depends
        /// only on txt_chouban, not on whether a room was given.
        /// </summary>
        private void btn_seiki_Click(object sender, EventArgs e)
        {
            if (!CheckNullAddress())
            {
                return;
            }


            // bGo and sRoom only decide the trailing "号". sRoom never holds room text here; the
            // room text is kept in sRoom1.
            bool bGo = true;
            string sRoom = "";
            string sBaseAddress = ConectAddress(txt_shikuchouson.Text, txt_banchi.Text);
            // A txt_chouban value containing "番地" is treated as already complete, so no "号" is
            // added at the end.
            if (txt_chouban.Text.IndexOf("番地") != -1)
            {
                bGo = false;
            }
            string sNewAddress = ConvertToZenkaku( txt_chouban.Text );
            sNewAddress = SakujoGo(sNewAddress);
            string sRoom1 = ConvertToZenkaku( txt_room.Text );
            sRoom1 = SakujoGo(sRoom1);
            sRoom1 = SakujoGoushitsu(sRoom1);

            if (sRoom1 != "")
            {
                sRoom1 = "－" + sRoom1;
            }
            if (bGo)
            {
                sRoom += "号";
            }
            txt_seiki.Text = sBaseAddress + sNewAddress + sRoom1 + sRoom;
            System.Windows.Forms.MessageBox.Show("変換した住所は、ご確認ください。", "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        /// <summary>
        /// Joins the two parts directly, with no separator between them.
        /// </summary>
        private string ConectAddress( string sB, string sC )
        {
            return sB + sC;
        }
        /// <summary>
        /// Returns the input with its final character removed, but only if that character is "号"; a
        /// "号" anywhere else is kept. "5号" becomes "5", "号5" is unchanged, and "" returns "".
        /// </summary>
        private string SakujoGo( string sInput )
        {
            string sAdd;
            string sFinal = "";
            for (int i = 0; i < sInput.Length; i++)
            {
                sAdd = sInput.Substring(i, 1);
                if (i == sInput.Length - 1 && sAdd == "号")
                {
                    sAdd = "";
                }
                sFinal += sAdd;
            }
            return sFinal;
        }
        /// <summary>
        /// Collapses any run of half-width hyphens into one. sPre is not updated while a repeated
        /// "-" is skipped, so "1---2" becomes "1-2". A full-width "－" is not touched.
        /// </summary>
        private string CutDoubleHaifun( string sInput)
        {
            string sPre = "";   //前の文字
            string sAdd = "";   //現在取り出している文字（今回文字）
            string sFinal = ""; //最終的な文字
            for ( int i = 0; i < sInput.Length; i++ )
            {
                sAdd = sInput.Substring( i, 1);
                if (sPre == "-" && sAdd == "-")
                {
                    sAdd = "";
                }
                else
                {
                    sPre = sAdd;
                }
                sFinal += sAdd;
            }
            return sFinal;
        }
        /// <summary>
        /// Removes at most one trailing half-width "-". The length test stops Substring from
        /// failing on "". "1-2--" becomes "1-2-".
        /// </summary>
        private string CutLastHaifun( string sInput )
        {
            string sFinal = sInput;
            if (sInput.Length > 0 && sInput.Substring( sInput.Length - 1, 1 ) == "-" )
            {
                sFinal = sInput.Substring(0, sInput.Length -1 );
            }
            return sFinal;
        }
        /// <summary>
        /// Converts the input with ConvertToZenkaku first. Wherever "号" is directly followed by
        /// "室", it keeps only the text before "号" and drops "室". Characters after "号室" are still
        /// appended. Example: when the converted value is three characters followed by "号室", sFinal
        /// holds four characters at i = 4, and Substring(0, 3) keeps the first three.
        /// </summary>
        private string SakujoGoushitsu(string sInput)
        {
            string sPre = "";   //前の文字
            string sAdd = "";   //現在取り出している文字（今回文字）
            string sFinal = ""; //最終的な文字
            string sInput2 = ConvertToZenkaku(sInput);

            for (int i = 0; i < sInput2.Length; i++)            {
                sAdd = sInput2.Substring(i, 1);
                if (sPre == "号" && sAdd == "室")
                {
                    //「号」文字の位置を探して、それより前の文字を取ってくる
                    sFinal = sFinal.Substring(0, i - 1);
                    sAdd = "";
                }

                // sAdd was set to "" before this point, so sPre is empty after a cut and a second
                // "室" that follows is kept.
                sPre = sAdd;
                sFinal += sAdd;
            }

            return sFinal;
        }
        /// <summary>
        /// The phone, mobile and fax boxes share this pattern. Empty input is ignored. Otherwise
        /// the box receives the CheckTelType result, which is "" after the error message when the
        /// format is rejected.
        /// </summary>
        private void txt_tel_Leave(object sender, EventArgs e)
        {
            string sTel = txt_tel.Text;

            if (sTel == ""){
                return;
            }

            sTel = CheckTelType(sTel);
            if (sTel == "") {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("電話番号の入力形式に誤りがあります。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            // The result is written back in both cases, so a rejected number clears the box.
            txt_tel.Text = sTel;
        }
        private void txt_keitai_Leave(object sender, EventArgs e)
        {
            string sTel = txt_keitai.Text;

            if (sTel == ""){
                return;
            }

            sTel = CheckTelType(sTel);
            if (sTel == "")
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("電話番号の入力形式に誤りがあります。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            txt_keitai.Text = sTel;
        }
        /// <summary>
        /// Returns the value after ConvertToHankaku and ConvertToHifun, or "" when CheckTelHaifun
        /// rejects it. The callers treat "" as the failure signal.
        /// </summary>
        private string CheckTelType( string sInput )
        {
            string sOut = "";

            //半角文字に置き換え
            sOut = ConvertToHankaku( sInput );
            //全角の「．」記号を置き換える
            sOut = ConvertToHifun(sOut);
            //ハイフンの位置をチェックする
            if (!CheckTelHaifun(sOut))
            {
                sOut = "";
            }

            return sOut;
        }
        /// <summary>
        /// Returns true when the text contains at least two half-width "-", wherever they appear.
        /// "03-1234-5678" and "--" pass; "0312345678" and "03-12345678" fail. Digits and group
        /// lengths are not checked. Despite its name, bError holds true for an accepted value.
        /// </summary>
        private bool CheckTelHaifun( string sInput )
        {
            bool bError = true;
            int iHaifun = 0;
            iHaifun = sInput.IndexOf("-");
            if (iHaifun == -1)
            {
                //入力値「－」なしでエラー
                bError = false;
            }
            else
            {
                // Searches only the text after the first hyphen, so the second hyphen must come
                // later. Two adjacent hyphens, "--", still count as two.
                iHaifun = sInput.Substring(iHaifun + 1).IndexOf("-");
                if (iHaifun == -1)
                {
                    //入力値「－」が１個のみの場合でエラー
                    bError = false;
                }
            }
            return bError;
        }
        private void txt_fax_Leave(object sender, EventArgs e)
        {
            string sTel = txt_fax.Text;

            if (sTel == ""){
                return;
            }

            sTel = CheckTelType(sTel);
            if (sTel == "")
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("ＦＡＸ番号の入力形式に誤りがあります。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            txt_fax.Text = sTel;
        }
        /// <summary>
        /// Accepts any text that contains "@" or full-width "＠" at least once, and does not
        /// reformat the value. Without either character, the message is shown and the box is
        /// cleared.
        /// </summary>
        private void txt_mail_Leave(object sender, EventArgs e)
        {
            string sMail = txt_mail.Text;
            string sTemp;
            bool bOn = false;

            if (sMail == ""){
                return;
            }

            for (int i = 0; i < sMail.Length; i++)
            {
                sTemp = sMail.Substring(i, 1);
                if (sTemp == "@" || sTemp == "＠")
                {
                    bOn = true;
                }
            }
            if (!bOn)
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("メールアドレスには「@」を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txt_mail.Text = "";
            }
        }
        /// <summary>
        /// The box is blanked before CheckSeireki runs, so it shows only what CheckSeireki returns.
        /// That check uses the month and day boxes as they currently stand.
        /// </summary>
        private void txt_kigyou_seireki_Leave(object sender, EventArgs e)
        {
            //このコントロールの値
            string sInputStr = txt_kigyou_seireki.Text;
            //値を空白にする
            txt_kigyou_seireki.Text = "";
            //値をチェック
            txt_kigyou_seireki.Text = CheckSeireki(sInputStr, txt_kigyou_gatsu.Text, txt_kigyou_nichi.Text);

        }
        /// <summary>
        /// The HenkanNengou result is written back only when CheckNgengou accepts it together with
        /// the current year, month and day boxes. Otherwise the box is cleared.
        /// </summary>
        private void txt_kigyou_nengou_Leave(object sender, EventArgs e)
        {
            //年号を全角に変換
            string sTemp = HenkanNengou(txt_kigyou_nengou.Text);
            //年号をチェック
            if (!CheckNgengou(sTemp, txt_kigyou_wareki.Text, txt_kigyou_gatsu.Text, txt_kigyou_nichi.Text))
            {
                txt_kigyou_nengou.Text = "";
                return;
            }
            txt_kigyou_nengou.Text = sTemp;
        }
        /// <summary>
        /// "元" is compared against the raw box text and mapped to "1" for CheckHankaku and the date
        /// check, then written back as "元". So year one always displays as "元", and a box holding
        /// "1" also ends up showing "元".
        /// </summary>
        private void txt_kigyou_wareki_Leave(object sender, EventArgs e)
        {
            //入力した値のチェック
            string sInputWareki = ConvertToHankaku(txt_kigyou_wareki.Text);
            if ( txt_kigyou_wareki.Text == "元"){
                sInputWareki = "1";
            }
            if (!CheckHankaku(sInputWareki))
            {
                System.Windows.Forms.MessageBox.Show("和暦には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txt_kigyou_wareki.Text = "";
                return;
            }
            //全ての入力情報が正しければ年月日が存在するかどうかを判断する
            if (!CheckeMatsuzitsuWareki(txt_kigyou_nengou.Text, sInputWareki, txt_kigyou_gatsu.Text, txt_kigyou_nichi.Text))
            {
                txt_kigyou_wareki.Text = "";
                return;
            }
            if (sInputWareki == "1")
            {
                sInputWareki = "元";
            }
            txt_kigyou_wareki.Text = sInputWareki;
        }
        /// <summary>
        /// The month box is replaced by CheckGatsu's result, so any rejected month clears it.
        /// </summary>
        private void txt_kigyou_gatsu_Leave(object sender, EventArgs e)
        {
            string sTemp = CheckGatsu(txt_kigyou_nengou.Text, txt_kigyou_wareki.Text, txt_kigyou_gatsu.Text, txt_kigyou_nichi.Text);
            //画面に戻す
            txt_kigyou_gatsu.Text = sTemp;
        }
        /// <summary>
        /// Returns the converted month, or "" in these cases: the box is empty, it fails
        /// CheckHankaku (with a message), it exceeds 12 (no message), or it fails the full date
        /// check. The date check uses this new month with the era, year and day boxes as they
        /// stand. It passes without checking while any of those boxes is empty.
        /// </summary>
        private string CheckGatsu(string sNengou, string sWareki, string sGatsu, string sNichi)
        {
            if (sGatsu == "")
            {
                return "";
            }

            //月を半角にする
            string sInputGatsu = ConvertToHankaku(sGatsu);
            //月のチェック
            if (!CheckHankaku(sInputGatsu))
            {
                System.Windows.Forms.MessageBox.Show("月には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return "";
            }
            //月の数値をチェック
            int ichiza = int.Parse(sInputGatsu);
            if (ichiza > 12)
            {
                return "";
            }
            // CheckeMatsuzitsuWareki parses the year with int.Parse, so "元" must become "1" first.
            if (sWareki == "元")
            {
                sWareki = "1";
            }

            //全ての入力情報が正しければ年月日が存在するかどうかを判断する
            if (!CheckeMatsuzitsuWareki(sNengou, sWareki, sInputGatsu, sNichi))
            {
                return "";
            }
            return sInputGatsu;
        }
        private void txt_kigyou_nichi_Leave(object sender, EventArgs e)
        {
            string sTemp = CheckNichi(txt_kigyou_nengou.Text, txt_kigyou_wareki.Text, txt_kigyou_gatsu.Text, txt_kigyou_nichi.Text);
            //画面に戻す
            txt_kigyou_nichi.Text = sTemp;
        }
        /// <summary>
        /// Same shape as CheckGatsu, with 31 as the upper bound. Whether the day fits the month and
        /// year is left to CheckeMatsuzitsu.
        /// </summary>
        private string CheckNichi(string sNengou, string sWareki, string sGatsu, string sNichi)
        {
            if (sNichi == "")
            {
                return "";
            }
            //日を半角にする
            string sInputNichi = ConvertToHankaku(sNichi);
            //日のチェック
            if (!CheckHankaku(sInputNichi))
            {
                System.Windows.Forms.MessageBox.Show("日には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return "";
            }
            //日の数値をチェック
            int ichiza = int.Parse(sInputNichi);
            if (ichiza > 31)
            {
                return "";
            }
            if (sWareki == "元")
            {
                sWareki = "1";
            }

            //全ての入力情報が正しければ年月日が存在するかどうかを判断する
            if (!CheckeMatsuzitsuWareki(sNengou, sWareki, sGatsu, sInputNichi))
            {
                return "";
            }
            return sInputNichi;
        }
        /// <summary>
        /// Returns whether the day fits the month in the given western year, and shows the date
        /// error message when it does not. Months 1, 3, 5, 7, 8, 10 and 12 allow 31 days, and
        /// months 4, 6, 9 and 11 allow 30. Every other month value goes to the default branch and
        /// is checked as February.
        /// </summary>
        private bool CheckeMatsuzitsu(int iSeireki, string sGatsu, string sNichi)
        {
            int iGatsu = int.Parse(sGatsu);
            int iNichi = int.Parse(sNichi);

            bool bSafe = true;

            switch (iGatsu)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    if (iNichi > 31)
                    {
                        bSafe = false;
                    }
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    if (iNichi > 30)
                    {
                        bSafe = false;
                    }
                    break;
                default:
                    // Leap-year rule examples: 2024 allows 29 days and 2023 allows 28. 1900 is
                    // divisible by 100 but not by 400, so it allows 28. 2000 is divisible by 400,
                    // so it allows 29.
                    if ((iSeireki % 4) == 0)
                    {
                        //西暦を４で割る
                        if ((iSeireki % 100) == 0 && (iSeireki % 400) != 0)
                        {
                            //西暦を４で割る値かつ、１００で割る値かつ、４００で割ラない値はうるう年ではない
                            if (iNichi > 28)
                            {
                                bSafe = false;
                            }
                        }
                        else
                        {
                            if (iNichi > 29)
                            {
                                bSafe = false;
                            }
                        }
                    }
                    else
                    {
                        if (iNichi > 28)
                        {
                            bSafe = false;
                        }
                    }
                    break;
            }

            if (!bSafe)
            {
                System.Windows.Forms.MessageBox.Show("年月日の入力に誤りがあります。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            return bSafe;
        }
        /// <summary>
        /// Returns true without checking anything until the era, year, month and day are all
        /// filled, so partial dates are accepted while the user is still typing. With all four
        /// filled, both CheckWareki and the calendar check run, and the result is false if either
        /// fails. sWareki must already be numeric, because it goes through int.Parse.
        /// </summary>
        private bool CheckeMatsuzitsuWareki(string sNengou, string sWareki, string sGatsu, string sNichi)
        {
            bool bSafe = true;

            //日までの入力を和暦が正しいかチェック
            if (sNengou == "" || sWareki == "" || sGatsu == "" || sNichi == "")
            {
                return bSafe;
            }
            //入力した値をチェックする
            if (!CheckWareki(sNengou, sWareki, sGatsu, sNichi))
            {
                bSafe = false;
            }

            string sTemp = "";
            int iWareki = 0;
            int iSeireki = 0;
            sTemp = sWareki;
            iWareki = int.Parse(sTemp);
            //変換した和暦から西暦を求める
            iSeireki = WarekiToSeireki(sNengou, iWareki, 0);            //第３引数は指定なし(0)
            //全項目の入力がなされた場合に、年月日が存在する入力であるかどうか
            if (!CheckeMatsuzitsu(iSeireki, sGatsu, sNichi))
            {
                bSafe = false;
            }
            return bSafe;
        }
        /// <summary>
        /// The setsuritsu date boxes follow the same steps as the kigyou handlers above, each
        /// working on its own set of boxes.
        /// </summary>
        private void txt_setsuritus_seireki_Leave(object sender, EventArgs e)
        {
            //このコントロールの値
            string sInputStr = txt_setsuritus_seireki.Text;
            //値を空白にする
            txt_setsuritus_seireki.Text = "";
            //値をチェック
            txt_setsuritus_seireki.Text = CheckSeireki(sInputStr, txt_setsuritsu_gatsu.Text, txt_setsuritsu_nichi.Text);
        }
        private void txt_setsuritsu_nengou_Leave(object sender, EventArgs e)
        {
            //年号を全角に変換
            string sTemp = HenkanNengou(txt_setsuritsu_nengou.Text);
            //年号をチェック
            if (!CheckNgengou(sTemp, txt_setsuritsu_wareki.Text, txt_setsuritsu_gatsu.Text, txt_setsuritsu_nichi.Text))
            {
                txt_setsuritsu_nengou.Text = "";
                return;
            }
            txt_setsuritsu_nengou.Text = sTemp;
        }
        /// <summary>
        /// Mirrors txt_kigyou_wareki_Leave.
        /// </summary>
        private void txt_setsuritsu_wareki_Leave(object sender, EventArgs e)
        {
            //入力した値を半角数字に置き換える
            string sInputWareki = ConvertToHankaku(txt_setsuritsu_wareki.Text);
            if (txt_setsuritsu_wareki.Text == "元" )
            {
                sInputWareki = "1";
            }
            //入力値の確認
            if (!CheckHankaku(sInputWareki))
            {
                System.Windows.Forms.MessageBox.Show("和暦には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txt_setsuritsu_wareki.Text = "";
                return;
            }
            //入力値が正しい年月日かどうかをチェック
            if (!CheckeMatsuzitsuWareki(txt_setsuritsu_nengou.Text, sInputWareki, txt_setsuritsu_gatsu.Text, txt_setsuritsu_nichi.Text))
            {
                txt_setsuritsu_wareki.Text = "";
                return;
            }
            if (sInputWareki == "1")
            {
                sInputWareki = "元";
            }
            txt_setsuritsu_wareki.Text = sInputWareki;
        }
        private void txt_setsuritsu_gatsu_Leave(object sender, EventArgs e)
        {
            string sTemp = CheckGatsu(txt_setsuritsu_nengou.Text, txt_setsuritsu_wareki.Text, txt_setsuritsu_gatsu.Text, txt_setsuritsu_nichi.Text);
            //画面に戻す
            txt_setsuritsu_gatsu.Text = sTemp;
        }
        private void txt_setsuritsu_nichi_Leave(object sender, EventArgs e)
        {
            string sTemp = CheckNichi(txt_setsuritsu_nengou.Text, txt_setsuritsu_wareki.Text, txt_setsuritsu_gatsu.Text, txt_setsuritsu_nichi.Text);
            //画面に戻す
            txt_setsuritsu_nichi.Text = sTemp;
        }
        /// <summary>
        /// Era-to-western conversion for the kigyou date. It runs only when all four boxes are
        /// filled, and "元" becomes year 1 before int.Parse.
        /// </summary>
        private void btn_ToSeireki2_Click(object sender, EventArgs e)
        {
            if ( txt_kigyou_nengou.Text == "" || txt_kigyou_wareki.Text == "" || txt_kigyou_gatsu.Text == "" || txt_kigyou_nichi.Text == "" )
            {
                System.Windows.Forms.MessageBox.Show("変換には\r\n年号・和暦・月・日を入力してください", "注意", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            string sTemp = txt_kigyou_wareki.Text;
            //和暦「元」が西暦「１」年になるため
            if (sTemp == "元" )
            {
                sTemp = "1";
            }
            int iWareki = int.Parse(sTemp);
            WarekiToSeireki(txt_kigyou_nengou.Text, iWareki, 2);            //2:txt_kigyou_seirekiに直接書き込み
        }
        /// <summary>
        /// The western year, month and day boxes go straight to int.Parse, so they need to hold the
        /// digits that the Leave handlers write back.
        /// </summary>
        private void btn_ToWareki2_Click(object sender, EventArgs e)
        {
            if (txt_kigyou_seireki.Text == "" || txt_kigyou_gatsu.Text == "" || txt_kigyou_nichi.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("変換には\r\n西暦・月・日を入力してください", "注意", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            int iSeireki = int.Parse(txt_kigyou_seireki.Text);
            int iGatsu = int.Parse(txt_kigyou_gatsu.Text);
            int iNichi = int.Parse(txt_kigyou_nichi.Text);
            SeirekiToWareki(iSeireki, iGatsu, iNichi, 2);            //2:txt_kigyou_wareki,txt_kigyou_nengouに直接書き込み
        }
        /// <summary>
        /// Same steps as btn_ToSeireki2_Click, using the setsuritsu boxes and passing 3 to
        /// WarekiToSeireki instead of 2.
        /// </summary>
        private void btn_ToSeireki3_Click(object sender, EventArgs e)
        {
            if (txt_setsuritsu_nengou.Text == "" || txt_setsuritsu_wareki.Text == "" || txt_setsuritsu_gatsu.Text == "" || txt_setsuritsu_nichi.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("変換には\r\n年号・和暦・月・日を入力してください", "注意", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            string sTemp = txt_setsuritsu_wareki.Text;
            //和暦「元」が西暦「１」年になるため
            if (sTemp == "元")
            {
                sTemp = "1";
            }
            int iWareki = int.Parse(sTemp);
            WarekiToSeireki(txt_setsuritsu_nengou.Text, iWareki, 3);
        }
        private void btn_ToWareki3_Click(object sender, EventArgs e)
        {
            if (txt_setsuritus_seireki.Text == "" || txt_setsuritsu_gatsu.Text == "" || txt_setsuritsu_nichi.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("変換には\r\n西暦・月・日を入力してください", "注意", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            int iSeireki = int.Parse(txt_setsuritus_seireki.Text);
            int iGatsu = int.Parse(txt_setsuritsu_gatsu.Text);
            int iNichi = int.Parse(txt_setsuritsu_nichi.Text);
            SeirekiToWareki(iSeireki, iGatsu, iNichi, 3);
        }
        /// <summary>
        /// Copies all five kigyou date boxes into the setsuritsu boxes as plain text. No Leave
        /// handler runs, so no check is applied to the copied values.
        /// </summary>
        private void btn_setsuritsu_copy_Click(object sender, EventArgs e)
        {
            txt_setsuritus_seireki.Text = txt_kigyou_seireki.Text;
            txt_setsuritsu_nengou.Text = txt_kigyou_nengou.Text;
            txt_setsuritsu_wareki.Text = txt_kigyou_wareki.Text;
            txt_setsuritsu_gatsu.Text = txt_kigyou_gatsu.Text;
            txt_setsuritsu_nichi.Text = txt_kigyou_nichi.Text;
        }
        /// <summary>
        /// Both corporate number boxes follow the postal code steps without the length check. The
        /// box is blanked, the value is converted, hyphens are stripped with CutHaifun, and the
        /// result is written back only if CheckHankaku accepts it; on failure the box stays empty.
        /// </summary>
        private void txt_hou_touki_no_Leave(object sender, EventArgs e)
        {
            //番号のフォーマットを統一する
            string sInput = "";         //番号

            //全角文字を半角文字に置き換え
            sInput = ConvertToHankaku(txt_hou_touki_no.Text);
            //入力欄をブランク
            txt_hou_touki_no.Text = "";
            //ハイフンを削除
            sInput = CutHaifun(sInput);
            //値のチェック
            if (!CheckHankaku(sInput))
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("法人登記番号には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            //法人登記番号
            txt_hou_touki_no.Text = sInput;
        }
        private void txt_hou_zeimu_Leave(object sender, EventArgs e)
        {
            //番号のフォーマットを統一する
            string sInput = "";         //番号

            //全角文字を半角文字に置き換え
            sInput = ConvertToHankaku(txt_hou_zeimu.Text);
            //入力欄をブランク
            txt_hou_zeimu.Text = "";
            //ハイフンを削除
            sInput = CutHaifun(sInput);
            //値のチェック
            if (!CheckHankaku(sInput))
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("法人番号には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            //法人番号
            txt_hou_zeimu.Text = sInput;

        }
        /// <summary>
        /// Fiscal start month. Rejected input leaves the box blank, and values over 12 are dropped
        /// without a message. When the month is accepted and the end box is empty, the end box gets
        /// the month before the start, so start 4 gives end 3 and start 1 gives end 12.
        /// </summary>
        private void txt_kaikei_start_Leave(object sender, EventArgs e)
        {
            if ( txt_kaikei_start.Text == "" ){
                return;
            }
            //入力した値を半角数字に置き換える
            string sInputKaikei = ConvertToHankaku(txt_kaikei_start.Text);
            //入力欄をブランク
            txt_kaikei_start.Text = "";
            //値のチェック
            if (!CheckHankaku(sInputKaikei))
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("月には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            int iKaikei = int.Parse(sInputKaikei);
            //月の数値をチェック
            if (iKaikei > 12)
            {
                return;
            }
            int iKaikei2 = ArroundYear(iKaikei, true);       //前月を取得
            txt_kaikei_start.Text = sInputKaikei;
            if (txt_kaikei_end.Text == "")
            {
                txt_kaikei_end.Text = iKaikei2.ToString();
            }
        }
        /// <summary>
        /// Mirrors the start handler. An accepted end month fills an empty start box with the
        /// following month, so end 3 gives start 4 and end 12 gives start 1.
        /// </summary>
        private void txt_kaikei_end_Leave(object sender, EventArgs e)
        {
            if ( txt_kaikei_end.Text == "" ){
                return;
            }
            //入力した値を半角数字に置き換える
            string sInputKaikei = ConvertToHankaku(txt_kaikei_end.Text);
            //入力欄をブランク
            txt_kaikei_end.Text = "";
            //値のチェック
            if (!CheckHankaku(sInputKaikei))
            {
                //エラーメッセージ
                System.Windows.Forms.MessageBox.Show("月には数字を入力してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            int iKaikei = int.Parse(sInputKaikei);
            //月の数値をチェック
            if (iKaikei > 12)
            {
                return;
            }
            int iKaikei2 = ArroundYear(iKaikei, false);       //翌月を取得
            txt_kaikei_end.Text = sInputKaikei;
            if (txt_kaikei_start.Text == "")
            {
                txt_kaikei_start.Text = iKaikei2.ToString();
            }

        }
        /// <summary>
        /// Steps one month back when Front is true and one month forward otherwise, wrapping within
        /// 1 to 12. (1, true) gives 0 + 12 = 12, and (12, false) gives 13 − 12 = 1.
        /// </summary>
        private int ArroundYear(int iInput, bool Front)
        {
            int iAns;
            if (Front)
            {
                iAns = iInput - 1;
                if ( iAns < 1){
                    iAns += 12;
                }
            }
            else
            {
                iAns = iInput + 1;
                if ( iAns > 12 ){
                    iAns -= 12;
                }
            }
            return iAns;
        }
        private void txt_url_Leave(object sender, EventArgs e)
        {
        }
        private void l_bikou_Leave(object sender, EventArgs e)
        {
            l_bikou.Text = GetBikou(l_bikou.Text);
        }
        private void l_bikou2_Leave(object sender, EventArgs e)
        {
            l_bikou2.Text = GetBikou(l_bikou2.Text);
        }
        /// <summary>
        /// Removes every half-width ":" and appends a single one at the end. An empty result
        /// becomes the default label with its colon. Running it again gives the same result: "abc:"
        /// becomes "abc" and then "abc:" again.
        /// </summary>
        private string GetBikou(string sInput) //備考欄を調整する
        {
            string sAns = DeleteCoron(sInput);
            if (sAns == "")
            {
                sAns = "備考:";
            }
            else
            {
                sAns += ":";
            }

            return sAns;
        }
        /// <summary>
        /// Only the half-width ":" is removed; a full-width "：" stays.
        /// </summary>
        private string DeleteCoron(string sInput) //記号「:」を消す
        {
            string sTemp = "";  //一時的に格納
            string sAns = "";   //答え
            for (int i = 0; i < sInput.Length; i++)
            {
                sTemp = sInput.Substring(i, 1);
                if (sTemp == ":")
                {
                    sTemp = "";
                }
                sAns += sTemp;
            }
            return sAns;
        }
        /// <summary>
        /// Switches to the sub-list view. CheckNull must pass first. If CheckSave returns -1 the
        /// switch is cancelled, 1 saves with SaveMainData before switching, and any other value
        /// switches without saving. Only modes 1, MODE_HT_ONE and MODE_HT_USER change; in any other
        /// mode the list is redrawn under the current mode.
        /// </summary>
        private void btn_hito_Click(object sender, EventArgs e)
        {
            //未入力の箇所が存在するか確認
            if (!CheckNull())
            {
                return;
            }
            //入力画面が、構成員→共同事業体構成員
            int iSave = CheckSave();
            if (iSave == -1)
            {
                return; //保存しない
            }

            if (iSave == 1)
            {
                //保存する
                SaveMainData(m_iMode, 0);       //最後の引数：0:リストボックス更新しない
            }

            if (m_iMode == 1 || m_iMode == MODE_HT_ONE)
            {
                m_iMode = MODE_HT_SUB_LIST;
            }
            else if (m_iMode == MODE_HT_USER)
            {
                m_iMode = MODE_HT_SUB_LIST_USER;
            }

            //大中小規模リスト用ボタンにフォーカス
            ShowListView(m_iMode);
            //画面にフォーカスセットしない
            LoadListBox(m_DataSeteiKaisou, m_iClNo, m_iMode, false);

        }
        /// <summary>
        /// Same steps as btn_hito_Click, but it moves to the MODE_B_LIST views instead of the
        /// sub-list views.
        /// </summary>
        private void btn_shop_Click(object sender, EventArgs e)
        {
            //未入力の箇所が存在するか確認
            if (!CheckNull())
            {
                return;
            }
            //入力画面が、構成員→共同事業体構成員
            int iSave = CheckSave();
            if (iSave == -1)
            {
                return; //保存しない
            }

            if (iSave == 1)
            {
                //保存する
                SaveMainData(m_iMode,0);       //最後の引数：0:リストボックス更新しない
            }

            if (m_iMode == 1 || m_iMode == MODE_HT_ONE)
            {
                m_iMode = MODE_B_LIST;
            }
            else if (m_iMode == MODE_HT_USER)
            {
                m_iMode = MODE_B_LIST_USER;
            }

            //大中小規模リスト用ボタンにフォーカス
            ShowListView(m_iMode);
            //画面にフォーカスセットしない
            LoadListBox(m_DataSeteiKaisou, m_iClNo, m_iMode, false);
        }
        /// <summary>
        /// Switches to the history view for the current mode, after the same CheckNull and
        /// CheckSave steps as the other list buttons. A mode with no history mapping keeps its
        /// value, and LoadRirekiData is called with it.
        /// </summary>
        private void btn_rireki_Click(object sender, EventArgs e)
        {
            //未入力の箇所が存在するか確認
            if (!CheckNull())
            {
                return;
            }

            //入力画面が、構成員→共同事業体構成員
            int iSave = CheckSave();
            if (iSave == -1)
            {
                return; //保存しない
            }

            // The save routine is chosen by the current mode. Modes 1, 2 and 100 save the main
            // record, modes 11/12 and 111/112 save a person, and every other mode saves a place.
            if (iSave == 1)
            {
                //保存する
                if ( m_iMode == 1 || m_iMode == MODE_HT_ONE || m_iMode == MODE_HT_USER)//2:構成員新規登録 100:ユーザー
                {
                    SaveMainData(m_iMode, 0);       //最後の引数：0:リストボックス更新しない
                }
                else if ( m_iMode == 11 || m_iMode == 12 || m_iMode == 111 || m_iMode == 112){   //11/12:共同事業体構成員 111/112:ユーザー配下ヒト
                    SaveHitoData(m_iMode, 0);       //最後の引数：0:リストボックス更新しない
                }
                else{
                    SaveBashoData(m_iMode, 0);       //最後の引数：0:リストボックス更新しない
                }
            }

            // Each entry mode maps to its history mode: 1/2→5, 11/12→15, 21/22→25, 100→105,
            // 111/112→115 and 121/122→125. These history modes are the ones LoadRirekiDataTask
            // gives group headings for.
            if (m_iMode == 1 || m_iMode == MODE_HT_ONE)
            {
                m_iMode = 5;
            }
            else if (m_iMode == 11 || m_iMode == 12)
            {
                m_iMode = 15;
            }
            else if (m_iMode == 21 || m_iMode == 22)
            {
                m_iMode = 25;
            }
            else if (m_iMode == MODE_HT_USER)
            {
                m_iMode = 105;
            }
            else if (m_iMode == 111 || m_iMode == 112)
            {
                m_iMode = 115;
            }
            else if (m_iMode == 121 || m_iMode == 122)
            {
                m_iMode = 125;
            }

            //リストボックス用ボタンにフォーカス
            ShowListView(m_iMode);
            //ディレクトリ配下のサブフォルダをすべて取得し、リストボックスに表示
            LoadRirekiData(m_DataSeteiKaisou, m_iClNo, m_iSubNo, m_iMode, false);
        }
        /// <summary>
        /// Collects the arguments into a TaskParameter value and starts LoadRirekiDataTask on a
        /// Task without waiting for it. sAddText is computed with SetShikibetsuFromFile on the
        /// calling thread before the task starts. iRireki and iMax are set to -1, and
        /// LoadRirekiDataTask does not read them.
        /// </summary>
        private void LoadRirekiData(string folder, int iClNo, int iSubNo, int iMode,bool bSetFourcus)
        {
            // fs is filled field by field without new, which compiles only if TaskParameter is a
            // struct; the Task then receives a boxed copy.
            TaskParameter fs;

            fs.iMode = iMode;
            fs.folder = folder;
            fs.bFourcus = bSetFourcus;

            fs.iClNo = iClNo;
            fs.iSubNo = iSubNo;
            fs.sAddText = SetShikibetsuFromFile(folder, iClNo, iSubNo, iMode);
 
            fs.iRireki = -1;
            fs.iMax = -1;
            Task task = new Task(LoadRirekiDataTask, fs);
            //Taskを開始（非同期実行スレッドの開始となる）
            task.Start();
        }
        /// <summary>
        /// Runs on a worker thread. The history file is a series of groups, each opened by a header
        /// line; for example, iLoop 3 in mode 5 gives "#【リスト0003】#", with the counter zero-padded
        /// to four digits by "d4". For each group it skips ahead to the matching header and reads
        /// one line after it, because iMax is 1, adding one list entry per group. Every change to
        /// the list goes through Invoke, so the control is updated on the UI thread.
        /// </summary>
        private void LoadRirekiDataTask(object Parameter)
        {
            TaskParameter fsT = (TaskParameter)Parameter;

            string file;    //調査するファイル名

            string sGroupKind = ""; //グループ名称
            string line;            //今回読み込んだ値を格納する文字列

            int iLoop = 0;          //グループカウンター
            int iCount = 0;         //項目カウンター
            int iMax = 1;           //グループごとに出力する項目数

            file = DirFileInit(fsT.folder, fsT.iClNo, fsT.iSubNo, true, fsT.iMode);

            // Nothing is loaded when the file is missing; only the error message is shown.
            if (!File.Exists(file))
            {
                System.Windows.Forms.MessageBox.Show("アプリを継続できません。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            //まず、対象ファイルから商号の一覧を出す
            StreamReader sr = new StreamReader(file, System.Text.Encoding.GetEncoding("shift_jis"));
            while (sr.Peek() != -1)
            {
                // Modes other than 5, 15, 115, 25, 125 and 105 leave sGroupKind as "", so the
                // header search stops at the first empty line instead.
                if (fsT.iMode == 5)
                {
                    sGroupKind = "#【リスト" + iLoop.ToString("d4") + "】#";
                }
                else if (fsT.iMode == 15 || fsT.iMode == 115)
                {
                    sGroupKind = "#【ヒト" + iLoop.ToString("d4") + "】#";
                }
                else if (fsT.iMode == 25 || fsT.iMode == 125)
                {
                    sGroupKind = "#【バショ" + iLoop.ToString("d4") + "】#";
                }
                else if (fsT.iMode == 105)
                {
                    sGroupKind = "#【ユーザー" + iLoop.ToString("d4") + "】#";
                }
                //グループの見出しを検索
                do
                {
                    // The header search stops on a match or at the end of the file. Because the
                    // Peek test runs before the comparison, a header that is the very last line is
                    // also treated as the end of the file.
                    line = sr.ReadLine();
                    if (sr.Peek() == -1)
                    {
                        break;
                    }
                }
                while (line != sGroupKind);
                // If no line follows the header there is no item to show, so the whole scan ends
                // here.
                if (sr.Peek() == -1)
                {
                    break;
                }

                //商号等を一括でリストに表示
                do
                {
                    line = sr.ReadLine();
                    line = ItemFromLine(line, ":"); //：はライブラリにて文字列を変換

                    iCount += 1;

                    //先頭のグループの場合
                    if (iLoop == 0)
                    {
                        //グループのトップに時刻等を追加する
                        line = "現在情報 -" + fsT.sAddText;
                        // The first group is shown as a fixed label plus sAddText instead of its
                        // item text; the ItemFromLine result is not used for that group.
                        Invoke(new AddListBoxDelegate(AddListBox), new object[] { line });
                    }
                    else if (iCount == 1)
                    {
                        Invoke(new AddListBoxDelegate(AddListBox), new object[] { line });
                    }

                    //グループの出力をしたか
                    if (iCount >= iMax )
                    {
                        break;
                    }
                }
                while (sr.Peek() != -1);

                //グループカウンター数追加
                iCount = 0;
                iLoop += 1;
            }
            sr.Close();

            //指定された項目にフォーカス
            if (fsT.bFourcus)
            {
                Invoke(new SetListBoxFourcusDelegate(SetListBoxFourcus));
            }
            // Reached on every path that finishes the scan, after the optional focus step. The
            // missing-file branch returns before reaching it.
            Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou));
        }
    }
}
