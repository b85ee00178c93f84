/*
 * Runs the main window of a client list whose records are Shift_JIS text files under a Data folder
 * beside the executable, with the live data in Data\BackUp and snapshots in sibling
 * Data\BackUp_<time> folders. The field m_iMode drives the whole form. ShowListView lays out the
 * list screen for a mode. Handlers such as HenshuList and AddNewClick move m_iMode to a detail,
 * new-entry or history mode and call the matching loader. m_iClNo, m_iSubNo and m_iRirekiNo
 * remember which entry, sub-entry and history item are open. Slow work runs on a Task: the caller
 * first disables the main controls, and the task hands list updates to the UI thread through
 * this.Invoke; LoadListBoxTask and AddBackupTask re-enable the controls at the end through
 * SendEnabledMsgMainKinou.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace LANROREX
{
    /// <summary>MainForm クラスの概要の説明です</summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        // 画面モード
        private const int MODE_HT_LIST = 0;
        /// <summary>
        /// Some modes are used as bare numbers. AddNewClick sets 1, 11, 21, 111 and 121.
        /// ShowListView titles 5, 15, 25, 105, 115 and 125 as history lists. HenshuList opens
        /// sub-entries with 12, 22, 112 and 122, and opens history items with 16, 26, 116 and 126.
        /// Each user-company mode is its client counterpart plus 100, as in 10 and 110, or 20 and
        /// 120.
        /// </summary>
        private const int MODE_HT_ONE = 2;
        private const int MODE_HT_RIREKI = 6;
        private const int MODE_HT_SUB_LIST = 10;
        private const int MODE_B_LIST = 20;
        private const int MODE_HT_USER = 100;
        private const int MODE_HT_RIREKI_USER = 106;
        private const int MODE_HT_SUB_LIST_USER = 110;
        private const int MODE_B_LIST_USER = 120;
        private const int MODE_BACKUP = 300;

        /// <summary>
        /// Current screen. Nearly every handler branches on it, and SetListBoxFourcus reads it when
        /// it runs on the UI thread, not when the task was started.
        /// </summary>
        private int m_iMode;
        /// <summary>
        /// Index of the client in the top list. It names the client folder through ToString("d4"),
        /// so 7 becomes CL0007, and it is the selection that SetListBoxFourcus restores in
        /// MODE_HT_LIST.
        /// </summary>
        private int m_iClNo;
        /// <summary>
        /// Index of the person or place entry inside a client or the user company. It names the
        /// file nnnn.txt and is the selection restored in the sub-lists.
        /// </summary>
        private int m_iSubNo;
        /// <summary>
        /// Index of the chosen history item. HenshuList resets it to 0 when a sub-entry is opened
        /// from its current list.
        /// </summary>
        private int m_iRirekiNo;
        // 一覧の最大件数（他の画面も 1000 件まで読む）
        private int m_iMax = 1000;
        /// <summary>
        /// Cleared after AddNewClick switches to a new-entry screen.
        /// </summary>
        private bool m_bHenkou;
        private string m_BeforeText;
        // 使用中のデータ（m_BackUpKaisou\BackUp）とバックアップの置き場
        private string m_DataSeteiKaisou;
        /// <summary>
        /// Both paths are set in MainForm_Load. m_BackUpKaisou is the parent of the live folder
        /// m_DataSeteiKaisou and of every BackUp_ snapshot folder made by AddBackupTask.
        /// </summary>
        private string m_BackUpKaisou;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Worker tasks may not touch WinForms controls directly, so they wrap these form methods
        /// in delegates and pass them to this.Invoke, which runs them on the UI thread and waits
        /// for them to finish.
        /// </summary>
        private delegate void AddListBoxDelegate(string sList);
        private delegate void ClearListBoxDelegate();
        private delegate void SetListBoxFourcusDelegate();
        private delegate void SendEnabledMsgMainKinouDelegate();

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 起動時：データフォルダを用意して取引先リストを表示
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // プログラムの横の Data フォルダ（BaseDirectory は実行ファイルのフォルダで、テストでは読み込んだ側のフォルダ）
            m_BackUpKaisou = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\Data";
            // TrimEnd keeps a trailing separator from doubling: a base of C:\App\ gives
            // C:\App\Data, and the live data folder is then C:\App\Data\BackUp.
            m_DataSeteiKaisou = m_BackUpKaisou + "\\BackUp";

            // 初回起動時に、読むだけで誰も作らないファイルを作成
            FolderInit(m_DataSeteiKaisou);
            // The folder is created first because File.WriteAllLines does not create missing
            // directories. The file is written only when absent, so an existing init.txt is never
            // overwritten at startup.
            string sInit = m_DataSeteiKaisou + "\\init.txt";
            if (File.Exists(sInit) == false)
            {
                File.WriteAllLines(sInit, new string[] { ":", "12sheet:1", ":", "ExceloutDir:", "ExceloutFile:", "IneiDir:" }, Encoding.GetEncoding("shift_jis"));
            }
            // FileInit creates the User subfolder as needed and leaves empty files. AddBackupTask
            // later copies both files unconditionally, so they must exist.
            FileInit(m_DataSeteiKaisou + "\\User\\us.txt");
            FileInit(m_DataSeteiKaisou + "\\User\\post.txt");

            // ShowListView runs before LoadListBox because it clears lBox_Client; the task then
            // refills it. m_iClNo is still 0 here and no selection is requested.
            m_iMode = MODE_HT_LIST;
            ShowListView(m_iMode);
            LoadListBox(m_DataSeteiKaisou, m_iClNo, m_iMode, false);
        }

        /// <summary>
        /// 閉じる前の保存確認
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A result of -1 cancels closing. A result of 1 saves first, but only if CheckNull
            // returns true; otherwise closing is cancelled. Any other value lets the form close
            // without calling the save handler.
            int iCheck = CheckSave();

            if (iCheck == -1 || (iCheck == 1 && CheckNull() == false))
            {
                e.Cancel = true;
                return;
            }

            if (iCheck == 1)
            {
                // The save handler runs inside FormClosing, so the form closes after it returns.
                btn_SaveParson_Click(sender, e);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 送信先フォルダが存在しない場合は作成
        private void FolderInit(string sPath)
        {
            // Directory.CreateDirectory also creates every missing parent. The check only skips
            // work when the folder is already there.
            if (Directory.Exists(sPath) == false)
            {
                Directory.CreateDirectory(sPath);
            }
        }

        // ファイルの無いときの自動作成
        private void FileInit(string sPath)
        {
            if (File.Exists(sPath) == false)
            {
                // The parent is created first because File.Create needs it. File.Create returns an
                // open stream, and closing it at once releases the handle so later readers can
                // open the zero-length file.
                FolderInit(Path.GetDirectoryName(sPath));
                File.Create(sPath).Close();
            }
        }

        // 最初のユーザー（人）の識別名で「ようこそ　○○　様」
        private void SetUserName(string sPath)
        {
            // A missing file leaves the welcome label as it was.
            if (File.Exists(sPath) == false)
            {
                return;
            }

            // Only the first two lines are read. ReadLine returns null at end of file, which is
            // why sName is checked below.
            StreamReader sR = new StreamReader(sPath, Encoding.GetEncoding("shift_jis"));
            string sKigou = sR.ReadLine();
            string sName = sR.ReadLine();
            sR.Close();

            if (sKigou == "#【ヒト0000】#" && sName != null)
            {
                l_welcome.Text = "ようこそ\u3000" + ItemFromLine(sName, ":") + "\u3000様";
            }
        }

        // リスト画面に移行
        private void ShowListView(int iMode)
        {
            // Every call starts from a common list layout: detail controls hidden, bottom buttons
            // hidden, the back button shown and the list 480 high. The branches below then adjust
            // this for the mode.
            OneViewVisible(false);
            KinouViewVisible(false, false);
            lBox_Client.Items.Clear();
            lBox_Client.Height = 480;
            txt_tsuikameishou.Clear();
            ListViewVisible(true);
            // The backup screen hides the identifier label; the other modes set its visibility in
            // their own branch.
            if (iMode == MODE_BACKUP) l_shikibetsu.Visible = false;
            btn_Client_Select.Text = "選択";
            l_welcome.Visible = false;
            btn_user.Visible = false;
            btn_backup.Visible = false;
            btn_SimpleOut.Visible = false;
            btn_help.Visible = false;
            btn_exit.Visible = false;
            btn_BackToList.Text = "リストに戻る";
            btn_BackToList.Visible = true;
            //　クライアントリスト表示時
            if (iMode == MODE_HT_LIST || iMode == 5 || iMode == 105)
            {
                // The top client list is the root screen. The welcome text, the user, backup,
                // export, help and exit buttons come back, the back button is hidden, and the list
                // grows to 550 to use the freed space.
                if (iMode == MODE_HT_LIST)
                {
                    // 識別名表示
                    l_title.Text = "取引先リスト";
                    l_welcome.Visible = true;
                    btn_user.Visible = true;
                    // The greeting name is taken from the user company's first person file,
                    // User\HT\0000.txt.
                    String sKey = m_DataSeteiKaisou + "\\User\\HT\\0000.txt";
                    SetUserName(sKey);
                    l_shikibetsu.Visible = false;
                    l_tsuikameishou.Visible = false;
                    txt_tsuikameishou.Visible = false;
                    btn_backup.Visible = true;
                    btn_SimpleOut.Visible = true;
                    btn_help.Visible = true;
                    btn_exit.Visible = true;
                    lBox_Client.Height = 550;
                    btn_BackToList.Visible = false;
                }
                else if (iMode == 5 || iMode == 105)
                {
                    // History lists of a client or of the user company show the select button as
                    // 閲覧 and hide the up and down buttons.
                    if (iMode == 5) l_title.Text = "履歴：\u3000取引先";
                    else if (iMode == 105) l_title.Text = "履歴：\u3000ユーザー企業";
                    l_shikibetsu.Visible = false;
                    btn_Client_Select.Text = "閲覧";
                    btn_BackToList.Text = "現在情報に戻る";
                    btn_up.Visible = false;
                    btn_down.Visible = false;
                }
            }
            // ヒトリスト表示時
            else if (iMode == MODE_HT_SUB_LIST || iMode == 15 || iMode == MODE_HT_SUB_LIST_USER || iMode == 115)
            {
                l_shikibetsu.Text = SetShikibetsuFromFile(m_DataSeteiKaisou, m_iClNo, m_iSubNo, iMode);
                // For the current person list, the back button returns to the main record. The
                // history variant below changes the same controls as the client history list.
                if (iMode == MODE_HT_SUB_LIST || iMode == MODE_HT_SUB_LIST_USER)
                {
                    if(iMode == MODE_HT_SUB_LIST)l_title.Text = "取引先／人";
                    else if(iMode == MODE_HT_SUB_LIST_USER) l_title.Text = "ユーザー企業／人";
                    l_tsuikameishou.Visible = false;
                    txt_tsuikameishou.Visible = false;
                    btn_BackToList.Text = "メイン情報に戻る";
                }
                else if (iMode == 15 || iMode == 115)
                {
                    if (iMode == 15) l_title.Text = "履歴：\u3000取引先／人";
                    else if (iMode == 115) l_title.Text = "履歴：\u3000ユーザー企業／人";
                    l_shikibetsu.Visible = false;
                    btn_Client_Select.Text = "閲覧";
                    btn_BackToList.Text = "現在情報に戻る";
                    btn_up.Visible = false;
                    btn_down.Visible = false;
                }
                // 単品にタブオーダーセット
                txt_url.TabIndex = 237;
                // These TabIndex values fix where the URL and remarks controls fall in the tab
                // order of the detail view opened from a person list. Place lists set the URL pair
                // to 421 and 422 instead.
                btn_hp_kidou.TabIndex = 238;
                l_bikou.TabIndex = 600;
                txt_bikou.TabIndex = 601;
                l_bikou2.TabIndex = 602;
                txt_bikou2.TabIndex = 603;
            }
            // バショリスト表示時
            else if (iMode == MODE_B_LIST || iMode == 25 || iMode == MODE_B_LIST_USER ||iMode == 125)
            {
                l_shikibetsu.Text = SetShikibetsuFromFile(m_DataSeteiKaisou, m_iClNo, m_iSubNo, iMode);
                if (iMode == MODE_B_LIST || iMode == MODE_B_LIST_USER)
                {
                    if (iMode == MODE_B_LIST) l_title.Text = "取引先／場所";
                    else if (iMode == MODE_B_LIST_USER) l_title.Text = "ユーザー企業／場所";
                    l_tsuikameishou.Visible = false;
                    txt_tsuikameishou.Visible = false;
                    btn_BackToList.Text = "メイン情報に戻る";
                }
                else if (iMode == 25 || iMode == 125)
                {
                    if (iMode == 25) l_title.Text = "履歴：\u3000取引先／場所";
                    else if (iMode == 125) l_title.Text = "履歴：\u3000ユーザー企業／場所";
                    l_shikibetsu.Visible = false;
                    btn_Client_Select.Text = "閲覧";
                    btn_BackToList.Text = "現在情報に戻る";
                    btn_up.Visible = false;
                    btn_down.Visible = false;
                }
                // Tab order for the URL controls on the place detail view.
                txt_url.TabIndex = 421;
                btn_hp_kidou.TabIndex = 422;
            }
            // バックアップ画面
            else if (iMode == MODE_BACKUP)
            {
                // In backup mode the 復元 button goes through HenshuList to FukugenBackup, and the
                // new button goes through btn_Client_new_Click to AddBackup.
                l_title.Text = "バックアップデータ";
                l_tsuikameishou.Visible = false;
                txt_tsuikameishou.Visible = false;
                btn_Client_Select.Text = "復元";
                btn_up.Visible = false;
                btn_down.Visible = false;
            }

        }
        // 単品情報の表示
        #region OneViewVisible(bool bV)
        private void OneViewVisible(bool  bV)
        {
            // Shows or hides every detail-view control together. ShowListView passes false to
            // clear the detail view before showing a list.
            btn_hito.Visible        = bV;
            btn_shop.Visible        = bV;
            btn_rireki.Visible      = bV;

            l_shubetsu.Visible      = bV;
            r_shubetsu1.Visible     = bV;
            r_shubetsu2.Visible     = bV;

            // txt_meishou stays hidden whatever bV is.
            txt_meishou.Visible     = false;

            l_hou_furigana.Visible  = bV;
            txt_daihyou_furigana1.Visible    = bV;
            txt_hou_frigana1.Visible = bV;
            txt_hou_frigana2.Visible = bV;

            l_houzinmei.Visible     = bV;
            ll_houzinmei.Visible    = bV;
            txt_houzinmei1.Visible  = bV;
            txt_houzinmei2.Visible  = bV;

            l_yakushoku.Visible     = bV;
            txt_yakushoku.Visible   = bV;

            l_daihyou_frigana.Visible = bV;
            txt_daihyou_furigana1.Visible   = bV;
            txt_daihyou_furigana2.Visible   = bV;

            l_daihyou.Visible       = bV;
            ll_daihyou.Visible      = bV;
            l_sei.Visible           = bV;
            l_mei.Visible           = bV;
            txt_daihyou1.Visible    = bV;
            txt_daihyou2.Visible    = bV;

            // btn_inei and txt_inei are also forced hidden for both values of bV.
            btn_inei.Visible = false;
            txt_inei.Visible = false;

            l_born.Visible          = bV;
            ll_born.Visible         = bV;
            l_seireki.Visible       = bV;
            txt_seireki.Visible     = bV;
            l_nen1.Visible          = bV;
            btn_ToSeireki1.Visible  = bV;
            btn_ToWareki1.Visible   = bV;
            l_wareki.Visible        = bV;
            txt_nengou.Visible      = bV;
            txt_wareki.Visible      = bV;
            l_nen2.Visible          = bV;
            txt_gatsu.Visible       = bV;
            l_gatsu.Visible         = bV;
            txt_nichi.Visible       = bV;
            l_nichi.Visible         = bV;

            l_shozaichi.Visible     = bV;
            ll_shozaichi.Visible    = bV;
            l_post.Visible          = bV;
            btn_post.Visible        = bV;
            btn_post2.Visible       = bV;
            txt_post.Visible        = bV;

            l_todoufuken.Visible    = bV;
            txt_todoufuken.Visible  = bV;
            l_shikuchouson.Visible  = bV;
            txt_shikuchouson.Visible= bV;
       
            l_banchi.Visible        = bV;
            txt_banchi.Visible      = bV;

            l_chouban.Visible       = bV;
            txt_chouban.Visible     = bV;

            l_buill.Visible         = bV;
            txt_buill.Visible       = bV;

            l_room.Visible          = bV;
            txt_room.Visible        = bV;

            btn_shouryaku.Visible   = bV;
            txt_shouryaku_todoufuken.Visible    = bV;
            txt_shouryaku.Visible               = bV;
            txt_shouryaku_room.Visible          = bV;

            btn_seiki.Visible               = bV;
            txt_seiki_todoufuken.Visible    = bV;
            txt_seiki.Visible               = bV;

            l_renraku.Visible       = bV;
            ll_renraku.Visible      = bV;

            l_tel.Visible           = bV;
            txt_tel.Visible         = bV;

            l_fax.Visible           = bV;
            txt_fax.Visible         = bV;

            l_mail.Visible          = bV;
            txt_mail.Visible        = bV;

            l_keitai.Visible        = bV;

            ll_kaikei.Visible       = bV;
            txt_keitai.Visible      = bV;

            l_kigyou.Visible        = bV;
            ll_kigyou.Visible       = bV;
            l_kigyou_seireki.Visible= bV;
            txt_kigyou_seireki.Visible = bV;
            l_kigyou_nen1.Visible   = bV;
            btn_ToSeireki2.Visible  = bV;
            btn_ToWareki2.Visible = bV;
            l_kigyou_wareki.Visible = bV;
            txt_kigyou_nengou.Visible = bV;
            txt_kigyou_wareki.Visible = bV;
            l_kigyou_nen2.Visible = bV;
            txt_kigyou_gatsu.Visible = bV;
            l_kigyou_gatsu.Visible = bV;
            txt_kigyou_nichi.Visible = bV;
            l_kigyou_nichi.Visible = bV;

            l_setsuritsu.Visible = bV;
            ll_setsuritsu.Visible = bV;
            l_setsuritsu_seireki.Visible = bV;
            txt_setsuritus_seireki.Visible = bV;
            btn_ToSeireki3.Visible = bV;
            btn_ToWareki3.Visible = bV;
            l_setsuritsu_nen1.Visible = bV;
            l_setsuritsu_wareki.Visible = bV;
            txt_setsuritsu_nengou.Visible = bV;
            txt_setsuritsu_wareki.Visible = bV;
            l_setsuritsu_nen2.Visible = bV;
            txt_setsuritsu_gatsu.Visible = bV;
            l_setsuritsu_gatsu.Visible = bV;
            txt_setsuritsu_nichi.Visible = bV;
            l_setsuritsu_nichi.Visible = bV;
            btn_setsuritsu_copy.Visible = bV;

            l_houzin_no.Visible = bV;
            ll_houzin_no.Visible = bV;
            l_hou_touki.Visible = bV;
            txt_hou_touki_no.Visible = bV;
            l_hou_zeimu.Visible = bV;
            txt_hou_zeimu.Visible = bV;
            l_kaikei.Visible = bV;
            txt_kaikei_start.Visible = bV;
            l_kaikei_start.Visible = bV;
            txt_kaikei_end.Visible = bV;
            l_kaikei_end.Visible = bV;
            l_url.Visible = bV;
            ll_url.Visible = bV;
            txt_url.Visible = bV;

            l_honseki.Visible = bV;
            l_hon_todoufuken.Visible = bV;
            txt_hou_todoufuken.Visible = bV;
            l_hou_shichouson.Visible = bV;
            txt_hou_shichouson.Visible = bV;
            l_hon_banchi.Visible = bV;
            txt_hon_banchi.Visible = bV;
            l_hon_chouban.Visible = bV;
            txt_hon_chouban.Visible = bV;
            btn_jyuusho_copy.Visible = bV;


            l_bikou.Visible = bV;
            txt_bikou.Visible = bV;
            l_bikou2.Visible = bV;
            txt_bikou2.Visible = bV;
            // The person save button is part of the detail view, so it is hidden on every list
            // screen.
            btn_SaveParson.Visible = bV;

            btn_kinou.Visible = bV;

            l_border.Visible = bV;
            txt_plus_hou_furi.Visible = bV;
            txt_plus_hou_furi_sp.Visible = bV;
            txt_plus_hou.Visible = bV; 
            txt_plus_hou_sp.Visible = bV;
            txt_plus_mei_furi.Visible = bV;
            txt_plus_mei_furi_sp.Visible = bV;
            txt_plus_mei.Visible = bV;
            txt_plus_mei_sp.Visible = bV;
            txt_plus_birth.Visible = bV;
            txt_plus_birth_sp.Visible = bV;

            l_tool_seireki.Visible = bV;
            txt_tool_seireki.Visible = bV;
            l_tool_wareki.Visible = bV;
            cmb_tool_nengou.Visible = bV;
            txt_tool_wareki.Visible = bV;
            l_tool_nen.Visible = bV;
            txt_tool_gatsu.Visible = bV;
            l_tool_gatsu.Visible = bV;
            txt_tool_nichi.Visible = bV;
            l_tool_nichi.Visible = bV;
            btn_tool_nenrei.Visible = bV;
            l_tool_man.Visible = bV;
            txt_tool_nenrei.Visible = bV;
            l_tool_sai.Visible = bV;
            btn_mail_kidou.Visible = bV;
            btn_hp_kidou.Visible = bV;


        }
        #endregion

        // メイン操作有効無効
        private void EnabledMainKinou(bool bEnabled)
        {
            // Locks the list and its buttons while a task is filling or copying data.
            // SendEnabledMsgMainKinou passes true here once the task has finished.
            lBox_Client.Enabled = bEnabled;
            btn_Client_new.Enabled = bEnabled;
            btn_Client_Select.Enabled = bEnabled;
            btn_Client_delete.Enabled = bEnabled;
            btn_up.Enabled = bEnabled;
            btn_down.Enabled = bEnabled;
            btn_user.Enabled = bEnabled;
            btn_backup.Enabled = bEnabled;
            btn_SimpleOut.Enabled = bEnabled;
            btn_help.Enabled = bEnabled;
            return;
        }
        // 更新処理有効無効
        private void EnabledMsgUpdate(bool bEnabled)
        {
            // Same set of controls as EnabledMainKinou except btn_user, which is left unchanged.
            // SendEnabledMsgUpdate calls this with true.
            lBox_Client.Enabled = bEnabled;
            btn_Client_new.Enabled = bEnabled;
            btn_Client_Select.Enabled = bEnabled;
            btn_Client_delete.Enabled = bEnabled;
            btn_up.Enabled = bEnabled;
            btn_down.Enabled = bEnabled;
            btn_help.Enabled = bEnabled;
            btn_SimpleOut.Enabled = bEnabled;
            btn_backup.Enabled = bEnabled;
            return;
        }
        // リスト（新）作成
        private void LoadListBox(String folder, int iClNo, int iMode, bool bSetFourcus)
        {
            // ロード中は操作停止する
            EnabledMainKinou(false);
            // Only the folder, mode, client number and focus flag matter to LoadListBoxTask. The
            // other fields get -1 or an empty string.
            TaskParameter Parameter;
            Parameter.bFourcus = bSetFourcus;
            Parameter.folder = folder;
            Parameter.iClNo = iClNo;
            Parameter.iMode = iMode;
            Parameter.sAddText = "";
            Parameter.iRireki = -1;
            Parameter.iSubNo = -1;
            Parameter.iMax = -1;

            // タスク生成
            System.Threading.Tasks.Task oTask = new System.Threading.Tasks.Task(new Action<object>(LoadListBoxTask), Parameter);
            // タスク開始
            oTask.Start();
            // Start returns at once, so the list fills asynchronously and the controls stay
            // disabled until the task invokes SendEnabledMsgMainKinou.
            return;
        }

        // クライアント一覧表示用関数
        private void LoadListBoxTask(object Parameter)
        {
            // The parameter arrives as object and is cast back to TaskParameter.
            TaskParameter Para = (TaskParameter)Parameter;
            int     iLoopCnt = 0;
            string  sBuff = "";
            string  sKigou = "";
            string  sFolder = Para.folder;

            // Each list mode picks a folder and the marker line that precedes the display name.
            // Any other mode leaves the folder unchanged and the marker empty.
            if (Para.iMode == MODE_HT_LIST)
            {
                // In the top list each client is a folder CLnnnn holding cl.txt. The sub-lists
                // instead hold numbered files nnnn.txt directly.
                sFolder += "\\List\\CL";
                sKigou = "#【リスト0000】#";
            }
            else if (Para.iMode == MODE_HT_SUB_LIST)
            {
                sFolder = sFolder + "\\List\\CL" + Para.iClNo.ToString("d4") + "\\HT\\";
                sKigou = "#【ヒト0000】#";
            }
            else if (Para.iMode == MODE_B_LIST)
            {
                sFolder = sFolder + "\\List\\CL" + Para.iClNo.ToString("d4") + "\\SP\\";
                sKigou = "#【バショ0000】#";
            }
            else if (Para.iMode == MODE_HT_SUB_LIST_USER)
            {
                sFolder += "\\User\\HT\\";
                sKigou = "#【ヒト0000】#";
            }
            else if (Para.iMode == MODE_B_LIST_USER)
            {
                sFolder += "\\User\\SP\\";
                sKigou = "#【バショ0000】#";
            }

            // These initial names are recomputed at the top of every pass of the loop.
            String strName = sFolder + iLoopCnt.ToString("d4") + ".txt";
            String strCl = sFolder + iLoopCnt.ToString("d4") + "\\cl.txt";

            do
            {
                // For example, iLoopCnt 12 gives CL0012\cl.txt in the top list and 0012.txt in the
                // sub-lists.
                if (Para.iMode == MODE_HT_LIST)
                {
                    strCl = strName = sFolder + iLoopCnt.ToString("d4") + "\\cl.txt";
                }
                else
                {
                    strName = sFolder + iLoopCnt.ToString("d4") + ".txt";
                    strCl = strName;
                }
                // ファイル名存在確認
                if (System.IO.File.Exists(strName) == false)
                {
                    // Listing stops at the first missing number, so entries must be numbered
                    // contiguously from 0000. Anything after a gap is not shown, and at most
                    // m_iMax entries are read.
                    break;
                }
                //（1）リストの作成
                StreamReader sR = new StreamReader(strCl, System.Text.Encoding.GetEncoding(("shift_jis")));
                // An empty file also ends the listing; its entry and all entries after it are left
                // out.
                if (sR.Peek() == -1)
                {
                    sR.Close();
                    break;
                }
                // Reads forward to the marker line. If the marker is missing, the loop stops at
                // the end of the file instead.
                do
                {
                    sBuff = sR.ReadLine();
                } while (sR.Peek() != -1 && sBuff != sKigou);
                // The name is the text after the first colon of the line after the marker. In
                // place lists the line after that is used instead. A missing line makes
                // ItemFromLine show its error and return an empty string, which is still added.
                sBuff = sR.ReadLine();
                sBuff = ItemFromLine(sBuff, ":");
                if (Para.iMode == MODE_B_LIST || Para.iMode == MODE_B_LIST_USER)
                {
                    sBuff = sR.ReadLine();
                    sBuff = ItemFromLine(sBuff, ":");
                }

                sR.Close();
                // リストBOXの更新をイベント関数にお願いする
                AddListBoxDelegate sDelegate = new AddListBoxDelegate(AddListBox);
                // Invoke blocks until the UI thread has added the item, so items appear in file
                // order.
                this.Invoke(sDelegate, new object[] { sBuff });

                iLoopCnt++;
            } while (iLoopCnt < m_iMax);
            // The selection is restored only when the caller asked for it and at least one entry
            // was read, because setting SelectedIndex on an empty ListBox would fail.
            if (Para.bFourcus && iLoopCnt != 0)
            {
                SetListBoxFourcusDelegate sDelegate = new SetListBoxFourcusDelegate(SetListBoxFourcus);
                this.Invoke(sDelegate);
            }
            // Re-enabling always happens at the end, even when no entry was found.
            SendEnabledMsgMainKinouDelegate sEnabledDelegate = new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou);
            this.Invoke(sEnabledDelegate);
        }
        // リストBOXの更新
        private void AddListBox(string sList)
        {
            lBox_Client.Items.Add(sList);
        }
        // リストBOXの全消し
        private void ClearListBox()
        {
            lBox_Client.Items.Clear();
        }
        // リストBOXのフォーガス調整
        private void SetListBoxFourcus()
        {
            // Restores the selection from the field that matches the current mode. The stored
            // index must be below the item count, or setting SelectedIndex throws
            // ArgumentOutOfRangeException.
            if (m_iMode == MODE_HT_LIST)
            {
                lBox_Client.SelectedIndex = m_iClNo;
            }
            else if (m_iMode == MODE_HT_SUB_LIST || m_iMode == MODE_B_LIST ||
                        m_iMode == MODE_HT_SUB_LIST_USER || m_iMode == MODE_B_LIST_USER)
            {
                lBox_Client.SelectedIndex = m_iSubNo;
            }
            else if (m_iMode == 5 || m_iMode == 15 ||
                        m_iMode == 25 || m_iMode == 105 ||
                        m_iMode == 115 || m_iMode == 125)
            {
                lBox_Client.SelectedIndex = m_iRirekiNo;
            }
        }

        // メイン機能操作有効無効デリゲート省略対応
        private void SendEnabledMsgMainKinou()
        {
            // Clearing the added-name box here means a name typed for a history item does not
            // survive the next reload.
            txt_tsuikameishou.Clear();
            EnabledMainKinou(true);
        }
        // 各更新デリゲート省略対応
        private void SendEnabledMsgUpdate()
        {
            EnabledMsgUpdate(true);
        }

        // 「：」等以降のアイテムを返す関数
        string ItemFromLine(string sBuff, string sKugiri)
        {
            int iLoopCnt;
            // A null line, such as one read past the end of a file, is reported to the user and
            // treated as an empty item.
            if (sBuff == null)
            {
                MessageBox.Show("データが壊れている可能性があります。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            // Only the first separator counts. For example, 識別名:ABC:1 gives ABC:1.
            iLoopCnt = sBuff.IndexOf(sKugiri);
            if (iLoopCnt != -1)
            {
                // The cut skips exactly one character past the match, which with ":" drops just
                // the colon.
                sBuff = sBuff.Substring(iLoopCnt + 1);
            }
            else
            {
                // A line without the separator yields an empty string rather than the whole line.
                sBuff = "";
            }
            return sBuff;
        }
        // 「：」等以前のアイテムを返す関数
        string LabelFromLine(string sBuff, string sKugiri)
        {
            int iLoopCnt;
            // Unlike ItemFromLine, the returned label keeps the separator: 電話:012 gives 電話:, and a
            // line without it gives an empty string.
            iLoopCnt = sBuff.IndexOf(sKugiri);
            if (iLoopCnt != -1)
            {
                sBuff = sBuff.Substring(0, iLoopCnt + 1);
            }
            else
            {
                sBuff = "";
            }
            return sBuff;
        }

        // 追加
        private void btn_Client_new_Click(object sender, System.EventArgs e)
        {
            // The new button does different work per screen: a snapshot in backup mode, a history
            // item in the history lists, and otherwise a blank new record.
            if (m_iMode == MODE_BACKUP)
            {
                AddBackup(m_iMode);
                return;
            }
            if (m_iMode == 5 || m_iMode == 15 ||
                m_iMode == 25 || m_iMode == 105 || m_iMode == 115 ||
                m_iMode == 125)
            {
                // The history item takes its name from the 追加名称 text box.
                AddRireki(txt_tsuikameishou.Text, m_iMode);
                return;
            }
            if (AddNewClick())
            {
                // After switching to a new-entry screen the change flag starts cleared.
                m_bHenkou = false;
            }

        }

        // バックアップ追加（新）
        private void AddBackup(int iMode)
        {
            // More than 9 listed backups means 10 already exist, so the limit is 10.
            if (lBox_Client.Items.Count > 9)
            {
                MessageBox.Show("バックアップは最大10件です。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 処理停止
            EnabledMainKinou(false);

            // タスク生成
            System.Threading.Tasks.Task oTask = new System.Threading.Tasks.Task(AddBackupTask);

            // タスク開始
            oTask.Start();
            // The task reloads the backup list and re-enables the controls itself.
            return;
        }
        // リストBOXの作成
        private void AddBackupTask()
        {
            string strJiTo;
            string sKigou = "";
            String strDate;

            // The current time is turned into a folder name. "/" and ":" are not allowed in
            // Windows file names, so each is swapped for its full-width form ／ or ：, and every
            // other character, including spaces, is kept.
            strDate = DateTime.Now.ToString();
            for (int i = 0; i < strDate.Length; i++)
            {
                strJiTo = strDate.Substring(i, 1);
                if (strJiTo == "/") strJiTo = "／";
                else if (strJiTo == ":") strJiTo = "：";
                sKigou += strJiTo;
            }

            // Snapshots are siblings of the live BackUp folder, copied from the live BackUp folder
            // into BackUp_<time>.
            string strMostDest = m_BackUpKaisou + "\\BackUp_" + sKigou;
            string strDestUser = strMostDest + "\\User\\";
            string strDestList = strMostDest + "\\List\\";
            string strMostSource = m_BackUpKaisou + "\\BackUp";
            string strSourceUser = strMostSource + "\\User\\";
            string strSourceList = strMostSource + "\\List\\";
            const string kanUser = "us.txt";
            const string kanPost = "post.txt";
            const string kanInitFolder = "\\init.txt";

            // Copying happens only when this folder is new. If a snapshot with the same timestamp
            // already exists, nothing is copied, but the list is still reloaded and the success
            // message still appears.
            if (Directory.Exists(strMostDest) == false)
            {
                // 送信先フォルダが存在しない場合はルートは作成

                Directory.CreateDirectory(strMostDest);
                Directory.CreateDirectory(strDestUser);
                Directory.CreateDirectory(strDestList);

                // File.Copy is called without overwrite, and these three source files must exist
                // or it throws. MainForm_Load creates them on first start.
                File.Copy(strMostSource + kanInitFolder, strMostDest + kanInitFolder);

                File.Copy(strSourceUser + kanUser, strDestUser + kanUser);
                File.Copy(strSourceUser + kanPost, strDestUser + kanPost);

                // Person and place files of the user company come first, then the ZK folder and
                // the SF and SFF folders.
                HtSpBackup(strSourceUser, strDestUser, true);
                 HtSpBackup(strSourceUser, strDestUser, false);

                 ZKBackup(strSourceUser, strDestUser);

                SFBackup(strSourceUser, strDestUser, false);
                SFBackup(strSourceUser, strDestUser, true);

                String strDest;
                String strSource;
                String strFile2;
                String strFile;
                // Clients are copied folder by folder, from CL0000 up to the first missing number
                // or m_iMax.
                int iLoopCnt = 0;
                do
                {
                    strDest = strDestList + "CL" + iLoopCnt.ToString("d4");
                    strSource = strSourceList + "CL" + iLoopCnt.ToString("d4");
                    if (Directory.Exists(strSource) == false)
                    {
                        break;
                    }
                    // 送信先フォルダが存在しない場合は作成
                    FolderInit(strDest);
                    // cl.txt is copied unconditionally and must exist in every client folder.
                    // init.txt below is optional.
                    strFile2 = strDest + "\\cl.txt";
                    strFile = strSource + "\\cl.txt";
                    // ファイルをコピー
                    File.Copy(strFile, strFile2);
                    strFile2 = strDest + "\\init.txt";
                    strFile = strSource + "\\init.txt";
                    if (File.Exists(strFile))
                    {
                        // ファイルをコピー
                        File.Copy(strFile, strFile2);
                    }

                    // Each client's own HT and SP files are copied with the same helper used for
                    // the user company.
                    HtSpBackup(strSource + "\\", strDest + "\\", true);
                    HtSpBackup(strSource + "\\", strDest + "\\", false);

                    iLoopCnt++;
                } while (iLoopCnt < m_iMax);
         
            }
            // バックアップリストを再ロード
            LoadBackupList(m_BackUpKaisou);
            // The message box and the reload run on the task thread; the controls are then
            // re-enabled on the UI thread through Invoke.
            MessageBox.Show("バックアップを追加しました。", "完了",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            SendEnabledMsgMainKinouDelegate DelegateVisible = new SendEnabledMsgMainKinouDelegate(SendEnabledMsgMainKinou);
            this.Invoke(DelegateVisible);

        }

        // バックアップヒトスプファイルのコピー
        private void HtSpBackup(String Source, String Dest, bool bHito)
        {
            // bHito chooses the HT subfolder, otherwise SP. Source and Dest must already end in a
            // separator.
            string strSource, strDest;
            if (bHito)
            {
                strSource = Source + "HT";
                strDest = Dest + "HT";
            }
            else
            {
                strSource = Source + "SP";
                strDest = Dest + "SP";
            }

            int iLoopCnt = 0;
            string strFile = "";
            string strFile2 = "";
            // A missing source folder copies nothing and creates no destination folder.
            if (Directory.Exists(strSource))
            {
                // 送信先フォルダが存在しない場合は作成
                FolderInit(strDest);
                // ファイル数分ループ
                do
                {
                    strFile2 = strDest + "\\" + iLoopCnt.ToString("d4") + ".txt";
                    strFile = strSource + "\\" + iLoopCnt.ToString("d4") + ".txt";
                    // Files 0000.txt upward are copied until the first gap or m_iMax files.
                    if (File.Exists(strFile) == false)// ファイルが存在しない場合はループ終了
                    {
                        break;
                    }
                    File.Copy(strFile, strFile2);     // ファイルをコピー
                    iLoopCnt++;
                } while (iLoopCnt < m_iMax);
            }

        }

        // バックアップネンゴフォルダのコピー
        private void ZKBackup(String Source, String Dest)
        {
            int iLoopCnt = 0;
            string strSourceFolder = "";
            string strDestFolder = "";
            string strSourceSub = "";
            string strDestSub = "";
            string strSource = "";
            string strDest = "";
            string strFile = "";
            string strFile2 = "";

            // Both paths are expected to end in a separator, so ZK\ is appended directly.
            Source += "ZK\\";
            Dest += "ZK\\";

            if (Directory.Exists(Source))
            {
                FolderInit(Dest);
                // yk.txt is optional.
                if (File.Exists(Source + "yk.txt"))
                {
                    File.Copy(Source + "yk.txt", Dest + "yk.txt");
                }

                // Only folders named 2000 through 2099 are looked for, each with subfolders 01
                // through 12 checked individually. Inside each subfolder, numbered folders 00, 01
                // and so on are copied until the first missing one, at most 100.
                for (int iLoopCnt2 = 2000; iLoopCnt2 < 2100; iLoopCnt2++)
                {
                    strDestFolder = Dest + iLoopCnt2.ToString();
                    strSourceFolder = Source + iLoopCnt2.ToString();
                    if (Directory.Exists(strSourceFolder))
                    {
                        Directory.CreateDirectory(strDestFolder);
                        for (int iLoopCnt3 = 1; iLoopCnt3 < 13; iLoopCnt3++)
                        {
                            strDestSub = strDestFolder + "\\" + iLoopCnt3.ToString("d2");
                            strSourceSub = strSourceFolder + "\\" + iLoopCnt3.ToString("d2");
                            if (Directory.Exists(strSourceSub))
                            {
                                Directory.CreateDirectory(strDestSub);
                                // The inner counter restarts for each subfolder, so 2010\03 starts
                                // again at 00.
                                iLoopCnt = 0;
                                do
                                {
                                    strDest = strDestSub + "\\" + iLoopCnt.ToString("d2");
                                    strSource = strSourceSub + "\\" + iLoopCnt.ToString("d2");

                                    if (Directory.Exists(strSource) == false)// フォルダが存在しない場合はループ終了
                                    {
                                         break;
                                    }
                                    Directory.CreateDirectory(strDest);
                                    strFile = strSource + "\\zk.txt";
                                    strFile2 = strDest + "\\zk.txt";
                                    // Each of zk.txt, mm.txt and sr.txt is copied only if present;
                                    // the numbered folder is created even when empty.
                                    if (File.Exists(strFile))
                                    {
                                        File.Copy(strFile, strFile2);     // ファイルをコピー
                                    }
                                    strFile = strSource + "\\mm.txt";
                                    strFile2 = strDest + "\\mm.txt";
                                    if (File.Exists(strFile))
                                    {
                                        File.Copy(strFile, strFile2);     // ファイルをコピー
                                    }
                                    strFile = strSource + "\\sr.txt";
                                    strFile2 = strDest + "\\sr.txt";
                                    if (File.Exists(strFile))
                                    {
                                        File.Copy(strFile, strFile2);     // ファイルをコピー
                                    }
                                   
                                    iLoopCnt++;
                                } while (iLoopCnt < 100);
                            }
                        }
                    }
                }
            }
        }

        // バックアップ請求書ファイルのコピー
        private void SFBackup(String Source, String Dest, bool bFax)
        {
            string strSourceFolder;
            string strDestFolder;
            // bFax chooses SFF instead of SF.
            if (bFax == false)
            {
                strSourceFolder = Source + "SF\\";
                strDestFolder = Dest + "SF\\";
            }
            else
            {
                 strSourceFolder = Source + "SFF\\";
                 strDestFolder = Dest + "SFF\\";
            }
            if (Directory.Exists(strSourceFolder))
            {
                FolderInit(strDestFolder);
                if (File.Exists(strSourceFolder + "yk.txt"))
                {
                    File.Copy(strSourceFolder + "yk.txt", strDestFolder + "yk.txt");
                }
            }

            // The TK subfolder is handled even when SF or SFF itself is absent. Unlike HtSpBackup,
            // all 100 names 00.txt to 99.txt are checked, so gaps do not end the copy.
            strSourceFolder += "TK\\";
            strDestFolder += "TK\\";
            if (Directory.Exists(strSourceFolder))
            {
                FolderInit(strDestFolder);
            }
            for (int iLoopCnt = 0; iLoopCnt < 100; iLoopCnt++)
            {
                string strFile = strSourceFolder + iLoopCnt.ToString("d2") + ".txt";
                string strFile2 = strDestFolder + iLoopCnt.ToString("d2") + ".txt";
                if (File.Exists(strFile))
                {
                    File.Copy(strFile, strFile2);     // ファイルをコピー
                }
            }
        }

        // 履歴を追加（新）
        private void AddRireki(string sAddText, int iMode)
        {
            // An empty name is refused before anything is cleared or started.
            if (sAddText == "")
            {
                MessageBox.Show("追加名称を入力してください。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The list is emptied at once; LoadRirekiData refills it when the task ends.
            lBox_Client.Items.Clear();  //リストBOXをクリア
            // ロード中は操作停止する
            EnabledMainKinou(false);
            // Only the text, mode, client number and sub number matter to AddRirekiTask.
            TaskParameter Parameter;
            Parameter.sAddText = sAddText;
            Parameter.iMode = iMode;
            Parameter.folder = m_DataSeteiKaisou;
            Parameter.iClNo = m_iClNo;
            Parameter.iSubNo = m_iSubNo;
            Parameter.bFourcus = false;
            Parameter.iRireki = -1;
            Parameter.iMax = -1;


            // タスク生成
            System.Threading.Tasks.Task oTask = new System.Threading.Tasks.Task(new Action<object>(AddRirekiTask), Parameter);

            // タスク開始
            oTask.Start();
            return;

        }
        // リストBOXの作成
        private void AddRirekiTask(object Parameter)
        {
            TaskParameter Para;
            Para = (TaskParameter)Parameter;

            string strFile = "";
            string strFile2 = "";
            string strBuff = "";
            string sKigou = "";
            string s2Kigou = "";

            int iLoopCnt = 0;
            int iKaiSuu = 0;

                // strFile is rebuilt into strFile2, which is then moved over strFile.
                strFile = DirFileInit(m_DataSeteiKaisou, Para.iClNo, Para.iSubNo, true, Para.iMode);
                strFile2 = DirFileInit(m_DataSeteiKaisou, Para.iClNo, Para.iSubNo, false, Para.iMode);

                // sKigou is the marker of the first history block (0001). s2Kigou is the prefix
                // shared by every block marker and is used to renumber them.
                if (Para.iMode == 5)
                {
                    sKigou = "#【リスト0001】#";
                    s2Kigou = "#【リスト";
                }
                else if (Para.iMode == 105)
                {
                    sKigou = "#【ユーザー0001】#";
                    s2Kigou = "#【ユーザー";
                }
                else if (Para.iMode == 15 || Para.iMode == 115 )
                {
                    sKigou = "#【ヒト0001】#";
                    s2Kigou = "#【ヒト";
                }
                else if (Para.iMode == 25||Para.iMode == 125)
                {
                    sKigou = "#【バショ0001】#";
                    s2Kigou = "#【バショ";
                }


                // 新規更新ファイルを１こずにコピー
                // 履歴の新規作成
                StreamReader sR = new StreamReader(strFile, System.Text.Encoding.GetEncoding(("shift_jis")));
                // The output is opened for appending, so anything already in strFile2 stays ahead
                // of the new content.
                StreamWriter sW = new StreamWriter(strFile2, true, System.Text.Encoding.GetEncoding(("shift_jis")));
                // The first pass copies everything before the first history marker, which is the
                // current record, unchanged.
                while (sR.Peek() != -1)
                {
                    strBuff = sR.ReadLine();
                    if (strBuff == sKigou)
                    {
                        break;
                    }
                    sW.WriteLine(strBuff);
                }
                // ファイルを閉じる
                sR.Close();
                // The second pass writes the current record again as the new history block 0001.
                // Its first line becomes the 0001 marker and its second line becomes 識別名: plus the
                // entered name.
                sR = new StreamReader(strFile, System.Text.Encoding.GetEncoding(("shift_jis")));
                iLoopCnt = 0;
                // iKaiSuu now holds 1, the number just used, so renumbering below starts at 2.
                iKaiSuu++;

                while (sR.Peek() != -1)
                {
                    strBuff = sR.ReadLine();
                    if (strBuff == sKigou)
                    {
                        break;
                    }

                    else if (iLoopCnt == 0)
                    {
                        strBuff = sKigou;
                    }
                    else if (iLoopCnt == 1)
                    {
                        strBuff = "識別名:" + Para.sAddText;
                    }
                    sW.WriteLine(strBuff);
                    iLoopCnt++;
                }
                // ファイルを閉じる
                sR.Close();
                //  ユーザー取引先ファイルを取得し、リストBOXに追加
                sR = new StreamReader(strFile, System.Text.Encoding.GetEncoding(("shift_jis")));
                // The third pass skips to the old 0001 marker. If none exists, reading ends at the
                // end of the file and no older history is copied.
                do
                {
                    strBuff = sR.ReadLine();
                } while (sR.Peek() != -1 && strBuff != sKigou);
                // On the first pass strBuff still holds the marker line just found, so it is
                // written without a new read.
                iLoopCnt = 0;
                while (sR.Peek() != -1)
                {
                    if(iLoopCnt != 0) strBuff = sR.ReadLine();
                    // Every block marker is renumbered one higher. With blocks 0000, 0001 and
                    // 0002, the result holds 0000, the new 0001, old 0001 as 0002 and old 0002 as
                    // 0003.
                    if (strBuff.IndexOf(s2Kigou) == 0)
                    {
                        iKaiSuu++;
                        strBuff = s2Kigou + iKaiSuu.ToString("d4") + "】#";
                    }
                    sW.WriteLine(strBuff);
                    iLoopCnt++;
                }
                // ファイルを閉じる
            sR.Close();
            // The writer is closed before the file operations. The original is then deleted and
            // the rebuilt file takes its name.
            sW.Close();
            File.Delete(strFile);
            File.Move(strFile2, strFile);
            // The history list is rebuilt from the rewritten file before the completion message.
            LoadRirekiData(Para.folder, Para.iClNo, Para.iSubNo, Para.iMode, false);  // リストBOXを作成
                                                                                      // 完了メッセージ
            MessageBox.Show("履歴を追加しました。", "完了",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        // 新規クライアント追加
        private bool AddNewClick()
        {
            // A full list refuses new entries, matching the m_iMax read limit of the loaders.
            if (lBox_Client.Items.Count >= m_iMax)        // リスト一覧の数が新規ボタンを押せないようにしておく
            {
                MessageBox.Show("登録できるのは最大" + m_iMax.ToString() + "件です。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (m_iMode == MODE_HT_LIST)
            {
                // A new entry takes the next free number, equal to the current item count. With 3
                // clients listed, m_iClNo becomes 3 and the data lands in CL0003.
                m_iMode = 1;
                m_iClNo = lBox_Client.Items.Count;
            }
            else if (m_iMode == MODE_HT_SUB_LIST)
            {
                m_iMode = 11;
                m_iSubNo = lBox_Client.Items.Count;
            }
            else if (m_iMode == MODE_HT_SUB_LIST_USER)
            {
                m_iMode = 111;
                m_iSubNo = lBox_Client.Items.Count;
            }
            else if (m_iMode == MODE_B_LIST)
            {
                m_iMode = 21;
                m_iSubNo = lBox_Client.Items.Count;
            }
            else if (m_iMode == MODE_B_LIST_USER)
            {
                m_iMode = 121;
                m_iSubNo = lBox_Client.Items.Count;
            }

            // ShowOneView is given the new-entry mode just chosen.
            ShowOneView(m_iMode);
            return true;
        }
        // クライアントリスト表示用関数
        private void HenshuList()
        {
            int iClNo = 0;
            // Every branch needs a selection, so nothing happens without one.
            if (lBox_Client.SelectedIndex == -1)
            {
                MessageBox.Show("リストを選択してください。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }
            if (m_iMode == MODE_HT_LIST)
            {
                // From the top list the selected client opens in MODE_HT_ONE. m_iClNo is not
                // changed here; the index goes straight to LoadMainData.
                m_iMode = MODE_HT_ONE;
                LoadMainData(m_iMode, lBox_Client.SelectedIndex, 0);

            }
            else if (m_iMode == MODE_BACKUP)
            {
                // In backup mode the selected item is restored instead of opened.
                FukugenBackup();
            }
            else if (m_iMode == 5 || m_iMode == 105)
            {
                // A history item of a client or of the user company opens in the matching
                // read-only history mode.
                if (m_iMode == 5)
                {
                    m_iMode = MODE_HT_RIREKI;
                    iClNo = m_iClNo;
                }
                else if (m_iMode == 105)
                {
                    m_iMode = MODE_HT_RIREKI_USER;
                    // The user company has no client number, so -1 is passed.
                    iClNo = -1;
                }
                m_iRirekiNo = lBox_Client.SelectedIndex;
                LoadMainData(m_iMode, iClNo, m_iRirekiNo);
            }
            else if (m_iMode == MODE_HT_SUB_LIST || m_iMode == MODE_HT_SUB_LIST_USER)
            {
                if (m_iMode == MODE_HT_SUB_LIST)
                {
                    m_iMode = 12;
                }
                else if (m_iMode == MODE_HT_SUB_LIST_USER)
                {
                    m_iMode = 112;
                }
                // Opening a person from its current list always starts at history index 0.
                m_iSubNo = lBox_Client.SelectedIndex;
                m_iRirekiNo = 0;
                LoadHitoData(m_iMode, m_iClNo, m_iSubNo, m_iRirekiNo);
            }
            else if (m_iMode == 15 || m_iMode == 115)
            {
                // From a person history list, the selected item becomes m_iRirekiNo and the person
                // is loaded at that history index.
                if (m_iMode == 15)
                {
                    m_iMode = 16;
                }
                else if (m_iMode == 115)
                {
                    m_iMode = 116;
                }
                m_iRirekiNo = lBox_Client.SelectedIndex;
                LoadHitoData(m_iMode, m_iClNo, m_iSubNo, m_iRirekiNo);
            }
            else if (m_iMode == MODE_B_LIST || m_iMode == MODE_B_LIST_USER)
            {
                if (m_iMode == MODE_B_LIST)
                {
                    m_iMode = 22;
                }
                else if (m_iMode == MODE_B_LIST_USER)
                {
                    m_iMode = 122;
                }
                // Opening a place from its current list likewise starts at history index 0.
                m_iSubNo = lBox_Client.SelectedIndex;
                m_iRirekiNo = 0;
                LoadBashoData(m_iMode, m_iClNo, m_iSubNo, m_iRirekiNo);
            }
            else if (m_iMode == 25 || m_iMode == 125)
            {
                if (m_iMode == 25)
                {
                    m_iMode = 26;
                }
                else if (m_iMode == 125)
                {
                    m_iMode = 126;
                }
                // From a place history list, the selected item becomes m_iRirekiNo.
                m_iRirekiNo = lBox_Client.SelectedIndex;
                LoadBashoData(m_iMode, m_iClNo, m_iSubNo, m_iRirekiNo);
            }

        }
        /// <summary>
        /// The select button and a double-click on the list both go through HenshuList, so they
        /// behave the same in every mode.
        /// </summary>
        private void btn_Client_Select_Click(object sender, System.EventArgs e)
        {
            HenshuList();

        }

        private void lBox_Client_DoubleClick(object sender, System.EventArgs e)
        {
            HenshuList();
        }

    }	// MainForm クラスの終り
}	// LANROREX 名前空間の終り
