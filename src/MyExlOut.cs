/*
 * Lets the user pick records from one or two data folders and writes each picked record to its own
 * worksheet of a new .xlsx workbook through Excel automation. On load, init.txt under
 * m_DataSeteiKaisou prefills the output folder and file name. Background tasks then read a main
 * file plus numbered HT and SP files to fill the checked lists, and store how many HT entries each
 * list holds. On export, the checked indices are copied on the UI thread and handed to a task,
 * which maps each index back to its file, parses it with OutParam and writes labels to column A
 * and values to column B. Tasks touch controls only through Invoke, the browse and export buttons
 * stay disabled while a task runs, and a successful export writes the chosen folder and name back
 * into init.txt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;

namespace LANROREX {
    /// <summary>
    /// Mode 400 shows a client's list beside the user's own list; any other mode fills only the own
    /// list. The caller sets the public fields before the form loads, because Load reads them at
    /// once.
    /// </summary>
    public class MyExlOut : Form {
        public MyExlOut() {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses which lists load and, in the client part of the export, which folder layout and
        /// marker are used: 400 means List\CL####, 500 means User.
        /// </summary>
        public int m_iMode;
        /// <summary>
        /// Client number, written as four digits into the CL#### folder name; for example 12 gives
        /// CL0012.
        /// </summary>
        public int m_iClNo;

        /// <summary>
        /// Root data folder; init.txt, List and User are all resolved under it.
        /// </summary>
        public string m_DataSeteiKaisou;

        /// <summary>
        /// Number of HT entries loaded into the client list. Client list indices 1..m_HTCnt are HT
        /// files and higher indices are SP files. The _s pair holds the same counts for the own
        /// list. The load tasks write these fields and the export task reads them.
        /// </summary>
        private int m_HTCnt;
        private int m_SPCnt;
        private int m_HTCnt_s;
        private int m_SPCnt_s;

        private System.ComponentModel.IContainer components = null;
        private CheckedListBox chListBox_Client;
        private CheckedListBox chListBox_myself;
        private Button btn_exe;
        private Label l_out;
        private TextBox txt_out;
        private Button btn_sanshou;
        private Label l_file;
        private TextBox txt_file;
        private Label l_kaushoushi;

        /// <summary>
        /// Signatures used with Invoke, so background tasks run list, button and completion updates
        /// on the UI thread.
        /// </summary>
        private delegate void AddListBoxDelegate(string sList);
        private delegate void SendDoneDelegate(ExcelParameter EP);
        private delegate void SendEnabledMsgMainKinouDelegate();
        private delegate void SendSelectMsgDelegate();

        /// <summary>
        /// init.txt is read synchronously before the lists. The list loads run as tasks, so the
        /// form can show while the lists fill.
        /// </summary>
        private void MyExlOut_Load(object sender, EventArgs e)
        {
            LoadInit();

            if (m_iMode == 400)
            {
                LoadClientList();
            }

            LoadMyselfList();
        }

        /// <summary>
        /// Reads init.txt as Shift_JIS, as every file here is read. It keeps the text after the
        /// first colon of the lines at index 3 and 4 as output folder and file name, which are the
        /// two lines WriteOutPath rewrites. For example 'ExceloutDir:C:\out' yields 'C:\out',
        /// because only the first colon splits. A file with fewer lines leaves the boxes as they
        /// are. Setting txt_out also runs its TextChanged normalization.
        /// </summary>
        private void LoadInit()
        {
            string sRNmPass;
            string sBuff;

            sRNmPass = m_DataSeteiKaisou + "\\init.txt";

            StreamReader sr = new StreamReader(sRNmPass, Encoding.GetEncoding("shift_jis"));
            int iCnt = 0;
            while (sr.Peek() != -1)
            {
                sBuff = sr.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");
                if (iCnt == 3)
                {
                    txt_out.Text = sBuff;
                    
                }
                if (iCnt == 4)
                {
                    txt_file.Text = sBuff;
                    break;
                }
                iCnt++;
            }
            sr.Close();


        }

        /// <summary>
        /// Clears the client list and disables the buttons before the task starts, so no export can
        /// begin on a half-filled list. The task re-enables them when it ends.
        /// </summary>
        private void LoadClientList()
        {
            chListBox_Client.Items.Clear();
            EnabledExcel(false);

            LoadParameter lp;

            lp.folder = m_DataSeteiKaisou;
            lp.iClNo = m_iClNo;
            lp.iMode = m_iMode;
            lp.bMyself = false;

            Task myTask = new Task(LoadExcelListTask, lp);
            myTask.Start();
        }

        /// <summary>
        /// The own list always reads the User folder with mode 500, whatever m_iMode is; the client
        /// number is not used for it.
        /// </summary>
        private void LoadMyselfList()
        {
            chListBox_myself.Items.Clear();
            EnabledExcel(false);

            LoadParameter lp;

            lp.folder = m_DataSeteiKaisou;
            lp.iClNo = 0;
            lp.iMode = 500;
            lp.bMyself = true;

            Task myTask = new Task(LoadExcelListTask, lp);
            myTask.Start();
        }


        /// <summary>
        /// Runs on a pool thread. Reads the main file (cl.txt or us.txt), checks its first line
        /// against the marker, and adds the value of its second line as list entry 0. Then
        /// HT\0000.txt, HT\0001.txt and so on are read, followed by SP\0000.txt onward. Each scan
        /// stops at the first missing or empty file or after 1000 files, and each file read adds
        /// one entry. The resulting order is main record, then all HT entries, then all SP entries,
        /// which CheckHitoBasho depends on.
        /// </summary>
        private void LoadExcelListTask(object Parameter)
        {
            LoadParameter lp = (LoadParameter)Parameter;

            string sBuff, sMaker, sRNmPass;
            string folder;

            sMaker = "";

            folder = lp.folder;
            if (lp.iMode == 400)
            {
                // For example, root D:\data and client 7 give D:\data\List\CL0007\ and main file
                // cl.txt.
                folder = folder + "\\List\\CL" + lp.iClNo.ToString("d4") + "\\";
                sRNmPass = folder + "cl.txt";
                sMaker = "#【リスト0000】#";
            }
            else if (lp.iMode == 500)
            {
                folder = folder + "\\User\\";
                sRNmPass = folder + "us.txt";
                sMaker = "#【ユーザー0000】#";
            }
            else
            {
                return;
            }

            // With no main file the method lists nothing and only turns the buttons back on.
            if (File.Exists(sRNmPass) == false)
            {
                Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou));
                return;
            }
            else
            {
                StreamReader fs = new StreamReader(sRNmPass, Encoding.GetEncoding("shift_jis"));
                // An empty main file, or one whose first line is not exactly the marker, is
                // handled like a missing one. The HT and SP scans are skipped, and the count
                // fields keep their previous values.
                if (fs.Peek() == -1)
                {
                    fs.Close();
                    Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou));
                    return;
                }

                sBuff = fs.ReadLine();

                if (sBuff != sMaker)
                {
                    fs.Close();
                    Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou));
                    return;
                }
                // The display name is the value of the second line, after its first colon.
                sBuff = fs.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");
                fs.Close();

                if (!lp.bMyself)
                {
                    AddListBoxDelegate d = new AddListBoxDelegate(AddClListBox);
                    Invoke(d, new object[] { sBuff });
                }
                else
                {
                    AddListBoxDelegate d = new AddListBoxDelegate(AddMyListBox);
                    Invoke(d, new object[] { sBuff });
                }
            }

            int i;
            i = 0;
            if (lp.bMyself == false)
            {
                m_HTCnt = 0;
            }
            else
            {
                m_HTCnt_s = 0;
            }

            sMaker = "#【ヒト0000】#";
            // HT files are scanned by consecutive number, so the first gap ends the scan and files
            // after a missing number are never listed. After the loop, i equals the number of
            // entries added; for example, with HT\0000 to HT\0002 present, i is 3.
            do
            {
                sRNmPass = folder + "HT\\" + i.ToString("d4") + ".txt";

                if (File.Exists(sRNmPass) == false)
                {
                    break;
                }
                else
                {
                    StreamReader fs = new StreamReader(sRNmPass, Encoding.GetEncoding("shift_jis"));
                    if (fs.Peek() == -1)
                    {
                        fs.Close();
                        break;
                    }
                    // Skips forward to the marker line; the HT name is the value of the line right
                    // after it.
                    while (fs.Peek() != -1)
                    {
                        sBuff = fs.ReadLine();
                        if (sBuff == sMaker) break;
                    }
                    sBuff = fs.ReadLine();
                    sBuff = ItemFromLine(sBuff, ":");
                    fs.Close();

                    if (!lp.bMyself)
                    {
                        AddListBoxDelegate d = new AddListBoxDelegate(AddClListBox);
                        Invoke(d, new object[] { sBuff });
                    }
                    else
                    {
                        AddListBoxDelegate d = new AddListBoxDelegate(AddMyListBox);
                        Invoke(d, new object[] { sBuff });
                    }
                }

                i++;
            } while (i < 1000);

            if (!lp.bMyself)
            {
                // The count is stored separately for each list, so the export can tell HT entries
                // from SP entries in that list.
                m_HTCnt = i;
            }
            else
            {
                m_HTCnt_s = i;
            }

            int i2;
            i2 = 0;
            if (lp.bMyself == false)
            {
                m_SPCnt = 0;
            }
            else
            {
                m_SPCnt_s = 0;
            }

            sMaker = "#【バショ0000】#";
            do
            {
                sRNmPass = folder + "SP\\" + i2.ToString("d4") + ".txt";

                if (File.Exists(sRNmPass) == false)
                {
                    break;
                }
                else
                {
                    StreamReader fs = new StreamReader(sRNmPass, Encoding.GetEncoding("shift_jis"));
                    if (fs.Peek() == -1)
                    {
                        fs.Close();
                        break;
                    }
                    while (fs.Peek() != -1)
                    {
                        sBuff = fs.ReadLine();
                        if (sBuff == sMaker) break;
                    }
                    // SP files take the value of the second line after the marker; the pass with j
                    // = 0 reads and discards one line.
                    for (int j = 0; j < 2; j++)
                    {
                        sBuff = fs.ReadLine();
                        if (j == 1)
                        {
                            sBuff = ItemFromLine(sBuff, ":");
                        }
                    }
                    fs.Close();

                    if (!lp.bMyself)
                    {
                        AddListBoxDelegate d = new AddListBoxDelegate(AddClListBox);
                        Invoke(d, new object[] { sBuff });
                    }
                    else
                    {
                        AddListBoxDelegate d = new AddListBoxDelegate(AddMyListBox);
                        Invoke(d, new object[] { sBuff });
                    }
                }

                i2++;
            } while (i2 < 1000);

            if (!lp.bMyself)
            {
                m_SPCnt = i2;
            }
            else
            {
                m_SPCnt_s = i2;
            }


            // Re-enabling the buttons is the last step, after both counts are stored.
            SendEnabledMsgMainKinouDelegate d2 =
                            new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou);
            Invoke(d2);

        }

        private void SendEnabledMsgMainKinou()
        {
            EnabledExcel(true);
        }

        /// <summary>
        /// Turns the browse and export buttons on or off together; the check lists stay usable.
        /// </summary>
        private void EnabledExcel(bool bE)
        {
            btn_sanshou.Enabled = bE;
            btn_exe.Enabled = bE;
        }

        /// <summary>
        /// Returns the text after the first occurrence of the separator, or an empty string when it
        /// is absent; for example 'Name:A:B' with ':' gives 'A:B'.
        /// </summary>
        private string ItemFromLine(string sBuff, string sKugiri) {
            int iPos;
            iPos = sBuff.IndexOf(sKugiri);
            if (iPos != -1) {
                sBuff = sBuff.Substring(iPos + 1);
            }
            else {
                sBuff = "";
            }
            return sBuff;
        }

        /// <summary>
        /// Called through Invoke from the load tasks. Items keep their arrival order, which is the
        /// index order the export decodes.
        /// </summary>
        private void AddClListBox(string sList) {
            chListBox_Client.Items.Add(sList);
        }

        private void AddMyListBox(string sList) {
            chListBox_myself.Items.Add(sList);
        }


        /// <summary>
        /// Returns false after an error box when the folder does not exist. When the file exists,
        /// it is first opened and closed to test for a lock. An IOException means another program
        /// holds the file; otherwise the user is asked to confirm overwriting, and No returns
        /// false. A file that does not exist passes straight through with true.
        /// </summary>
        private bool CheckDirFile(string folder, string file)
        {
            bool bRet;

            bRet = true;
            if (Directory.Exists(folder) == false)
            {
                MessageBox.Show("指定されたディレクトリが存在しません。", "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error
                                    );
                return false;
            }
            if (File.Exists(file) == true)
            {
                try
                {
                    File.Open(file, FileMode.Open).Close();
                    if (MessageBox.Show("既にファイルが存在します。上書きしますか？\n\r（上書きするともとのファイルの中身は破棄されます。）", "確認",
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question) ==
                                       System.Windows.Forms.DialogResult.No)
                    {
                        bRet = false;
                    }
                }
                catch (IOException)
                {
                    MessageBox.Show("ファイルが開いているためアクセスできません。", "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error
                                    );
                    return false;
                }

            }

            return bRet;
        }

        /// <summary>
        /// Drops one trailing backslash, so that appending a backslash and the name gives a single
        /// separator. For example 'C:\out\' gives 'C:\out', and 'C:\out' comes back unchanged. Only
        /// the last character is examined, and an empty string is returned as is.
        /// </summary>
        private string DelMattanPath(string sDir)
        {
            int iPos;

            if (sDir.Length < 1) return sDir;
            iPos = sDir.IndexOf("\\", sDir.Length - 1);
            if (iPos != -1)
            {
                sDir = sDir.Substring(0, sDir.Length - 1);
            }
            return sDir;
        }

        /// <summary>
        /// Checks run in this order: something is checked in either list, the name is not empty,
        /// then folder and overwrite through CheckDirFile. Only after all pass are the buttons
        /// disabled and the checked indices copied into arrays, which the task uses instead of the
        /// controls.
        /// </summary>
        private void btn_exe_Click(object sender, EventArgs e) {
            if (chListBox_Client.CheckedIndices.Count + chListBox_myself.CheckedIndices.Count == 0) {
                MessageBox.Show("出力するデータを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only emptiness is tested here; the character rules belong to the Leave handler's
            // warning.
            if (txt_file.Text == "") {
                MessageBox.Show("ファイル名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // For example, folder 'D:\data\' and name 'list' give 'D:\data\list.xlsx'.
            string file = DelMattanPath(txt_out.Text) + "\\" + txt_file.Text + ".xlsx";

            // The folder text is passed with its trailing backslash; Directory.Exists treats
            // 'D:\data\' and 'D:\data' alike.
            if (CheckDirFile(txt_out.Text, file) == false) {
                return;
            }

            EnabledExcel(false);

            ExcelParameter ep = new ExcelParameter();
            ep.file = file;
            ep.iClNo = m_iClNo;
            ep.iMode = m_iMode;
            ep.bMyself = false;

            // iClCheckedCnt and iUsCheckedCnt receive the checked item indices in ascending order;
            // iClCheckCnt and iUsCheckCnt receive how many indices there are.
            ep.iClCheckCnt = chListBox_Client.CheckedIndices.Count;
            ep.iClCheckedCnt = new int[chListBox_Client.CheckedIndices.Count];
            for (int i = 0; i < chListBox_Client.CheckedIndices.Count; i++) {
                ep.iClCheckedCnt[i] = chListBox_Client.CheckedIndices[i];
            }

            ep.iUsCheckCnt = chListBox_myself.CheckedIndices.Count;
            ep.iUsCheckedCnt = new int[chListBox_myself.CheckedIndices.Count];
            for (int i = 0; i < chListBox_myself.CheckedIndices.Count; i++) {
                ep.iUsCheckedCnt[i] = chListBox_myself.CheckedIndices[i];
            }

            Task myTask = new Task(OutExcelTask, ep);
            myTask.Start();
        }

        /// <summary>
        /// Runs OutExcelSheet on a pool thread. Any exception shows its message and re-enables the
        /// buttons, skipping SendDone and therefore the init.txt update. On success, the parameter
        /// goes to SendDone on the UI thread.
        /// </summary>
        private void OutExcelTask(object Parameter)
        {

            ExcelParameter ep = (ExcelParameter)Parameter;

            try
            {
                OutExcelSheet(ep);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Invoke(new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou));
                return;
            }

            SendDoneDelegate d = new SendDoneDelegate(SendDone);
            Invoke(d, new object[] { ep });
        }

        /// <summary>
        /// Drops the index arrays, re-enables the buttons and reports completion, then saves the
        /// used folder and name through WriteOutPath. These settings therefore persist only after a
        /// successful export.
        /// </summary>
        private void SendDone(ExcelParameter EP)
        {
            EP.iClCheckedCnt = null;
            EP.iUsCheckedCnt = null;
            EnabledExcel(true);
            MessageBox.Show("Excelファイルを出力しました", "完了",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

            WriteOutPath();
        }

        /// <summary>
        /// Rewrites init.txt through init_temp.txt. Every line is copied, except that the lines at
        /// index 3 and 4 become 'ExceloutDir:' and 'ExceloutFile:' followed by the current box
        /// text. The original is then deleted and the temporary file renamed into its place. A file
        /// shorter than four lines gains no such entries.
        /// </summary>
        private void WriteOutPath()
        {
            string sRNmPass;
            string sRNmPath;
            string sBuff;
            int iCnt;

            sRNmPass = m_DataSeteiKaisou + "\\init.txt";
            sRNmPath = m_DataSeteiKaisou + "\\init_temp.txt";

            StreamReader sr;
            StreamWriter wr;
            sr = new StreamReader(sRNmPass, Encoding.GetEncoding("shift_jis"));
            wr = new StreamWriter(sRNmPath, true, Encoding.GetEncoding("shift_jis"));

            sBuff = "";
            iCnt = 0;
            while (sr.Peek() != -1)
            {
                sBuff = sr.ReadLine();
                if (iCnt == 3)
                {
                    sBuff = "ExceloutDir:" + txt_out.Text;
                }
                if (iCnt == 4)
                {
                    sBuff = "ExceloutFile:" + txt_file.Text;
                }
                wr.WriteLine(sBuff);
                iCnt++;
            }

            sr.Close();
            wr.Close();
            // The delete must come before the move, because File.Move with two arguments fails
            // when the target exists.
            File.Delete(sRNmPass);
            File.Move(sRNmPath, sRNmPass);
        }

        /// <summary>
        /// Classifies a list index. Index 0 is the main record and gives 0, 1..iHTCnt is an HT file
        /// and gives 1, and anything above is an SP file and gives 2; negative values also give 2.
        /// For example, with iHTCnt = 3, index 3 gives 1 and index 4 gives 2.
        /// </summary>
        private int CheckHitoBasho(int iSelect, int iHTCnt)
        {
            int iRet;
            iRet = 0;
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
        /// Turns a list index into the file number for its type. HT entries start at index 1 and SP
        /// entries at iHTCnt + 1, so both are rebased to 0. For example, with iHTCnt = 3, index 2
        /// gives HT number 1 and index 5 gives SP number 1. Type 0 gives 0, which GetFileName does
        /// not use.
        /// </summary>
        private int GetHitoBasho(int iSelect, int iHTCnt, int iType)
        {
            int iRet;
            iRet = 0;
            if (iType == 2)
            {
                iRet = iSelect - iHTCnt - 1;
            }
            if (iType == 1)
            {
                iRet = iSelect - 1;
            }
            return iRet;
        }

        /// <summary>
        /// Builds the same paths LoadExcelListTask reads: the main file for type 0, HT\####.txt for
        /// type 1 and SP\####.txt for type 2. For example, mode 400, client 12, type 2 and number 1
        /// give folder\List\CL0012\SP\0001.txt. Mode 500 does not use iClNo.
        /// </summary>
        private string GetFileName(string folder, int iClNo, int iListNo, int iType, int iMode)
        {
            string sRet;
            sRet = "";
            if (iMode == 400)
            {
                sRet = folder + "\\List\\CL" + iClNo.ToString("d4") + "\\";
                if (iType == 0)
                {
                    sRet = sRet + "cl.txt";
                }
            }
            else if (iMode == 500)
            {
                sRet = folder + "\\User\\";
                if (iType == 0)
                {
                    sRet = sRet + "us.txt";
                }
            }

            if (iType == 1)
            {
                sRet = sRet + "HT\\" + iListNo.ToString("d4") + ".txt";
            }
            else if (iType == 2)
            {
                sRet = sRet + "SP\\" + iListNo.ToString("d4") + ".txt";
            }
            return sRet;
        }

        /// <summary>
        /// Returns the marker line that comes before the record data, matching the markers
        /// LoadExcelListTask checks. The main marker depends on the mode; the HT and SP markers do
        /// not.
        /// </summary>
        private string GetTag(int iType, int iMode)
        {
            string sRet;
            sRet = "";
            if (iType == 0)
            {
                if (iMode == 400)
                {
                    sRet = "#【リスト0000】#";
                }
                else if (iMode == 500)
                {
                    sRet = "#【ユーザー0000】#";
                }
            }
            else if (iType == 1)
            {
                sRet = "#【ヒト0000】#";
            }
            else if (iType == 2)
            {
                sRet = "#【バショ0000】#";
            }
            return sRet;
        }

        /// <summary>
        /// The chosen path is written to txt_out, whose TextChanged handler then normalizes it.
        /// </summary>
        private void btn_sanshou_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "出力先フォルダを指定してください。";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = "C:\\Windows";
            fbd.ShowNewFolderButton = true;

            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                txt_out.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// Only warns when the name contains a path separator, a wildcard, another reserved
        /// character or a dot; the text stays as typed. The dot is refused while the extension is
        /// appended separately on export.
        /// </summary>
        private void txt_file_Leave(object sender, EventArgs e)
        {
            string sFile = txt_file.Text;
            bool bOk = true;
            string[] sNgList = { "\\", "/", ":", "*", "?", "\"", "<", ">", "|", "." };

            foreach (string sNg in sNgList)
            {
                if (sFile.IndexOf(sNg) != -1)
                {
                    bOk = false;
                    break;
                }
            }

            if (!bOk)
            {
                MessageBox.Show("ファイル名に \\ / : * ? \" < > | . は使用できません。", "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error
                                    );
            }
        }

        /// <summary>
        /// Replaces the first '/' with a backslash, then collapses repeated backslashes. Assigning
        /// Text raises TextChanged again when the value changes, so later slashes are converted on
        /// further passes until the text is stable. For example, 'C:/a/b' becomes 'C:\a/b' and then
        /// 'C:\a\b'.
        /// </summary>
        private void txt_out_TextChanged(object sender, EventArgs e)
        {
            string sDir = txt_out.Text;
            int iPos = sDir.IndexOf("/");
            if (iPos != -1)
            {
                if (iPos == sDir.Length - 1)
                {
                    sDir = sDir.Substring(0, iPos) + "\\";
                }
                else
                {
                    string sMae = sDir.Substring(0, iPos);
                    string sAto = sDir.Substring(iPos + 1, sDir.Length - iPos - 1);
                    sDir = sMae + "\\" + sAto;
                }
            }
            txt_out.Text = CutDoubleYen(sDir);
        }

        /// <summary>
        /// Copies the string and drops every backslash that directly follows another, so a run of
        /// three becomes one; for example 'C:' plus three backslashes plus 'out' gives 'C:\out'. A
        /// leading pair is reduced to one as well.
        /// </summary>
        private string CutDoubleYen(string sInput)
        {
            string sPrev = "";
            string sRet = "";
            for (int i = 0; i < sInput.Length; i++)
            {
                string sChar = sInput.Substring(i, 1);
                if (sPrev == "\\" && sChar == "\\")
                {
                    sChar = "";
                }
                else
                {
                    sPrev = sChar;
                }
                sRet += sChar;
            }
            return sRet;
        }

        /// <summary>
        /// Starts an Excel instance with a new workbook and writes one sheet per checked entry,
        /// client entries first and own entries after. The first three entries use the workbook's
        /// sheets 1 to 3; from the fourth on, a sheet is added after the previous one before it is
        /// used. Each sheet gets iRowMax rows, with labels from GetOutMidashi in column A and
        /// values from GetOutData in column B.
        /// </summary>
        private void OutExcelSheet(ExcelParameter EP)
        {
            int iSelect, iType, iListNo;
            string sFile, sTag;
            int iRow = 0;
            int iRowMax = 0;
            int iSheet = 1;
            // One OutParam is reused for every sheet. ClearOutData before each load keeps values
            // from the previous record off the next sheet.
            OutParam op = new OutParam();

            Excel.Application xlApp = null;
            Excel.Workbooks xlBooks = null;
            Excel.Workbook xlBook = null;
            Excel.Sheets xlSheets = null;
            Excel.Worksheet xlSheet = null;

            try
            {
                xlApp = new Excel.Application();
                xlBooks = xlApp.Workbooks;
                xlBook = xlBooks.Add(Type.Missing);
                xlSheets = xlBook.Sheets;

                //クライアント分
                for (int iCl = 0; iCl < EP.iClCheckCnt; iCl++)
                {
                    // A new sheet is added only once sheets 1 to 3 have been used, and it is
                    // placed after the sheet written just before.
                    if (iSheet > 3)
                    {
                        xlApp.ActiveWorkbook.Worksheets.Add(After: xlSheets[iSheet - 1]);
                    }

                    // Example: with m_HTCnt = 2, checked index 3 gives type 2, SP file number 0
                    // and the SP marker.
                    iSelect = EP.iClCheckedCnt[iCl];
                    iType = CheckHitoBasho(iSelect, m_HTCnt);
                    iListNo = GetHitoBasho(iSelect, m_HTCnt, iType);
                    sFile = GetFileName(m_DataSeteiKaisou, m_iClNo, iListNo, iType, m_iMode);
                    sTag = GetTag(iType, m_iMode);

                    iRow = 0;
                    op.ClearOutData();
                    // Row counts per type: 44 for the main record, whose rows 41 to 43 are URL and
                    // two notes. HT records get 48 rows, with the four m_sHonseki rows at 41 to 44
                    // before URL and notes. SP records get 35 rows, with URL and notes at 32 to
                    // 34.
                    if (iType == 0)
                    {
                        op.GetMain(sFile, sTag);
                        iRowMax = 44;
                    }
                    else if (iType == 1)
                    {
                        op.GetHito(sFile, sTag);
                        iRowMax = 48;
                    }
                    else if (iType == 2)
                    {
                        op.GetBasho(sFile, sTag);
                        iRowMax = 35;
                    }

                    xlSheet = xlSheets[iSheet];
                    ((Excel._Worksheet)xlSheet).Select(Type.Missing);
                    // Excel stays hidden while the sheet is being written.
                    xlApp.Visible = false;

                    for (; iRow < iRowMax; iRow++)
                    {
                        // Each Cells and cell Range is released in finally, even when the
                        // assignment throws, so no COM reference keeps the Excel process alive
                        // after Quit.
                        Excel.Range xlCells = xlSheet.Cells;
                        Excel.Range xlCell = xlCells[iRow + 1, 1];
                        try
                        {
                            xlCell.Value2 = op.GetOutMidashi(iRow, iType);
                        }
                        finally
                        {
                            Marshal.ReleaseComObject(xlCells);
                            Marshal.ReleaseComObject(xlCell);
                            xlCells = null;
                            xlCell = null;
                        }

                        Excel.Range xlCells2 = xlSheet.Cells;
                        Excel.Range xlCell2 = xlCells2[iRow + 1, 2];
                        try
                        {
                            xlCell2.Value2 = op.GetOutData(iRow, iType);
                        }
                        finally
                        {
                            Marshal.ReleaseComObject(xlCells2);
                            Marshal.ReleaseComObject(xlCell2);
                            xlCells2 = null;
                            xlCell2 = null;
                        }
                    }

                    // Columns A to Z are auto-fitted once the sheet is filled, so their widths
                    // follow the written text.
                    Excel.Range xlRange = xlSheet.Range["A1", "Z256"];
                    xlRange.EntireColumn.AutoFit();
                    Marshal.ReleaseComObject(xlRange);

                    iSheet++;
                }

                //自分分
                for (int iUs = 0; iUs < EP.iUsCheckCnt; iUs++)
                {
                    if (iSheet > 3)
                    {
                        xlApp.ActiveWorkbook.Worksheets.Add(After: xlSheets[iSheet - 1]);
                    }

                    // Own entries are decoded with m_HTCnt_s and mode 500, so they always resolve
                    // under the User folder.
                    iSelect = EP.iUsCheckedCnt[iUs];
                    iType = CheckHitoBasho(iSelect, m_HTCnt_s);
                    iListNo = GetHitoBasho(iSelect, m_HTCnt_s, iType);
                    sFile = GetFileName(m_DataSeteiKaisou, m_iClNo, iListNo, iType, 500);
                    sTag = GetTag(iType, 500);

                    iRow = 0;
                    op.ClearOutData();
                    if (iType == 0)
                    {
                        op.GetMain(sFile, sTag);
                        iRowMax = 44;
                    }
                    else if (iType == 1)
                    {
                        op.GetHito(sFile, sTag);
                        iRowMax = 48;
                    }
                    else if (iType == 2)
                    {
                        op.GetBasho(sFile, sTag);
                        iRowMax = 35;
                    }

                    xlSheet = xlSheets[iSheet];
                    ((Excel._Worksheet)xlSheet).Select(Type.Missing);
                    xlApp.Visible = false;

                    for (; iRow < iRowMax; iRow++)
                    {
                        Excel.Range xlCells = xlSheet.Cells;
                        Excel.Range xlCell = xlCells[iRow + 1, 1];
                        try
                        {
                            xlCell.Value2 = op.GetOutMidashi(iRow, iType);
                        }
                        finally
                        {
                            Marshal.ReleaseComObject(xlCells);
                            Marshal.ReleaseComObject(xlCell);
                            xlCells = null;
                            xlCell = null;
                        }

                        Excel.Range xlCells2 = xlSheet.Cells;
                        Excel.Range xlCell2 = xlCells2[iRow + 1, 2];
                        try
                        {
                            xlCell2.Value2 = op.GetOutData(iRow, iType);
                        }
                        finally
                        {
                            Marshal.ReleaseComObject(xlCells2);
                            Marshal.ReleaseComObject(xlCell2);
                            xlCells2 = null;
                            xlCell2 = null;
                        }
                    }

                    Excel.Range xlRange = xlSheet.Range["A1", "Z256"];
                    xlRange.EntireColumn.AutoFit();
                    Marshal.ReleaseComObject(xlRange);

                    iSheet++;
                }

                // A new path is saved with SaveAs. An existing path, whose overwrite the user
                // already confirmed in CheckDirFile, is written with SaveCopyAs instead.
                if (File.Exists(EP.file) == false)
                {
                    ((Excel._Workbook)xlBook).SaveAs(EP.file, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
                else
                {
                    ((Excel._Workbook)xlBook).SaveCopyAs(EP.file);
                }
            }
            finally
            {
                // Close, Quit and release run even when an export step throws, so no Excel
                // instance is left behind. GC.Collect clears any remaining runtime wrappers.
                if (xlBook != null) ((Excel._Workbook)xlBook).Close(false, Type.Missing, Type.Missing);
                if (xlApp != null) xlApp.Quit();
                if (xlSheet != null) Marshal.ReleaseComObject(xlSheet);
                if (xlSheets != null) Marshal.ReleaseComObject(xlSheets);
                if (xlBook != null) Marshal.ReleaseComObject(xlBook);
                if (xlBooks != null) Marshal.ReleaseComObject(xlBooks);
                if (xlApp != null) Marshal.ReleaseComObject(xlApp);
                xlSheet = null;
                xlSheets = null;
                xlBook = null;
                xlBooks = null;
                xlApp = null;
                GC.Collect();
            }

            op = null;
        }

        /// <summary>
        /// Disposes the designer component container, then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires up Load, both button clicks, the folder box's TextChanged
        /// and the name box's Leave. Both check lists use CheckOnClick, so one click toggles an
        /// item. The '.xlsx' label sits beside the name box because btn_exe_Click appends that
        /// extension.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyExlOut));
            this.chListBox_Client = new System.Windows.Forms.CheckedListBox();
            this.chListBox_myself = new System.Windows.Forms.CheckedListBox();
            this.btn_exe = new System.Windows.Forms.Button();
            this.l_out = new System.Windows.Forms.Label();
            this.txt_out = new System.Windows.Forms.TextBox();
            this.btn_sanshou = new System.Windows.Forms.Button();
            this.l_file = new System.Windows.Forms.Label();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.l_kaushoushi = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.chListBox_Client.CheckOnClick = true;
            this.chListBox_Client.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chListBox_Client.FormattingEnabled = true;
            this.chListBox_Client.Location = new System.Drawing.Point(29, 17);
            this.chListBox_Client.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chListBox_Client.Name = "chListBox_Client";
            this.chListBox_Client.Size = new System.Drawing.Size(468, 446);
            this.chListBox_Client.TabIndex = 0;

            this.chListBox_myself.CheckOnClick = true;
            this.chListBox_myself.FormattingEnabled = true;
            this.chListBox_myself.Location = new System.Drawing.Point(524, 17);
            this.chListBox_myself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chListBox_myself.Name = "chListBox_myself";
            this.chListBox_myself.Size = new System.Drawing.Size(468, 446);
            this.chListBox_myself.TabIndex = 1;

            this.btn_exe.Location = new System.Drawing.Point(846, 499);
            this.btn_exe.Name = "btn_exe";
            this.btn_exe.Size = new System.Drawing.Size(146, 90);
            this.btn_exe.TabIndex = 2;
            this.btn_exe.Text = "Excel出力";
            this.btn_exe.UseVisualStyleBackColor = true;
            this.btn_exe.Click += new System.EventHandler(this.btn_exe_Click);

            this.l_out.AutoSize = true;
            this.l_out.Location = new System.Drawing.Point(25, 499);
            this.l_out.Name = "l_out";
            this.l_out.Size = new System.Drawing.Size(86, 24);
            this.l_out.TabIndex = 3;
            this.l_out.Text = "出力先：";

            this.txt_out.Location = new System.Drawing.Point(113, 496);
            this.txt_out.Name = "txt_out";
            this.txt_out.Size = new System.Drawing.Size(539, 31);
            this.txt_out.TabIndex = 4;
            this.txt_out.TextChanged += new System.EventHandler(this.txt_out_TextChanged);

            this.btn_sanshou.Location = new System.Drawing.Point(658, 496);
            this.btn_sanshou.Name = "btn_sanshou";
            this.btn_sanshou.Size = new System.Drawing.Size(98, 28);
            this.btn_sanshou.TabIndex = 5;
            this.btn_sanshou.Text = "・・・";
            this.btn_sanshou.UseVisualStyleBackColor = true;
            this.btn_sanshou.Click += new System.EventHandler(this.btn_sanshou_Click);

            this.l_file.AutoSize = true;
            this.l_file.Location = new System.Drawing.Point(25, 535);
            this.l_file.Name = "l_file";
            this.l_file.Size = new System.Drawing.Size(102, 24);
            this.l_file.TabIndex = 6;
            this.l_file.Text = "ファイル名：";

            this.txt_file.Location = new System.Drawing.Point(124, 532);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(345, 31);
            this.txt_file.TabIndex = 7;
            this.txt_file.Leave += new System.EventHandler(this.txt_file_Leave);

            this.l_kaushoushi.AutoSize = true;
            this.l_kaushoushi.Location = new System.Drawing.Point(473, 535);
            this.l_kaushoushi.Name = "l_kaushoushi";
            this.l_kaushoushi.Size = new System.Drawing.Size(53, 24);
            this.l_kaushoushi.TabIndex = 8;
            this.l_kaushoushi.Text = ".xlsx";

            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 602);
            this.Controls.Add(this.l_kaushoushi);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.l_file);
            this.Controls.Add(this.btn_sanshou);
            this.Controls.Add(this.txt_out);
            this.Controls.Add(this.l_out);
            this.Controls.Add(this.btn_exe);
            this.Controls.Add(this.chListBox_myself);
            this.Controls.Add(this.chListBox_Client);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MyExlOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel出力";
            this.Load += new System.EventHandler(this.MyExlOut_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //出力データ保持
        public class OutParam : Form
        {
            /// <summary>
            /// Holds one record's values. The Get* methods fill the fields from numbered file
            /// lines, and GetOutData reads them back per output row; ClearOutData resets all of
            /// them to empty strings.
            /// </summary>
            public string m_sHouzinFurigana1;
            public string m_sHouzinFurigana2;
            public string m_sHouzin1;
            public string m_sHouzin2;
            public string m_sYakushoku;
            public string m_sFurigana1;
            public string m_sFurigana2;
            public string m_sName1;
            public string m_sName2;
            public string m_sSeireki;
            public string m_sNengou;
            public string m_sWareki;
            public string m_sMonth;
            public string m_sDay;
            public string m_sPost;
            public string m_sTodoufuken;
            public string m_sShikuchouson;
            public string m_sBanchi;
            public string m_sChouban;
            public string m_sBill;
            public string m_sRoom;
            public string m_sShouryaku1;
            public string m_sShouryaku2;
            public string m_sSeiki;
            public string m_sTel;
            public string m_sFax;
            public string m_sKeitai;
            public string m_sMail;
            public string m_sKigyouSeireki;
            public string m_sKigyouNentou;
            public string m_sKigyouWareki;
            public string m_sKigyouMonth;
            public string m_sKigyouDay;
            public string m_sSetsuritsuSeireki;
            public string m_sSetsuritsuNentou;
            public string m_sSetsuritsuWareki;
            public string m_sSetsuritsuMonth;
            public string m_sSetsuritsuDay;
            public string m_sHouzinTouki;
            public string m_sMyNumber;
            public string m_sKishu;
            public string m_sKimatsu;
            public string m_sUrl;
            public string m_sBikou1;
            public string m_sBikou2;
            public string m_sHonsekiTodoufuen;
            public string m_sHonsekiShichouson;
            public string m_sHonsekiBanchi;
            public string m_sHonsekiChouban;

            /// <summary>
            /// Sets every field to an empty string, so fields a shorter file never reaches stay
            /// empty rather than null. This also removes the leading space GetOutData may have
            /// added to m_sChouban.
            /// </summary>
            public void ClearOutData()
            {
                m_sHouzinFurigana1 = "";
                m_sHouzinFurigana2 = "";
                m_sHouzin1 = "";
                m_sHouzin2 = "";
                m_sYakushoku = "";
                m_sFurigana1 = "";
                m_sFurigana2 = "";
                m_sName1 = "";
                m_sName2 = "";
                m_sSeireki = "";
                m_sNengou = "";
                m_sWareki = "";
                m_sMonth = "";
                m_sDay = "";
                m_sPost = "";
                m_sTodoufuken = "";
                m_sShikuchouson = "";
                m_sBanchi = "";
                m_sChouban = "";
                m_sBill = "";
                m_sRoom = "";
                m_sShouryaku1 = "";
                m_sShouryaku2 = "";
                m_sSeiki = "";
                m_sTel = "";
                m_sFax = "";
                m_sKeitai = "";
                m_sMail = "";
                m_sKigyouSeireki = "";
                m_sKigyouNentou = "";
                m_sKigyouWareki = "";
                m_sKigyouMonth = "";
                m_sKigyouDay = "";
                m_sSetsuritsuSeireki = "";
                m_sSetsuritsuNentou = "";
                m_sSetsuritsuWareki = "";
                m_sSetsuritsuMonth = "";
                m_sSetsuritsuDay = "";
                m_sHouzinTouki = "";
                m_sMyNumber = "";
                m_sKishu = "";
                m_sKimatsu = "";
                m_sUrl = "";
                m_sBikou1 = "";
                m_sBikou2 = "";
                m_sHonsekiTodoufuen = "";
                m_sHonsekiShichouson = "";
                m_sHonsekiBanchi = "";
                m_sHonsekiChouban = "";
            }

            public string GetOutData(int i, int iType)
            {
                string sRet = "";
                switch (i)
                {
                    case 0: sRet = m_sHouzinFurigana1; break;
                    case 1: sRet = m_sHouzinFurigana2; break;
                    case 2: sRet = m_sHouzin1; break;
                    case 3: sRet = m_sHouzin2; break;
                    case 4: sRet = m_sYakushoku; break;
                    case 5: sRet = m_sFurigana1; break;
                    case 6: sRet = m_sFurigana2; break;
                    case 7: sRet = m_sName1; break;
                    case 8: sRet = m_sName2; break;
                    case 9: sRet = m_sSeireki; break;
                    case 10: sRet = m_sNengou; break;
                    case 11: sRet = m_sWareki; break;
                    case 12: sRet = m_sMonth; break;
                    case 13: sRet = m_sDay; break;
                    case 14: sRet = m_sPost; break;
                    case 15: sRet = m_sTodoufuken; break;
                    case 16: sRet = m_sShikuchouson; break;
                    case 17: sRet = m_sBanchi; break;
                    case 18:
                        // When m_sChouban is not empty and contains none of 丁目, 番, 番地 or 号, a
                        // space is put in front; for example '3-5' becomes ' 3-5', while '3丁目'
                        // stays unchanged. The field itself is changed, and the next ClearOutData
                        // is what removes the space.
                        if (m_sChouban != "" &&
                            m_sChouban.IndexOf("丁目") == -1 &&
                            m_sChouban.IndexOf("番") == -1 &&
                            m_sChouban.IndexOf("番地") == -1 &&
                            m_sChouban.IndexOf("号") == -1)
                        {
                            m_sChouban = " " + m_sChouban;
                        }
                        sRet = m_sChouban;
                        break;
                    case 19: sRet = m_sBill; break;
                    case 20: sRet = m_sRoom; break;
                    case 21: sRet = m_sShouryaku1 + m_sShouryaku2; break;
                    case 22: sRet = m_sSeiki; break;
                    case 23: sRet = m_sTel; break;
                    case 24: sRet = m_sFax; break;
                    case 25: sRet = m_sKeitai; break;
                    case 26: sRet = m_sMail; break;
                    case 27: sRet = m_sKigyouSeireki; break;
                    case 28: sRet = m_sKigyouNentou; break;
                    case 29: sRet = m_sKigyouWareki; break;
                    case 30: sRet = m_sKigyouMonth; break;
                    case 31: sRet = m_sKigyouDay; break;
                    case 32: sRet = (iType == 2) ? m_sUrl : m_sSetsuritsuSeireki; break;
                    case 33: sRet = (iType == 2) ? m_sBikou1 : m_sSetsuritsuNentou; break;
                    case 34: sRet = (iType == 2) ? m_sBikou2 : m_sSetsuritsuWareki; break;
                    case 35: sRet = m_sSetsuritsuMonth; break;
                    case 36: sRet = m_sSetsuritsuDay; break;
                    case 37: sRet = m_sHouzinTouki; break;
                    case 38: sRet = m_sMyNumber; break;
                    case 39: sRet = m_sKishu; break;
                    case 40: sRet = m_sKimatsu; break;
                    case 41: sRet = (iType == 1) ? m_sHonsekiTodoufuen : m_sUrl; break;
                    case 42: sRet = (iType == 1) ? m_sHonsekiShichouson : m_sBikou1; break;
                    case 43: sRet = (iType == 1) ? m_sHonsekiBanchi : m_sBikou2; break;
                    case 44: sRet = m_sHonsekiChouban; break;
                    case 45: sRet = m_sUrl; break;
                    case 46: sRet = m_sBikou1; break;
                    case 47: sRet = m_sBikou2; break;
                }
                return sRet;
            }

            /// <summary>
            /// Returns the column A label for a row. It uses the same row numbering and the same
            /// type switches at rows 32 to 34 and 41 to 43 as GetOutData, so each label matches the
            /// value beside it.
            /// </summary>
            public string GetOutMidashi(int i, int iType)
            {
                string sRet = "";
                switch (i)
                {
                    case 0: sRet = "商号フリガナ１"; break;
                    case 1: sRet = "商号フリガナ２"; break;
                    case 2: sRet = "商号１"; break;
                    case 3: sRet = "商号２"; break;
                    case 4: sRet = "役職"; break;
                    case 5: sRet = "氏名フリガナ１"; break;
                    case 6: sRet = "氏名フリガナ２"; break;
                    case 7: sRet = "氏名１"; break;
                    case 8: sRet = "氏名２"; break;
                    case 9: sRet = "生年月日 西暦"; break;
                    case 10: sRet = "生年月日 年号"; break;
                    case 11: sRet = "生年月日 年"; break;
                    case 12: sRet = "生年月日 月"; break;
                    case 13: sRet = "生年月日 日"; break;
                    case 14: sRet = "郵便番号"; break;
                    case 15: sRet = "住所 都道府県"; break;
                    case 16: sRet = "住所 市区町村"; break;
                    case 17: sRet = "住所 番地"; break;
                    case 18: sRet = "住所 丁目"; break;
                    case 19: sRet = "住所 建物名"; break;
                    case 20: sRet = "住所 部屋番号"; break;
                    case 21: sRet = "住所（省略表示）"; break;
                    case 22: sRet = "住所（正規表示）"; break;
                    case 23: sRet = "電話"; break;
                    case 24: sRet = "ＦＡＸ"; break;
                    case 25: sRet = "携帯電話"; break;
                    case 26: sRet = "メール"; break;
                    case 27: sRet = "起業年月日 西暦"; break;
                    case 28: sRet = "起業年月日 年号"; break;
                    case 29: sRet = "起業年月日 年"; break;
                    case 30: sRet = "起業年月日 月"; break;
                    case 31: sRet = "起業年月日 日"; break;
                    case 32: sRet = (iType == 2) ? "ＵＲＬ" : "設立年月日 西暦"; break;
                    case 33: sRet = (iType == 2) ? "備考" : "設立年月日 年号"; break;
                    case 34: sRet = (iType == 2) ? "備考" : "設立年月日 年"; break;
                    case 35: sRet = "設立年月日 月"; break;
                    case 36: sRet = "設立年月日 日"; break;
                    case 37: sRet = "法人登記番号"; break;
                    case 38: sRet = "法人マイナンバー"; break;
                    case 39: sRet = "期首"; break;
                    case 40: sRet = "期末"; break;
                    case 41: sRet = (iType == 1) ? "本籍 都道府県" : "ＵＲＬ"; break;
                    case 42: sRet = (iType == 1) ? "本籍 市区町村" : "備考"; break;
                    case 43: sRet = (iType == 1) ? "本籍 番地" : "備考"; break;
                    case 44: sRet = "本籍 丁目"; break;
                    case 45: sRet = "ＵＲＬ"; break;
                    case 46: sRet = "備考"; break;
                    case 47: sRet = "備考"; break;
                }
                return sRet;
            }

            /// <summary>
            /// Splits the same way as the form's ItemFromLine, but a null line, which ReadLine
            /// returns past the end of the file, shows an error box and yields an empty string.
            /// </summary>
            private string ItemFromLine(string sBuff, string sKugiri)
            {
                if (sBuff == null)
                {
                    MessageBox.Show("データが壊れている可能性があります。", "エラー",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error
                                        );
                    return "";
                }

                int iPos;
                iPos = sBuff.IndexOf(sKugiri);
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

            //共通項目（3～35行目）
            private void SetCommonItem(int iLine, string sBuff)
            {
                switch (iLine)
                {
                    case 3: m_sHouzinFurigana1 = sBuff; break;
                    case 4: m_sHouzinFurigana2 = sBuff; break;
                    case 5: m_sHouzin1 = sBuff; break;
                    case 6: m_sHouzin2 = sBuff; break;
                    case 7: m_sYakushoku = sBuff; break;
                    case 8: m_sFurigana1 = sBuff; break;
                    case 9: m_sFurigana2 = sBuff; break;
                    case 10: m_sName1 = sBuff; break;
                    case 11: m_sName2 = sBuff; break;
                    case 12: m_sSeireki = sBuff; break;
                    case 13: m_sNengou = sBuff; break;
                    case 14: m_sWareki = sBuff; break;
                    case 15: m_sMonth = sBuff; break;
                    case 16: m_sDay = sBuff; break;
                    case 17: m_sPost = sBuff; break;
                    case 18: m_sTodoufuken = sBuff; break;
                    case 19: m_sShikuchouson = sBuff; break;
                    case 20: m_sBanchi = sBuff; break;
                    case 21: m_sChouban = sBuff; break;
                    case 22: m_sBill = sBuff; break;
                    case 23: m_sRoom = sBuff; break;
                    case 24: m_sShouryaku1 = sBuff; break;
                    case 25: m_sShouryaku2 = sBuff; break;
                    case 26: m_sSeiki = sBuff; break;
                    case 27: m_sTel = sBuff; break;
                    case 28: m_sFax = sBuff; break;
                    case 29: m_sKeitai = sBuff; break;
                    case 30: m_sMail = sBuff; break;
                    case 31: m_sKigyouSeireki = sBuff; break;
                    case 32: m_sKigyouNentou = sBuff; break;
                    case 33: m_sKigyouWareki = sBuff; break;
                    case 34: m_sKigyouMonth = sBuff; break;
                    case 35: m_sKigyouDay = sBuff; break;
                }
            }

            //法人項目（36～44行目）
            private void SetHouzinItem(int iLine, string sBuff)
            {
                switch (iLine)
                {
                    case 36: m_sSetsuritsuSeireki = sBuff; break;
                    case 37: m_sSetsuritsuNentou = sBuff; break;
                    case 38: m_sSetsuritsuWareki = sBuff; break;
                    case 39: m_sSetsuritsuMonth = sBuff; break;
                    case 40: m_sSetsuritsuDay = sBuff; break;
                    case 41: m_sHouzinTouki = sBuff; break;
                    case 42: m_sMyNumber = sBuff; break;
                    case 43: m_sKishu = sBuff; break;
                    case 44: m_sKimatsu = sBuff; break;
                }
            }

            public void GetMain(string file, string sTag)
            {
                string sBuff = "";
                StreamReader sr = new StreamReader(file, Encoding.GetEncoding("shift_jis"));
                do
                {
                    sBuff = sr.ReadLine();
                } while (sr.Peek() != -1 && sBuff != sTag);

                int iLine = 0;
                while (sr.Peek() != -1)
                {
                    sBuff = sr.ReadLine();
                    sBuff = ItemFromLine(sBuff, ":");
                    iLine++;

                    if (iLine <= 35)
                    {
                        SetCommonItem(iLine, sBuff);
                    }
                    else if (iLine <= 44)
                    {
                        SetHouzinItem(iLine, sBuff);
                    }
                    else if (iLine == 45)
                    {
                        m_sUrl = sBuff;
                    }
                    else if (iLine == 46)
                    {
                        m_sBikou1 = sBuff;
                    }

                    if (iLine >= 46) break;
                }
                sr.Close();
            }

            public void GetBasho(string file, string sTag)
            {
                string sBuff = "";
                StreamReader sr = new StreamReader(file, Encoding.GetEncoding("shift_jis"));
                do
                {
                    sBuff = sr.ReadLine();
                } while (sr.Peek() != -1 && sBuff != sTag);

                int iLine = 0;
                while (sr.Peek() != -1)
                {
                    sBuff = sr.ReadLine();
                    sBuff = ItemFromLine(sBuff, ":");
                    iLine++;

                    if (iLine <= 35)
                    {
                        SetCommonItem(iLine, sBuff);
                    }
                    else if (iLine == 36)
                    {
                        m_sUrl = sBuff;
                    }
                    else if (iLine == 37)
                    {
                        m_sBikou1 = sBuff;
                    }
                    else if (iLine == 38)
                    {
                        m_sBikou2 = sBuff;
                    }

                    if (iLine >= 38) break;
                }
                sr.Close();
            }

            public void GetHito(string file, string sTag)
            {
                string sBuff = "";
                StreamReader sr = new StreamReader(file, Encoding.GetEncoding("shift_jis"));
                do
                {
                    sBuff = sr.ReadLine();
                } while (sr.Peek() != -1 && sBuff != sTag);

                int iLine = 0;
                while (sr.Peek() != -1)
                {
                    sBuff = sr.ReadLine();
                    sBuff = ItemFromLine(sBuff, ":");
                    iLine++;

                    if (iLine <= 35)
                    {
                        SetCommonItem(iLine, sBuff);
                    }
                    else if (iLine <= 44)
                    {
                        SetHouzinItem(iLine, sBuff);
                    }
                    else if (iLine == 45)
                    {
                        m_sHonsekiTodoufuen = sBuff;
                    }
                    else if (iLine == 46)
                    {
                        m_sHonsekiShichouson = sBuff;
                    }
                    else if (iLine == 47)
                    {
                        m_sHonsekiBanchi = sBuff;
                    }
                    else if (iLine == 48)
                    {
                        m_sHonsekiChouban = sBuff;
                    }
                    else if (iLine == 49)
                    {
                        m_sUrl = sBuff;
                    }
                    else if (iLine == 50)
                    {
                        m_sBikou1 = sBuff;
                    }
                    else if (iLine == 51)
                    {
                        m_sBikou2 = sBuff;
                    }

                    if (iLine >= 51) break;
                }
                sr.Close();
            }

            public OutParam()
            {
            }
        }
    }
}
