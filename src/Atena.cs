/*
 * Loads address entries into list boxes on a background task, fills an address editor from the
 * chosen entry, and prints or previews the address on a Chou No. 3 envelope, a postcard or one
 * cell of a twelve-cell A4 sheet. The load task reads a main list or user file and then numbered
 * HT and SP files. It sends each list item, and the final enable and select steps, back to the UI
 * thread through Invoke. Selecting an item parses its file by line position into text boxes and
 * four address variants. Printing copies the boxes into m_ fields through ClearPrintText and
 * SetPrintText, and PrintPage reads only those fields. The sender side reuses the same task and
 * parser in mode 500, and the next free label cell is kept on the second line of init.txt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Text;

namespace LANROREX
{
    public partial class Atena : Form
    {
        /// <summary>
        /// Selects the data source. 400 reads the list folder named from m_iClNo and 500 reads the
        /// User folder. With any other value the load task returns before re-enabling the controls
        /// that LoadAtenaList disabled.
        /// </summary>
        public int m_iMode;
        /// <summary>
        /// Formatted as four digits in folder names, so 7 gives CL0007. Only mode 400 uses it.
        /// </summary>
        public int m_iClNo;

        /// <summary>
        /// Base data folder holding init.txt and the List and User trees. These three public fields
        /// must be set before the form loads, because Atena_Load starts the list load from them.
        /// </summary>
        public string m_DataSeteiKaisou;

        /// <summary>
        /// Number of HT entries added to list_atena. CheckHitoBasho splits list indexes with it, so
        /// it has to match the list contents. The _s counters hold the same counts for
        /// list_sashidashi.
        /// </summary>
        private int m_HTCnt = 0;
        private int m_SPCnt = 0;
        /// <summary>
        /// Set to 1 by the sender load once its user file passes the tag check. CheckSelectList
        /// asks for a sender selection only when this is above zero.
        /// </summary>
        private int m_UserCnt = 0;
        private int m_HTCnt_s = 0;
        private int m_SPCnt_s = 0;
        private string m_tAriSeiki = "";
        private string m_tNasiSeiki = "";
        private string m_tAriShouryaku = "";
        private string m_tNasiShouryaku = "";
        /// <summary>
        /// Sender copies of the four variants, filled by list_sashidashi_SelectedIndexChanged and
        /// read by CeckSashidashiJyusho.
        /// </summary>
        private string m_tAriSeiki_s = "";
        private string m_tNasiSeiki_s = "";
        private string m_tAriShouryaku_s = "";
        private string m_tNasiShouryaku_s = "";

        /// <summary>
        /// True only while the print dialog and Print run. This tells PrintPage to leave out the
        /// dashed guides it draws for the preview.
        /// </summary>
        private bool m_bPrint = false;
        /// <summary>
        /// 0 is the Chou No. 3 envelope (r_naga3), 1 the Japanese postcard (r_hagaki) and 2 the A4
        /// twelve-cell sheet (r_12sheet). The radio handlers set it, and SetPrintText and PrintPage
        /// branch on it.
        /// </summary>
        private int m_iType;
        /// <summary>
        /// Font family copied from cmb_font at print time. PrintOut builds every Font from this
        /// name.
        /// </summary>
        private string m_sFont = "";
        /// <summary>
        /// Whether PrintPage also prints the sender. SetPrintText sets it only for types 1 and 2,
        /// and Set12StartNo uses it to skip the extra cell the sender took.
        /// </summary>
        private bool m_bSashidashi = false;
        private bool m_bTate = false;
        private bool m_bNenga = false;
        /// <summary>
        /// Label cell from 1 to 12 where the recipient goes, copied from num_12start for type 2
        /// only.
        /// </summary>
        private int m_i12Start;
        /// <summary>
        /// Print-ready recipient strings. m_sPsot is the postal code, prefixed with the 〒 mark
        /// except on postcards. m_sP1 to m_sP7 are its single digits for the postcard boxes.
        /// </summary>
        private string m_sPsot = "";
        private string m_sP1 = "";
        private string m_sP2 = "";
        private string m_sP3 = "";
        private string m_sP4 = "";
        private string m_sP5 = "";
        private string m_sP6 = "";
        private string m_sP7 = "";
        private string m_sJyusho1 = "";
        private string m_sJuusho2 = "";
        private string m_sKaisha = "";
        private string m_sTantou = "";
        private string m_sTel = "";
        private string m_sTel_stok = "";
        private string m_sKeitai = "";
        /// <summary>
        /// Sender counterparts of the print strings above, read by GetSashidashiText and
        /// GetSashidashiTextSeparate.
        /// </summary>
        private string m_s_sPsot = "";
        private string m_s_sP1 = "";
        private string m_s_sP2 = "";
        private string m_s_sP3 = "";
        private string m_s_sP4 = "";
        private string m_s_sP5 = "";
        private string m_s_sP6 = "";
        private string m_s_sP7 = "";
        private string m_s_sJyusho1 = "";
        private string m_s_sJuusho2 = "";
        private string m_s_sKaisha = "";
        private string m_s_sTantou = "";
        private string m_s_sTel = "";
        private string m_s_sTel_stok = "";
        private string m_s_sKeitai = "";

        public Atena()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Cleared the first time c_sashidashi is ticked, so the sender list is loaded at most once
        /// per form instance.
        /// </summary>
        private bool m_bFirst = true;
        /// <summary>
        /// Whether c_sashidashi (not its disabled stand-in) is the one shown, kept while the
        /// preview hides both.
        /// </summary>
        private bool m_bSashidashiShown = true;

        /// <summary>
        /// The font list is filled before the load task starts. This way cmb_font already has a
        /// selection when the task enables it again.
        /// </summary>
        private void Atena_Load(object sender, EventArgs e)
        {
            InitComboBox();
            LoadAtenaList();
        }

        /// <summary>
        /// Selecting the first entry gives cmb_font.SelectedItem a value for the first print or
        /// preview.
        /// </summary>
        private void InitComboBox()
        {
            cmb_font.Items.Add("ＭＳ 明朝");
            cmb_font.Items.Add("ＭＳ ゴシック");
            cmb_font.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles the envelope layout, which prints no phone line and no sender. It turns phone
        /// printing off on both sides, disables c_tate and c_nenga, and shows the disabled
        /// c_sashidashi_dummy in place of c_sashidashi.
        /// </summary>
        private void r_naga3_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the radio that turns off and for the one that turns
            // on. Only the radio that is now checked applies its settings.
            if (r_naga3.Checked)
            {
                m_iType = 0;

                num_12start.Enabled = false;

                txt_tel.Enabled = false;
                c_tel.Enabled = false;
                c_tel.Checked = false;
                c_keitai.Enabled = false;
                
                c_tate.Visible = true;
                c_tate_dummy.Visible = false;
                c_tate.Enabled = false;
                c_nenga.Enabled = false;
                txt_s_tel.Enabled = false;
                c_s_tel.Enabled = false;
                c_s_tel.Checked = false;
                c_s_Keitai.Checked = false;
                

                // The disabled copy sits at the same spot, so the sender option stays visible but
                // cannot be changed. The checked state of c_sashidashi is left as it was.
                c_sashidashi.Visible = false;
                c_sashidashi_dummy.Visible = true;
                txt_s_onchu.Enabled = false;
                txt_s_sama.Enabled = false;
                btn_s_other.Enabled = false;
                btn_s_other2.Enabled = false;

        }
        }

        /// <summary>
        /// Handles the postcard layout. It enables vertical writing and c_nenga, which only the
        /// postcard branch of PrintPage reads, and turns phone printing off.
        /// </summary>
        private void r_hagaki_CheckedChanged(object sender, EventArgs e)
        {

            if (r_hagaki.Checked)
            {
                m_iType = 1;

                num_12start.Enabled = false;
                txt_tel.Enabled = false;
                c_tel.Enabled = false;
                c_tel.Checked = false;
                c_keitai.Enabled = false;

                c_tate.Visible = true;
                c_tate_dummy.Visible = false;
                c_tate.Enabled = true;
                c_nenga.Enabled = true;
                // SetPrintText prints the postcard sender only when c_tate is also ticked. So a
                // sender option that is already ticked forces vertical writing on here.
                if (c_sashidashi.Checked)
                {
                    c_tate.Checked = true;
                }

                txt_s_tel.Enabled = false;
                c_s_tel.Enabled = false;
                c_s_tel.Checked = false;
                c_s_Keitai.Checked = false;

                c_sashidashi.Visible = true;
                c_sashidashi_dummy.Visible = false;
                // The sender honorific boxes and their buttons are disabled because SetPrintText
                // appends them only in the twelve-cell layout.
                txt_s_onchu.Enabled = false;
                txt_s_sama.Enabled = false;
                btn_s_other.Enabled = false;
                btn_s_other2.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the twelve-cell layout, the only one that prints a phone line and that lets the
        /// sender honorifics be edited.
        /// </summary>
        private void r_12sheet_CheckedChanged(object sender, EventArgs e)
        {

            if (r_12sheet.Checked)
            {
                m_iType = 2;

                // Starts from the cell that Set12StartNo saved after the previous print. Reading
                // init.txt can throw if the file is missing or its value is not a number.
                int i12Start = Get12StartNo();
                num_12start.Value = i12Start;
                num_12start.Enabled = true;

                txt_tel.Enabled = false;
                // Phone printing becomes available but starts off. The box itself stays disabled
                // until c_tel is ticked.
                c_tel.Enabled = true;
                c_tel.Checked = false;
                c_keitai.Checked = false;

                c_tate.Visible = true;
                c_tate_dummy.Visible = false;
                c_tate.Enabled = false;
                c_nenga.Enabled = false;
                txt_s_tel.Enabled = false;
                c_s_tel.Enabled = true;
                c_s_tel.Checked = false;
                c_s_Keitai.Checked = false;

                c_sashidashi.Visible = true;
                c_sashidashi_dummy.Visible = false;
                txt_s_onchu.Enabled = true;
                txt_s_sama.Enabled = true;
                btn_s_other.Enabled = true;
                btn_s_other2.Enabled = true;

            }
        }

        /// <summary>
        /// Reads init.txt as Shift_JIS and keeps the second line, or the only line when the file
        /// has one. It returns the text after the first ':' as an int, so "12sheet:5" gives 5. An
        /// empty value or "0" gives 1, and other non-numeric text makes int.Parse throw.
        /// </summary>
        private int Get12StartNo()
        {
            string sPath = m_DataSeteiKaisou + @"\init.txt";
            string sBuff = "";

            StreamReader r = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));
            int i = 0;
            while (r.Peek() != -1)
            {
                sBuff = r.ReadLine();
                // Stops as soon as line index 1 has been read, so later lines are never read.
                if (i == 1 || i >= 1) break;
                i++;
            }
            r.Close();

            // If the file was empty, sBuff is still "", ItemFromLine returns "" and the start cell
            // becomes 1.
            sBuff = ItemFromLine(sBuff, ":");
            if ((sBuff == "") || (sBuff == "0"))
            {
                sBuff = "1";
            }

            return int.Parse(sBuff);
        }

        /// <summary>
        /// Moves past the cell just used, and past one more when the sender took the next cell,
        /// wrapping after 12. Start 5 alone gives 6, start 12 alone gives 13 and then 1, and start
        /// 12 with sender gives 14 and then 2.
        /// </summary>
        private void Set12StartNo(int iStartNo)
        {
            iStartNo++;
            if (m_bSashidashi) iStartNo++;
            // Inputs from 1 to 12 plus at most two give at most 14, and the modulo maps 13 and 14
            // back to 1 and 2.
            if (iStartNo > 12)
            {
                iStartNo = iStartNo % 12;
            }

            // Copies init.txt line by line to a temp file, replacing line index 1 with "12sheet:"
            // and the new cell. It then deletes the original and moves the temp file into its
            // place. A file with a single line is copied unchanged.
            string sPathIn = m_DataSeteiKaisou + @"\init.txt";
            string sPathOut = m_DataSeteiKaisou + @"\init_temp.txt";
            string sBuff = "";

            StreamReader r = new StreamReader(sPathIn, Encoding.GetEncoding("shift_jis"));
            // The writer opens in append mode, so the temp file has to be absent beforehand for
            // the copy to hold only these lines.
            StreamWriter w = new StreamWriter(sPathOut, true, Encoding.GetEncoding("shift_jis"));
            int i = 0;
            while (r.Peek() != -1)
            {
                sBuff = r.ReadLine();

                if (i == 1)
                {
                    sBuff = "12sheet:" + iStartNo.ToString();
                }

                w.WriteLine(sBuff);
                i++;
            }
            r.Close();
            w.Close();

            File.Delete(sPathIn);
            File.Move(sPathOut, sPathIn);

            // Shows the saved cell. Values from 1 to 12 pass num_12start_ValueChanged unchanged.
            num_12start.Value = iStartNo;
        }

        /// <summary>
        /// Clears the recipient list and disables the layout, font and print controls. It then runs
        /// LoadAtenaListTask on a thread-pool task so the file reads do not block the form.
        /// </summary>
        private void LoadAtenaList()
        {
            list_atena.Items.Clear();
            EnabledAtena(false);

            string folder = m_DataSeteiKaisou;
            int iClNo = m_iClNo;
            int iMode = m_iMode;

            AtenaParameter oParameter;
            oParameter.folder = folder;
            oParameter.iClNo = iClNo;
            oParameter.iMode = iMode;
            // False makes the task store its counts in m_HTCnt and m_SPCnt and, at the end, check
            // r_naga3 and select the first recipient.
            oParameter.bSashidashi = false;

            // Task(Action<object>, state) passes the parameter value as the state object, which
            // the task method casts back.
            Task taskA = new Task(this.LoadAtenaListTask, oParameter);
            taskA.Start();

        }

        /// <summary>
        /// Runs off the UI thread, so every list add and control change goes through Invoke. Items
        /// are added in a fixed order that CheckHitoBasho relies on: index 0 from the main file,
        /// then one per HT file, then one per SP file. The target list is chosen by AddListBox from
        /// c_sashidashi.Checked at each add, not by bSashidashi.
        /// </summary>
        private void LoadAtenaListTask(Object Parameter)
        {
            AtenaParameter oParameter = (AtenaParameter)Parameter;

            string sTag;
            string sPath;
            string sBuff;
            string folder = oParameter.folder;
            int iClNo = oParameter.iClNo;
            int iMode = oParameter.iMode;

            sPath = "";
            if (iMode == 400)
            {
                // With base folder F, mode 400 and iClNo 12, this reads F\List\CL0012\cl.txt. The
                // HT and SP subfolders are looked up under the same folder.
                folder = folder + @"\List\CL" + iClNo.ToString("d4") + @"\";
                sPath = folder + "cl.txt";
                sTag = "#【リスト0000】#";
            }
            else if (iMode == 500)
            {
                folder = folder + @"\User\";
                sPath = folder + "us.txt";
                sTag = "#【ユーザー0000】#";
            }
            else { return; }

            // A missing main file only re-enables the controls, so the list stays empty and no
            // selection is made.
            if (!File.Exists(sPath)) { Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou)); return; }
            StreamReader r = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));
            // An empty main file shows a message before returning. Because this runs on the task
            // thread, the message box has no owner form.
            if (r.Peek() == -1)
            {
                MessageBox.Show("ユーザーが登録されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                r.Close();
                Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou));
                return;
            }
            sBuff = r.ReadLine();
            // A first line that does not match the tag aborts the load with the list empty and
            // the controls enabled again.
            if (sBuff != sTag)
            {
                r.Close();
                Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou));
                return;
            }

            // Only a sender file that reaches this point counts as loaded for CheckSelectList.
            if (oParameter.bSashidashi) m_UserCnt = 1;

            // The value after ':' on the line after the tag becomes list item 0.
            sBuff = r.ReadLine();
            sBuff = ItemFromLine(sBuff, ":");
            r.Close();
            AddListBoxDelegate dgAddLIstBox = new AddListBoxDelegate(AddListBox);
            Invoke(dgAddLIstBox, new object[] { sBuff });

            int i = 0;
            if (!oParameter.bSashidashi)
            {
                m_HTCnt = 0;
            }
            else
            {
                m_HTCnt_s = 0;
            }
            sTag = "#【ヒト0000】#";
            // Reads HT\0000.txt, HT\0001.txt and so on until the first missing or empty file, or
            // 1000 files. Each file is scanned up to its tag line, and the value on the next line
            // becomes the item text.
            do
            {
                sPath = folder + @"HT\" + i.ToString("d4") + ".txt";
                if (!File.Exists(sPath)) { break; }
                r = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));

                if (r.Peek() == -1)
                {
                    r.Close();
                    break;
                }

                do
                {
                    sBuff = r.ReadLine();
                } while ((r.Peek() != -1) && (sBuff != sTag));

                // If the tag never appears, the scan stops at the last line and this ReadLine
                // returns null. ItemFromLine then shows its error message and the item becomes "".
                sBuff = r.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");
                r.Close();

                dgAddLIstBox = new AddListBoxDelegate(AddListBox);
                Invoke(dgAddLIstBox, new object[] { sBuff });

                i++;
            } while (i < 1000);
            // i equals the number of items added, because both breaks happen before i is
            // incremented.
            if (!oParameter.bSashidashi)
            {
                m_HTCnt = i;
            }
            else
            {
                m_HTCnt_s = i;
            }

            i = 0;
            if (!oParameter.bSashidashi)
            {
                m_SPCnt = 0;
            }
            else
            {
                m_SPCnt_s = 0;
            }
            sTag = "#【バショ0000】#";
            do
            {
                sPath = folder + @"SP\" + i.ToString("d4") + ".txt";
                if (!File.Exists(sPath)) { break; }
                r = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));

                if (r.Peek() == -1)
                {
                    r.Close();
                    break;
                }

                do
                {
                    sBuff = r.ReadLine();
                } while ((r.Peek() != -1) && (sBuff != sTag));


                // Place files use the value on the second line after the tag. The first line is
                // read and dropped.
                for (int j = 0; j < 2; j++)
                {
                    sBuff = r.ReadLine();

                    if (j == 1)
                    {
                        sBuff = ItemFromLine(sBuff, ":");
                    }

                }
                r.Close();

                dgAddLIstBox = new AddListBoxDelegate(AddListBox);
                Invoke(dgAddLIstBox, new object[] { sBuff });

                i++;
            } while (i < 1000);
            if (!oParameter.bSashidashi)
            {
                m_SPCnt = i;
            }
            else
            {
                m_SPCnt_s = i;
            }

            // The controls are enabled before the first selection. Selecting then runs
            // SelectedIndexChanged on the UI thread, which parses the chosen file.
            SendEnabledMsgMainKinouDelegate dgSendEnabledMsgMainKinou = new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou);
            Invoke(dgSendEnabledMsgMainKinou);

            // Only the recipient load resets the layout. The sender load just selects its first
            // entry.
            if (!oParameter.bSashidashi)
            {
                SendSelectMsgDelegate dgSendSelectMsg = new SendSelectMsgDelegate(SendSelectMsg);
                Invoke(dgSendSelectMsg);
            }
            else
            {
                SendSelectMsgSashidashiDelegate dgSendSelectMsgSashidashi = new SendSelectMsgSashidashiDelegate(SendSelectMsgSashidashi);
                Invoke(dgSendSelectMsgSashidashi);

            }
        }

        delegate void SendSelectMsgDelegate();
        /// <summary>
        /// Checking r_naga3 runs its handler, so each recipient load starts in the envelope layout.
        /// Selecting item 0 then fills the recipient boxes.
        /// </summary>
        private void SendSelectMsg()
        {
            r_naga3.Checked = true;
            if (list_atena.Items.Count > 0)
            {
                list_atena.SetSelected(0, true);
            }
        }

        delegate void SendSelectMsgSashidashiDelegate();
        /// <summary>
        /// Selecting item 0 fills the sender boxes through list_sashidashi_SelectedIndexChanged.
        /// </summary>
        private void SendSelectMsgSashidashi()
        {
            if (list_sashidashi.Items.Count > 0)
            {
                list_sashidashi.SetSelected(0, true);
            }
        }

        delegate void SendEnabledMsgMainKinouDelegate();
        private void SendEnabledMsgMainKinou()
        {
            EnabledAtena(true);
        }

        /// <summary>
        /// Enables or disables only the layout radios, the sender option, the font list and the
        /// three action buttons. The text boxes and list boxes are left as they are.
        /// </summary>
        private void EnabledAtena(bool bE)
        {
            r_naga3.Enabled = bE;
            r_hagaki.Enabled = bE;
            r_12sheet.Enabled = bE;
            c_sashidashi.Enabled = bE;
            cmb_font.Enabled = bE;

            btn_cancel.Enabled = bE;
            btn_preview.Enabled = bE;
            btn_done_atena.Enabled = bE;
        }

        delegate void AddListBoxDelegate(string sList);
        /// <summary>
        /// Routes each item by the current state of c_sashidashi. The sender list fills only
        /// because LoadSahidashiList is started from the handler that runs with that box ticked.
        /// </summary>
        private void AddListBox(string sList)
        {
            if (!c_sashidashi.Checked)
            {
                list_atena.Items.Add(sList);
            }
            else
            {
                list_sashidashi.Items.Add(sList);
            }
        }

        /// <summary>
        /// Returns the text after the first separator, so "a:b:c" gives "b:c", and a line without a
        /// separator gives "". A null line, as from reading past the end of a file, shows a data
        /// error message and returns "".
        /// </summary>
        private string ItemFromLine(string sBuff, string sKugiri)
        {
            if (sBuff == null)
            {
                MessageBox.Show("データが壊れている可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            int iPos = sBuff.IndexOf(sKugiri);
            if (iPos != -1)
            {
                sBuff = sBuff.Substring(iPos + 1);
            }
            else
            {
                sBuff = "";
            }
            return sBuff;
        }

        private void ClearTextAtena()
        {
            txt_post.Clear();
            txt_jyusho1.Clear();
            txt_jyusho2.Clear();
            txt_kaisha.Clear();
            txt_onchu.Clear();
            txt_tantou.Clear();
            txt_sama.Clear();
            txt_tel.Clear();
        }

        private void list_atena_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is cleared or nothing is selected, and there is
            // nothing to parse then.
            if (list_atena.SelectedIndex == -1) return;

            ClearTextAtena();

            int iSelect = list_atena.SelectedIndex;
            // With m_HTCnt 3, index 0 reads the main file, index 2 reads HT\0001.txt and index 5
            // reads SP\0001.txt.
            int iType = CheckHitoBasho(iSelect, m_HTCnt);
            int iListNo = GetHitoBasho(iSelect, m_HTCnt, iType);
            string sPath = GetFileName(m_DataSeteiKaisou, m_iClNo, iListNo, iType, m_iMode);
            string sTag = GetTag(iType, m_iMode);

            string sBuff = "";
            // The file is reopened on each selection, so one deleted since the list was loaded
            // makes the reader throw.
            StreamReader r = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));
            do
            {
                sBuff = r.ReadLine();
            } while ((r.Peek() != -1) && (sBuff != sTag));

            int i = 0;
            string sKaisha = "";
            string sBuhin = "";
            string sTantou = "";
            string sJyuusho_P = "";
            string Jyusho_Y = "";
            string sJyuusho_R = "";
            string sJyuusho_TK = "";

            while (r.Peek() != -1)
            {
                sBuff = r.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");
                i++;

                if (i == 5)
                {
                    sKaisha = sBuff;
                }
                else if (i == 6)
                {
                    sKaisha += sBuff;
                }
                else if (i == 7)
                {
                    if (iType != 1)
                    {
                        sBuhin = sBuff;
                    }
                }
                else if (i == 10)
                {
                    sTantou = sBuff;
                }
                else if (i == 11)
                {
                    sTantou += sBuff;
                    // A non-empty sBuhin goes in front of the name with a half-width space, giving
                    // "sBuhin sTantou".
                    if (sBuhin != "")
                    {
                        sTantou = sBuhin + " " + sTantou;
                    }
                }
                else if (i == 17)
                {
                    txt_post.Text = sBuff;
                }
                else if (i == 18)
                {
                    sJyuusho_P = sBuff;
                }
                else if (i == 19)
                {
                    Jyusho_Y = sBuff;
                }
                else if (i == 20)
                {
                    Jyusho_Y += sBuff;
                }
                else if (i == 21)
                {
                    Jyusho_Y += sBuff;
                }
                else if (i == 22)
                {
                    sJyuusho_TK = sBuff;
                }
                else if (i == 23)
                {
                    if (sBuff != "")
                    {
                        if (sJyuusho_TK != "")
                        {
                            sJyuusho_TK = sJyuusho_TK + "　" + sBuff;
                        }
                        else
                        {
                            sJyuusho_TK = sBuff;
                        }
                    }
                }
                else if (i == 24)
                {
                    sJyuusho_R = sBuff;
                }
                else if (i == 27)
                {
                    txt_tel.Text = sBuff;
                    m_sTel_stok = sBuff;
                }
                else if (i == 29)
                {
                    m_sKeitai = sBuff;
                }

                // Lines after 29 are never read, and a file ending earlier simply leaves the later
                // fields empty.
                if (i >= 29) break;

            }
            r.Close();
            txt_kaisha.Text = sKaisha;
            txt_tantou.Text = sTantou;
            // Builds all four variants at once so that the check boxes can switch between them
            // later without reading the file.
            m_tAriSeiki = sJyuusho_P + Jyusho_Y;
            m_tAriShouryaku = sJyuusho_P + sJyuusho_R;
            m_tNasiSeiki = Jyusho_Y;
            m_tNasiShouryaku = sJyuusho_R;
            CeckAtenaJyusho();

            txt_jyusho2.Text = sJyuusho_TK;

            // The honorific goes on the person line when there is one, otherwise on the company
            // line. ClearTextAtena emptied both boxes, so at most one of them gets a value.
            if (txt_tantou.Text != "")
            {
                txt_sama.Text = "様";
            }
            else if (txt_kaisha.Text != "")
            {
                txt_onchu.Text = "御中";
            }
        }

        /// <summary>
        /// Returns 0 for index 0, 1 for indexes from 1 to iHTCnt, and 2 for anything above. With
        /// iHTCnt 3, index 3 gives 1 and index 4 gives 2.
        /// </summary>
        private int CheckHitoBasho(int iSelect, int iHTCnt)
        {
            int iType = 0;
            if (iSelect == 0)
            {
                iType = 0;
            }
            else
            {
                if ((iSelect > 0) && (iSelect <= iHTCnt))
                {
                    iType = 1;
                }
                else
                {
                    iType = 2;
                }
            }

            return iType;
        }

        /// <summary>
        /// Turns the list index into a zero-based file number: iSelect − 1 for HT entries and
        /// iSelect − iHTCnt − 1 for SP entries. With iHTCnt 3, index 4 gives SP file 0. Type 0
        /// returns 0, which GetFileName does not use.
        /// </summary>
        private int GetHitoBasho(int iSelect, int iHTCnt, int iType)
        {
            int iListNo = 0;
            if (iType == 2)
            {
                iListNo = iSelect - iHTCnt - 1;
            }
            else if (iType == 1)
            {
                iListNo = iSelect - 1;
            }

            return iListNo;
        }

        /// <summary>
        /// Rebuilds the same paths the load task read. Type 0 adds cl.txt or us.txt, and types 1
        /// and 2 add the HT or SP file. With a mode other than 400 or 500 the base part stays
        /// empty.
        /// </summary>
        private string GetFileName(string folder, int iClNo, int iListNo, int iType, int iMode)
        {
            string sPath = "";

            if (iMode == 400)
            {
                sPath = folder + @"\List\CL" + iClNo.ToString("d4") + @"\";
                if (iType == 0)
                {
                    sPath = sPath + "cl.txt";
                }
            }
            else if (iMode == 500)
            {
                sPath = folder + @"\User\";
                if (iType == 0)
                {
                    sPath = sPath + "us.txt";
                }
            }

            if (iType == 1)
            {
                sPath = sPath + @"HT\" + iListNo.ToString("d4") + ".txt";
            }
            else if (iType == 2)
            {
                sPath = sPath + @"SP\" + iListNo.ToString("d4") + ".txt";
            }

            return sPath;
        }

        /// <summary>
        /// Returns the line that marks where the numbered fields begin, matching the tags the load
        /// task checked. Any other combination returns "".
        /// </summary>
        private string GetTag(int iType, int iMode)
        {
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

        private void c_todoufuken_CheckedChanged(object sender, EventArgs e)
        {
            CeckAtenaJyusho();
        }

        private void c_shouryaku_CheckedChanged(object sender, EventArgs e)
        {
            CeckAtenaJyusho();
        }

        private void CeckAtenaJyusho()
        {
            if (c_todoufuken.Checked)
            {
                if (c_shouryaku.Checked)
                {
                    txt_jyusho1.Text = m_tAriShouryaku;
                }
                else
                {
                    txt_jyusho1.Text = m_tAriSeiki;
                }
            }
            else
            {
                if (c_shouryaku.Checked)
                {
                    txt_jyusho1.Text = m_tNasiShouryaku;
                }
                else
                {
                    txt_jyusho1.Text = m_tNasiSeiki;
                }
            }
        }

        /// <summary>
        /// The phone box and the mobile option can be edited only while phone printing is on.
        /// Unticking keeps the text, but SetPrintText then leaves the phone out.
        /// </summary>
        private void c_tel_CheckedChanged(object sender, EventArgs e)
        {
            if (c_tel.Checked)
            {
                txt_tel.Enabled = true;
                c_keitai.Enabled = true;
            }
            else
            {
                txt_tel.Enabled = false;
                c_keitai.Enabled = false;
            }
        }

        private void c_s_todoufuken_CheckedChanged(object sender, EventArgs e)
        {
            CeckSashidashiJyusho();
        }

        private void c_s_shouryaku_CheckedChanged(object sender, EventArgs e)
        {
            CeckSashidashiJyusho();
        }

        /// <summary>
        /// Sender version of CeckAtenaJyusho, writing txt_s_jyuusho1 from the _s variants.
        /// </summary>
        private void CeckSashidashiJyusho()
        {
            if (c_s_todoufuken.Checked)
            {
                if (c_s_shouryaku.Checked)
                {
                    txt_s_jyuusho1.Text = m_tAriShouryaku_s;
                }
                else
                {
                    txt_s_jyuusho1.Text = m_tAriSeiki_s;
                }
            }
            else
            {
                if (c_s_shouryaku.Checked)
                {
                    txt_s_jyuusho1.Text = m_tNasiShouryaku_s;
                }
                else
                {
                    txt_s_jyuusho1.Text = m_tNasiSeiki_s;
                }
            }
        }

        /// <summary>
        /// Sender version of c_tel_CheckedChanged.
        /// </summary>
        private void c_s_tel_CheckedChanged(object sender, EventArgs e)
        {
            if (c_s_tel.Checked)
            {
                txt_s_tel.Enabled = true;
                c_s_Keitai.Enabled = true;

            }
            else
            {
                txt_s_tel.Enabled = false;
                c_s_Keitai.Enabled = false;
            }
        }

        /// <summary>
        /// Unticking vertical writing shows the disabled copy in place of c_sashidashi, and ticking
        /// it brings c_sashidashi back. The checked state of c_sashidashi does not change.
        /// </summary>
        private void c_tate_CheckedChanged(object sender, EventArgs e)
        {
            if (c_tate.Checked)
            {
                c_sashidashi.Visible = true;
                c_sashidashi_dummy.Visible = false;
            }
            else
            {
                c_sashidashi.Visible = false;
                c_sashidashi_dummy.Visible = true;
            }
        }

        /// <summary>
        /// The first tick starts the sender list load. Later ticks reuse the list already loaded.
        /// </summary>
        private void c_sashidashi_CheckedChanged(object sender, EventArgs e)
        {
            if (c_sashidashi.Checked)
            {
                if (m_bFirst)
                {
                    m_bFirst = false;
                    LoadSahidashiList();
                }

                // The postcard sender prints only when vertical writing is on, so ticking the
                // sender option on a postcard also ticks c_tate.
                if (m_iType == 1)
                {
                    c_tate.Checked = true;
                }
            }
        }

        /// <summary>
        /// Always reads the User folder (mode 500), where iClNo is not used. bSashidashi sends the
        /// counts to the _s fields and selects the first sender at the end.
        /// </summary>
        private void LoadSahidashiList()
        {
            list_sashidashi.Items.Clear();
            EnabledAtena(false);

            string folder = m_DataSeteiKaisou;
            int iClNo = 0;

            AtenaParameter oParameter;
            oParameter.folder = folder;
            oParameter.iClNo = iClNo;
            oParameter.iMode = 500;
            oParameter.bSashidashi = true;

            Task taskA = new Task(this.LoadAtenaListTask, oParameter);
            taskA.Start();

        }

        private void ClearTextSashidashi()
        {
            txt_s_post.Clear();
            txt_s_jyuusho1.Clear();
            txt_s_jyuusho2.Clear();
            txt_s_kaisha.Clear();
            txt_s_onchu.Clear();
            txt_s_tantou.Clear();
            txt_s_sama.Clear();
            txt_s_tel.Clear();
        }

        private void list_sashidashi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list_sashidashi.SelectedIndex == -1) return;

            ClearTextSashidashi();

            int iSelect = list_sashidashi.SelectedIndex;
            int iType = CheckHitoBasho(iSelect, m_HTCnt_s);
            int iListNo = GetHitoBasho(iSelect, m_HTCnt_s, iType);
            // Mode 500 builds the path from the User folder and ignores m_iClNo.
            string sPath = GetFileName(m_DataSeteiKaisou, m_iClNo, iListNo, iType, 500);
            string sTag = GetTag(iType, 500);

            string sBuff = "";
            StreamReader r = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));
            do
            {
                sBuff = r.ReadLine();
            } while ((r.Peek() != -1) && (sBuff != sTag));

            int i = 0;
            string sKaisha = "";
            string sBuhin = "";
            string sTantou = "";
            string sJyuusho_P = "";
            string Jyusho_Y = "";
            string sJyuusho_R = "";
            string sJyuusho_TK = "";

            while (r.Peek() != -1)
            {
                sBuff = r.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");
                i++;

                if (i == 5)
                {
                    sKaisha = sBuff;
                }
                else if (i == 6)
                {
                    sKaisha += sBuff;
                }
                else if (i == 7)
                {
                    if (iType != 1)
                    {
                        sBuhin = sBuff;
                    }
                }
                else if (i == 10)
                {
                    sTantou = sBuff;
                }
                else if (i == 11)
                {
                    sTantou += sBuff;
                    if (sBuhin != "")
                    {
                        sTantou = sBuhin + " " + sTantou;
                    }
                }
                else if (i == 17)
                {
                    txt_s_post.Text = sBuff;
                }
                else if (i == 18)
                {
                    sJyuusho_P = sBuff;
                }
                else if (i == 19)
                {
                    Jyusho_Y = sBuff;
                }
                else if (i == 20)
                {
                    Jyusho_Y += sBuff;
                }
                else if (i == 21)
                {
                    Jyusho_Y += sBuff;
                }
                else if (i == 22)
                {
                    sJyuusho_TK = sBuff;
                }
                else if (i == 23)
                {
                    sJyuusho_TK += sBuff;
                }
                else if (i == 24)
                {
                    sJyuusho_R = sBuff;
                }
                else if (i == 27)
                {
                    txt_s_tel.Text = sBuff;
                    m_s_sTel_stok = sBuff;
                }
                else if (i == 29)
                {
                    m_s_sKeitai = sBuff;
                }
                if (i >= 29) break;
            }
            r.Close();
            txt_s_kaisha.Text = sKaisha;
            txt_s_tantou.Text = sTantou;

            m_tAriSeiki_s = sJyuusho_P + Jyusho_Y;
            m_tAriShouryaku_s = sJyuusho_P + sJyuusho_R;
            m_tNasiSeiki_s = Jyusho_Y;
            m_tNasiShouryaku_s = sJyuusho_R;
            CeckSashidashiJyusho();

            txt_s_jyuusho2.Text = sJyuusho_TK;

            // As on the recipient side, the person line takes the honorific first and the company
            // line only when there is no person.
            if (txt_s_tantou.Text != "")
            {
                txt_s_sama.Text = "行";
            }
            else if (txt_s_kaisha.Text != "")
            {
                txt_s_onchu.Text = "行";
            }
        }

        /// <summary>
        /// Checks the selections, copies the boxes into the print fields, and picks the first
        /// printer paper size that matches the checked layout. It then shows the print dialog and
        /// prints on OK. If no size matches, only a message is shown and the printer's default size
        /// is used.
        /// </summary>
        private void btn_done_atena_Click(object sender, EventArgs e)
        {
            if (!CheckSelectList()) return;
            ClearPrintText();
            SetPrintText();
            m_sFont = cmb_font.SelectedItem.ToString();

            PrintDocument PD = new PrintDocument();

            bool bFind = false;
            foreach (PaperSize size in PD.PrinterSettings.PaperSizes)
            {
                if (size.Kind == PaperKind.JapaneseEnvelopeChouNumber3 && r_naga3.Checked)
                {
                    bFind = true;
                    PD.DefaultPageSettings.PaperSize = size;
                    break;
                }
                else if (size.Kind == PaperKind.JapanesePostcard && r_hagaki.Checked)
                {
                    bFind = true;
                    PD.DefaultPageSettings.PaperSize = size;
                    break;
                }
                else if (size.Kind == PaperKind.A4 && r_12sheet.Checked)
                {
                    bFind = true;
                    PD.DefaultPageSettings.PaperSize = size;
                    break;
                }
            }
            // The message does not stop printing, so the page can still come out on a different
            // paper size.
            if (!bFind)
            {
                MessageBox.Show("お使いのプリンターは、\n\r選択した用紙サイズに対応していない可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            PD.DocumentName = "宛名" + SetDocumentName();
            PD.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            PD.DefaultPageSettings.PrinterSettings.Copies = 1;
            PD.PrintPage += new PrintPageEventHandler(PrintPage);

            PrintDialog PD_dialog = new PrintDialog();
            PD_dialog.Document = PD;
            // Stays true through the dialog and Print, so the PrintPage calls they cause leave out
            // the guide lines.
            m_bPrint = true;
            if ((PD_dialog.ShowDialog() == DialogResult.OK))
            {
                PD.Print();
                // The next start cell is saved only after a confirmed twelve-cell print.
                // Cancelling the dialog leaves init.txt as it was.
                if (m_iType == 2)
                {
                    Set12StartNo(m_i12Start);
                }
            }
            m_bPrint = false;

            // Returns to the edit view, which also closes a preview that was open.
            ShowView(true);

        }

        /// <summary>
        /// Prepares the document the same way as printing but hands it to previewC instead of a
        /// printer. m_bPrint is false here, so PrintPage draws the dashed guides. InvalidatePreview
        /// renders the new document again.
        /// </summary>
        private void DrawPreview()
        {
            if (!CheckSelectList()) return;
            btn_back.Visible = false;
            ClearPrintText();
            SetPrintText();
            m_sFont = cmb_font.SelectedItem.ToString();

            PrintDocument PD = new PrintDocument();

            bool bFind = false;
            foreach (PaperSize size in PD.PrinterSettings.PaperSizes)
            {
                if (size.Kind == PaperKind.JapaneseEnvelopeChouNumber3 && r_naga3.Checked)
                {
                    bFind = true;
                    PD.DefaultPageSettings.PaperSize = size;
                    break;
                }
                else if(size.Kind == PaperKind.JapanesePostcard && r_hagaki.Checked)
                {
                    bFind = true;
                    PD.DefaultPageSettings.PaperSize = size;
                    break;

                }
                else if(size.Kind == PaperKind.A4 && r_12sheet.Checked)
                {
                    bFind = true;
                    PD.DefaultPageSettings.PaperSize = size;
                    break;

                }
            }
            if(!bFind)
            {
                MessageBox.Show("お使いのプリンターは、\n\r選択した用紙サイズに対応していない可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            PD.DocumentName = "宛名" + SetDocumentName();
            PD.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            PD.PrintPage += new PrintPageEventHandler(PrintPage);
            // The preview control runs PrintPage itself, reading the print fields that
            // SetPrintText just filled.
            previewC.Document = PD;

            ShowView(false);
            previewC.InvalidatePreview();

        }

        /// <summary>
        /// Requires a selected recipient. A sender selection is required only when the sender
        /// option is ticked and a sender file loaded.
        /// </summary>
        private bool CheckSelectList()
        {
            if (list_atena.SelectedIndex == -1)
            {
                MessageBox.Show("宛先を選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // m_UserCnt stays 0 when the sender user file was missing, empty or had the wrong tag,
            // so the sender list can be empty without blocking printing.
            if ((list_sashidashi.SelectedIndex == -1) && c_sashidashi.Checked && m_UserCnt > 0)
            {
                MessageBox.Show("差出人を選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Empties every print field first, because SetPrintText sets the postal digit fields only
        /// for codes of the right length. Without this, digits from an earlier selection would
        /// print again.
        /// </summary>
        private void ClearPrintText()
        {
            m_sPsot = "";
            m_sP1 = "";
            m_sP2 = "";
            m_sP3 = "";
            m_sP4 = "";
            m_sP5 = "";
            m_sP6 = "";
            m_sP7 = "";
            m_sJyusho1 = "";
            m_sJuusho2 = "";
            m_sKaisha = "";
            m_sTantou = "";
            m_sTel = "";
            m_s_sPsot = "";
            m_s_sP1 = "";
            m_s_sP2 = "";
            m_s_sP3 = "";
            m_s_sP4 = "";
            m_s_sP5 = "";
            m_s_sP6 = "";
            m_s_sP7 = "";
            m_s_sJyusho1 = "";
            m_s_sJuusho2 = "";
            m_s_sKaisha = "";
            m_s_sTantou = "";
            m_s_sTel = "";

        }

        /// <summary>
        /// Copies the edit boxes into the print fields for the current layout and sets the layout
        /// flags. ClearPrintText must run first, as both print paths do.
        /// </summary>
        private void SetPrintText()
        {
            m_sPsot = txt_post.Text;
            if (m_iType == 1)
            {
                // The postal code is split only when it is 8 characters long. Index 3 is skipped
                // as the separator, so "123-4567" gives 1,2,3,4,5,6,7. "1234567" gets its
                // separator first; other lengths leave the boxes empty.
                if (m_sPsot.Length == 7) m_sPsot = m_sPsot.Insert(3, "-");
                if (m_sPsot.Length == 8)
                {
                    m_sP1 = m_sPsot.Substring(0, 1);
                    m_sP2 = m_sPsot.Substring(1, 1);
                    m_sP3 = m_sPsot.Substring(2, 1);
                    m_sP4 = m_sPsot.Substring(4, 1);
                    m_sP5 = m_sPsot.Substring(5, 1);
                    m_sP6 = m_sPsot.Substring(6, 1);
                    m_sP7 = m_sPsot.Substring(7, 1);
                }

            }
            else
            {
                // Layouts other than the postcard print the whole code on one line after the 〒
                // mark.
                m_sPsot = "〒 " + m_sPsot;
            }

            m_sJyusho1 = txt_jyusho1.Text;
            m_sJuusho2 = txt_jyusho2.Text;
            // Only vertical postcard text gets kanji numerals. Horizontal postcards keep the
            // digits as typed.
            if ((m_iType == 1) && (c_tate.Checked) && (c_tate.Enabled))
            {
                m_sJyusho1 = ConvertToWasuzi(m_sJyusho1);
                m_sJuusho2 = ConvertToWasuzi(m_sJuusho2);
            }

            m_sKaisha = txt_kaisha.Text;
            // The honorific is appended with a half-width space only when the company is
            // non-empty, so "ABC" with 御中 becomes "ABC 御中". An empty honorific leaves a trailing
            // space.
            if (m_sKaisha != "")
            {
                m_sKaisha = m_sKaisha + " " + txt_onchu.Text;
            }

            m_sTantou = txt_tantou.Text;
            if (m_sTantou != "")
            {
                m_sTantou = m_sTantou + " " + txt_sama.Text;
            }

            // Only the twelve-cell layout prints index 5, and it adds the "電話: " label in front.
            if (c_tel.Checked)
            {
                m_sTel = "電話: " + txt_tel.Text;
            }
            else
            {
                m_sTel = "";
            }

            // m_bTate and m_bNenga are set only for postcards, the only layout that reads them.
            if (m_iType == 1)
            {
                if ((c_tate.Checked) && (c_tate.Enabled))
                {
                    m_bTate = true;
                }
                else
                {
                    m_bTate = false;
                }
                if (c_nenga.Checked)
                {
                    m_bNenga = true;
                }
                else
                {
                    m_bNenga= false;
                }
            }
            // The start cell is read only for the twelve-cell layout, and Set12StartNo advances
            // from this copy after printing.
            if (m_iType == 2)
            {
                m_i12Start = (int)num_12start.Value;
            }

            // Type 0 leaves m_bSashidashi as it was, and the envelope branch of PrintPage does not
            // read it.
            if (m_iType == 1)
            {
                if (c_sashidashi.Checked && c_tate.Checked)
                {
                    m_bSashidashi = true;
                }
                else
                {
                    m_bSashidashi = false;
                }
            }
            else if (m_iType == 2)
            {
                if (c_sashidashi.Checked)
                {
                    m_bSashidashi = true;
                }
                else
                {
                    m_bSashidashi = false;
                }
            }

            m_s_sPsot = txt_s_post.Text;
            if (m_iType == 1)
            {
                if (m_s_sPsot.Length == 7) m_s_sPsot = m_s_sPsot.Insert(3, "-");
                if (m_s_sPsot.Length == 8)
                {
                    m_s_sP1 = m_s_sPsot.Substring(0, 1);
                    m_s_sP2 = m_s_sPsot.Substring(1, 1);
                    m_s_sP3 = m_s_sPsot.Substring(2, 1);
                    m_s_sP4 = m_s_sPsot.Substring(4, 1);
                    m_s_sP5 = m_s_sPsot.Substring(5, 1);
                    m_s_sP6 = m_s_sPsot.Substring(6, 1);
                    m_s_sP7 = m_s_sPsot.Substring(7, 1);
                }

            }
            else
            {
                m_s_sPsot = "〒 " + m_s_sPsot;
            }

            m_s_sJyusho1 = txt_s_jyuusho1.Text;
            m_s_sJuusho2 = txt_s_jyuusho2.Text;
            // The postcard sender block always prints vertically, so its address gets kanji
            // numerals whatever c_tate says.
            if ((m_iType == 1))
            {
                m_s_sJyusho1 = ConvertToWasuzi(m_s_sJyusho1);
                m_s_sJuusho2 = ConvertToWasuzi(m_s_sJuusho2);
            }

            m_s_sKaisha = txt_s_kaisha.Text;
            // Sender honorifics are appended only in the twelve-cell layout. The postcard prints
            // sender names without one.
            if ((m_s_sKaisha != "") && (m_iType == 2))
            {
                m_s_sKaisha = m_s_sKaisha + " " + txt_s_onchu.Text;
            }

            m_s_sTantou = txt_s_tantou.Text;
            if ((m_s_sTantou != "") && (m_iType == 2))
            {
                m_s_sTantou = m_s_sTantou + " " + txt_s_sama.Text;
            }

            if (c_s_tel.Checked)
            {
                m_s_sTel = "電話: " + txt_s_tel.Text;
            }
            else
            {
                m_s_sTel = "";
            }

        }

        /// <summary>
        /// Replaces each half-width or full-width digit with a kanji numeral, one character at a
        /// time. So "12" becomes "一二", not a spelled-out number, and "10" becomes "一〇". All other
        /// characters are kept.
        /// </summary>
        private string ConvertToWasuzi(string sInput)
        {
            string sResult = "";
            string sBuff = "";

            for (int i = 0; i < sInput.Length; i++)
            {
                sBuff = sInput.Substring(i, 1);
                if ((sBuff == "１") || (sBuff == "1"))
                {
                    sBuff = "一";
                }
                else if ((sBuff == "２") || (sBuff == "2"))
                {
                    sBuff = "二";
                }
                else if ((sBuff == "３") || (sBuff == "3"))
                {
                    sBuff = "三";
                }
                else if ((sBuff == "４") || (sBuff == "4"))
                {
                    sBuff = "四";
                }
                else if ((sBuff == "５") || (sBuff == "5"))
                {
                    sBuff = "五";
                }
                else if ((sBuff == "６") || (sBuff == "6"))
                {
                    sBuff = "六";
                }
                else if ((sBuff == "７") || (sBuff == "7"))
                {
                    sBuff = "七";
                }
                else if ((sBuff == "８") || (sBuff == "8"))
                {
                    sBuff = "八";
                }
                else if ((sBuff == "９") || (sBuff == "9"))
                {
                    sBuff = "九";
                }
                else if ((sBuff == "０") || (sBuff == "0"))
                {
                    sBuff = "〇";
                }
                sResult = sResult + sBuff;
            }

            return sResult;

        }

        /// <summary>
        /// Takes the current time in the default culture format and removes every '/' and ':'.
        /// Spaces and other separators remain, and the result is appended to the document name.
        /// </summary>
        private string SetDocumentName()
        {
            string sData = DateTime.Now.ToString();
            string sResult = "";
            string sBuff = "";

            for (int i = 0; i < sData.Length; i++)
            {
                sBuff = sData.Substring(i, 1);
                if ((sBuff == "/") || (sBuff == ":"))
                {
                    sBuff = "";
                }

                sResult = sResult + sBuff;
            }
            return sResult;
        }

        /// <summary>
        /// Switches the page unit to millimetres, so every position below is in millimetres.
        /// dPxlPerMm is device pixels per millimetre from the DPI and is used only to scale the
        /// width limits passed to PrintOut. Each layout reads only the print fields, never the text
        /// boxes.
        /// </summary>
        private void PrintPage(Object sender, PrintPageEventArgs e)
        {
            int iX = 0;
            int iY = 0;
            string sOutput = "";

            int iSpace = 0;
            double dDpiX = e.Graphics.DpiX;
            double dDpiY = e.Graphics.DpiY;
            double dPxlPerMm = dDpiX / 25.4;
            double dPxlPerMmY = dDpiY / 25.4;
            double dMaxWidthPxl = 0;
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            // The vertical format is applied only when PrintOut is called with bTate true.
            StringFormat sf = new StringFormat();
            sf.FormatFlags = StringFormatFlags.DirectionVertical;

            if (m_iType == 0)
            {
                //長型3

                iSpace = 7;

                // The envelope prints five lines at x 20, at y 70, 77 and 84, then 94 and 101
                // after the larger gap. It does not print index 5, the phone.
                iX = 20;
                iY = 70;
                dMaxWidthPxl = 120 * dPxlPerMm;
                
                for (int i = 0; i < 5; i++)
                {
                    sOutput = GetAtenaText(i);

                    PrintOut(16f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, false);

                    if (i == 2)
                    {
                        iY = iY + 10;
                    }
                    else
                    {
                        iY = iY + iSpace;
                    }
                    
                }

            }
            else if (m_iType == 1)
            {
                int i = 0;
                
                //はがき
                //郵便番号
                iX = 41;
                iY = 11;
                dMaxWidthPxl = 30 * dPxlPerMm;
                // The first digit stays at x 41 and later digits step 7 mm, except index 3, which
                // steps 8 mm over the hyphen. That gives 41, 48, 55, 63, 70, 77 and 84 at y 11.
                for (i = 0; i < 7; i++)
                {
                    sOutput = GetAtenaTextSeparate(i);
                    if ((i == 1) || (i == 2) || (i == 4) || (i == 5) || (i == 6))
                    {
                        iX = iX + 7;
                    }
                    else if(i == 3)
                    {
                        iX = iX + 8;
                    }
                    PrintOut(16f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, false);
                }

                // The horizontal address prints at x 12 and y 60, 67, 77 and 84.
                if (!m_bTate)
                {
                    //住所1
                    dMaxWidthPxl = 110 * dPxlPerMm;
                    for (i = 7; i < 11; i++)
                    {
                        sOutput = GetAtenaTextSeparate(i);

                        if (i == 7)
                        {
                            iX = 12;
                            iY = 60;

                        }
                        else if ((i == 8) || (i == 10))
                        {
                            iY = iY + 7;
                        }
                        else if (i == 9)
                        {
                            iY = iY + 10;
                        }

                        PrintOut(16f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, false);
                    }
                }
                else
                {
                    //住所1
                    dMaxWidthPxl = 140 * dPxlPerMmY;
                    // The vertical address prints in columns from right to left at x 80, 73, 53
                    // and 46. The company and person columns start 10 mm lower, at y 30.
                    for (i = 7; i < 11; i++)
                    {
                        sOutput = GetAtenaTextSeparate(i);

                        if (i == 7)
                        {
                            iX = 80;
                            iY = 20;

                        }
                        else if ((i == 8) || (i == 10))
                        {
                            iX = iX - 7;
                        }
                        else if (i == 9)
                        {
                            iX = iX - 20;
                            iY = iY + 10;
                        }

                        PrintOut(16f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, true);
                    }
                }

                //差出人印刷
                if (m_bSashidashi)
                {
                    // The sender guides are drawn only in the preview, as the recipient guides are
                    // in the twelve-cell layout.
                    if (!m_bPrint)
                    {
                        DrawLineHagaki(e, m_bNenga);
                    }
                    
                    //郵便番号
                    iX = 4;
                    iY = 135;

                    if (m_bNenga)
                    {
                        iY = 121;
                    }

                    dMaxWidthPxl = 80 * dPxlPerMm;
                    // The sender digits step 4 mm, with 5 mm over the hyphen: x 4, 8, 12, 17, 21,
                    // 25 and 29 at y 135, or y 121 with m_bNenga. Then four vertical 10 pt columns
                    // follow at x 25, 20, 12 and 7 from y 60, and from y 64 for the last two.
                    for (i = 0; i < 11; i++)
                    {
                        sOutput = GetSashidashiTextSeparate(i);

                        if ((i == 1) || (i == 2) || (i == 4) || (i == 5) || (i == 6))
                        {
                            iX = iX + 4;
                        }
                        else if(i == 3)
                        {
                            iX = iX + 5;
                        }
                        else if(i == 7)
                        {
                            iX = 25;
                            iY = 60;
                        }
                        else if((i == 8) || (i == 10))
                        {
                            iX = iX - 5;
                        }
                        else if (i == 9)
                        {
                            iX = iX - 8;
                            iY = iY + 4;
                        }

                        if (i < 7)
                        {
                            PrintOut(10f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, false);
                        }
                        else
                        {
                            PrintOut(10f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, true);
                        }

                    }
                }

            }
            else
            {
                // The cell grid is drawn only in the preview.
                if (!m_bPrint)
                {
                    DrawLine12(e);
                }

                // A local copy, so the sender's wrap below does not change m_i12Start before
                // Set12StartNo reads it.
                int i12Start = m_i12Start;
                iSpace = 5;


                //アテナ印刷
                dMaxWidthPxl = 93 * dPxlPerMm;
                iX = Get12SheetX(i12Start);
                iY = Get12SheetY(i12Start);
                for (int i = 0; i < 6; i++)
                {
                    sOutput = GetAtenaText(i);

                    PrintOut(12f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, false);

                    iY = iY + iSpace;

                }

                //差出人印刷
                if (m_bSashidashi)
                {
                    // The sender goes in the next cell, and cell 12 wraps to 1. This matches the
                    // extra step in Set12StartNo.
                    i12Start++;
                    if (i12Start > 12)
                    {
                        i12Start = i12Start % 12;
                    }

                    dMaxWidthPxl = 93 * dPxlPerMm;
                    iX = Get12SheetX(i12Start);
                    iY = Get12SheetY(i12Start);
                    for (int i = 0; i < 6; i++)
                    {
                        sOutput = GetSashidashiText(i);

                        PrintOut(12f, sOutput, dPxlPerMm, dMaxWidthPxl, iX, iY, e, sf, false);

                        iY = iY + iSpace;

                    }

                }


            }

        }

        /// <summary>
        /// Dashed gray boxes in millimetres. One spans x 40 to 90 and y 9 to 18 around the
        /// recipient postal digits. The other spans x 3 to 33 and y 133 to 140 around the sender
        /// digits.
        /// </summary>
        private void DrawLineHagaki(PrintPageEventArgs e, bool bNenga)
        {
            Pen p = new Pen(Color.Gray, 0.5f);
            p.DashStyle = DashStyle.Dash;

            Point[] points1 = {
                              new Point(40 , 9),
                              new Point(40 , 18),
                              new Point(90 , 18),
                              new Point(90 , 9),

            };
            e.Graphics.DrawPolygon(p, points1);

            //差出人
            int iPCY = 0;
            // With bNenga the sender box moves 13 mm up, close to the 14 mm that PrintPage moves
            // the sender digits.
            if (!bNenga) { iPCY = 0; } else { iPCY = -13; }

            Point[] points2 = {
                              new Point(3 , 133 + iPCY),
                              new Point(3 , 140 + iPCY),
                              new Point(33 , 140 + iPCY),
                              new Point(33 , 133 + iPCY),

            };
            e.Graphics.DrawPolygon(p, points2);
        }

        /// <summary>
        /// Draws the outer frame at x 20 to 191 and y 23 to 277, split into 2 columns by 6 rows.
        /// These are the cells whose corners Get12SheetX and Get12SheetY return.
        /// </summary>
        private void DrawLine12(PrintPageEventArgs e)
        {
            Pen p = new Pen(Color.Gray, 0.5f);
            p.DashStyle = DashStyle.Dash;

            Point[] points2 = {
                              new Point(20 , 23),
                              new Point(20 , 277),
                              new Point(191 , 277),
                              new Point(191 , 23),

            };
            e.Graphics.DrawPolygon(p, points2);



            // The five horizontal lines divide the rows at y 65, 107, 150, 192 and 235, and the
            // vertical line at x 107 divides the columns.
            e.Graphics.DrawLine(p, 20, 65, 191, 65);
            e.Graphics.DrawLine(p, 20, 107, 191, 107);
            e.Graphics.DrawLine(p, 20, 150, 191, 150);
            e.Graphics.DrawLine(p, 20, 192, 191, 192);
            e.Graphics.DrawLine(p, 20, 235, 191, 235);
            e.Graphics.DrawLine(p, 107, 23, 107, 277);
        }
        /// <summary>
        /// Starts at fFontSize points and lowers the size by 0.01 until the scaled measured width
        /// drops below dMaxWidthPxl. It then draws at (x, y) in page millimetres, horizontally
        /// unless bTate is set. Text that already fits is drawn at full size after one measurement.
        /// </summary>
        private void PrintOut(float fFontSize, string sOutput, double dPxlPerMm, double dMaxWidthPxl, int x, int y, PrintPageEventArgs e, StringFormat sf, bool bTate)
        {
            Font fFont = new Font(m_sFont, fFontSize);
            // Each step builds a new Font. The last one built is the one drawn, even if the loop
            // runs out before the text fits.
            for (float fSele = fFontSize; fSele > 0; fSele = fSele - 0.01f)
            {
                fFont = new Font(m_sFont, fSele);

                SizeF stringSize = new SizeF();
                stringSize = TextRenderer.MeasureText(e.Graphics, sOutput, fFont);

                if (stringSize.Width * 0.35 * dPxlPerMm < dMaxWidthPxl)
                {
                    break;
                }
            }

            if (!bTate)
            {
                e.Graphics.DrawString(sOutput, fFont, Brushes.Black, x, y);

            }
            else
            {
                e.Graphics.DrawString(sOutput, fFont, Brushes.Black, x, y, sf);
            }
        }

        /// <summary>
        /// Maps the line index to a recipient field: 0 postal code, 1 and 2 address lines, 3
        /// company, 4 person, 5 phone. Any other index gives "".
        /// </summary>
        private string GetAtenaText(int i)
        {
            string sResult = "";

            if (i == 0)
            {
                sResult = m_sPsot;
            }
            else if (i == 1)
            {
                sResult = m_sJyusho1;
            }
            else if (i == 2)
            {
                sResult = m_sJuusho2;
            }
            else if (i == 3)
            {
                sResult = m_sKaisha;
            }
            else if (i == 4)
            {
                sResult = m_sTantou;
            }
            else if (i == 5)
            {
                sResult = m_sTel;
            }

            return sResult;
        }

        /// <summary>
        /// Indexes 0 to 6 return the single postal digits, and 7 to 10 the two address lines,
        /// company and person. Any other index gives "".
        /// </summary>
        private string GetAtenaTextSeparate(int i)
        {
            string sResult = "";

            if (i == 0)
            {
                sResult = m_sP1;
            }
            else if (i == 1)
            {
                sResult = m_sP2;
            }
            else if (i == 2)
            {
                sResult = m_sP3;
            }
            else if (i == 3)
            {
                sResult = m_sP4;
            }
            else if (i == 4)
            {
                sResult = m_sP5;
            }
            else if (i == 5)
            {
                sResult = m_sP6;
            }
            else if (i == 6)
            {
                sResult = m_sP7;
            }
            else if (i == 7)
            {
                sResult = m_sJyusho1;
            }
            else if (i == 8)
            {
                sResult = m_sJuusho2;
            }
            else if (i == 9)
            {
                sResult = m_sKaisha;
            }
            else if (i == 10)
            {
                sResult = m_sTantou;
            }

            return sResult;
        }

        /// <summary>
        /// Sender version of GetAtenaText with the same index order.
        /// </summary>
        private string GetSashidashiText(int i)
        {
            string sResult = "";

            if (i == 0)
            {
                sResult = m_s_sPsot;
            }
            else if (i == 1)
            {
                sResult = m_s_sJyusho1;
            }
            else if (i == 2)
            {
                sResult = m_s_sJuusho2;
            }
            else if (i == 3)
            {
                sResult = m_s_sKaisha;
            }
            else if (i == 4)
            {
                sResult = m_s_sTantou;
            }
            else if (i == 5)
            {
                sResult = m_s_sTel;
            }

            return sResult;
        }

        /// <summary>
        /// Sender version of GetAtenaTextSeparate with the same index order.
        /// </summary>
        private string GetSashidashiTextSeparate(int i)
        {
            string sResult = "";

            if (i == 0)
            {
                sResult = m_s_sP1;
            }
            else if (i == 1)
            {
                sResult = m_s_sP2;
            }
            else if (i == 2)
            {
                sResult = m_s_sP3;
            }
            else if (i == 3)
            {
                sResult = m_s_sP4;
            }
            else if (i == 4)
            {
                sResult = m_s_sP5;
            }
            else if (i == 5)
            {
                sResult = m_s_sP6;
            }
            else if (i == 6)
            {
                sResult = m_s_sP7;
            }
            else if (i == 7)
            {
                sResult = m_s_sJyusho1;
            }
            else if (i == 8)
            {
                sResult = m_s_sJuusho2;
            }
            else if (i == 9)
            {
                sResult = m_s_sKaisha;
            }
            else if (i == 10)
            {
                sResult = m_s_sTantou;
            }

            return sResult;
        }

        /// <summary>
        /// Odd cells are in the left column at x 23 and even cells in the right column at x 112.
        /// Values outside 1 to 12 return 0.
        /// </summary>
        private int Get12SheetX(int i12Start)
        {
            int iResult = 0;
            switch (i12Start)
            {
                case (1):
                case (3):
                case (5):
                case (7):
                case (9):
                case (11):
                    iResult = 23;
                    break;

                case (2):
                case (4):
                case (6):
                case (8):
                case (10):
                case (12):
                    iResult = 112;
                    break;

            }

            return iResult;
        }

        /// <summary>
        /// Cells are paired by row: 1 and 2 at y 28, 3 and 4 at 68, 5 and 6 at 111, 7 and 8 at 153,
        /// 9 and 10 at 195, 11 and 12 at 238. Values outside 1 to 12 return 0.
        /// </summary>
        private int Get12SheetY(int i12Start)
        {
            int iResult = 0;
            if ((i12Start == 1) || (i12Start == 2))
            {
                iResult = 28;
            }
            else if ((i12Start == 3) || (i12Start == 4))
            {
                iResult = 68;
            }
            else if ((i12Start == 5) || (i12Start == 6))
            {
                iResult = 111;
            }
            else if ((i12Start == 7) || (i12Start == 8))
            {
                iResult = 153;
            }
            else if ((i12Start == 9) || (i12Start == 10))
            {
                iResult = 195;
            }
            else if ((i12Start == 11) || (i12Start == 12))
            {
                iResult = 238;
            }


            return iResult;

        }

        /// <summary>
        /// Builds and shows the preview from the current edit boxes.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            DrawPreview();
        }

        /// <summary>
        /// Leaves the preview and returns to the edit controls.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            ShowView(true);
        }

        /// <summary>
        /// true shows the edit controls. false hides them and shows the preview and cancel button
        /// instead. The last two controls always take the opposite state. Of each check box and
        /// its disabled stand-in, true shows only the one that the chosen paper showed.
        /// </summary>
        private void ShowView(bool bNomal)
        {
            // Records which of the pair was visible only when one of them is. A second call while
            // both are hidden keeps the earlier state.
            if (c_sashidashi.Visible || c_sashidashi_dummy.Visible)
            {
                m_bSashidashiShown = c_sashidashi.Visible;
            }
            btn_back.Visible = bNomal;
            r_naga3.Visible = bNomal;
            r_hagaki.Visible = bNomal;
            r_12sheet.Visible = bNomal;
            c_tate.Visible = bNomal;
            // The c_tate copy is hidden in both views, and c_tate itself follows bNomal.
            c_tate_dummy.Visible = false;
            c_nenga.Visible = bNomal;
            l_12start.Visible = bNomal;
            num_12start.Visible = bNomal;

            line.Visible = bNomal;

            c_sashidashi.Visible = bNomal && m_bSashidashiShown;
            c_sashidashi_dummy.Visible = bNomal && !m_bSashidashiShown;

            l_font.Visible = bNomal;
            cmb_font.Visible = bNomal;
            btn_preview.Visible = bNomal;

            // Flips bNomal so that the cancel button and the preview take the opposite state to
            // the edit controls.
            if (bNomal)
            {
                bNomal = false;
            }
            else
            {
                bNomal = true;
            }
            btn_cancel.Visible = bNomal;
            previewC.Visible = bNomal;

        }

        private void c_keitai_CheckedChanged(object sender, EventArgs e)
        {
            if (c_keitai.Checked)
            {
                txt_tel.Text = m_sKeitai;
            }
            else
            {
                txt_tel.Text = m_sTel_stok;
            }
        }

        /// <summary>
        /// Sender version of c_keitai_CheckedChanged.
        /// </summary>
        private void c_s_Keitai_CheckedChanged(object sender, EventArgs e)
        {
            if (c_s_Keitai.Checked)
            {
                txt_s_tel.Text = m_s_sKeitai;
            }
            else
            {
                txt_s_tel.Text = m_s_sTel_stok;
            }
        }

        /// <summary>
        /// Maximum 13 and the default Minimum 0 let the arrows step one past either end, and this
        /// wraps 13 to 1 and 0 to 12. Setting Value here raises the event once more with a value
        /// that is in range.
        /// </summary>
        private void num_12start_ValueChanged(object sender, EventArgs e)
        {
            if (num_12start.Value == 13)
            {
                num_12start.Value = 1;
            }
            else if(num_12start.Value == 0)
            {
                num_12start.Value = 12;
            }
        }

        /// <summary>
        /// Cycles the company honorific. It is cleared when there is no company name.
        /// </summary>
        private void btn_other_Click(object sender, EventArgs e)
        {
            txt_onchu.Text = ChangeAtena(txt_onchu.Text, txt_kaisha.Text);
        }

        private void btn_other2_Click(object sender, EventArgs e)
        {
            txt_sama.Text = ChangeAtena(txt_sama.Text, txt_tantou.Text);
        }

        private void btn_s_other_Click(object sender, EventArgs e)
        {
            txt_s_onchu.Text = ChangeAtena(txt_s_onchu.Text, txt_s_kaisha.Text);
        }

        private void btn_s_other2_Click(object sender, EventArgs e)
        {
            txt_s_sama.Text = ChangeAtena(txt_s_sama.Text, txt_s_tantou.Text);
        }

        /// <summary>
        /// Returns "" when the name is empty. Otherwise it cycles 様 to 御中 to 行 to empty and back to
        /// 様. Any other current text becomes 様.
        /// </summary>
        private string ChangeAtena(string sAtena, string sData)
        {
            string sReturn = "";
            if (sData == "")
            {
                return sReturn;
            }
            else
            {
                if (sAtena == "様")
                {
                    sReturn = "御中";
                }
                else if (sAtena == "御中")
                {
                    sReturn = "行";
                }
                else if (sAtena == "行")
                {
                    sReturn = "";
                }
                else
                {
                    sReturn = "様";
                }
            }

            return sReturn;
        }

        /// <summary>
        /// Closes the form. The loaded lists and print state are not kept.
        /// </summary>
        private void btn_back_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
