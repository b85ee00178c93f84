using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Uriage : Form
    {
        /// <summary>
        /// Rewrites the current section of the record file from the screen. Lines up to and
        /// including the section marker are copied, the next 127 item lines are replaced, and the
        /// rest is copied unchanged. The temp file then takes the original's name. iTeikei -1
        /// selects the case-book file; any other value selects the numbered template file. bMessage
        /// only controls the completion message.
        /// </summary>
        private void SaveZikenbo(bool bMessage, int iTeikei)
        {
            string strIn = "";
            string strOut = "";
            Int32 i = 0;
            String strFile1 = "";
            String strFile2 = "";
            string strSiyou = "";
            // The mode picks the section marker. For a mode outside 510–516, strSiyou stays empty
            // and the copy loop stops at the first empty line.
            if (m_iMode == 510) { strSiyou = "#【M】#"; }
            else if (m_iMode == 511 || m_iMode == 512) { strSiyou = "#【SR1】#"; }
            else if (m_iMode == 513 || m_iMode == 514) { strSiyou = "#【SR2】#"; }
            else if (m_iMode == 515 || m_iMode == 516) { strSiyou = "#【SR3】#"; }

            // With -1 this is mm.txt or sr.txt under m_ZikenboKaisou. Otherwise it is a two-digit
            // numbered file under User\ZK\TK.
            if (iTeikei == -1)
            {
                strFile1 = DirFileInit(true);
                strFile2 = DirFileInit(false);
            }
            else
            {
                strFile1 = DirFileInitTeikei(iTeikei, true);
                strFile2 = DirFileInitTeikei(iTeikei, false);
            }

            StreamReader sr = new StreamReader(strFile1, System.Text.Encoding.GetEncoding("shift_jis"));
            // The temp file is opened for append, so it must not exist yet. Any lines already in
            // it would end up ahead of the copy.
            StreamWriter sw = new StreamWriter(strFile2, true, System.Text.Encoding.GetEncoding("shift_jis"));

            // The marker line itself is copied. If the file ends before the marker, the loop stops
            // at end of file, and the item loop below reads null, which is written as empty lines.
            do
            {
                strIn = sr.ReadLine();
                sw.WriteLine(strIn);
                if (sr.Peek() == -1)
                {
                    break;
                }
            }
            while (strIn != strSiyou);

            // Line i after the marker is item i of m_sKoumokuMei. The order and the count of 127
            // must stay the same as in WriteKaraShomen, WritePrintDay, GetPrintZisseki and
            // SaveHoushuu.
            for (; ; )
            {
                strIn = sr.ReadLine();

                if (i==0)
                {
                    // 512, 514 and 516 are the receipt modes. They keep the S items as read and
                    // write the R items; every other mode writes S and keeps R.
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "保存実績S:1"; }
                }
                else if (i==1)
                {
                    // Item 1 (印刷実績S) is written only by WritePrintDay; saving keeps it.
                    strOut = strIn;
                }
                else if (i==2)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "保存実績R:1"; }
                    else
                    { strOut = strIn; }
                }
                else if (i==3)
                {
                    strOut = strIn;
                }
                else if (i==4)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "宛名S:" + txt_client.Text; }
                }
                else if (i==5)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "宛名R:" + txt_client.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==6)
                {
                    // Items that have no S/R pair are shared by both sides, so saving one side
                    // overwrites them for the other too.
                    strOut = "事件名:" + txt_zikenmei.Text;
                }
                else if (i==7)
                {
                    strOut = "報酬項目1:" + txt_hou_kou1.Text;
                }
                else if (i==8)
                {
                    strOut = "報酬項目2:" + txt_hou_kou2.Text;
                }
                else if (i==9)
                {
                    strOut = "報酬項目3:" + txt_hou_kou3.Text;
                }
                else if (i==10)
                {
                    strOut = "報酬項目4:" + txt_hou_kou4.Text;
                }
                else if (i==11)
                {
                    strOut = "報酬項目5:" + txt_hou_kou5.Text;
                }
                else if (i==12)
                {
                    strOut = "報酬金額1:" + txt_hou_kin1.Text;
                }
                else if (i==13)
                {
                    strOut = "報酬金額2:" + txt_hou_kin2.Text;
                }
                else if (i==14)
                {
                    strOut = "報酬金額3:" + txt_hou_kin3.Text;
                }
                else if (i==15)
                {
                    strOut = "報酬金額4:" + txt_hou_kin4.Text;
                }
                else if (i==16)
                {
                    strOut = "報酬金額5:" + txt_hou_kin5.Text;
                }
                else if (i==17)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "報酬記1S:" + txt_hou_ki1.Text; }
                }
                else if (i==18)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "報酬記2S:" + txt_hou_ki2.Text; }
                }
                else if (i==19)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "報酬記3S:" + txt_hou_ki3.Text; }
                }
                else if (i==20)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "報酬記4S:" + txt_hou_ki4.Text; }
                }
                else if (i==21)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "報酬記5S:" + txt_hou_ki5.Text; }
                }
                else if (i==22)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "報酬記1R:" + txt_hou_ki1.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==23)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "報酬記2R:" + txt_hou_ki2.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==24)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "報酬記3R:" + txt_hou_ki3.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==25)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "報酬記4R:" + txt_hou_ki4.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==26)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "報酬記5R:" + txt_hou_ki5.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==27)
                {
                    strOut = "報酬計:" + txt_hou_kei.Text;
                }
                else if (i==28)
                {
                    strOut = "税:" + txt_zei.Text;
                }
                else if (i==29)
                {
                    strOut = "報酬税込:" + txt_hou_zeikei.Text;
                }
                else if (i==30)
                {
                    strOut = "実費項目1:" + txt_zippi_kou1.Text;
                }
                else if (i==31)
                {
                    strOut = "実費項目2:" + txt_zippi_kou2.Text;
                }
                else if (i==32)
                {
                    strOut = "実費項目3:" + txt_zippi_kou3.Text;
                }
                else if (i==33)
                {
                    strOut = "実費項目4:" + txt_zippi_kou4.Text;
                }
                else if (i==34)
                {
                    strOut = "実費項目5:" + txt_zippi_kou5.Text;
                }
                else if (i==35)
                {
                    strOut = "実費項目6:" + txt_zippi_kou6.Text;
                }
                else if (i==36)
                {
                    strOut = "実費金額1:" + txt_zippi_kin1.Text;
                }
                else if (i==37)
                {
                    strOut = "実費金額2:" + txt_zippi_kin2.Text;
                }
                else if (i==38)
                {
                    strOut = "実費金額3:" + txt_zippi_kin3.Text;
                }
                else if (i==39)
                {
                    strOut = "実費金額4:" + txt_zippi_kin4.Text;
                }
                else if (i==40)
                {
                    strOut = "実費金額5:" + txt_zippi_kin5.Text;
                }
                else if (i==41)
                {
                    strOut = "実費金額6:" + txt_zippi_kin6.Text;
                }
                else if (i==42)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "実費記1S:" + txt_zippi_ki1.Text; }
                }
                else if (i==43)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "実費記2S:" + txt_zippi_ki2.Text; }
                }
                else if (i==44)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "実費記3S:" + txt_zippi_ki3.Text; }
                }
                else if (i==45)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "実費記4S:" + txt_zippi_ki4.Text; }
                }
                else if (i==46)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "実費記5S:" + txt_zippi_ki5.Text; }
                }
                else if (i==47)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "実費記6S:" + txt_zippi_ki6.Text; }
                }
                else if (i==48)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "実費記1R:" + txt_zippi_ki1.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==49)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "実費記2R:" + txt_zippi_ki2.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==50)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "実費記3R:" + txt_zippi_ki3.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==51)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "実費記4R:" + txt_zippi_ki4.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==52)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "実費記5R:" + txt_zippi_ki5.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==53)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "実費記6R:" + txt_zippi_ki6.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==54)
                {
                    strOut = "実費計:" + txt_zippi_kei.Text;
                }
                else if (i==55)
                {
                    strOut = "他項目1:" + txt_sonota_kou1.Text;
                }
                else if (i==56)
                {
                    strOut = "他項目2:" + txt_sonota_kou2.Text;
                }
                else if (i==57)
                {
                    strOut = "他項目3:" + txt_sonota_kou3.Text;
                }
                else if (i==58)
                {
                    strOut = "他金額1:" + txt_sonota_kin1.Text;
                }
                else if (i==59)
                {
                    strOut = "他金額2:" + txt_sonota_kin2.Text;
                }
                else if (i==60)
                {
                    strOut = "他金額3:" + txt_sonota_kin3.Text;
                }
                else if (i==61)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "他記1S:" + txt_sonota_ki1.Text; }
                }
                else if (i==62)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "他記2S:" + txt_sonota_ki2.Text; }
                }
                else if (i==63)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "他記3S:" + txt_sonota_ki3.Text; }
                }
                else if (i==64)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "他記1R:" + txt_sonota_ki1.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==65)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "他記2R:" + txt_sonota_ki2.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==66)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "他記3R:" + txt_sonota_ki3.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==67)
                {
                    strOut = "他計:" + txt_sonota_kei.Text;
                }
                else if (i==68)
                {
                    strOut = "合計:" + txt_goukei.Text;
                }
                else if (i==69)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "備考1S:" + txt_bikou1.Text; }
                }
                else if (i==70)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "備考2S:" + txt_bikou2.Text; }
                }
                else if (i==71)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "備考1R:" + txt_bikou1.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==72)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "備考2R:" + txt_bikou2.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==73)
                {
                    strOut = "時期名1:" + txt_ziki_title1.Text;
                }
                else if (i==74)
                {
                    strOut = "時期金額1:" + txt_ziki_kin1.Text;
                }
                else if (i==75)
                {
                    strOut = "時期名2:" + txt_ziki_title2.Text;
                }
                else if (i==76)
                {
                    strOut = "時期金額2:" + txt_ziki_kin2.Text;
                }
                else if (i==77)
                {
                    strOut = "時期名3:" + txt_ziki_title3.Text;
                }
                else if (i==78)
                {
                    strOut = "時期金額3:" + txt_ziki_kin3.Text;
                }
                else if (i==79)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "発行年S:" + txt_hakkou_nen.Text; }
                }
                else if (i==80)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "発行月S:" + txt_hakkou_gatsu.Text; }
                }
                else if (i==81)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "発行日S:" + txt_hakkou_bi.Text; }
                }
                else if (i==82)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "発行年R:" + txt_hakkou_nen.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==83)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "発行月R:" + txt_hakkou_gatsu.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==84)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "発行日R:" + txt_hakkou_bi.Text; }
                    else
                    { strOut = strIn; }
                }
                else if (i==85)
                {
                    // Item 85 and item 96 both take txt_mitsumorikigen.
                    strOut = "有効月:" + txt_mitsumorikigen.Text;
                }
                else if (i==86)
                {
                    strOut = "期限年:" + txt_kigen_nen.Text;
                }
                else if (i==87)
                {
                    strOut = "期限月:" + txt_kigen_gatsu.Text;
                }
                else if (i==88)
                {
                    strOut = "期限日:" + txt_kigen_bi.Text;
                }
                else if (i==89)
                {
                    // Check boxes and radio buttons are stored as 1 or 0.
                    if (r_kazei.Checked)
                    { strOut = "課税:1"; }
                    else
                    { strOut = "課税:0"; }
                }
                else if (i==90)
                {
                    strOut = "税率:" + txt_parsent.Text;
                }
                else if (i==91)
                {
                    // When neither 切り捨て nor 四捨五入 is checked, "age" is written.
                    if (r_kirisute.Checked)
                    { strOut = "税処理:sute"; }
                    else if (r_shishagonyu.Checked)
                    { strOut = "税処理:si"; }
                    else
                    { strOut = "税処理:age"; }
                }
                else if (i==92)
                {
                    strOut = "口座11:" + txt_kouza1_number.Text;
                }
                else if (i==93)
                {
                    strOut = "口座12:" + txt_kouza1_meigi.Text;
                }
                else if (i==94)
                {
                    strOut = "口座21:" + txt_kouza2_number.Text;
                }
                else if (i==95)
                {
                    strOut = "口座22:" + txt_kouza2_meigi.Text;
                }
                else if (i==96)
                {
                    strOut = "有効期限:" + txt_mitsumorikigen.Text;
                }
                else if (i==97)
                {
                    if (c_heishafutan.Checked)
                    { strOut = "負担:1"; }
                    else
                    { strOut = "負担:0"; }
                }
                else if (i==98)
                {
                    strOut = "支払期限:" + txt_hyoujunnkigen.Text;
                }
                else if (i==99)
                {
                    strOut = "住所:" + txt_jyusho.Text;
                }
                else if (i==100)
                {
                    strOut = "名称:" + txt_meishou.Text;
                }
                else if (i==101)
                {
                    strOut = "代表:" + txt_daihyou.Text;
                }
                else if (i==102)
                {
                    if (r_inari.Checked)
                    { strOut = "印鑑:1"; }
                    else
                    { strOut = "印鑑:0"; }
                }
                else if (i==103)
                {
                    strOut = "電話:" + txt_tel.Text;
                }
                else if (i==104)
                {
                    strOut = "FAX:" + txt_fax.Text;
                }
                else if (i==105)
                {
                    strOut = "報酬日付1:" + txt_hou_date1.Text;
                }
                else if (i==106)
                {
                    strOut = "報酬日付2:" + txt_hou_date2.Text;
                }
                else if (i==107)
                {
                    strOut = "報酬日付3:" + txt_hou_date3.Text;
                }
                else if (i==108)
                {
                    strOut = "報酬日付4:" + txt_hou_date4.Text;
                }
                else if (i==109)
                {
                    strOut = "報酬日付5:" + txt_hou_date5.Text;
                }
                else if (i==110)
                {
                    strOut = "実費日付1:" + txt_zippi_date1.Text;
                }
                else if (i==111)
                {
                    strOut = "実費日付2:" + txt_zippi_date2.Text;
                }
                else if (i==112)
                {
                    strOut = "実費日付3:" + txt_zippi_date3.Text;
                }
                else if (i==113)
                {
                    strOut = "実費日付4:" + txt_zippi_date4.Text;
                }
                else if (i==114)
                {
                    strOut = "実費日付5:" + txt_zippi_date5.Text;
                }
                else if (i==115)
                {
                    strOut = "実費日付6:" + txt_zippi_date6.Text;
                }
                else if (i==116)
                {
                    strOut = "他日付1:" + txt_sonota_date1.Text;
                }
                else if (i==117)
                {
                    strOut = "他日付2:" + txt_sonota_date2.Text;
                }
                else if (i==118)
                {
                    strOut = "他日付3:" + txt_sonota_date3.Text;
                }
                else if (i==119)
                {
                    if (c_zei1.Checked)
                    { strOut = "実費内1:1"; }
                    else
                    { strOut = "実費内1:0"; }
                }
                else if (i==120)
                {
                    if (c_zei2.Checked)
                    { strOut = "実費内2:1"; }
                    else
                    { strOut = "実費内2:0"; }
                }
                else if (i==121)
                {
                    if (c_zei3.Checked)
                    { strOut = "実費内3:1"; }
                    else
                    { strOut = "実費内3:0"; }
                }
                else if (i==122)
                {
                    if (c_zei4.Checked)
                    { strOut = "実費内4:1"; }
                    else
                    { strOut = "実費内4:0"; }
                }
                else if (i==123)
                {
                    if (c_zei5.Checked)
                    { strOut = "実費内5:1"; }
                    else
                    { strOut = "実費内5:0"; }
                }
                else if (i==124)
                {
                    if (c_zei6.Checked)
                    { strOut = "実費内6:1"; }
                    else
                    { strOut = "実費内6:0"; }
                }
                else if (i==125)
                {
                    strOut = "実費税計:" + txt_uchizei.Text;
                }
                else if (i==126)
                {
                    strOut = "登録番号:" + txt_tourokunum.Text;
                }
                // Every item writes exactly one line, so positions stay aligned even when a value
                // is empty.
                sw.WriteLine(strOut);
                i = i + 1;

                // Exactly 127 lines after the marker are consumed. A shorter section reads null
                // past end of file and those positions become empty lines.
                if (i == 127) { break; }
            }

            // Later sections are copied as they are.
            while (sr.Peek() != -1)
            {
                strIn = sr.ReadLine();
                sw.WriteLine(strIn);
            }
            sr.Close();
            sw.Close();

            // The original is deleted first because File.Move throws when the target exists.
            // Between these two calls, no file exists under strFile1.
            File.Delete(strFile1);
            File.Move(strFile2, strFile1);

            // Only invoice and receipt modes refresh the summary in zk.txt. It is read from the
            // file just written, so it must come after the Move.
            if (m_iMode != 510)
            {
                SaveHoushuu();
            }
            // Template saves leave m_bHenkou as it was; only a case-book save clears it.
            if (iTeikei == -1)
            {
                m_bHenkou = false;
            }
            if (bMessage == true)
            {
                MessageBox.Show("保存しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void SaveHoushuu()
        {
            string strWK;
            Int32 i = 0;
            Int32 iGyou;
            String strSei1;
            String strItem;
            Int32 iMi = 0;
            Int32 iSei = 0;
            Int32 iRyou = 0;
            Int32 iHouS = 0;
            Int32 iHouR = 0;
            string strKaisuu;
            string strSeikyuu;
            string strRyou;
            string strHouS;
            string strHouR;
            string strFile;
            String strFileZK;
            String strFileZKnew;

            strFile = DirFileInit(true);
            StreamReader sr1 = new StreamReader(strFile, System.Text.Encoding.GetEncoding("shift_jis"));

            // Each pass skips the marker line and then reads the section's 127 items.
            for (Int32 r = 1; r < 4; r++)
            {
                strWK = sr1.ReadLine();
                for (iGyou = 0; iGyou < 127; iGyou++)
                {
                    strWK = sr1.ReadLine();
                    strItem = ItemFromLine(strWK, ":");

                    // Item 0 (保存実績S) counts saved sections, item 1 (印刷実績S) counts printed
                    // invoices, and item 3 (印刷実績R) counts printed receipts. Items 27 and 29 are
                    // the fee total before tax and the fee total including tax.
                    if (iGyou == 0)
                    { if (strItem != "") { iMi++; } }
                    else if (iGyou == 1)
                    { if (strItem != "") { iSei++; } }
                    else if (iGyou == 3)
                    { if (strItem != "") { iRyou++; } }
                    else if (iGyou == 27)
                    {
                        // An empty amount counts as 0. Any other text that int.Parse cannot read
                        // after CutCamma throws, and zk.txt is left untouched.
                        if (strItem == "") { strItem = "0"; }
                        strSei1 = strItem;
                        strSei1 = CutCamma(strSei1);
                        i = int.Parse(strSei1);
                        // For example, 報酬計 values of 1000, empty and 2500 give iHouS = 3500.
                        iHouS = iHouS + i;
                    }
                    else if (iGyou == 29)
                    {
                        if (strItem == "") { strItem = "0"; }
                        strSei1 = strItem;
                        strSei1 = CutCamma(strSei1);
                        i = int.Parse(strSei1);
                        iHouR = iHouR + i;
                    }
                }
            }
            sr1.Close();

            strKaisuu = "";
            strSeikyuu = "";
            strRyou = "";
            // "済" means every saved section has been printed. Otherwise the status is printed over
            // saved: 2 printed of 3 saved gives "2/3", and no saved sections gives "0/0".
            if (iMi == iSei && iMi != 0)
            {
                strSeikyuu = "済";
            }
            else
            {
                strKaisuu = iMi.ToString();
                strSeikyuu = iSei.ToString() + "/" + strKaisuu;
            }

            if (iMi == iRyou && iMi != 0)
            {
                strRyou = "済";
            }
            else
            {
                strKaisuu = iMi.ToString();
                strRyou = iRyou.ToString() + "/" + strKaisuu;
            }

            strSei1 = iHouS.ToString();
            strHouS = AddCommaMainasutaiou(strSei1);
            strSei1 = iHouR.ToString();
            strHouR = AddCommaMainasutaiou(strSei1);

            strFileZK = m_ZikenboKaisou + "zk.txt";
            strFileZKnew = m_ZikenboKaisou + "zk_tmp.txt";
            sr1 = new StreamReader(strFileZK, System.Text.Encoding.GetEncoding("shift_jis"));

            // Append mode again, so zk_tmp.txt must not exist beforehand.
            StreamWriter sw = new StreamWriter(strFileZKnew, true, System.Text.Encoding.GetEncoding("shift_jis"));
            // The first line is copied, then 12 more are read (i = 0 to 11), so the new zk.txt
            // holds exactly 13 lines. Anything after them is not carried over.
            strWK = sr1.ReadLine();
            sw.WriteLine(strWK);

            i = 0;
            // When both statuses are "済", strKaisuu was never set above.
            if (strKaisuu == "") { strKaisuu = iMi.ToString(); }
            for (; ; )
            {
                strWK = sr1.ReadLine();
                // i 6 to 10 are the 8th to 12th lines of the file. The other lines are copied as
                // read.
                if (i == 6) { strItem = "回数:" + strKaisuu; }
                else if (i == 7) { strItem = "請求:" + strSeikyuu; }
                else if (i == 8) { strItem = "領収:" + strRyou; }
                else if (i == 9) { strItem = "報酬税抜:" + strHouS; }
                else if (i == 10) { strItem = "報酬税込:" + strHouR; }
                else { strItem = strWK; }
                sw.WriteLine(strItem);
                i = i + 1;
                if (i == 12) { break; }
            }
            sr1.Close();
            sw.Close();

            // Same delete-then-move swap as in SaveZikenbo.
            File.Delete(strFileZK);
            File.Move(strFileZKnew, strFileZK);

        }
        /// <summary>
        /// Mode 510 uses mm, and every other mode uses sr. bSeiki true gives the main file and
        /// false gives its _temp file. m_ZikenboKaisou is prefixed as it is, with no separator
        /// added.
        /// </summary>
        private string DirFileInit(bool bSeiki)
        {
            string strFile;
            string strKaisou;
            strKaisou = m_ZikenboKaisou;

            string strWK;


            strWK = "";
            if (m_iMode == 510) { strWK = strKaisou + "mm"; }
            else { strWK = strKaisou + "sr"; }

            if (bSeiki)
            {
                strFile = strWK + ".txt";
            }
            else
            {
                strFile = strWK + "_temp.txt";
            }
            return strFile;
        }
        private string DirFileInitTeikei(Int32 iFileNo, bool bSeiki)
        {
            String strWk;
            string strFile;

            // "d2" pads to at least two digits: 3 gives 03.txt, 12 gives 12.txt, and 123 gives
            // 123.txt.
            strWk = m_DataSeteiKaisou + "\\User\\ZK\\TK\\" + iFileNo.ToString("d2");
            if (bSeiki)
            {
                strFile = strWk + ".txt";
            }
            else
            {
                strFile = strWk + "_temp.txt";
            }

            return strFile;
        }
        // 書面の127項目の名前（SaveZikenbo が書く順）
        internal static readonly string[] m_sKoumokuMei = {
            "保存実績S", "印刷実績S", "保存実績R", "印刷実績R", "宛名S", "宛名R", "事件名",
            "報酬項目1", "報酬項目2", "報酬項目3", "報酬項目4", "報酬項目5",
            "報酬金額1", "報酬金額2", "報酬金額3", "報酬金額4", "報酬金額5",
            "報酬記1S", "報酬記2S", "報酬記3S", "報酬記4S", "報酬記5S", "報酬記1R", "報酬記2R", "報酬記3R", "報酬記4R", "報酬記5R",
            "報酬計", "税", "報酬税込",
            "実費項目1", "実費項目2", "実費項目3", "実費項目4", "実費項目5", "実費項目6",
            "実費金額1", "実費金額2", "実費金額3", "実費金額4", "実費金額5", "実費金額6",
            "実費記1S", "実費記2S", "実費記3S", "実費記4S", "実費記5S", "実費記6S",
            "実費記1R", "実費記2R", "実費記3R", "実費記4R", "実費記5R", "実費記6R", "実費計",
            "他項目1", "他項目2", "他項目3", "他金額1", "他金額2", "他金額3",
            "他記1S", "他記2S", "他記3S", "他記1R", "他記2R", "他記3R", "他計", "合計",
            "備考1S", "備考2S", "備考1R", "備考2R",
            "時期名1", "時期金額1", "時期名2", "時期金額2", "時期名3", "時期金額3",
            "発行年S", "発行月S", "発行日S", "発行年R", "発行月R", "発行日R",
            "有効月", "期限年", "期限月", "期限日", "課税", "税率", "税処理",
            "口座11", "口座12", "口座21", "口座22", "有効期限", "負担", "支払期限",
            "住所", "名称", "代表", "印鑑", "電話", "FAX",
            "報酬日付1", "報酬日付2", "報酬日付3", "報酬日付4", "報酬日付5",
            "実費日付1", "実費日付2", "実費日付3", "実費日付4", "実費日付5", "実費日付6",
            "他日付1", "他日付2", "他日付3",
            "実費内1", "実費内2", "実費内3", "実費内4", "実費内5", "実費内6", "実費税計", "登録番号" };
        /// <summary>
        /// 空の書面（見出しと値のない127項目）を書く。事件簿の新しい事件（mm.txt、sr.txt）と定型ファイルに使う
        /// </summary>
        internal static void WriteKaraShomen(StreamWriter sw, string strSiyou)
        {
            // Writes the marker line followed by one "name:" line per item. The positional readers
            // and writers in this file rely on this layout.
            sw.WriteLine(strSiyou);
            // Always 127 lines, the same count that SaveZikenbo, WritePrintDay and SaveHoushuu
            // step through.
            foreach (string strMei in m_sKoumokuMei)
            {
                sw.WriteLine(strMei + ":");
            }
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Only an estimate checks that the installments add up to the total. Cancel stops
            // before anything is saved or printed.
            if (m_iMode == 510 && CheckBunkatsu() == false) { return; }
            // -1 cancels, and 1 saves the screen first. Any other value prints without saving.
            Int32 iCheck = CheckSave();
            if (iCheck == -1) { return; }
            if (iCheck == 1) { SaveZikenbo(false, -1); }

            // The user is asked before reprinting a document that already has a print date.
            if (CheckPrintOut() == -1) { return; }
            // The print date and the summary are updated only when the print dialog was accepted.
            if (PrintOutSheet() == true)
            {
                WritePrintDay();
                // SaveHoushuu counts printed items, so it must run after WritePrintDay has written
                // today's date.
                if (m_iMode != 510)
                {
                    SaveHoushuu();
                }
            }
        }
        /// <summary>
        /// 印刷する。印刷ダイアログで印刷したときだけ true（呼出し元が印刷実績を書く）
        /// </summary>
        private bool PrintOutSheet()
        {
            // The m_sp_* fields and m_iPrintType read by PrintPage are filled here, so this must
            // come before Print.
            SetPrintText();

            PrintDocument pd = new PrintDocument();
            bool bA4 = false;
            // The first A4 size the printer reports is used.
            foreach (PaperSize ps in pd.PrinterSettings.PaperSizes)
            {
                if (ps.Kind == PaperKind.A4)
                {
                    //プリンタでA4サイズが使用できるか
                    bA4 = true;
                    pd.DefaultPageSettings.PaperSize = ps;
                    break;
                }
            }
            // Without A4, the user is only warned, and printing goes on with the printer's default
            // size.
            if (bA4 == false)
            {
                MessageBox.Show("お使いのプリンターは、\n\r選択した用紙サイズに対応していない可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Document name is the title plus today's date as yyyyMMdd.
            pd.DocumentName = l_title.Text + "_" + DateTime.Now.ToString("yyyyMMdd");
            // 余白0：座標は用紙の端から（mm）
            pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            // Only a preset; the dialog can still change the number of copies.
            pd.DefaultPageSettings.PrinterSettings.Copies = 1;
            pd.PrintPage += new PrintPageEventHandler(this.PrintPage);

            PrintDialog pDlg = new PrintDialog();
            pDlg.Document = pd;
            // On cancel, false is returned, so no print date is recorded.
            if (pDlg.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            pd.Print();
            return true;
        }
        /// <summary>
        /// 画面の内容を印刷用の文字列（m_sp_*）と印刷種類に移す。明細・合計・支払時期は定型の退避（SaveStokData）と同じ
        /// </summary>
        private void SetPrintText()
        {
            string strBun;
            // Print type 0 is an estimate, 1 is an invoice and 2 is a receipt. Every mode other
            // than 510, 511, 513 and 515 prints as a receipt.
            if (m_iMode == 510)
            {
                m_iPrintType = 0;
                strBun = "お見積り申し上げます。";
            }
            else if (m_iMode == 511 || m_iMode == 513 || m_iMode == 515)
            {
                m_iPrintType = 1;
                strBun = "ご請求申し上げます。";
            }
            else
            {
                m_iPrintType = 2;
                strBun = "領収いたしました。";
            }
            // 支払期限は「発行日より」で有効にしてある請求書だけ
            m_bp_Kigen = (m_iPrintType == 1 && l_kigen_20.Enabled);

            // Runs before the m_sp_* assignments below.
            SaveStokData();
            m_sp_Title = l_title.Text;
            m_sp_Atena = txt_client.Text + " " + l_sama.Text;
            m_sp_Ziken = txt_zikenmei.Text + l_ken.Text + strBun;
            m_sp_H1_4 = txt_hou_date1.Text;
            m_sp_H2_4 = txt_hou_date2.Text;
            m_sp_H3_4 = txt_hou_date3.Text;
            m_sp_H4_4 = txt_hou_date4.Text;
            m_sp_H5_4 = txt_hou_date5.Text;
            m_sp_Z1_4 = txt_zippi_date1.Text;
            m_sp_Z2_4 = txt_zippi_date2.Text;
            m_sp_Z3_4 = txt_zippi_date3.Text;
            m_sp_Z4_4 = txt_zippi_date4.Text;
            m_sp_Z5_4 = txt_zippi_date5.Text;
            m_sp_Z6_4 = txt_zippi_date6.Text;
            m_sp_S1_4 = txt_sonota_date1.Text;
            m_sp_S2_4 = txt_sonota_date2.Text;
            m_sp_S3_4 = txt_sonota_date3.Text;
            m_sp_H_Zei = "（消費税 " + txt_zei.Text + "円）";
            // An empty value or "0" leaves the line blank.
            m_sp_Z_Zei = (txt_uchizei.Text == "" || txt_uchizei.Text == "0") ? "" : "（うち消費税 " + txt_uchizei.Text + "円）";
            m_sp_Total_Zei = "（うち消費税 " + txt_zeigoukei.Text + "円）";
            // 実費内N（金額が税込み）の行の印
            m_sp_ZippiKazei1_t = c_zei1.Checked ? "内税" : "";
            m_sp_ZippiKazei2_t = c_zei2.Checked ? "内税" : "";
            m_sp_ZippiKazei3_t = c_zei3.Checked ? "内税" : "";
            m_sp_ZippiKazei4_t = c_zei4.Checked ? "内税" : "";
            m_sp_ZippiKazei5_t = c_zei5.Checked ? "内税" : "";
            m_sp_ZippiKazei6_t = c_zei6.Checked ? "内税" : "";
            // 支払時期（使っていない2・3回目は空）
            m_sp_Ziki1 = txt_ziki_title1.Text + "：" + txt_ziki_kin1.Text + "円";
            // A blank string makes PrintPage skip the line, because only non-empty outputs are
            // drawn.
            m_sp_Ziki2 = txt_ziki_title2.Enabled ? txt_ziki_title2.Text + "：" + txt_ziki_kin2.Text + "円" : "";
            m_sp_Ziki3 = txt_ziki_title3.Enabled ? txt_ziki_title3.Text + "：" + txt_ziki_kin3.Text + "円" : "";
            m_sp_Day1 = l_hakkoubi.Text + "：" + l_20.Text + txt_hakkou_nen.Text + l_nen.Text + txt_hakkou_gatsu.Text + l_hakkou_gatsu.Text + txt_hakkou_bi.Text + l_hakkou_bi.Text;
            m_sp_Day2 = "お支払期限：" + l_kigen_20.Text + txt_kigen_nen.Text + l_kigen_nen.Text + txt_kigen_gatsu.Text + l_kigen_gatsu.Text + txt_kigen_bi.Text + l_kigen_bi.Text;
            m_sp_Yuukou = "";
            if (txt_mitsumorikigen.Enabled && txt_mitsumorikigen.Text != "")
            {
                m_sp_Yuukou = "有効期限：" + ll_kigen.Text + txt_mitsumorikigen.Text + l_kagetsuyuukou.Text;
            }
            // 使わない口座はちょうど " "（振込の行と印影の位置が詰まる）
            m_sp_Kouza1 = txt_kouza1_number.Text + " " + txt_kouza1_meigi.Text;
            m_sp_Kouza2 = txt_kouza2_number.Text + " " + txt_kouza2_meigi.Text;
            m_sp_Futan = c_heishafutan.Checked ? l_tesuuryou.Text + c_heishafutan.Text : "";
            m_sp_Zibun1 = txt_jyusho.Text;
            m_sp_Zibun2 = txt_meishou.Text + "　" + txt_daihyou.Text;
            m_sp_Zibun3 = "TEL " + txt_tel.Text + "　FAX " + txt_fax.Text;
            m_sp_Tourokunum = txt_tourokunum.Text != "" ? l_tourokunum.Text + txt_tourokunum.Text : "";
            // 印紙税の欄は課税の領収書だけ
            m_sp_Inshizei1 = (m_iPrintType == 2 && r_kazei.Checked) ? "収入印紙" : "";
            // Always empty here, so the second stamp-duty line only prints if its layout supplies
            // text of its own.
            m_sp_Inshizei2 = "";
        }
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // プリンタの1mmあたりのドット数。以後の座標はmm
            double dPrintUnitX = e.Graphics.DpiX / 25.4;
            // From here on, positions are in millimetres, but dMaxWidthPxl stays in printer dots.
            // At 600 dpi, 600 / 25.4 ≈ 23.6 dots per mm, so 150 mm ≈ 3543 dots.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            // The table lines are drawn before any text.
            DrawLineHyou(e);
            if (m_sp_Inshizei1 != "")
            {
                DrawLineInshizei(e);
            }

            // 幅を決めない配置はこの lp の幅のまま。GetLayout* には毎回この lp を渡す
            LayoutParameter lp;
            // LayoutParameter is a value type, assigned field by field, so each GetLayout* gets
            // its own copy. These defaults are a maximum font size of 11 and a width of 150 mm.
            lp.iFontMax = 11;
            lp.x = 0;
            lp.y = 0;
            lp.sOutput = "";
            lp.dMaxWidthPxl = 150 * dPrintUnitX;
            LayoutParameter p;

            // 77 left-aligned item slots; a slot with empty output is skipped.
            for (int i = 0; i < 77; i++)
            {
                p = GetLayoutKoumoku(lp, dPrintUnitX, i);
                if (p.sOutput != "")
                {
                    PrintOut(p.iFontMax, p.sOutput, dPrintUnitX, p.dMaxWidthPxl, p.x, p.y, e);
                }
            }
            p = GetLayoutAtena(lp, dPrintUnitX);
            // The addressee is always drawn, underlined, even when it is empty.
            PrintOutUnderline(p.iFontMax, p.sOutput, dPrintUnitX, p.dMaxWidthPxl, p.x, p.y, e);
            // 19 amount slots, drawn right-aligned.
            for (int i = 0; i < 19; i++)
            {
                p = GetLayoutKingaku(lp, dPrintUnitX, i);
                if (p.sOutput != "")
                {
                    PrintOutRight(p.iFontMax, p.sOutput, dPrintUnitX, p.dMaxWidthPxl, p.x, p.y, e);
                }
            }
            // 下の欄：見積書、請求書（口座なしは現金）、領収書
            for (int i = 0; i < 10; i++)
            {
                if (m_iPrintType == 0)
                {
                    p = GetLayoutMitsumori(lp, dPrintUnitX, i);
                }
                else if (m_iPrintType == 1 && (m_sp_Kouza1 != " " || m_sp_Kouza2 != " "))
                {
                    p = GetLayoutSeikyuuFrikomi(lp, dPrintUnitX, i);
                }
                else if (m_iPrintType == 1)
                {
                    p = GetLayoutSeikyuuGenkin(lp, dPrintUnitX, i);
                }
                else
                {
                    p = GetLayoutRyoushu(lp, dPrintUnitX, i);
                }
                if (p.sOutput != "")
                {
                    PrintOut(p.iFontMax, p.sOutput, dPrintUnitX, p.dMaxWidthPxl, p.x, p.y, e);
                }
            }
            // 印紙税の欄の2行
            for (int i = 0; i < 2; i++)
            {
                p = GetLayoutInshizei(lp, dPrintUnitX, i);
                if (p.sOutput != "")
                {
                    PrintOut(p.iFontMax, p.sOutput, dPrintUnitX, p.dMaxWidthPxl, p.x, p.y, e);
                }
            }

            // Everything fits on one page.
            e.HasMorePages = false;
            // 印影は最後
            if (r_inari.Checked)
            {
                // Drawn after the text so the seal lies on top of it.
                DrawInei(e);
            }
        }
        /// <summary>
        /// Checks that the total equals the sum of the three installment amounts. For example,
        /// 100000 against 50000 + 30000 + 20000 passes. All four fields go through int.Parse, so an
        /// empty or non-numeric field throws, even for an installment that is not in use.
        /// </summary>
        private bool CheckBunkatsu()
        {
            string strKin = CutCamma(txt_goukei.Text);
            string strKin1 = CutCamma(txt_ziki_kin1.Text);
            string strKin2 = CutCamma(txt_ziki_kin2.Text);
            string strKin3 = CutCamma(txt_ziki_kin3.Text);

            Int32 i1 = int.Parse(strKin);
            Int32 i2 = int.Parse(strKin1);
            Int32 i3 = int.Parse(strKin2);
            Int32 i4 = int.Parse(strKin3);

            // On a mismatch, OK prints anyway and Cancel returns false.
            if (i1 != (i2 + i3 + i4))
            {
                if (MessageBox.Show("見積金額と分割金額合計が一致していません。\n\rこのまま印刷しますか？", "質問", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return false;
                }
            }
            return true;
        }
        private Int32 CheckPrintOut()
        {
            string strWK;

            // A non-empty print date means the side has been printed before; Yes reprints and No
            // returns -1.
            strWK = GetPrintZisseki();
            if (strWK != "")
            {
                strWK = strWK + "に印刷されています。\n\r再度印刷しますか？";
                if (MessageBox.Show(strWK, "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return -1;
                }
            }
            return 0;
        }
        private string GetPrintZisseki()
        {
            string strWK;
            string strPri = "";
            Int32 i = 0;
            String strSiyou = "";
            String strFile;
            Int32 iNo = 1;

            if (m_iMode == 510) { strSiyou = "#【M】#"; }
            else if (m_iMode == 511 || m_iMode == 512) { strSiyou = "#【SR1】#"; }
            else if (m_iMode == 513 || m_iMode == 514) { strSiyou = "#【SR2】#"; }
            else if (m_iMode == 515 || m_iMode == 516) { strSiyou = "#【SR3】#"; }

            // Receipt modes read item 3 (印刷実績R); the others read item 1 (印刷実績S).
            if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
            {
                iNo = 3;
            }
            strFile = DirFileInit(true);
            StreamReader sr = new StreamReader(strFile, System.Text.Encoding.GetEncoding("shift_jis"));

            // Same marker search as in SaveZikenbo. Without the marker, the scan stops at end of
            // file.
            do
            {
                strWK = sr.ReadLine();
                if (sr.Peek() == -1)
                {
                    break;
                }
            }
            while (strWK != strSiyou);

            for (; ; )
            {
                strWK = sr.ReadLine();
                strWK = ItemFromLine(strWK, ":");

                if (i == iNo)
                {
                    strPri = strWK;
                    break;
                }
                i = i + 1;
                // A safety bound; since iNo is 1 or 3, the break above always comes first.
                if (i == 4) { break; }
            }
            sr.Close();
            return strPri;
        }
        /// <summary>
        /// Writes today's date into item 1 (印刷実績S), or item 3 (印刷実績R) in receipt modes, of the
        /// current section in the case-book file. Every other line is copied unchanged.
        /// </summary>
        private void WritePrintDay()
        {
            string strIn = "";
            string strOut = "";
            Int32 i = 0;
            String strFile1 = "";
            String strFile2 = "";
            string strSiyou = "";
            string strToday;

            strToday = GetToday();

            if (m_iMode == 510) { strSiyou = "#【M】#"; }
            else if (m_iMode == 511 || m_iMode == 512) { strSiyou = "#【SR1】#"; }
            else if (m_iMode == 513 || m_iMode == 514) { strSiyou = "#【SR2】#"; }
            else if (m_iMode == 515 || m_iMode == 516) { strSiyou = "#【SR3】#"; }

            strFile1 = DirFileInit(true);
            strFile2 = DirFileInit(false);
            StreamReader sr = new StreamReader(strFile1, System.Text.Encoding.GetEncoding("shift_jis"));
            // Append mode, as in SaveZikenbo, so the temp file must not exist yet.
            StreamWriter sw = new StreamWriter(strFile2, true, System.Text.Encoding.GetEncoding("shift_jis"));
            do
            {
                strIn = sr.ReadLine();
                sw.WriteLine(strIn);
                if (sr.Peek() == -1)
                {
                    break;
                }
            }
            while (strIn != strSiyou);

            for (; ; )
            {
                strIn = sr.ReadLine();

                if (i == 1)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = strIn; }
                    else
                    { strOut = "印刷実績S:" + strToday; }
                }
                else if (i == 3)
                {
                    if (m_iMode == 512 || m_iMode == 514 || m_iMode == 516)
                    { strOut = "印刷実績R:" + strToday; }
                    else
                    { strOut = strIn; }
                }
                else
                {
                    strOut = strIn;
                }
                sw.WriteLine(strOut);
                i = i + 1;

                // Same 127-line section length as in SaveZikenbo.
                if (i == 127) { break; }
            }

            while (sr.Peek() != -1)
            {
                strIn = sr.ReadLine();
                sw.WriteLine(strIn);
            }
            sr.Close();
            sw.Close();

            File.Delete(strFile1);
            // Same delete-then-move swap; nothing exists under strFile1 in between.
            File.Move(strFile2, strFile1);

        }

        private string GetToday()
        {
            Int32 year;
            Int32 month;
            Int32 day;

            year = DateTime.Now.Year;
            month = DateTime.Now.Month;
            day = DateTime.Now.Day;

            // The result is a Japanese era date, such as 令和6年1月5日 for a date in 2024.
            return SeirekiToWareki(year, month, day);
        }

        private String SeirekiToWareki(Int32 iSeireki, Int32 iGatsu, Int32 iNichi)
        {
            string strGengo = "";
            string strNen = "";
            Int32 iNen = 0;
            Int32 iKubun = 0;


            // The era changes on 1912-07-30, 1926-12-25, 1989-01-08 and 2019-05-01. Each start
            // date already belongs to the new era.
            if (iSeireki < 1912)  //1912年7月30日以前
            {
                iKubun = 0;
            }
            else if (iSeireki == 1912) //1912年
            {
                if (iGatsu < 7) //7月以前
                {
                    iKubun = 0;
                }
                else if (iGatsu == 7) //7月
                {
                    if (iNichi < 30)
                    {
                        iKubun = 0;
                    }
                    else
                    {
                        iKubun = 1;
                    }
                }
                else //8月以降
                {
                    iKubun = 1;
                }
            }
            else if (iSeireki > 1912 && iSeireki < 1926)
            {
                iKubun = 1;
            }
            else if (iSeireki == 1926)
            {
                // Taishō runs through 1926-12-24.
                if (iGatsu < 12)
                {
                    iKubun = 1;
                }
                else if (iNichi < 25)
                {
                    iKubun = 1;
                }
                else
                {
                    iKubun = 2;
                }
            }
            else if (iSeireki > 1926 && iSeireki < 1989)
            {
                iKubun = 2;
            }
            else if (iSeireki == 1989)
            {
                // Shōwa runs through 1989-01-07.
                if (iGatsu == 1)
                {
                    if (iNichi < 8)
                    {
                        iKubun = 2;
                    }
                    else
                    {
                        iKubun = 3;
                    }
                }
                else
                {
                    iKubun = 3;
                }
            }
            else if (iSeireki > 1989 && iSeireki < 2019)
            {
                iKubun = 3;
            }
            else if (iSeireki == 2019)
            {
                // Heisei runs through 2019-04-30; only the month is checked because the change
                // falls on the 1st.
                if (iGatsu < 5)
                {
                    iKubun = 3;
                }
                else
                {
                    iKubun = 4;
                }
            }
            else if (iSeireki > 2019)
            {
                iKubun = 4;
            }
            if (iKubun == 0)
            {
                strGengo = "明治";
                // The era year is the Western year minus the year before the era began. For
                // example, 2019 − 2018 = 1 and 1989 − 1988 = 1.
                iNen = iSeireki - 1867;
            }
            else if (iKubun == 1)
            {
                strGengo = "大正";
                iNen = iSeireki - 1911;
            }
            else if (iKubun == 2)
            {
                strGengo = "昭和";
                iNen = iSeireki - 1925;
            }
            else if (iKubun == 3)
            {
                strGengo = "平成";
                iNen = iSeireki - 1988;
            }
            else
            {
                strGengo = "令和";
                iNen = iSeireki - 2018;
            }

            // The first year of an era is written 元, so 2019-05-01 gives 令和元年5月1日 and 2019-04-30
            // gives 平成31年4月30日.
            if (iNen == 1)
            {
                strNen = "元";
            }
            else
            {
                strNen = iNen.ToString();
            }

            // Month and day are not checked and are written as given, without zero padding.
            return strGengo + strNen + "年" + iGatsu.ToString() + "月" + iNichi.ToString() + "日";
        }
        private void btn_mitusmori_copy_Click(object sender, EventArgs e)
        {
            LoadSaveData(true, 1);
        }
    }
}
