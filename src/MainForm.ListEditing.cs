/*
 * Loads, deletes and reorders the records behind the main list box, and switches the form between
 * its list screen and its detail screen. Records live on disk as numbered folders (CL0000, CL0001,
 * …), numbered text files (0000.txt, …) or numbered marker blocks inside one Shift_JIS text file.
 * The list box index of an entry is its number on disk, so every delete renumbers the later
 * entries and every move swaps two neighbours. The delete routines copy their inputs into a
 * TaskParameter, clear lBox_Client and call EnabledMainKinou(false), then do the file work on a
 * Task and reload the list from disk. The routines share m_iMode, m_iClNo, m_iSubNo, m_iRirekiNo
 * and the two root folders m_DataSeteiKaisou and m_BackUpKaisou.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using System.IO;
using System.Linq;
using System.Timers;

namespace LANROREX
{
    public partial class MainForm : Form
    {
        /***
         * 復元（バックアップからコピーする）
         ***/
        private void FukugenBackup()
        {
            // Cancel returns before anything on disk is touched; only OK goes on to discard the
            // current BackUp folder.
            if (MessageBox.Show("現在のデータは破棄されます。\r\nよろしいですか？", "質問", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }

            // LoadBackupList shows each backup without its "BackUp" prefix and the one character
            // after it, so the prefix is added back here. For example, the entry "abc" maps to the
            // folder m_BackUpKaisou\BackUp_abc.
            string BackUpPath = m_BackUpKaisou + @"\BackUp_" + lBox_Client.Text;
            string FukugenPath = m_BackUpKaisou + @"\BackUp";
            // The live BackUp folder is removed first because Directory.Move fails when the
            // destination already exists. After the rename the chosen backup becomes the live
            // folder and no longer appears in the list.
            Directory.Delete(FukugenPath, true);
            Directory.Move(BackUpPath, FukugenPath);

            // バックアップリストの更新
            LoadBackupList(m_BackUpKaisou);

            MessageBox.Show("復元しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /***
         * ユーザー企業情報
         ***/
        private void btn_user_Click(object sender, EventArgs e)
        {
            // Passes -1 for the client number and 0 for the record number, so the user-company
            // record is the block under the marker "#【ユーザー0000】#".
            m_iMode = MODE_HT_USER;
            // m_bHenkou is cleared here and again at the end of a load that reaches the marker.
            m_bHenkou = false;
            LoadMainData(m_iMode, -1, 0);
        }
        /// <summary>
        /// Reads one record into the detail controls. It resolves the data file with DirFileInit,
        /// shows the detail view for iMode and builds the marker line for the record number. It
        /// then skips to that marker and assigns the values of the next 46 lines to controls by
        /// their position after the marker. The file is read as Shift_JIS.
        /// </summary>
        private void LoadMainData(int iMode, int iClNo, int iRirekiNo)
        {
            string sPath = "";
            string sBuffer = "";
            int i = 0;
            string FindText = "";
            string TitleText = "";
            // The remarks line is the 46th line after the marker. It is also the last line read,
            // so lines past it that belong to the next record are never consumed.
            int iBikouLine = 46;

            // ファイルパスを取得
            // ファイルパスと、リストマークを設定
            sPath = DirFileInit(m_DataSeteiKaisou, iClNo, m_iSubNo, true, iMode);
            // A missing file stops the load before the view is switched, so the list screen stays
            // as it was.
            if (!File.Exists(sPath))
            {
                MessageBox.Show("アプリを継続できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 表示モードの変更
            ShowOneView(iMode);

            // ShowOneView has already run above, so the values read below are written onto the
            // controls it just cleared and showed. The marker uses a four-digit record number; for
            // example, record 7 gives "#【リスト0007】#". MODE_HT_ONE also stores the client number in
            // m_iClNo.
            if (iMode == MODE_HT_ONE)
            {
                FindText = "#【リスト" + iRirekiNo.ToString("d4") + "】#";

                m_iClNo = iClNo;
            }
            else if (iMode == MODE_HT_RIREKI)
            {
                FindText = "#【リスト" + iRirekiNo.ToString("d4") + "】#";

                m_iRirekiNo = iRirekiNo;
            }
            else if (iMode == MODE_HT_USER)
            {
                // Only this mode calls LoadInei, and it does so before the data file is opened.
                FindText = "#【ユーザー" + iRirekiNo.ToString("d4") + "】#";

                LoadInei();
            }
            else if (iMode == MODE_HT_RIREKI_USER)
            {
                FindText = "#【ユーザー" + iRirekiNo.ToString("d4") + "】#";

                m_iRirekiNo = iRirekiNo;
            }

            // ファイルを開く
            StreamReader sr = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));
            // An empty file leaves the controls as ShowOneView set them. In user mode the first
            // type button is checked so that one option is selected. This path returns without
            // clearing m_bHenkou.
            if (sr.Peek() == -1)
            {
                sr.Close();

                if (iMode == MODE_HT_USER)
                {
                    r_shubetsu1.Checked = true;
                }

                return;
            }

            // 始めの一行（リストマーク）までスキップ
            do
            {
                // The end check comes after each read. The load therefore returns as soon as the
                // line just read is the last line, even when that line is the marker, so a marker
                // with nothing after it loads no values.
                sBuffer = sr.ReadLine();

                if (sr.Peek() == -1)
                {
                    sr.Close();

                    return;
                }

            } while (sBuffer != FindText);


            // i is the 1-based position of the line after the marker. Position 1 has no branch
            // below, so its value is read and ignored.
            while (sr.Peek() != -1)
            {
                i++;

                // 取得する行から値を取得
                sBuffer = sr.ReadLine();

                // 備考欄からはタイトルを取得
                if (i >= iBikouLine)
                {
                    // From the remarks line on, the text LabelFromLine returns before ':' becomes
                    // the remarks caption, so the caption is stored in the data file.
                    TitleText = LabelFromLine(sBuffer, ":");
                }

                // 値を取得
                sBuffer = ItemFromLine(sBuffer, ":");

                // 値が有った時は項目に割り当てる
                if (sBuffer != "")
                {
                    // A line whose value is empty writes nothing, so its control keeps whatever
                    // ShowOneView left in it. For the type at position 2, "1" checks the first
                    // button and any other non-empty value checks the second.
                    if (i == 2)
                    {
                        if (sBuffer == "1")
                        {
                            r_shubetsu1.Checked = true;
                        }
                        else
                        {
                            r_shubetsu2.Checked = true;
                        }

                    }
                    else if (i == 3)
                    {
                        // Positions 3 to 45 each feed exactly one text box in a fixed order.
                        // Adding a field to the file format means shifting every later index and
                        // iBikouLine together.
                        txt_hou_frigana1.Text = sBuffer;
                    }
                    else if (i == 4)
                    {
                        txt_hou_frigana2.Text = sBuffer;
                    }
                    else if (i == 5)
                    {
                        txt_houzinmei1.Text = sBuffer;
                    }
                    else if (i == 6)
                    {
                        txt_houzinmei2.Text = sBuffer;
                    }
                    else if (i == 7)
                    {
                        txt_yakushoku.Text = sBuffer;
                    }
                    else if (i == 8)
                    {
                        txt_daihyou_furigana1.Text = sBuffer;

                    }
                    else if (i == 9)
                    {
                        txt_daihyou_furigana2.Text = sBuffer;

                    }
                    else if (i == 10)
                    {
                        txt_daihyou1.Text = sBuffer;

                    }
                    else if (i == 11)
                    {
                        txt_daihyou2.Text = sBuffer;

                    }
                    else if (i == 12)
                    {
                        txt_seireki.Text = sBuffer;

                    }
                    else if (i == 13)
                    {
                        txt_nengou.Text = sBuffer;

                    }
                    else if (i == 14)
                    {
                        txt_wareki.Text = sBuffer;

                    }
                    else if (i == 15)
                    {
                        txt_gatsu.Text = sBuffer;

                    }
                    else if (i == 16)
                    {
                        txt_nichi.Text = sBuffer;

                    }
                    else if (i == 17)
                    {
                        txt_post.Text = sBuffer;

                    }
                    else if (i == 18)
                    {
                        txt_todoufuken.Text = sBuffer;

                    }
                    else if (i == 19)
                    {
                        txt_shikuchouson.Text = sBuffer;

                    }
                    else if (i == 20)
                    {
                        txt_banchi.Text = sBuffer;

                    }
                    else if (i == 21)
                    {
                        txt_chouban.Text = sBuffer;

                    }
                    else if (i == 22)
                    {
                        txt_buill.Text = sBuffer;

                    }
                    else if (i == 23)
                    {
                        txt_room.Text = sBuffer;

                    }
                    else if (i == 24)
                    {
                        txt_shouryaku.Text = sBuffer;
                    }
                    else if (i == 25)
                    {
                        txt_shouryaku_room.Text = sBuffer;
                    }
                    else if (i == 26)
                    {
                        txt_seiki.Text = sBuffer;
                    }
                    else if (i == 27)
                    {
                        txt_tel.Text = sBuffer;
                    }
                    else if (i == 28)
                    {
                        txt_fax.Text = sBuffer;
                    }
                    else if (i == 29)
                    {
                        txt_keitai.Text = sBuffer;
                    }
                    else if (i == 30)
                    {
                        txt_mail.Text = sBuffer;
                    }
                    else if (i == 31)
                    {
                        txt_kigyou_seireki.Text = sBuffer;

                    }
                    else if (i == 32)
                    {
                        txt_kigyou_nengou.Text = sBuffer;

                    }
                    else if (i == 33)
                    {
                        txt_kigyou_wareki.Text = sBuffer;

                    }
                    else if (i == 34)
                    {
                        txt_kigyou_gatsu.Text = sBuffer;

                    }
                    else if (i == 35)
                    {
                        txt_kigyou_nichi.Text = sBuffer;

                    }
                    else if (i == 36)
                    {
                        txt_setsuritus_seireki.Text = sBuffer;
                    }
                    else if (i == 37)
                    {
                        txt_setsuritsu_nengou.Text = sBuffer;
                    }
                    else if (i == 38)
                    {
                        txt_setsuritsu_wareki.Text = sBuffer;
                    }
                    else if (i == 39)
                    {
                        txt_setsuritsu_gatsu.Text = sBuffer;
                    }
                    else if (i == 40)
                    {
                        txt_setsuritsu_nichi.Text = sBuffer;
                    }
                    else if (i == 41)
                    {
                        txt_hou_touki_no.Text = sBuffer;
                    }
                    else if (i == 42)
                    {
                        txt_hou_zeimu.Text = sBuffer;
                    }
                    else if (i == 43)
                    {
                        txt_kaikei_start.Text = sBuffer;
                    }
                    else if (i == 44)
                    {
                        txt_kaikei_end.Text = sBuffer;
                    }
                    else if (i == 45)
                    {
                        txt_url.Text = sBuffer;
                    }
                    else if (i == iBikouLine)
                    {
                        // The caption is applied only when the remarks value itself is not empty;
                        // an empty remarks line leaves the previous caption.
                        l_bikou.Text = TitleText;
                        txt_bikou.Text = sBuffer;
                    }
                }

                // Stops at position 46 so the loop does not run into the next record's marker and
                // lines.
                if (i >= iBikouLine)
                {
                    break;
                }
            }

            sr.Close();
            // Reached only after a full read, so m_bHenkou ends up false when the form shows
            // exactly what came from the file.
            m_bHenkou = false;
        }

        /***
         * リストボックスからメインを削除
         ***/
        private void btn_Client_delete_Click(object sender, EventArgs e)
        {
            // Every delete path below uses SelectedIndex or the selected text, so nothing can
            // proceed without a selection.
            if (lBox_Client.SelectedIndex == -1)
            {
                MessageBox.Show("リストを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // 確認メッセージ
            if (MessageBox.Show("削除しますか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            // The selected index means different things by mode. In the main list it is the CL
            // folder number. In sub-lists it is the file number under client m_iClNo. In history
            // lists (modes 5, 15, 25, 105, 115 and 125) it is the marker number. The backup delete
            // instead uses the selected text.
            if (m_iMode == MODE_HT_LIST)
            {
                DeleteMainList(lBox_Client.SelectedIndex, m_iMode);
            }
            else if (m_iMode == MODE_HT_SUB_LIST || m_iMode == MODE_B_LIST || m_iMode == MODE_HT_SUB_LIST_USER || m_iMode == MODE_B_LIST_USER)
            {
                DeleteSubList(m_iClNo,lBox_Client.SelectedIndex, m_iMode);
            }
            else if (m_iMode == 5 || m_iMode == 15 || m_iMode == 25 || m_iMode == 105 || m_iMode == 115 || m_iMode == 125)
            {
                DeleteRireki(m_iClNo,m_iSubNo, lBox_Client.SelectedIndex, m_iMode);
            }
            else if (m_iMode == MODE_BACKUP)
            {
                DeleteBackup();
            }
        }

        /***
         * メインデータの削除
         ***/
        private void DeleteMainList(int iClNo, int iMode)
        {
            // TP is a struct local, so each field must be assigned before it is passed, as C#
            // definite assignment requires. It is boxed into the Task state, so the task works on
            // its own copy.
            TaskParameter TP;

            TP.iClNo = iClNo;
            TP.iMode = iMode;
            TP.folder = m_DataSeteiKaisou;
            // The item count is taken before the list box is cleared. It bounds the renumbering
            // loop in the task.
            TP.iMax = lBox_Client.Items.Count;
            TP.sAddText = "";
            TP.bFourcus = false;
            TP.iSubNo = -1;
            TP.iRireki = -1;

            // The list is emptied and the main functions disabled before the task starts, so no
            // stale index can be acted on while folders are renamed.
            lBox_Client.Items.Clear();

            EnabledMainKinou(false);

            Task task = new Task(DeleteMainListTask,TP);
            task.Start();

            return;
        }

        /// <summary>
        /// Runs on a thread-pool task started by DeleteMainList, so the disk work does not block
        /// the form thread. It reloads the list through LoadListBox both after success and after a
        /// failure.
        /// </summary>
        private void DeleteMainListTask(object Parameter)
        {
            TaskParameter TP = (TaskParameter)Parameter;
            // カウンタ変数
            int i = 0;
            string AtoCurrentFolder = "";

            string currentFolder = "";
            string ListFolder = TP.folder + @"\List\";

            // フォルダを削除して、以後のフォルダは順繰りに詰める
            try
            {
                // Folders are handled in ascending order, so each move targets the number that the
                // previous step has just freed. For example, with CL0000–CL0004 and iClNo 2,
                // CL0002 is deleted, CL0003 becomes CL0002 and CL0004 becomes CL0003.
                for (i = 0; i < TP.iMax; i++)
                {
                    if (i == TP.iClNo)
                    {
                        currentFolder = ListFolder + "CL" + i.ToString("d4");
                        Directory.Delete(currentFolder, true);
                    }
                    else if (i > TP.iClNo)
                    {
                        currentFolder = ListFolder + "CL" + i.ToString("d4");
                        AtoCurrentFolder = ListFolder + "CL" + (i - 1).ToString("d4");
                        Directory.Move(currentFolder, AtoCurrentFolder);
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the folders partly renumbered. Reloading from disk
                // makes the list show that state before the error message appears.
                LoadListBox(TP.folder, TP.iClNo, TP.iMode, false);
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // リストボックスの再表示
            LoadListBox(TP.folder, TP.iClNo, TP.iMode,false);

            // メッセージ
            MessageBox.Show("削除しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /***
         * サブデータの削除
         ***/
        private void DeleteSubList(int iClNo, int iSubNo, int iMode)
        {
            TaskParameter TP;

            TP.iClNo = iClNo;
            TP.iSubNo = iSubNo;
            TP.iMode = iMode;
            TP.folder = m_DataSeteiKaisou;
            TP.iMax = lBox_Client.Items.Count;
            TP.sAddText = "";
            TP.bFourcus = false;
            TP.iRireki = -1;

            lBox_Client.Items.Clear();

            EnabledMainKinou(false);

            Task task = new Task(DeleteSubListTask, TP);
            task.Start();

        }
        /// <summary>
        /// Works like DeleteMainListTask but on numbered .txt files inside one folder chosen by
        /// mode. The folder is a client's HT or SP folder, or the User HT or SP folder.
        /// </summary>
        private void DeleteSubListTask(object Parameter)
        {
            TaskParameter TP = (TaskParameter)Parameter;

            int i = 0;
            
            string currentFile = "";
            string AtoCurrentFile = "";
            string FileFolder = TP.folder;

            // For a mode not listed here FileFolder stays the data root itself.
            if (TP.iMode == MODE_HT_SUB_LIST)
            {
                FileFolder = FileFolder + @"\List\CL" + TP.iClNo.ToString("d4") + @"\HT\";
            }
            else if (TP.iMode == MODE_B_LIST)
            {
                FileFolder = FileFolder + @"\List\CL" + TP.iClNo.ToString("d4") + @"\SP\";
            }
            else if (TP.iMode == MODE_HT_SUB_LIST_USER)
            {
                FileFolder = FileFolder + @"\User\HT\";
            }
            else if (TP.iMode == MODE_B_LIST_USER)
            {
                FileFolder = FileFolder + @"\User\SP\";
            }


            try
            {
                // This uses the same ascending shift as the folder delete. For example, deleting
                // 0001.txt out of four moves 0002.txt to 0001.txt and 0003.txt to 0002.txt.
                for (i = 0; i < TP.iMax; i++)
                {
                    if (i == TP.iSubNo)
                    {
                        currentFile = FileFolder + i.ToString("d4") + ".txt";
                        File.Delete(currentFile);
                    }
                    else if (i > TP.iSubNo)
                    {
                        currentFile = FileFolder + i.ToString("d4") + ".txt";
                        AtoCurrentFile = FileFolder + (i - 1).ToString("d4") + ".txt";
                        File.Move(currentFile, AtoCurrentFile);
                    }
                }
            }
            catch (Exception ex)
            {
                // The list is reloaded from whatever state the files reached before the error.
                LoadListBox(TP.folder, TP.iClNo, TP.iMode, false);
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LoadListBox(TP.folder, TP.iClNo, TP.iMode,false);

            MessageBox.Show("削除しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


        }
        /***
         * 履歴の削除
         ***/
        private void DeleteRireki(int iClNo, int iSubNo,int iRirekiNo, int iMode)
        {
            TaskParameter TP;

            TP.iClNo = iClNo;
            TP.iSubNo = iSubNo;
            TP.iRireki = iRirekiNo;
            TP.iMode = iMode;
            TP.folder = m_DataSeteiKaisou;
            TP.sAddText = "";
            TP.bFourcus = false;
            // iMax is not used here: the history task walks the file to its end instead of
            // counting entries.
            TP.iMax = -1;

            lBox_Client.Items.Clear();

            EnabledMainKinou(false);

            Task task = new Task(DeleteRirekiTask, TP);
            task.Start();

        }

        /// <summary>
        /// Deletes one marker block from a history file and renumbers the markers after it. It
        /// copies the file line by line into the file DirFileInit builds with false. It leaves out
        /// the target block, rewrites each later marker with consecutive numbers and then swaps the
        /// new file in for the original.
        /// </summary>
        private void DeleteRirekiTask(object Parameter)
        {
            TaskParameter TP = (TaskParameter)Parameter;

            string ReadPath = "";
            string SavePath = "";
            string sBuffer = "";
            string FindText = "";
            string FirstText = "";

            int i = 0;

            int iNo = TP.iRireki;

            // The second path, built with false, receives the rewritten content and later replaces
            // the first.
            ReadPath = DirFileInit(TP.folder, TP.iClNo, TP.iSubNo, true, TP.iMode);
            SavePath = DirFileInit(TP.folder, TP.iClNo, TP.iSubNo, false, TP.iMode);

            // Each history mode has its own marker prefix. For example, mode 15 with record 3
            // looks for "#【ヒト0003】#". Any line starting with the prefix counts as the start of a
            // block.
            if (TP.iMode == 5)
            {
                FirstText = "#【リスト";
                FindText = FirstText + iNo.ToString("d4") + "】#";
            }
            else if (TP.iMode == 105)
            {
                FirstText = "#【ユーザー";
                FindText = FirstText + iNo.ToString("d4") + "】#";
            }
            else if (TP.iMode == 15 || TP.iMode == 115)
            {
                FirstText = "#【ヒト";
                FindText = FirstText + iNo.ToString("d4") + "】#";
            }
            else if (TP.iMode == 25 || TP.iMode == 125)
            {
                FirstText = "#【バショ";
                FindText = FirstText + iNo.ToString("d4") + "】#";
            }

            // 開く
            StreamReader sr = new StreamReader(ReadPath, Encoding.GetEncoding("shift_jis"));
            StreamWriter sw = new StreamWriter(SavePath, true, Encoding.GetEncoding("shift_jis"));

            // 削除するところまで読み込む
            while (sr.Peek() != -1)
            {
                sBuffer = sr.ReadLine();

                if (sBuffer == FindText)
                {
                    break;
                }

                sw.WriteLine(sBuffer);

            }

            // 削除アイテムの次のマークまでまでスキップ
            do
            {
                if (sr.Peek() == -1)
                {
                    break;
                }

                sBuffer = sr.ReadLine();

            } while (sBuffer.IndexOf(FirstText) != 0);

            // 削除アイテム以後のマーク付番
            i = 0;
            // On the first pass (i == 0) the loop reuses the marker held from the skip loop; later
            // passes read new lines. Every marker is renumbered from the deleted number upward.
            // For example, deleting 0001 of 0000–0003 turns 0002 into 0001 and 0003 into 0002.
            while (sr.Peek() != -1)
            {
                if (i != 0)
                {
                    sBuffer = sr.ReadLine();
                }

                if (sBuffer.IndexOf(FirstText) == 0)
                {
                    sBuffer = FirstText + iNo.ToString("d4") + "】#";
                    iNo++;
                }

                sw.WriteLine(sBuffer);

                i++;

            }

            // Both streams are closed before the delete and move, because a file still open in
            // this process cannot be deleted or replaced.
            sr.Close();
            sw.Close();

            File.Delete(ReadPath);
            File.Move(SavePath, ReadPath);

            // The history list is rebuilt from the rewritten file.
            LoadRirekiData(TP.folder, TP.iClNo, TP.iSubNo, TP.iMode, false);

            MessageBox.Show("履歴を削除しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /***
         * バックアップ一覧の管理(一覧表示）
         ***/
        private void DeleteBackup()
        {
            // The selected text is turned back into the folder name, as in FukugenBackup. The only
            // confirmation is the one in btn_Client_delete_Click.
            Directory.Delete(m_BackUpKaisou + @"\BackUp_" + lBox_Client.Text, true);

            LoadBackupList(m_BackUpKaisou);

            MessageBox.Show("バックアップを削除しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void btn_backup_Click(object sender, EventArgs e)
        {
            // MODE_BACKUP makes the delete button route to DeleteBackup.
            m_iMode = MODE_BACKUP;

            ShowListView(m_iMode);

            LoadBackupList(m_BackUpKaisou);
        }
        private void LoadBackupList(string BackupFolder)
        {
            // Both list updates go through Invoke, so this method can run on a worker thread as
            // well as on the form thread.
            ClearListBoxDelegate clearDele = new ClearListBoxDelegate(ClearListBox);
            Invoke(clearDele);

            // Separators are compared in one form: under Mono GetDirectories answers with '/'.
            string currentFolder = (BackupFolder + @"\BackUp").Replace('/', '\\');
            string dirs = "";

            // The listing reads m_BackUpKaisou rather than the parameter; the parameter only
            // builds the comparison path. Every caller shown passes m_BackUpKaisou.
            string[] folders = Directory.GetDirectories(m_BackUpKaisou, "*", SearchOption.TopDirectoryOnly);
            for (int i = 0; i < folders.Count(); i++)
            {
                dirs = folders[i].Replace('/', '\\');

                // The live BackUp folder itself is not listed.
                if (dirs != currentFolder)
                {
                    // This cuts the "BackUp" path plus one more character, the separator after it.
                    // For example, "X\BackUp_abc" compared with "X\BackUp" leaves "abc".
                    dirs = dirs.Substring(currentFolder.Length + 1);
                    AddListBoxDelegate addDele = new AddListBoxDelegate(AddListBox);
                    Invoke(addDele, dirs);
                }
            }

            return;
        }

        /***
         * バージョン確認
         ***/
        private void btn_SimpleOut_Click(object sender, EventArgs e)
        {
            // Reads the file version from the executing assembly's file on disk.
            string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;

            DialogResult dr = MessageBox.Show("本アプリのバージョンは　" + version + "　です。\n\rＷＥＢサイトに移動して、最新バージョンを確認しますか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            // Yes opens the vendor page with the system's default handler; No does nothing.
            if (dr == DialogResult.Yes)
            {
                Process.Start("https://app-vendor.example/customer-manager/");
            }
            else
            {
                return;
            }
        }

        /***
         * リストをアップ
         ***/
        private void btn_up_Click(object sender, EventArgs e)
        {
            // Index 0 has no neighbour above, so the click is ignored without a message.
            if (lBox_Client.SelectedIndex == -1)
            {
                MessageBox.Show("リストを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lBox_Client.SelectedIndex == 0)
            {
                return;
            }

            UpDownListNo(m_DataSeteiKaisou,m_iClNo, lBox_Client.SelectedIndex, true, m_iMode);
        }
        /***
         * リストをダウン
         ***/
        private void btn_down_Click(object sender, EventArgs e)
        {
            // The last item has no neighbour below, so the click is ignored.
            if (lBox_Client.SelectedIndex == -1)
            {
                MessageBox.Show("リストを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lBox_Client.SelectedIndex == lBox_Client.Items.Count - 1)
            {
                return;
            }

            UpDownListNo(m_DataSeteiKaisou, m_iClNo, lBox_Client.SelectedIndex, false, m_iMode);
        }
        /***
         * リストをアップ・ダウン
         * folderpath：親フォルダのパス
         * iMainNo：親フォルダのNo
         * iCurrentNo：移動させるNo
         * bUp：アップならtrue,ダウンならfalse
         * iMode：モード
         ***/
        private void UpDownListNo(string folderPath, int iMainNo, int iCurrentNo, bool bUp, int iMode)
        {
            string currentFolder = "";
            string afterFolder = "";
            string tempName = "";
            string afterName = "";

            int val = 0;

            // val is the neighbour that trades places with the selected entry: one lower to move
            // up, one higher to move down.
            if (bUp)
            {
                val = iCurrentNo - 1;
            }
            else
            {
                val = iCurrentNo + 1;
            }

            // The list box entries are swapped and the selection follows the moved entry, so
            // repeated clicks keep moving the same record.
            afterName = (string)lBox_Client.Items[iCurrentNo];
            lBox_Client.Items[iCurrentNo] = lBox_Client.Items[val];
            lBox_Client.Items[val] = afterName;

            lBox_Client.SelectedIndex = val;

            string xPath = "";

            // The two folders swap names through a temporary name, because Directory.Move fails
            // when the destination exists. For example, moving index 2 up renames CL0002 to
            // CL0002_temp, CL0001 to CL0002 and CL0002_temp to CL0001. The return skips the file
            // swap below.
            if (iMode == MODE_HT_LIST)
            {
                xPath = folderPath + @"\List\";

                currentFolder = xPath + "CL" + iCurrentNo.ToString("d4");
                afterFolder = xPath + "CL" + val.ToString("d4");
                tempName = xPath + "CL" + iCurrentNo.ToString("d4") + "_temp";

                Directory.Move(currentFolder, tempName);
                Directory.Move(afterFolder, currentFolder);
                Directory.Move(tempName, afterFolder);
                return;
            }
            else if (iMode == MODE_HT_SUB_LIST)
            {
                // The sub-list modes swap numbered .txt files instead of folders. Client sub-lists
                // sit under List\CL####, while user sub-lists sit under User.
                xPath = folderPath + @"\List\";

                currentFolder = xPath + @"CL" + iMainNo.ToString("d4") + @"\HT\" + iCurrentNo.ToString("d4") + ".txt";
                afterFolder = xPath + @"CL" + iMainNo.ToString("d4") + @"\HT\" + val.ToString("d4") + ".txt";
                tempName = xPath + @"CL" + iMainNo.ToString("d4") + @"\HT\" + iCurrentNo.ToString("d4") + "_temp.txt";
            }
            else if (iMode == MODE_B_LIST)
            {
                xPath = folderPath + @"\List\";

                currentFolder = xPath + @"CL" + iMainNo.ToString("d4") + @"\SP\" + iCurrentNo.ToString("d4") + ".txt";
                afterFolder = xPath + @"CL" + iMainNo.ToString("d4") + @"\SP\" + val.ToString("d4") + ".txt";
                tempName = xPath + @"CL" + iMainNo.ToString("d4") + @"\SP\" + iCurrentNo.ToString("d4") + "_temp.txt";
            }
            else if (iMode == MODE_HT_SUB_LIST_USER)
            {
                xPath = folderPath + @"\User\";

                currentFolder = xPath + @"HT\" + iCurrentNo.ToString("d4") + ".txt";
                afterFolder = xPath + @"HT\" + val.ToString("d4") + ".txt";
                tempName = xPath + @"HT\" + iCurrentNo.ToString("d4") + "_temp.txt";
            }
            else if (iMode == MODE_B_LIST_USER)
            {
                xPath = folderPath + @"\User\";

                currentFolder = xPath + @"SP\" + iCurrentNo.ToString("d4") + ".txt";
                afterFolder = xPath + @"SP\" + val.ToString("d4") + ".txt";
                tempName = xPath + @"SP\" + iCurrentNo.ToString("d4") + "_temp.txt";
            }

            // The same three-step rename with a temporary name as for folders. After it the two
            // file numbers match the swapped list box order.
            File.Move(currentFolder, tempName);
            File.Move(afterFolder, currentFolder);
            File.Move(tempName, afterFolder);
        }

        /***
         * 個人情報の表示
         ***/
        private void ShowOneView(int iMode)
        {
            // The selected text is captured first; the rest of this method hides the list box and
            // clears the detail controls.
            string ItemName = lBox_Client.Text;

            // Every group is hidden before the one for iMode is shown, so controls from a previous
            // view never remain visible.
            ClearOneView();

            ListViewVisible(false);
            OneViewVisible(false);
            KinouViewVisible(false, false);

            // Modes fall into three numeric families. 1 and the main and user modes use
            // ShowOneViewMain. 11, 12, 16, 111, 112 and 116 use ShowOneViewHito. 21, 22, 26, 121,
            // 122 and 126 use ShowOneViewBasho.
            if (iMode == 1 || iMode == MODE_HT_ONE || iMode == MODE_HT_RIREKI || iMode == MODE_HT_USER || iMode == MODE_HT_RIREKI_USER)
            {
                ShowOneViewMain(ItemName, iMode);
            }
            else if (iMode == 11 || iMode == 12 || iMode == 16 || iMode == 111 || iMode == 112 || iMode == 116)
            {
                ShowOneViewHito(ItemName, iMode);
            }
            else if (iMode == 21 || iMode == 22 || iMode == 26 || iMode == 121 || iMode == 122 || iMode == 126)
            {
                ShowOneViewBasho(ItemName, iMode);
            }
        }
        /***
         * リスト系表示
         ***/
        private void ListViewVisible(bool bV)
        {
            // Shows or hides every control of the list screen together, so the list and detail
            // screens can be swapped with paired calls.
            l_shikibetsu.Visible = bV;
            l_tsuikameishou.Visible = bV;
            txt_tsuikameishou.Visible = bV;
            l_welcome.Visible = bV;


            btn_user.Visible = bV;
            lBox_Client.Visible = bV;
            btn_Client_new.Visible = bV;
            btn_Client_Select.Visible = bV;
            btn_Client_delete.Visible = bV;
            btn_up.Visible = bV;
            btn_down.Visible = bV;
            btn_backup.Visible = bV;
            btn_SimpleOut.Visible = bV;
            btn_help.Visible = bV;
            btn_exit.Visible = bV;
        }
        private void ShowOneViewMain(string sName, int iMode)
        {
            // Sets the title for iMode. Mode 1 and MODE_HT_ONE share the client title, and the
            // history modes say which kind of record they come from.
            if (iMode == 1 || iMode == MODE_HT_ONE)
            {
                l_title.Text = "取引先データ";
            }
            else if (iMode == MODE_HT_RIREKI)
            {
                l_title.Text = "履歴：　取引先";
            }
            else if (iMode == MODE_HT_USER)
            {
                l_title.Text = "ユーザー企業データ";
            }
            else if (iMode == MODE_HT_RIREKI_USER)
            {
                l_title.Text = "履歴：　ユーザー企業";
            }

            // 履歴からは識別を表示
            if (iMode == MODE_HT_RIREKI || iMode == MODE_HT_RIREKI_USER)
            {
                // Only history views show the entry name, cut to at most 32 characters for the
                // label.
                if (sName.Length > 32)
                {
                    sName = sName.Substring(0, 32);
                }
                l_shikibetsu.Text = sName;
                l_shikibetsu.Visible = true;
            }
            // 種別
            l_shubetsu.Text = "種別";
            l_shubetsu.Visible = true;
            r_shubetsu1.Visible = true;
            r_shubetsu2.Visible = true;
 
            // In history views the type buttons are shown but disabled, so an archived record's
            // type cannot be changed. The conversion and lookup buttons further down follow the
            // same rule.
            if (iMode == MODE_HT_RIREKI || iMode == MODE_HT_RIREKI_USER)
            {
                r_shubetsu1.Enabled = false;
                r_shubetsu2.Enabled = false;
            }
            else
            {
                r_shubetsu1.Enabled = true;
                r_shubetsu2.Enabled = true;
            }

            // 法人名フリガナ
            l_hou_furigana.Visible = true;
            txt_hou_frigana1.Visible = true;
            txt_hou_frigana2.Visible = true;
            // 法人名
            l_houzinmei.Text = "法人名";
            l_houzinmei.Visible = true;
            txt_houzinmei1.Visible = true;
            txt_houzinmei2.Visible = true;
            // 代表者
            l_daihyou.Visible = true;
            l_yakushoku.Visible = true;
            txt_yakushoku.Visible = true;
            l_daihyou_frigana.Visible = true;
            txt_daihyou_furigana1.Visible = true;
            txt_daihyou_furigana2.Visible = true;
            l_sei.Visible = true;
            txt_daihyou1.Visible = true;
            l_mei.Visible = true;
            txt_daihyou2.Visible = true;
            // ユーザー
            if (iMode == MODE_HT_USER)
            {
                // btn_inei and txt_inei are shown only for the user-company record.
                btn_inei.Visible = true;
                txt_inei.Visible = true;
            }
            // 生年月日
            l_born.Visible = true;
            l_seireki.Visible = true;
            txt_seireki.Visible = true;
            btn_ToSeireki1.Visible = true;
            btn_ToWareki1.Visible = true;
            l_nen1.Visible = true;
            l_wareki.Visible = true;
            txt_nengou.Visible = true;
            txt_wareki.Visible = true;
            l_nen2.Visible = true;
            txt_gatsu.Visible = true;
            l_gatsu.Visible = true;
            txt_nichi.Visible = true;
            l_nichi.Visible = true;
            
            // Only the date conversion buttons are disabled in history views; the date text boxes
            // themselves stay visible.
            if (iMode == MODE_HT_RIREKI || iMode == MODE_HT_RIREKI_USER)
            {
                btn_ToSeireki1.Enabled = false;
                btn_ToWareki1.Enabled = false;
            }
            else
            {
                btn_ToSeireki1.Enabled = true;
                btn_ToWareki1.Enabled = true;
            }

            // 所在地
            l_shozaichi.Visible = true;
            l_post.Visible = true;
            btn_post.Visible = true;
            btn_post2.Visible = true;
            txt_post.Visible = true;
            l_todoufuken.Visible = true;
            txt_todoufuken.Visible = true;
            l_shikuchouson.Visible = true;
            txt_shikuchouson.Visible = true;
            l_banchi.Visible = true;
            txt_banchi.Visible = true;
            l_chouban.Visible = true;
            txt_chouban.Visible = true;
            l_buill.Visible = true;
            txt_buill.Visible = true;
            l_room.Visible = true;
            txt_room.Visible = true;
            btn_shouryaku.Visible = true;
            txt_shouryaku_todoufuken.Visible = true;
            txt_shouryaku.Visible = true;
            txt_shouryaku_room.Visible = true;
            btn_seiki.Visible = true;
            txt_seiki_todoufuken.Visible = true;
            txt_seiki.Visible = true;

            // The postal-code and address helper buttons are disabled in history views.
            if (iMode == MODE_HT_RIREKI || iMode == MODE_HT_RIREKI_USER)
            {
                btn_post.Enabled = false;
                btn_post2.Enabled = false;
                btn_shouryaku.Enabled = false;
                btn_seiki.Enabled = false;
            }
            else
            {
                btn_post.Enabled = true;
                btn_post2.Enabled = true;
                btn_shouryaku.Enabled = true;
                btn_seiki.Enabled = true;
            }


            // 連絡先
            l_renraku.Visible = true;
            l_tel.Visible = true;
            txt_tel.Visible = true;
            l_fax.Visible = true;
            txt_fax.Visible = true;
            l_keitai.Visible = true;
            txt_keitai.Visible = true;
            l_mail.Visible = true;
            txt_mail.Visible = true;

            // 法人
            l_kigyou.Visible = true;
            l_kigyou_seireki.Visible = true;
            txt_kigyou_seireki.Visible = true;
            l_kigyou_nen1.Visible = true;
            btn_ToSeireki2.Visible = true;
            btn_ToWareki2.Visible = true;
            l_kigyou_wareki.Visible = true;
            txt_kigyou_nengou.Visible = true;
            txt_kigyou_wareki.Visible = true;
            l_kigyou_nen2.Visible = true;
            l_kigyou_gatsu.Visible = true;
            txt_kigyou_gatsu.Visible = true;
            l_kigyou_nichi.Visible = true;
            txt_kigyou_nichi.Visible = true;
            // 箱モノ
            l_setsuritsu.Visible = true;
            l_setsuritsu_seireki.Visible = true;
            txt_setsuritus_seireki.Visible = true;
            l_setsuritsu_nen1.Visible = true;
            btn_ToSeireki3.Visible = true;
            btn_ToWareki3.Visible = true;

            l_setsuritsu_wareki.Visible = true;
            txt_setsuritsu_nengou.Visible = true;
            txt_setsuritsu_wareki.Visible = true;
            l_setsuritsu_nen2.Visible = true;
            l_setsuritsu_gatsu.Visible = true;
            txt_setsuritsu_gatsu.Visible = true;
            l_setsuritsu_nichi.Visible = true;
            txt_setsuritsu_nichi.Visible = true;
            btn_setsuritsu_copy.Visible = true;

            // History views also disable the date conversion and copy buttons.
            if (iMode == MODE_HT_RIREKI || iMode == MODE_HT_RIREKI_USER)
            {
                btn_ToSeireki3.Enabled = false;
                btn_ToWareki3.Enabled = false;
                btn_setsuritsu_copy.Enabled = false;
            }
            else
            {
                btn_ToSeireki3.Enabled = true;
                btn_ToWareki3.Enabled = true;
                btn_setsuritsu_copy.Enabled = true;
            }

            l_houzin_no.Visible = true;

            l_hou_touki.Visible = true;
            txt_hou_touki_no.Visible = true;
            l_hou_zeimu.Visible = true;
            txt_hou_zeimu.Visible = true;
            l_kaikei.Visible = true;
            txt_kaikei_start.Visible = true;
            l_kaikei_start.Visible = true;
            txt_kaikei_end.Visible = true;
            l_kaikei_end.Visible = true;
            l_url.Visible = true;
            txt_url.Visible = true;
            // The URL box and its button are placed at fixed coordinates on every call, so this
            // view always puts them in the same spot whatever moved them before.
            txt_url.Location = new System.Drawing.Point(362,505);
            btn_hp_kidou.Visible = true;
            btn_hp_kidou.Location = new System.Drawing.Point(760, 505);

            // 備考
            l_bikou.Visible = true;
            txt_bikou.Visible = true;
            // The remarks label and box are also placed explicitly on each call.
            l_bikou.Location = new System.Drawing.Point(580, 477);
            txt_bikou.Location = new System.Drawing.Point(694, 473);

            // 呼び出し
            if (iMode == 1 || iMode == MODE_HT_ONE || iMode == MODE_HT_USER)
            {
                // The sub-list, history and tool buttons appear only when a live record is shown,
                // never in a history view.
                btn_hito.Visible = true;
                btn_shop.Visible = true;
                btn_rireki.Visible = true;
            }

            // ツール
            if (iMode == 1 || iMode == MODE_HT_ONE || iMode == MODE_HT_USER)
            {
                btn_kinou.Visible = true;
            }
            // 戻るボタン
            if (iMode == 1 || iMode == MODE_HT_ONE || iMode == MODE_HT_USER)
            {
                // The back button's text depends on where it returns to: the list for live
                // records, the history list for archived ones.
                btn_BackToList.Text = "リストに戻る";
            }
            else
            {
                btn_BackToList.Text = "履歴一覧に戻る";
            }
            btn_BackToList.Visible = true;
            // 保存ボタン
            if (iMode == 1 || iMode == MODE_HT_ONE || iMode == MODE_HT_USER)
            {
                // Save is offered only for live records, so history views are view-only.
                btn_SaveParson.Visible = true;
            }

            // Mode 1 defaults the type to the first button. LoadMainData sets the type from the
            // file after ShowOneView, so a loaded record overrides this default.
            if (iMode == 1)
            {
                r_shubetsu1.Checked = true;
            }

            // ツール切り取り線
            l_border.Visible = true;
            // The helper tool controls from here to the end are shown in every mode this method
            // handles, history views included.
            txt_plus_hou_furi.Visible = true;
            txt_plus_hou_furi_sp.Visible = true;
            txt_plus_hou.Visible = true;
            txt_plus_hou_sp.Visible = true;
            txt_plus_mei_furi.Visible = true;            
            txt_plus_mei_furi_sp.Visible = true;
            txt_plus_mei.Visible = true;
            txt_plus_mei_sp.Visible = true;
            txt_plus_birth_sp.Visible = true;
            txt_plus_birth.Visible = true;

            // 誕生日計算機
            l_tool_seireki.Visible = true;
            txt_tool_seireki.Visible = true;
            l_tool_wareki.Visible = true;
            cmb_tool_nengou.Visible = true;
            txt_tool_wareki.Visible = true;
            l_tool_nen.Visible = true;
            txt_tool_gatsu.Visible = true;
            l_tool_gatsu.Visible = true;
            txt_tool_nichi.Visible = true;
            l_tool_nichi.Visible = true;
            btn_tool_nenrei.Visible = true;
            l_tool_man.Visible = true;
            txt_tool_nenrei.Visible = true;
            l_tool_sai.Visible = true;
            btn_mail_kidou.Visible = true;
            btn_hp_kidou.Visible = true;
        }
    }
}
