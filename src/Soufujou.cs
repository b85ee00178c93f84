/*
 * Builds a cover-letter or FAX cover-sheet form whose recipient and sender fields are filled from
 * Shift_JIS text files under the data root folder. On load it switches controls by letter type,
 * creates the per-type favorites file yk.txt and a TK folder of template files when they are
 * missing, fills the sender boxes from yk.txt when its save flag is 1, and sets era year, month
 * and, for FAX, day and time. A background task reads a list or user header plus the HT (person)
 * and SP (place) files into the recipient combo, then through Invoke enables printing and starts a
 * second task that fills the sender combo from the User folder. Selections map combo indexes back
 * to files through the person counts those tasks record, then read values by line position after a
 * section tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;

namespace LANROREX
{
    public partial class Soufujou : Form
    {
        /// <summary>
        /// Letter type: 0 is the ordinary cover letter and any other value the FAX layout; paths
        /// use User\SF for 0 and User\SFF otherwise, and LoadDay fills day and time only for 1.
        /// </summary>
        public int m_iSoufuType;
        /// <summary>
        /// Recipient source mode: 400 reads the client list folder List\CL plus m_iClNo, 500 reads
        /// the User folder; any other value makes the loading task return before anything is added.
        /// </summary>
        public int m_iMode;
        /// <summary>
        /// Client number, written with four digits in list paths, so 7 becomes CL0007.
        /// </summary>
        public int m_iClNo;
        /// <summary>
        /// Root data folder every path in this form is built from; it must be set before Load runs,
        /// since Load already creates files under it.
        /// </summary>
        public string m_DataSeteiKaisou;

        /// <summary>
        /// Number of person entries in the recipient combo; indexes 1 through this value are
        /// persons and higher indexes are places.
        /// </summary>
        private int m_HTCnt;
        /// <summary>
        /// Number of place entries added to the recipient combo after the persons.
        /// </summary>
        private int m_SPCnt;
        /// <summary>
        /// Person count for the sender combo, written by the second loading task and read by the
        /// sender selection handler.
        /// </summary>
        private int m_HTCnt_s;
        private int m_SPCnt_s;
        /// <summary>
        /// Day of month of the time ten minutes after load, kept so the day link can put the number
        /// back after showing the "吉" mark.
        /// </summary>
        private int m_iDay;

        private string m_sMeishou_stok;
        private string m_sFax_stok;
        private string m_sAtesaki;
        private string m_sSoufuNumber;
        private string m_sDay;
        private string m_sAddress;
        private string m_sSashidashi;
        private string m_sTel;
        private string m_sFax;
        private string m_sMail;
        private string m_sHyoudai;
        private string m_sHonshiwofukumu;
        private string m_sT1;
        private string m_sT2;
        private string m_sT3;
        private string m_sT4;
        private string m_sT5;
        private string m_sT6;
        private string m_sT7;
        private string m_sT8;
        private string m_sT9;
        private string m_sT10;
        private string m_sT11;
        private string m_sT12;
        private string m_sT13;
        private string m_sT14;
        private string m_sT15;
        private string m_sT16;
        private string m_sT17;
        private string m_sT18;
        private string m_sT19;
        private string m_sT20;
        private string m_sT21;
        private string m_sT22;
        private string m_sT23;
        private string m_sT24;
        private string m_sT25;
        private int m_iTA1;
        private int m_iTA2;
        private int m_iTA3;
        private int m_iTA4;
        private int m_iTA5;
        private int m_iTA6;
        private int m_iTA7;
        private int m_iTA8;
        private int m_iTA9;
        private int m_iTA10;
        private int m_iTA11;
        private int m_iTA12;
        private int m_iTA13;
        private int m_iTA14;
        private int m_iTA15;
        private int m_iTA16;
        private int m_iTA17;
        private int m_iTA18;
        private int m_iTA19;
        private int m_iTA20;
        private int m_iTA21;
        private int m_iTA22;
        private int m_iTA23;
        private int m_iTA24;
        private int m_iTA25;

        private System.Windows.Forms.Label l_title;
        private System.Windows.Forms.TextBox txt_atena;
        private System.Windows.Forms.TextBox txt_keishou;
        private System.Windows.Forms.Label l_hiduke;
        private System.Windows.Forms.TextBox txt_year;
        private System.Windows.Forms.ComboBox com_another;
        private System.Windows.Forms.Label l_another;
        private System.Windows.Forms.ComboBox com_gengou;
        private System.Windows.Forms.Label l_soufunumber;
        private System.Windows.Forms.TextBox txt_soufunumber;
        private System.Windows.Forms.Label l_year;
        private System.Windows.Forms.TextBox txt_month;
        private System.Windows.Forms.Label l_month;
        private System.Windows.Forms.TextBox txt_day;
        private System.Windows.Forms.Label l_day;
        private System.Windows.Forms.TextBox txt_hour;
        private System.Windows.Forms.Label l_hour;
        private System.Windows.Forms.TextBox txt_minute;
        private System.Windows.Forms.Label l_minuite;
        private System.Windows.Forms.LinkLabel ll_day;
        private System.Windows.Forms.Label l_honshiwofukumu;
        private System.Windows.Forms.TextBox txt_honshiwofukumu;
        private System.Windows.Forms.Label l_mai;
        private System.Windows.Forms.Label l_sashidashi;
        private System.Windows.Forms.ComboBox com_sashidashi;
        private System.Windows.Forms.TextBox txt_post;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.TextBox txt_meishou;
        private System.Windows.Forms.TextBox txt_daihyou;
        private System.Windows.Forms.Label l_tel;
        private System.Windows.Forms.TextBox txt_tel;
        private System.Windows.Forms.Label l_fax;
        private System.Windows.Forms.TextBox txt_fax;
        private System.Windows.Forms.Label l_keitai;
        private System.Windows.Forms.TextBox txt_keitai;
        private System.Windows.Forms.Label l_mail;
        private System.Windows.Forms.TextBox txt_mail;
        private System.Windows.Forms.Label l_hyoudai;
        private System.Windows.Forms.TextBox txt_hyoudai;
        private System.Windows.Forms.Button btn_Printout;
        private System.Windows.Forms.Button btn_yokutsukau_sashidashi;
        private System.Windows.Forms.Button btn_atena_copy;
        private System.Windows.Forms.NumericUpDown num_teikei;
        private System.Windows.Forms.Button btn_teikei;
        private System.Windows.Forms.RichTextBox rt_T1;
        private System.Windows.Forms.RichTextBox rt_T2;
        private System.Windows.Forms.RichTextBox rt_T3;
        private System.Windows.Forms.RichTextBox rt_T4;
        private System.Windows.Forms.RichTextBox rt_T5;
        private System.Windows.Forms.RichTextBox rt_T6;
        private System.Windows.Forms.RichTextBox rt_T7;
        private System.Windows.Forms.RichTextBox rt_T8;
        private System.Windows.Forms.RichTextBox rt_T9;
        private System.Windows.Forms.RichTextBox rt_T10;
        private System.Windows.Forms.RichTextBox rt_T11;
        private System.Windows.Forms.RichTextBox rt_T12;
        private System.Windows.Forms.RichTextBox rt_T13;
        private System.Windows.Forms.RichTextBox rt_T14;
        private System.Windows.Forms.RichTextBox rt_T15;
        private System.Windows.Forms.RichTextBox rt_T16;
        private System.Windows.Forms.RichTextBox rt_T17;
        private System.Windows.Forms.RichTextBox rt_T18;
        private System.Windows.Forms.RichTextBox rt_T19;
        private System.Windows.Forms.RichTextBox rt_T20;
        private System.Windows.Forms.RichTextBox rt_T21;
        private System.Windows.Forms.RichTextBox rt_T22;
        private System.Windows.Forms.RichTextBox rt_T23;
        private System.Windows.Forms.RichTextBox rt_T24;
        private System.Windows.Forms.RichTextBox rt_T25;
        private System.Windows.Forms.Label l_border;
        private CB cb_center;
        private CB cb_right;
        private CB cb_up;
        private CB cb_down;
        private CB cb_left;
        private System.Windows.Forms.Button btn_close;

        private bool m_bNumFirst = true;

        // NumericUpDownの値が余計に変更されないようにするためのフラグ
        private bool m_bNumLoad = true;

        /// <summary>
        /// 送付状作成画面のインスタンス作成
        /// </summary>
        public Soufujou()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 送付状作成画面の読込時に実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Soufujou_Load(object sender, EventArgs e)
        {
            // Set when yk.txt holds a saved sender; passed down so the sender task does not
            // auto-select index 0 over the loaded values.
            bool bYoku = false;

            // Runs first so the visible controls match the letter type before any values are
            // written into them.
            SetDisp();

            if(m_iSoufuType == 0) //送付状表示
            {
                // Folder and file preparation comes before GetYokuTsukau, so on a first run yk.txt
                // exists with flag 0 and the check returns false.
                MakeYokuTsukau(false);
                MakeMTeikei(false);

                bYoku = GetYokuTsukau(false);
                if (bYoku) LoadYokuTukauData(false);
            }else{ //FAX表示
                MakeYokuTsukau(true);
                MakeMTeikei(true);

                bYoku = GetYokuTsukau(true);
                if (bYoku) LoadYokuTukauData(true);
            }
            
            // Starts the background load of the recipient combo; the sender combo load is chained
            // from the end of that task, not started here.
            LoadAtesakiList(m_iMode,false, bYoku);
            // Runs on the UI thread right after the task starts, so the date fields fill while the
            // lists are still loading.
            LoadDay();
        }
        //過去保存しておいたケイカクを読込
        private void LoadShoki()
        {
            // Uses sav.txt in the folder of the current letter type; without that file nothing is
            // asked and nothing is loaded.
            string sFile;
            if (m_iSoufuType == 0) //送付状表示
            {
                sFile = m_DataSeteiKaisou + "\\User\\SF\\sav.txt";
            }
            else
            {
                sFile = m_DataSeteiKaisou + "\\User\\SFF\\sav.txt";
            }
            if (File.Exists(sFile))
            {
                // Yes passes true to LoadTeikeiData, No passes false, and Cancel loads nothing.
                DialogResult ret = MessageBox.Show("前回の続きをしますか？\n\r□はい：前回の続きをロードする\n\r□いいえ：0番の文章をロードする\n\r□キャンセル：何もしない（白紙をロードする）", "質問", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (ret == DialogResult.Yes)
                {
                    LoadTeikeiData(m_iSoufuType,true);
                }
                else if (ret == DialogResult.No)
                {
                    LoadTeikeiData(m_iSoufuType, false);
                }
            }
        }
        //表示対象の切り替え
        private void SetDisp()
        {
            if (m_iSoufuType == 0) //送付状表示
            {
                // Cover-letter mode hides the sending number, time and page-count controls; the
                // day text box itself stays visible.
                l_soufunumber.Visible = false;
                txt_soufunumber.Visible = false;
                l_day.Visible = false;
                txt_hour.Visible = false;
                l_hour.Visible = false;
                txt_minute.Visible = false;
                l_minuite.Visible = false;

                l_honshiwofukumu.Visible = false;
                txt_honshiwofukumu.Visible = false;
                l_mai.Visible = false;
            }else{//FAX表示
                // FAX mode keeps those controls, hides the day link and replaces the title and
                // subject with FAX wording.
                l_title.Text = "ＦＡＸ送付状";
                ll_day.Visible = false;
                txt_hyoudai.Text = "ＦＡＸ送付のご案内";
            }
        }
        /// <summary>
        /// 現在の年月日を１０分後の時刻にして月日と時分にセット（分は５分単位）
        /// </summary>
        private void LoadDay()
        {
            DateTime d1 = DateTime.Now;
            // Ten minutes are added before the parts are split, so a rollover past midnight moves
            // day, month and year together.
            d1 = d1.AddMinutes(10);
            int iSeireki = d1.Year;
            int iGatsu = d1.Month;
            m_iDay = d1.Day;
            int iHour = d1.Hour;
            int iMinute = d1.Minute;
            // Rounds the minute down to a multiple of five: 47 becomes 45, 50 stays 50.
            iMinute -= iMinute % 5;

            // Month and day are passed along so years in which the era changed can be settled by
            // date.
            SeirekiToWareki(iSeireki, iGatsu, m_iDay);
            txt_month.Text = iGatsu.ToString();
            // Day, hour and minute are written only for type 1; in cover-letter mode txt_day keeps
            // its previous text.
            if (m_iSoufuType == 1) //FAX表示
            {
                txt_day.Text = m_iDay.ToString();
                txt_hour.Text = iHour.ToString();
                txt_minute.Text = iMinute.ToString();
            }
        }
        /// <summary>
        /// 西暦を和暦に変換
        /// </summary>
        /// <param name="iSeireki"></param>
        /// <param name="iGatsu"></param>
        /// <param name="iNichi"></param>
        private void SeirekiToWareki(int iSeireki, int iGatsu, int iNichi)
        {
            string sGengou = "";
            string sNen = "";
            int iNen = 0;
            // Era index 0 to 4 in the order of the eras; any year before the first range falls to
            // 0 and any year after the last to 4.
            int iGengou = 0;

            // Change-over years compare month and day so dates on either side of the change get
            // different indexes; other years only need the year ranges.
            if (iSeireki < 1912)
            {
                iGengou = 0; //明治
            }
            else if (iSeireki == 1912)
            {
                if (iGatsu < 7)
                {
                    iGengou = 0; //明治
                }
                else if (iGatsu == 7)
                {
                    if (iNichi < 30)
                    {
                        iGengou = 0; //明治
                    }
                    else
                    {
                        iGengou = 1; //大正
                    }
                }
                else
                {
                    iGengou = 1; //大正
                }
            }
            else if ((iSeireki > 1912) && (iSeireki < 1926))
            {
                iGengou = 1; //大正
            }
            else if (iSeireki == 1926)
            {
                if (iGatsu < 12)
                {
                    iGengou = 1; //大正
                }
                else if (iNichi < 25)
                {
                    iGengou = 1; //大正
                }
                else
                {
                    iGengou = 2; //昭和
                }
            }
            else if ((iSeireki > 1926) && (iSeireki < 1989))
            {
                iGengou = 2; //昭和
            }
            else if (iSeireki == 1989)
            {
                if (iGatsu == 1)
                {
                    if (iNichi < 8)
                    {
                        iGengou = 2; //昭和
                    }
                    else
                    {
                        iGengou = 3; //平成
                    }
                }
                else
                {
                    iGengou = 3; //平成
                }
            }
            else if ((iSeireki > 1989) && (iSeireki < 2019))
            {
                iGengou = 3; //平成
            }
            else if ( iSeireki == 2019)
            {
                if (iGatsu < 5)
                {
                    iGengou = 3; //平成
                }
                else
                {
                    iGengou = 4; //令和
                }
            }
            else if(iSeireki >2019)
            {
                iGengou = 4; //令和
            }

            // Each era subtracts the year before its first year, so the first era year counts as
            // 1: 2020 - 2018 gives 2.
            if (iGengou == 0)
            {
                sGengou = "明治";
                iNen = iSeireki - 1867;
            }
            else if (iGengou == 1)
            {
                sGengou = "大正";
                iNen = iSeireki - 1911;
            }
            else if (iGengou == 2)
            {
                sGengou = "昭和";
                iNen = iSeireki - 1925;
            }
            else if (iGengou == 3)
            {
                sGengou = "平成";
                iNen = iSeireki - 1988;
            }
            else
            {
                sGengou = "令和";
                iNen = iSeireki - 2018;
            }
            // Year 1 is shown with the character 元 instead of the digit.
            if (iNen == 1)
            {
                sNen = "元";
            }
            else
            {
                sNen = iNen.ToString();
            }
            // Only the latest era changes the era combo, selecting index 0; for older eras the
            // combo keeps its current selection while the year box still gets the computed number.
            if(sGengou == "令和")
            {
                com_gengou.SelectedIndex = 0;
            }
            txt_year.Text = sNen;
        }
        /// <summary>
        /// 「よく使う」フォルダが無ければ生成
        /// </summary>
        private void MakeYokuTsukau(bool bFAX)
        {
            String sFile;
            
            // Cover letters use User\SF and FAX sheets User\SFF, so each type keeps its own
            // favorites and templates.
            if (!bFAX)
            {
                sFile = m_DataSeteiKaisou + "\\User\\SF\\";
            }
            else
            {
                sFile = m_DataSeteiKaisou + "\\User\\SFF\\";
            }
            // The folder is created before the file check, since File.Create needs it to exist.
            if (!Directory.Exists(sFile))
            {
                Directory.CreateDirectory(sFile);
            }
            sFile = sFile + "yk.txt";

            // An existing yk.txt returns at once, so saved favorites are never rewritten here;
            // only a newly created empty file gets the default lines below.
            if (!File.Exists(sFile))
            {
                using (FileStream fs = File.Create(sFile))
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            else
            {
                return;
            }
            string buff = "#【ヨクツカウ】#";
            // Appends to the empty file in Shift_JIS, the encoding every file of this form is read
            // and written with.
            StreamWriter stw = new StreamWriter(sFile, true, Encoding.GetEncoding("shift_jis"));
            stw.WriteLine(buff);



            // Writes the nine lines that GetYokuTsukau and LoadYokuTukauData read by position
            // after the tag: the save flag starting at 0, then postal code, address, name,
            // representative, phone, FAX, mobile and mail, each as label, colon, empty value.
            for (int i = 0; i < 9; i++)
            {
                if (i == 0)
                {
                    buff = "保存実績:0";
                }
                else if (i == 1)
                {
                    buff = "〒:";
                }
                else if (i == 2)
                {
                    buff = "住所:";
                }
                else if (i == 3)
                {
                    buff = "名称:";
                }
                else if (i == 4)
                {
                    buff = "代表者:";
                }
                else if (i == 5)
                {
                    buff = "電話:";
                }
                else if (i == 6)
                {
                    buff = "FAX:";
                }
                else if (i == 7)
                {
                    buff = "携帯:";
                }
                else if (i == 8)
                {
                    buff = "Mail:";
                }

                stw.WriteLine(buff);
            }
            stw.Close();
        }
        /// <summary>
        /// 正式（ケイカク）のフォルダが無ければ生成
        /// </summary>
        private void MakeMTeikei(bool bFAX)
        {
            String sFile;

            if (!bFAX)
            {
                sFile = m_DataSeteiKaisou + "\\User\\SF\\TK";
            }
            else
            {
                sFile = m_DataSeteiKaisou + "\\User\\SFF\\TK";
            }

            // An existing TK folder returns at once, so templates are seeded only when the folder
            // is first created.
            if (!Directory.Exists(sFile))
            {
                Directory.CreateDirectory(sFile);
            }
            else
            {
                return;
            }
            String oldFile;
            String newFile;
            // Creates 00.txt on the first pass and then copies each file to the next number, 00 to
            // 01 up to 98 to 99, giving 100 identical templates named with two digits.
            for (int i = 0; i < 99; i++)
            {
                oldFile = sFile + "\\" + i.ToString("d2") + ".txt";
                newFile = sFile + "\\" + (i + 1).ToString("d2") + ".txt";

                if(i == 0)
                {
                    MakeSFFile(oldFile, bFAX);
                }
                File.Copy(oldFile, newFile);
            }
        }
        /// <summary>
        /// 送付状ファイル00.txtを作成。
        /// </summary>
        /// <param name="sFile"></param>
        private void MakeSFFile(String sFile,bool bFAX)
        {
            // Returns without writing if the file already exists, so only a freshly created file
            // gets the skeleton.
            if (!File.Exists(sFile))
            {
                using (FileStream fs = File.Create(sFile))
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            else
            {
                return;
            }
            string buff = "";
            StreamWriter stw = new StreamWriter(sFile, true, Encoding.GetEncoding("shift_jis"));
            // The Title line holds the default subject for the type, the same FAX wording SetDisp
            // puts in the subject box.
            if (!bFAX)
            {
                buff = "Title:書類送付のご案内";
            }
            else
            {
                buff = "Title:ＦＡＸ送付のご案内";
            }

            stw.WriteLine(buff);

            // Four blocks of 25 numbered keys follow, Line1 to Line25 and then AL, BL and CL 1 to
            // 25, all empty after the colon: 101 lines with the title.
            for (int i = 1;i < 26;i++)
            {
                buff = "Line" + i.ToString() + ":";
                stw.WriteLine(buff);
            }
            for (int i = 1; i < 26; i++)
            {
                buff = "AL" + i.ToString() + ":";
                stw.WriteLine(buff);
            }
            for (int i = 1; i < 26; i++)
            {
                buff = "BL" + i.ToString() + ":";
                stw.WriteLine(buff);
            }
            for (int i = 1; i < 26; i++)
            {
                buff = "CL" + i.ToString() + ":";
                stw.WriteLine(buff);
            }
            
            stw.Close();
        }
        /// <summary>
        /// 「よく使う」の保存実績を確認 0or1
        /// </summary>
        /// <returns></returns>
        private bool GetYokuTsukau(bool bFAX)
        {
            string sBuff = "";
            string sFile = "";
            if (!bFAX)
            {
                sFile = m_DataSeteiKaisou + "\\User\\SF\\yk.txt";
            }
            else
            {
                sFile = m_DataSeteiKaisou + "\\User\\SFF\\yk.txt";
            }
            // A missing file gives false, the same result as a file whose flag is not 1.
            if (!File.Exists(sFile))
            {
                return false;
            }
            StreamReader str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));
            // The first read skips the tag line and the second is the save-flag line; only the
            // exact value 1 counts, and a file cut short after the tag makes ItemFromLine show its
            // message and the result is false.
            sBuff = str.ReadLine();

            sBuff = str.ReadLine();
            sBuff = ItemFromLine(sBuff, ":");

            str.Close();

            if (sBuff == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// よく使うユーザーをロード
        /// </summary>
        private void LoadYokuTukauData(bool bFAX)
        {
            string sBuff = "";
            string sFile = "";
            int i =0;
            if (!bFAX)
            {
                sFile = m_DataSeteiKaisou + "\\User\\SF\\yk.txt";
            }
            else
            {
                sFile = m_DataSeteiKaisou + "\\User\\SFF\\yk.txt";
            }
            if (!File.Exists(sFile))
            {
                return;
            }
            StreamReader str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));
            sBuff = str.ReadLine();

            // Reads the nine lines after the tag in the order MakeYokuTsukau writes them; pass 0
            // is the save flag and fills nothing, passes 1 to 8 fill the sender boxes.
            for (i = 0; i < 9;i++ )
            {
                sBuff = str.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");
                if (i == 1)
                {
                    txt_post.Text = sBuff;
                }
                else if (i == 2)
                {
                    txt_address.Text = sBuff;
                }
                else if (i == 3)
                {
                    txt_meishou.Text = sBuff;
                }
                else if (i == 4)
                {
                    txt_daihyou.Text = sBuff;
                }
                else if (i == 5)
                {
                    txt_tel.Text = sBuff;
                }
                else if (i == 6)
                {
                    txt_fax.Text = sBuff;
                }
                else if (i == 7)
                {
                    txt_keitai.Text = sBuff;
                }
                else if (i == 8)
                {
                    txt_mail.Text = sBuff;
                }
            }
            str.Close();
            return;
        }
        /// <summary>
        /// ”：”のあるライン内容から：の後方まで取得する
        /// </summary>
        /// <param name="sBuff">対象ライン内容</param>
        /// <return>：後方の内容</return>
        /// <remarks>
        /// 作成日：2016/08/12
        /// 最終更新日：2016/08/12
        /// </remarks>
        private string ItemFromLine(string sBuff, string sKugiri)
        {
            // A null line means ReadLine reached the end of the file early; the user sees a
            // message and the caller gets an empty string instead of an exception.
            if(sBuff == null)
            {
                MessageBox.Show("データが壊れている可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return "";
            }
            // Cuts after the first separator only and skips one character, so the separator is
            // taken as one character: "a:b:c" gives "b:c" and a line without a colon gives an
            // empty string.
            int intIndex = sBuff.IndexOf(sKugiri);
            if (intIndex != -1)
            {
                sBuff = sBuff.Substring(intIndex + 1);
            }
            else
            {
                sBuff = "";
            }
            return sBuff;
        }
        /// <summary>
        /// 宛先リストをオープンする
        /// </summary>
        /// <param name="iMode"></param>
        //bSashidashi は最初の "先行"を判断する フラグ
        private void LoadAtesakiList(int iMode,bool bSashidashi, bool bYoku)
        {
            // Printing stays disabled until the task calls SendEnabledMsgMainKinou; any early
            // return inside the task leaves the button disabled.
            EnabledSoufu(false);
            // Filled field by field without new, so this is a struct; boxing it into the Task
            // state gives the task its own copy.
            AtesakiParameter ateParameter;

            ateParameter.folder = m_DataSeteiKaisou;
            ateParameter.iClNo = m_iClNo;
            ateParameter.iMode = iMode;
            ateParameter.bSashidashi = bSashidashi;
            ateParameter.bYoku = bYoku;

            // Runs LoadAtesakiTask on a thread-pool thread; the task reaches the controls only
            // through Invoke.
            Task task = new Task(LoadAtesakiTask, ateParameter);
            task.Start();
        }
        /// <summary>
        /// 送付状表示として有効・無効
        /// </summary>
        /// <param name="bE"></param>
        private void EnabledSoufu(bool bE)
        {
            btn_Printout.Enabled = bE;
        }
        /// <summary>
        /// 宛先リストをオープンするタスク
        /// </summary>
        /// <param name="Parameter"></param>
        private void LoadAtesakiTask(Object Parameter)
        {
            AtesakiParameter ateParameter = (AtesakiParameter)Parameter;

            string sBuff = "";
            string sTag = "";
            string folder = ateParameter.folder;
            string sFile = "";

            //ファイル選択
            if (ateParameter.iMode == 400) //リスト
            {
                folder = folder + "\\List\\CL" + ateParameter.iClNo.ToString("d4") + "\\";
                sFile = folder + "cl.txt";
                sTag = "#【リスト0000】#";
            }
            else if (ateParameter.iMode == 500) //ユーザー
            {
                folder = folder + "\\User\\";
                sFile = folder + "us.txt";
                sTag = "#【ユーザー0000】#";
            }
         
            // A mode other than 400 or 500 never sets a path and ends here, as does a missing
            // header file.
            if (!File.Exists(sFile))
            {
                return;
            }


            StreamReader str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));
            //フォルダにファイルが有無を調べる
            if (str.Peek() == -1)
            {
                // An empty header file shows a message and ends the task, leaving the combo empty
                // and printing disabled.
                MessageBox.Show("ユーザーが登録されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                str.Close();
                return;
            }
            //タグチェック
            sBuff = str.ReadLine();
            // A first line other than the expected tag ends the task without a message.
            if(sBuff != sTag)
            {
                str.Close();
                return;
            }
            //保存回数
            sBuff = str.ReadLine();
            // The value after the colon on the second line becomes combo item 0, so persons start
            // at index 1; CheckHitoBasho relies on this layout.
            sBuff = ItemFromLine(sBuff, ":");

            str.Close();

            // The first task fills the recipient combo and the chained task the sender combo; each
            // keeps its own person and place counters.
            if (!ateParameter.bSashidashi)
            {
                AddAtesekiComboDelegate dlg = new AddAtesekiComboDelegate(AddAtesakiCombo);
                ///デリゲートによるUI操作
                this.Invoke(dlg, sBuff);
            }
            else
            {               
                AddSashidashiComboDelegate dlg = new AddSashidashiComboDelegate(AddSashidashiCombo);
                ///デリゲートによるUI操作
                this.Invoke(dlg, sBuff);
            }
            //ひと
            int i = 0;
            if (!ateParameter.bSashidashi)
            {
                m_HTCnt = 0;
            }
            else
            {
                m_HTCnt_s = 0;
            }

            sTag = "#【ヒト0000】#";
            // Scans HT\0000.txt upward and stops at the first missing or empty file or after 1000
            // files, so numbering must have no gaps; files after a gap are never listed.
            do
            {
                sFile = folder + "HT\\" + i.ToString("d4") + ".txt";
                if (!File.Exists(sFile))
                {
                    break;
                }
                else
                {
                    str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));
                    //ファイル内容を調べる
                    if (str.Peek() == -1)
                    {
                        str.Close();
                        break;
                    }
                    else
                    {
                        // Skips lines until the person tag or the end of the file; the line after
                        // the tag supplies the name shown in the combo.
                        do
                        {
                            sBuff = str.ReadLine();
                        }
                        while ((str.Peek() != -1) && (sBuff != sTag));

                        //名前要素を取得する
                        sBuff = str.ReadLine();
                        sBuff = ItemFromLine(sBuff, ":");
                        str.Close();

                        if (!ateParameter.bSashidashi)
                        {
                            AddAtesekiComboDelegate dlg = new AddAtesekiComboDelegate(AddAtesakiCombo);
                            ///デリゲートによるUI操作
                            this.Invoke(dlg, sBuff);
                        }
                        else
                        {
                            AddSashidashiComboDelegate dlg = new AddSashidashiComboDelegate(AddSashidashiCombo);
                            ///デリゲートによるUI操作
                            this.Invoke(dlg, sBuff);
                        }
                        i++;
                    }
                }
            } while (i < 1000);
            // i now equals the number of person entries added, which the selection handlers use to
            // tell persons from places.
            if (!ateParameter.bSashidashi)
            {
                m_HTCnt = i;
            }
            else
            {
                m_HTCnt_s = i;
            }

            int j = 0;
            if (!ateParameter.bSashidashi)
            {
                m_SPCnt = 0;
            }
            else
            {
                m_SPCnt_s = 0;
            }

            sTag = "#【バショ0000】#";
            // Places are scanned the same way from SP\0000.txt, so they follow the persons in the
            // combo.
            do
            {
                sFile = folder + "SP\\" + j.ToString("d4") + ".txt";
                if (!File.Exists(sFile))
                {
                    break;
                }
                else
                {
                    str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));
                    //ファイル内容を調べる
                    if (str.Peek() == -1)
                    {
                        str.Close();
                        break;
                    }
                    else
                    {
                        do
                        {
                            sBuff = str.ReadLine();
                        }
                        while ((str.Peek() != -1) && (sBuff != sTag));

                        //名前の要素をとる
                        for (int k = 0; k < 2; k++)
                        {
                            // Reads two lines after the tag and keeps only the second, cut at the
                            // colon, as the place's display name.
                            sBuff = str.ReadLine();
                            if (k == 1)
                            {
                                sBuff = ItemFromLine(sBuff, ":");
                            }
                        }
                        str.Close();

                        if (!ateParameter.bSashidashi)
                        {
                            AddAtesekiComboDelegate dlg = new AddAtesekiComboDelegate(AddAtesakiCombo);
                            ///デリゲートによるUI操作
                            this.Invoke(dlg, sBuff);
                        }
                        else
                        {
                            AddSashidashiComboDelegate dlg = new AddSashidashiComboDelegate(AddSashidashiCombo);
                            ///デリゲートによるUI操作
                            this.Invoke(dlg, sBuff);
                        }

                        j++;
                    }
                }
            } while (j < 1000);
            if (!ateParameter.bSashidashi)
            {
                m_SPCnt = j;
            }
            else
            {
                m_SPCnt_s = j;
            }

            // Printing is enabled once the header was read, even when no person or place files
            // exist.
            SendEnabledMsgMainKinouDelegate mkDlg = new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou);
            this.Invoke(mkDlg);//送付状作成をしてもOKとSendし

            // Selecting index 0 fires the recipient SelectedIndexChanged handler, which then reads
            // the header file itself.
            if (!ateParameter.bSashidashi)
            {
                SendSelectMsgDelegate dlg = new SendSelectMsgDelegate(SendSelectMsg);
                ///デリゲートによる選択操作
                this.Invoke(dlg);
            }
            else
            {
                // When saved favorites were loaded, the sender combo is left unselected so its
                // handler does not overwrite those fields.
                if (!ateParameter.bYoku)
                {
                    SendSelectMsgSashidashiDelegate dlg = new SendSelectMsgSashidashiDelegate(SendSelectMsgSashidashi);
                    ///デリゲートによる選択操作
                    this.Invoke(dlg);
                }
            }
            // Only the recipient task chains the sender load, so the chain stops after two loads;
            // Invoke waits until NextLoadCombo has started the second task.
            if (!ateParameter.bSashidashi)
            {
                SendNextLoadDelegate dlg = new SendNextLoadDelegate(NextLoadCombo);
                ///デリゲートによる選択操作
                this.Invoke(dlg, ateParameter.bYoku);
            }
        }
        /// <summary>
        /// 次の処理アプローチ （ここで処理すると右ボックスがフリーズする）
        /// </summary>
        private void NextLoadCombo(bool bYoku)
        {
            // Always passes mode 500, so senders come from the User folder whatever the recipient
            // mode is.
            LoadAtesakiList(500, true, bYoku);
        }
        /// <summary>
        /// 左（宛先）ボックスにリストを追加
        /// </summary>
        /// <param name="sList"></param>
        private void AddAtesakiCombo(string sList)
        {
            // Called on the UI thread through Invoke from the loading task, in the order the files
            // are read.
            com_another.Items.Add(sList);
        }

        /// <summary>
        /// 右（差出人）ボックスにリストを追加
        /// </summary>
        /// <param name="sList"></param>
        private void AddSashidashiCombo(string sList)
        {
            com_sashidashi.Items.Add(sList);
        }


        /// <summary>
        /// 宛先リストから送付状作成OKと送る
        /// </summary>
        private void SendEnabledMsgMainKinou()
        {
            EnabledSoufu(true);
        }
        /// <summary>
        /// index =0 を宛先リストへ送る
        /// </summary>
        private void SendSelectMsg()
        {
            // The guard keeps an empty combo from throwing when index 0 is set.
            if (com_another.Items.Count > 0)
            {
                com_another.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// index =0 を差出リストへ送る
        /// </summary>
        private void SendSelectMsgSashidashi()
        {
            if (com_sashidashi.Items.Count > 0)
            {
                com_sashidashi.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// リンクラベルをクリックで末日と吉の切り替え
        /// </summary>
        private void ll_day_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggles between the "吉" mark and the day saved by LoadDay; any other text, including
            // an empty box, becomes the mark.
            if (txt_day.Text == "吉")
            {
                txt_day.Text = m_iDay.ToString();
            }
            else
            {
                txt_day.Text = "吉";
            }
        }
        /// <summary>
        /// キーイベントでTab移動に変更
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            /* エンターキーのみ制御 */
            if ((keyData & Keys.KeyCode) == Keys.Enter &&
                (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                // Enter without Ctrl or Alt moves focus like Tab, Shift+Enter moves backward;
                // returning true marks the key handled so base handling does not run.
                this.ProcessTabKey(((keyData & Keys.Shift) != Keys.Shift));
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }


        //宛先リストから選択( 個人か場所か)

        private void com_another_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection gives -1, and nothing is read then.
            if(com_another.SelectedIndex == -1) return;

            //テキストを消す
            ClearTextAtesaki();

            // Index 0 reads the header file, 1 to m_HTCnt a person file and higher a place file;
            // with m_HTCnt 3, index 5 gives place file 5 - 3 - 1 = 1, SP\0001.txt.
            int iSelect = com_another.SelectedIndex;
            //ひとかばしょか
            int iHitoBasho = CheckHitoBasho(iSelect, m_HTCnt);
            //ファイルの初めカラか
            int iListNo = GetHitoBasho(iSelect, m_HTCnt, iHitoBasho);
            //ファイル名とタグを決める
            string sFile = GetFileName(m_DataSeteiKaisou, m_iClNo, iListNo, iHitoBasho, m_iMode);
            string sTag = GetTag(iHitoBasho, m_iMode);

            string sBuff = "";

            // The file is opened without an existence check, so the combo order must still match
            // the files on disk.
            StreamReader str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));
            // Skips to the section tag; if the tag is absent the stream ends there and the loop
            // below reads nothing.
            do
            {
                sBuff = str.ReadLine();
            }
            while ((str.Peek() != -1) && (sBuff != sTag));

            //中身の読み込み
            int iNo = 0;
            string sMeishou = "";
            string sMemo = "";
            string sBusyo = "";
            // Counts lines after the tag: 5 and 6 join into the name, 7 is a memo for non-person
            // entries, 10 and 11 join into the department with the memo in front, and 28 is kept
            // in m_sFax_stok.
            while (str.Peek() != -1)
            {
                sBuff = str.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");

                iNo++;
                if (iNo == 5)
                {
                    sMeishou = sBuff;
                }
                else if (iNo == 6)
                {
                    sMeishou = sMeishou + sBuff;
                    m_sMeishou_stok = sMeishou;
                }
                else if (iNo == 7)
                {
                    if (iHitoBasho != 1) //場所の時
                    {
                        sMemo = sBuff;
                    }
                }
                else if (iNo == 10)
                {
                    sBusyo = sBuff;
                }
                else if (iNo == 11)
                {
                    sBusyo = sBusyo + sBuff;
                    if (sMemo != "")
                    {
                        sBusyo = sMemo + " " + sBusyo;
                    }
                }
                else if (iNo == 28)
                {
                    m_sFax_stok = sBuff;
                }

                if (iNo >= 28) //いま必要な情報は28行目を取得した後に帰る
                {
                    break;
                }
            }
            str.Close();
            //御中か様か
            if (sBusyo != "")
            {
                // Non-empty department text, memo included, picks 様; otherwise 御中.
                txt_keishou.Text = "様";
            }
            else
            {
                txt_keishou.Text = "御中";
            }
            //敬称と部署名
            if (sMeishou != "")
            {
                // Name and department join with a space, so name A and department B give "A B"; an
                // empty name leaves the department alone.
                if (sBusyo != "")
                {
                    sBusyo = sMeishou + " " + sBusyo;
                }
                else
                {
                    sBusyo = sMeishou;
                }
            }
            //部署情報を加える
            txt_atena.Text = sBusyo;

            //最後に読み込んだ項目（FAX番号）
            txt_soufunumber.Text = sBuff;
        }
        /// <summary>
        /// 宛先のテキスト内容を空白にする
        /// </summary>
        private void ClearTextAtesaki()
        {
            txt_atena.Text = "";
            txt_keishou.Text = "";
        }
        /// <summary>
        /// ひとまたは場所を判断する
        /// </summary>
        /// <param name="iSelect"></param>
        /// <param name="iHTCnt"></param>
        /// <returns>場所なら2 人なら 1</returns>
        private int CheckHitoBasho(int iSelect,int iHTCnt)
        {
            // Returns 0 for index 0 (header entry), 1 for indexes up to the person count and 2 for
            // anything above.
            int iRet = 0;

            if (iSelect != 0)
            {
                if ((iSelect > 0) && (iSelect <= iHTCnt))
                {
                    iRet = 1;
                }
                else
                {
                    iRet = 2;
                }
            }
            return iRet;
        }
        /// <summary>
        /// ひと又はばしょのファイル名に使用する数を取得
        /// </summary>
        /// <param name="iSelect"></param>
        /// <param name="iHTCnt"></param>
        /// <returns></returns>
        private int GetHitoBasho(int iSelect, int iHTCnt,int iType)
        {
            // Turns a combo index into a file number: persons subtract the header entry, places
            // also subtract the persons; type 0 gives 0.
            int iRet = 0;

            if (iType == 2)
            {
                iRet = iSelect - iHTCnt - 1;
            }
            else if (iType == 1)
            {
                iRet = iSelect - 1;
            }
            return iRet;
        }
        /// <summary>
        /// ファイル名を取得する
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="iClNo"></param>
        /// <param name="iListNo"></param>
        /// <param name="iType"></param>
        /// <returns></returns>
        private string GetFileName(string folder,int iClNo,int iListNo,int iType,int iMode)
        {
            // Type 0 returns the header file of the mode's folder; types 1 and 2 append HT or SP
            // and the four-digit number to that folder.
            string sFile = "";

            //ファイル選択
            if (iMode == 400) //リスト
            {
                sFile = folder + "\\List\\CL" + iClNo.ToString("d4") + "\\";
                if (iType == 0)
                {
                    sFile = sFile + "cl.txt";
                }
            }
            else if (iMode == 500) //ユーザー
            {
                sFile = folder + "\\User\\";
                if (iType == 0)
                {
                    sFile = sFile + "us.txt";
                }
            }

            if (iType == 1)
            {
                //直下ファイルArray[2]:ヒトＮｏ使用
                sFile = sFile + "HT\\" + iListNo.ToString("d4") + ".txt";
            }
            else if (iType == 2)
            {
                //直下ファイルArray[3]:バショＮｏ使用
                sFile = sFile + "SP\\" + iListNo.ToString("d4") + ".txt";
            }
            return sFile;
        }
        /// <summary>
        /// タグを取得する
        /// </summary>
        /// <param name="iType"></param>
        /// <param name="iMode"></param>
        /// <returns></returns>
        private string GetTag(int iType ,int iMode)
        {
            // Tags must match exactly the section lines the loading task searches for in each file
            // kind.
            string sTag = "";

            if (iType == 0)
            {
                if (iMode == 400)
                {
                    sTag = "#【リスト0000】#";
                }
                else if (iMode == 500)
                {
                    sTag = "#【ユーザー0000】#";
                }
            }
            else if (iType == 1)
            {
                sTag = "#【ヒト0000】#";
            }
            else if (iType == 2)
            {
                sTag = "#【バショ0000】#";
            }

            return sTag;
        }

        //差出リストから選択( 個人か場所か)
        private void com_sashidashi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (com_sashidashi.SelectedIndex == -1) return;

            //テキストを消す
            ClearTextSashidashi();

            // Uses the sender counts and always mode 500, matching the folder the second task
            // read; m_iClNo is passed but GetFileName does not use it for this mode.
            int iSelect = com_sashidashi.SelectedIndex;
            //ひとかばしょか
            int iHitoBasho = CheckHitoBasho(iSelect, m_HTCnt_s);
            //ファイルの初めカラか
            int iListNo = GetHitoBasho(iSelect, m_HTCnt_s, iHitoBasho);
            //ファイル名とタグを決める
            string sFile = GetFileName(m_DataSeteiKaisou, m_iClNo, iListNo, iHitoBasho, 500);
            string sTag = GetTag(iHitoBasho, 500);

            string sBuff = "";

            StreamReader str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));
            do
            {
                sBuff = str.ReadLine();
            }
            while ((str.Peek() != -1) && (sBuff != sTag));

            //中身の読み込み
            int iNo = 0;
            string sMeishou = "";
            string sMemo = "";
            string sDaihyou = "";
            string sLeft = "";
            string sAddress = "";
            // Line positions match the recipient handler up to 11; then 17 is the postal code, 18
            // and 26 the two address parts, and 27 to 30 phone, FAX, mobile and mail.
            while (str.Peek() != -1)
            {
                sBuff = str.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");

                iNo++;
                if (iNo == 5)
                {
                    sMeishou = sBuff;
                }
                else if (iNo == 6)
                {
                    sMeishou = sMeishou + sBuff;
                }
                else if (iNo == 7)
                {
                    if (iHitoBasho != 1) //場所の時
                    {
                        sMemo = sBuff;
                    }
                }
                else if (iNo == 10)
                {
                    sDaihyou = sBuff;
                }
                else if (iNo == 11)
                {
                    sDaihyou = sDaihyou + sBuff;
                    if (sMemo != "")
                    {
                        sDaihyou = sMemo + " " + sDaihyou;
                    }
                }
                else if (iNo == 17)
                {
                    // The postal code gets the 〒 mark prefixed here, while LoadYokuTukauData fills
                    // the box with the stored value as is.
                    txt_post.Text = "〒" + sBuff;
                }
                else if (iNo == 18)
                {
                    sLeft = sBuff;
                }
                else if (iNo == 26)
                {
                    sAddress = sBuff;
                }
                else if (iNo == 27)
                {
                    txt_tel.Text = sBuff;
                }
                else if (iNo == 28)
                {
                    txt_fax.Text = sBuff;
                }
                else if (iNo == 29)
                {
                    txt_keitai.Text = sBuff;
                }
                else if (iNo == 30)
                {
                    txt_mail.Text = sBuff;
                }

                if (iNo >= 30) //いま必要な情報は30行目を取得した後に帰る
                {
                    break;
                }
            }
            str.Close();
            //住所
            txt_address.Text = sLeft + sAddress;
            //名称
            txt_meishou.Text = sMeishou;
            //代表者
            txt_daihyou.Text = sDaihyou;
        }
        /// <summary>
        /// 送出のテキスト内容を空白にする
        /// </summary>
        private void ClearTextSashidashi()
        {
            txt_post.Text = "";
            txt_address.Text = "";
            txt_meishou.Text = "";
            txt_daihyou.Text = "";
            txt_tel.Text = "";
            txt_fax.Text = "";
            txt_keitai.Text = "";
            txt_mail.Text = "";
        }

        /// <summary>
        /// Saves the current sender boxes as the favorites of the current letter type.
        /// </summary>
        private void btn_yokutsukau_sashidashi_Click(object sender, EventArgs e)
        {
            string sBuff = "";
            string sFile ="";
            string sFileN = "";
            // Writes through yk_temp.txt so yk.txt is replaced only after the new content is fully
            // written.
            if (m_iSoufuType == 0) //送付状表示
            {
                sFile = m_DataSeteiKaisou + "\\User\\SF\\yk.txt";
                sFileN = m_DataSeteiKaisou + "\\User\\SF\\yk_temp.txt";
            }
            else
            {
                sFile = m_DataSeteiKaisou + "\\User\\SFF\\yk.txt";
                sFileN = m_DataSeteiKaisou + "\\User\\SFF\\yk_temp.txt";
            }

            // yk.txt is opened without a check; it is created at load when missing.
            StreamReader str = new StreamReader(sFile, Encoding.GetEncoding("shift_jis"));

            StreamWriter stw = new StreamWriter(sFileN, false, Encoding.GetEncoding("shift_jis"));

            // The tag line is copied as read; the nine lines after it are read only to advance and
            // are replaced with the current box values.
            sBuff = str.ReadLine();
            stw.WriteLine(sBuff);
            
            //中身の読み込み
            for (int i =0; i < 9; i++)
            {
                sBuff = str.ReadLine();

                if (i == 0) //0回
                {
                    // Flag 1 makes GetYokuTsukau report saved data, so the next load fills the
                    // sender boxes from this file and does not auto-select a sender.
                    sBuff = "保存実績:1";
                }
                else if (i == 1) //〒
                {
                    sBuff = "〒:" + txt_post.Text;
                }
                else if (i == 2) //住所
                {
                    sBuff = "住所:" + txt_address.Text;
                }
                else if (i == 3) //名称
                {
                    sBuff = "名称:" + txt_meishou.Text;
                }
                else if (i == 4) //代表者
                {
                    sBuff = "代表者:" + txt_daihyou.Text;
                }
                else if (i == 5) //電話
                {
                    sBuff = "電話:" + txt_tel.Text;
                }
                else if (i == 6) //F A X
                {
                    sBuff = "FAX:" + txt_fax.Text;
                }
                else if (i == 7) //携帯
                {
                    sBuff = "携帯:" + txt_keitai.Text;
                }
                else if (i == 8) //Mail
                {
                    sBuff = "Mail:" + txt_mail.Text;
                }

                stw.WriteLine(sBuff);
            }
            // Both streams are closed before Delete and Move, since open handles would keep the
            // file from being replaced.
            stw.Close();
            str.Close();
            File.Delete(sFile);
            File.Move(sFileN, sFile);

            MessageBox.Show("保存しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
