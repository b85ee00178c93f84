namespace LANROREX
{
    partial class MainForm
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.l_houzinmei = new System.Windows.Forms.Label();
            this.txt_houzinmei1 = new System.Windows.Forms.TextBox();
            this.btn_SimpleOut = new System.Windows.Forms.Button();
            this.lBox_Client = new System.Windows.Forms.ListBox();
            this.btn_Client_Select = new System.Windows.Forms.Button();
            this.btn_Client_new = new System.Windows.Forms.Button();
            this.btn_Client_delete = new System.Windows.Forms.Button();
            this.l_hou_furigana = new System.Windows.Forms.Label();
            this.txt_houzinmei2 = new System.Windows.Forms.TextBox();
            this.txt_hou_frigana1 = new System.Windows.Forms.TextBox();
            this.txt_hou_frigana2 = new System.Windows.Forms.TextBox();
            this.l_yakushoku = new System.Windows.Forms.Label();
            this.txt_yakushoku = new System.Windows.Forms.TextBox();
            this.l_daihyou_frigana = new System.Windows.Forms.Label();
            this.txt_daihyou_furigana1 = new System.Windows.Forms.TextBox();
            this.txt_daihyou_furigana2 = new System.Windows.Forms.TextBox();
            this.l_daihyou = new System.Windows.Forms.Label();
            this.txt_daihyou1 = new System.Windows.Forms.TextBox();
            this.txt_daihyou2 = new System.Windows.Forms.TextBox();
            this.l_shubetsu = new System.Windows.Forms.Label();
            this.r_shubetsu1 = new System.Windows.Forms.RadioButton();
            this.r_shubetsu2 = new System.Windows.Forms.RadioButton();
            this.btn_BackToList = new System.Windows.Forms.Button();
            this.btn_SaveParson = new System.Windows.Forms.Button();
            this.btn_kinou = new System.Windows.Forms.Button();
            this.l_post = new System.Windows.Forms.Label();
            this.l_born = new System.Windows.Forms.Label();
            this.l_seireki = new System.Windows.Forms.Label();
            this.txt_seireki = new System.Windows.Forms.TextBox();
            this.l_nen1 = new System.Windows.Forms.Label();
            this.l_wareki = new System.Windows.Forms.Label();
            this.txt_nengou = new System.Windows.Forms.TextBox();
            this.txt_wareki = new System.Windows.Forms.TextBox();
            this.l_nen2 = new System.Windows.Forms.Label();
            this.txt_gatsu = new System.Windows.Forms.TextBox();
            this.l_gatsu = new System.Windows.Forms.Label();
            this.txt_nichi = new System.Windows.Forms.TextBox();
            this.l_nichi = new System.Windows.Forms.Label();
            this.txt_post = new System.Windows.Forms.TextBox();
            this.l_shozaichi = new System.Windows.Forms.Label();
            this.l_todoufuken = new System.Windows.Forms.Label();
            this.txt_todoufuken = new System.Windows.Forms.TextBox();
            this.l_shikuchouson = new System.Windows.Forms.Label();
            this.txt_shikuchouson = new System.Windows.Forms.TextBox();
            this.l_banchi = new System.Windows.Forms.Label();
            this.txt_banchi = new System.Windows.Forms.TextBox();
            this.l_buill = new System.Windows.Forms.Label();
            this.txt_buill = new System.Windows.Forms.TextBox();
            this.l_room = new System.Windows.Forms.Label();
            this.txt_room = new System.Windows.Forms.TextBox();
            this.btn_seiki = new System.Windows.Forms.Button();
            this.txt_seiki = new System.Windows.Forms.TextBox();
            this.l_kigyou = new System.Windows.Forms.Label();
            this.l_kigyou_seireki = new System.Windows.Forms.Label();
            this.txt_kigyou_seireki = new System.Windows.Forms.TextBox();
            this.l_kigyou_nen1 = new System.Windows.Forms.Label();
            this.l_kigyou_wareki = new System.Windows.Forms.Label();
            this.txt_kigyou_nengou = new System.Windows.Forms.TextBox();
            this.txt_kigyou_wareki = new System.Windows.Forms.TextBox();
            this.l_kigyou_nen2 = new System.Windows.Forms.Label();
            this.txt_kigyou_gatsu = new System.Windows.Forms.TextBox();
            this.l_kigyou_gatsu = new System.Windows.Forms.Label();
            this.txt_kigyou_nichi = new System.Windows.Forms.TextBox();
            this.l_kigyou_nichi = new System.Windows.Forms.Label();
            this.l_setsuritsu = new System.Windows.Forms.Label();
            this.l_setsuritsu_seireki = new System.Windows.Forms.Label();
            this.txt_setsuritus_seireki = new System.Windows.Forms.TextBox();
            this.l_setsuritsu_nen1 = new System.Windows.Forms.Label();
            this.l_setsuritsu_wareki = new System.Windows.Forms.Label();
            this.txt_setsuritsu_nengou = new System.Windows.Forms.TextBox();
            this.txt_setsuritsu_wareki = new System.Windows.Forms.TextBox();
            this.l_setsuritsu_nen2 = new System.Windows.Forms.Label();
            this.txt_setsuritsu_gatsu = new System.Windows.Forms.TextBox();
            this.l_setsuritsu_gatsu = new System.Windows.Forms.Label();
            this.txt_setsuritsu_nichi = new System.Windows.Forms.TextBox();
            this.l_setsuritsu_nichi = new System.Windows.Forms.Label();
            this.l_houzin_no = new System.Windows.Forms.Label();
            this.txt_hou_touki_no = new System.Windows.Forms.TextBox();
            this.l_hou_touki = new System.Windows.Forms.Label();
            this.l_hou_zeimu = new System.Windows.Forms.Label();
            this.txt_hou_zeimu = new System.Windows.Forms.TextBox();
            this.l_kaikei = new System.Windows.Forms.Label();
            this.txt_kaikei_start = new System.Windows.Forms.TextBox();
            this.l_kaikei_start = new System.Windows.Forms.Label();
            this.txt_kaikei_end = new System.Windows.Forms.TextBox();
            this.l_kaikei_end = new System.Windows.Forms.Label();
            this.l_sei = new System.Windows.Forms.Label();
            this.l_mei = new System.Windows.Forms.Label();
            this.l_title = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_shouryaku = new System.Windows.Forms.Button();
            this.txt_shouryaku = new System.Windows.Forms.TextBox();
            this.l_renraku = new System.Windows.Forms.Label();
            this.l_tel = new System.Windows.Forms.Label();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.l_fax = new System.Windows.Forms.Label();
            this.txt_fax = new System.Windows.Forms.TextBox();
            this.l_mail = new System.Windows.Forms.Label();
            this.txt_mail = new System.Windows.Forms.TextBox();
            this.btn_post = new System.Windows.Forms.Button();
            this.l_chouban = new System.Windows.Forms.Label();
            this.txt_chouban = new System.Windows.Forms.TextBox();
            this.btn_user = new System.Windows.Forms.Button();
            this.l_url = new System.Windows.Forms.Label();
            this.txt_url = new System.Windows.Forms.TextBox();
            this.btn_up = new System.Windows.Forms.Button();
            this.btn_down = new System.Windows.Forms.Button();
            this.l_welcome = new System.Windows.Forms.Label();
            this.btn_post2 = new System.Windows.Forms.Button();
            this.btn_ToSeireki1 = new System.Windows.Forms.Button();
            this.btn_ToWareki1 = new System.Windows.Forms.Button();
            this.btn_ToSeireki2 = new System.Windows.Forms.Button();
            this.btn_ToWareki2 = new System.Windows.Forms.Button();
            this.btn_ToSeireki3 = new System.Windows.Forms.Button();
            this.btn_ToWareki3 = new System.Windows.Forms.Button();
            this.btn_backup = new System.Windows.Forms.Button();
            this.btn_setsuritsu_copy = new System.Windows.Forms.Button();
            this.btn_rireki = new System.Windows.Forms.Button();
            this.btn_shop = new System.Windows.Forms.Button();
            this.btn_hito = new System.Windows.Forms.Button();
            this.l_tsuikameishou = new System.Windows.Forms.Label();
            this.txt_tsuikameishou = new System.Windows.Forms.TextBox();
            this.l_shikibetsu = new System.Windows.Forms.Label();
            this.ll_houzinmei = new System.Windows.Forms.LinkLabel();
            this.ll_daihyou = new System.Windows.Forms.LinkLabel();
            this.ll_born = new System.Windows.Forms.LinkLabel();
            this.ll_shozaichi = new System.Windows.Forms.LinkLabel();
            this.ll_renraku = new System.Windows.Forms.LinkLabel();
            this.ll_url = new System.Windows.Forms.LinkLabel();
            this.ll_kigyou = new System.Windows.Forms.LinkLabel();
            this.ll_setsuritsu = new System.Windows.Forms.LinkLabel();
            this.ll_houzin_no = new System.Windows.Forms.LinkLabel();
            this.ll_kaikei = new System.Windows.Forms.LinkLabel();
            this.l_keitai = new System.Windows.Forms.Label();
            this.txt_keitai = new System.Windows.Forms.TextBox();
            this.l_honseki = new System.Windows.Forms.Label();
            this.l_hon_todoufuken = new System.Windows.Forms.Label();
            this.txt_hou_todoufuken = new System.Windows.Forms.TextBox();
            this.l_hou_shichouson = new System.Windows.Forms.Label();
            this.txt_hou_shichouson = new System.Windows.Forms.TextBox();
            this.l_hon_banchi = new System.Windows.Forms.Label();
            this.txt_hon_banchi = new System.Windows.Forms.TextBox();
            this.l_hon_chouban = new System.Windows.Forms.Label();
            this.txt_hon_chouban = new System.Windows.Forms.TextBox();
            this.btn_jyuusho_copy = new System.Windows.Forms.Button();
            this.txt_bikou = new System.Windows.Forms.TextBox();
            this.txt_meishou = new System.Windows.Forms.TextBox();
            this.btn_atena = new System.Windows.Forms.Button();
            this.txt_shouryaku_todoufuken = new System.Windows.Forms.TextBox();
            this.txt_seiki_todoufuken = new System.Windows.Forms.TextBox();
            this.txt_shouryaku_room = new System.Windows.Forms.TextBox();
            this.l_bikou = new System.Windows.Forms.TextBox();
            this.l_bikou2 = new System.Windows.Forms.TextBox();
            this.txt_bikou2 = new System.Windows.Forms.TextBox();
            this.btn_touki = new System.Windows.Forms.Button();
            this.btn_excel = new System.Windows.Forms.Button();
            this.btn_ziken = new System.Windows.Forms.Button();
            this.btn_inei = new System.Windows.Forms.Button();
            this.txt_inei = new System.Windows.Forms.TextBox();
            this.l_border = new System.Windows.Forms.Label();
            this.txt_plus_hou_furi = new System.Windows.Forms.TextBox();
            this.txt_plus_hou_furi_sp = new System.Windows.Forms.TextBox();
            this.txt_plus_hou = new System.Windows.Forms.TextBox();
            this.txt_plus_hou_sp = new System.Windows.Forms.TextBox();
            this.txt_plus_mei_furi = new System.Windows.Forms.TextBox();
            this.txt_plus_mei_furi_sp = new System.Windows.Forms.TextBox();
            this.txt_plus_mei = new System.Windows.Forms.TextBox();
            this.txt_plus_mei_sp = new System.Windows.Forms.TextBox();
            this.l_tool_man = new System.Windows.Forms.Label();
            this.txt_tool_nenrei = new System.Windows.Forms.TextBox();
            this.l_tool_sai = new System.Windows.Forms.Label();
            this.l_tool_seireki = new System.Windows.Forms.Label();
            this.txt_tool_seireki = new System.Windows.Forms.TextBox();
            this.l_tool_wareki = new System.Windows.Forms.Label();
            this.txt_tool_wareki = new System.Windows.Forms.TextBox();
            this.l_tool_nen = new System.Windows.Forms.Label();
            this.cmb_tool_nengou = new System.Windows.Forms.ComboBox();
            this.txt_tool_gatsu = new System.Windows.Forms.TextBox();
            this.l_tool_gatsu = new System.Windows.Forms.Label();
            this.txt_tool_nichi = new System.Windows.Forms.TextBox();
            this.l_tool_nichi = new System.Windows.Forms.Label();
            this.btn_tool_nenrei = new System.Windows.Forms.Button();
            this.btn_mail_kidou = new System.Windows.Forms.Button();
            this.btn_hp_kidou = new System.Windows.Forms.Button();
            this.btn_help = new System.Windows.Forms.Button();
            this.txt_plus_birth = new System.Windows.Forms.TextBox();
            this.txt_plus_birth_sp = new System.Windows.Forms.TextBox();
            this.btn_soufu = new System.Windows.Forms.Button();
            this.btn_fax = new System.Windows.Forms.Button();
            this.l_border_user = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // l_houzinmei
            // 
            this.l_houzinmei.AutoSize = true;
            this.l_houzinmei.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_houzinmei.Location = new System.Drawing.Point(10, 112);
            this.l_houzinmei.Name = "l_houzinmei";
            this.l_houzinmei.Size = new System.Drawing.Size(54, 19);
            this.l_houzinmei.TabIndex = 0;
            this.l_houzinmei.Text = "法人名";
            // 
            // txt_houzinmei1
            // 
            this.txt_houzinmei1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_houzinmei1.Location = new System.Drawing.Point(94, 109);
            this.txt_houzinmei1.MaxLength = 100;
            this.txt_houzinmei1.Name = "txt_houzinmei1";
            this.txt_houzinmei1.Size = new System.Drawing.Size(234, 27);
            this.txt_houzinmei1.TabIndex = 204;
            this.txt_houzinmei1.TextChanged += new System.EventHandler(this.txt_houzinmei1_TextChanged);
            // 
            // btn_SimpleOut
            // 
            this.btn_SimpleOut.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_SimpleOut.Location = new System.Drawing.Point(922, 391);
            this.btn_SimpleOut.Name = "btn_SimpleOut";
            this.btn_SimpleOut.Size = new System.Drawing.Size(81, 50);
            this.btn_SimpleOut.TabIndex = 9;
            this.btn_SimpleOut.Text = "バージョン";
            this.btn_SimpleOut.UseVisualStyleBackColor = true;
            this.btn_SimpleOut.Click += new System.EventHandler(this.btn_SimpleOut_Click);
            // 
            // lBox_Client
            // 
            this.lBox_Client.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lBox_Client.FormattingEnabled = true;
            this.lBox_Client.ItemHeight = 19;
            this.lBox_Client.Location = new System.Drawing.Point(12, 50);
            this.lBox_Client.Name = "lBox_Client";
            this.lBox_Client.Size = new System.Drawing.Size(810, 460);
            this.lBox_Client.TabIndex = 1;
            this.lBox_Client.SelectedIndexChanged += new System.EventHandler(this.lBox_Client_SelectedIndexChanged);
            this.lBox_Client.DoubleClick += new System.EventHandler(this.lBox_Client_DoubleClick);
            // 
            // btn_Client_Select
            // 
            this.btn_Client_Select.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Client_Select.Location = new System.Drawing.Point(839, 104);
            this.btn_Client_Select.Name = "btn_Client_Select";
            this.btn_Client_Select.Size = new System.Drawing.Size(81, 50);
            this.btn_Client_Select.TabIndex = 4;
            this.btn_Client_Select.Text = "選択";
            this.btn_Client_Select.UseVisualStyleBackColor = true;
            this.btn_Client_Select.Click += new System.EventHandler(this.btn_Client_Select_Click);
            // 
            // btn_Client_new
            // 
            this.btn_Client_new.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Client_new.Location = new System.Drawing.Point(839, 48);
            this.btn_Client_new.Name = "btn_Client_new";
            this.btn_Client_new.Size = new System.Drawing.Size(168, 50);
            this.btn_Client_new.TabIndex = 3;
            this.btn_Client_new.Text = "新規追加";
            this.btn_Client_new.UseVisualStyleBackColor = true;
            this.btn_Client_new.Click += new System.EventHandler(this.btn_Client_new_Click);
            // 
            // btn_Client_delete
            // 
            this.btn_Client_delete.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Client_delete.Location = new System.Drawing.Point(926, 104);
            this.btn_Client_delete.Name = "btn_Client_delete";
            this.btn_Client_delete.Size = new System.Drawing.Size(81, 50);
            this.btn_Client_delete.TabIndex = 5;
            this.btn_Client_delete.Text = "削除";
            this.btn_Client_delete.UseVisualStyleBackColor = true;
            this.btn_Client_delete.Click += new System.EventHandler(this.btn_Client_delete_Click);
            // 
            // l_hou_furigana
            // 
            this.l_hou_furigana.AutoSize = true;
            this.l_hou_furigana.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hou_furigana.Location = new System.Drawing.Point(11, 79);
            this.l_hou_furigana.Name = "l_hou_furigana";
            this.l_hou_furigana.Size = new System.Drawing.Size(52, 19);
            this.l_hou_furigana.TabIndex = 7;
            this.l_hou_furigana.Text = "フリガナ";
            // 
            // txt_houzinmei2
            // 
            this.txt_houzinmei2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_houzinmei2.Location = new System.Drawing.Point(333, 109);
            this.txt_houzinmei2.MaxLength = 100;
            this.txt_houzinmei2.Name = "txt_houzinmei2";
            this.txt_houzinmei2.Size = new System.Drawing.Size(234, 27);
            this.txt_houzinmei2.TabIndex = 205;
            this.txt_houzinmei2.TextChanged += new System.EventHandler(this.txt_houzinmei2_TextChanged);
            // 
            // txt_hou_frigana1
            // 
            this.txt_hou_frigana1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_frigana1.Location = new System.Drawing.Point(94, 76);
            this.txt_hou_frigana1.MaxLength = 100;
            this.txt_hou_frigana1.Name = "txt_hou_frigana1";
            this.txt_hou_frigana1.Size = new System.Drawing.Size(234, 27);
            this.txt_hou_frigana1.TabIndex = 202;
            this.txt_hou_frigana1.TextChanged += new System.EventHandler(this.txt_hou_frigana1_TextChanged);
            this.txt_hou_frigana1.Enter += new System.EventHandler(this.txt_hou_frigana1_Enter);
            // 
            // txt_hou_frigana2
            // 
            this.txt_hou_frigana2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_frigana2.Location = new System.Drawing.Point(333, 76);
            this.txt_hou_frigana2.MaxLength = 100;
            this.txt_hou_frigana2.Name = "txt_hou_frigana2";
            this.txt_hou_frigana2.Size = new System.Drawing.Size(234, 27);
            this.txt_hou_frigana2.TabIndex = 203;
            this.txt_hou_frigana2.TextChanged += new System.EventHandler(this.txt_hou_frigana2_TextChanged);
            this.txt_hou_frigana2.Enter += new System.EventHandler(this.txt_hou_frigana2_Enter);
            // 
            // l_yakushoku
            // 
            this.l_yakushoku.AutoSize = true;
            this.l_yakushoku.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_yakushoku.Location = new System.Drawing.Point(92, 179);
            this.l_yakushoku.Name = "l_yakushoku";
            this.l_yakushoku.Size = new System.Drawing.Size(31, 15);
            this.l_yakushoku.TabIndex = 11;
            this.l_yakushoku.Text = "役職";
            // 
            // txt_yakushoku
            // 
            this.txt_yakushoku.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_yakushoku.Location = new System.Drawing.Point(131, 172);
            this.txt_yakushoku.Name = "txt_yakushoku";
            this.txt_yakushoku.Size = new System.Drawing.Size(120, 27);
            this.txt_yakushoku.TabIndex = 206;
            this.txt_yakushoku.TextChanged += new System.EventHandler(this.txt_yakushoku_TextChanged);
            this.txt_yakushoku.Enter += new System.EventHandler(this.txt_yakushoku_Enter);
            // 
            // l_daihyou_frigana
            // 
            this.l_daihyou_frigana.AutoSize = true;
            this.l_daihyou_frigana.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_daihyou_frigana.Location = new System.Drawing.Point(10, 142);
            this.l_daihyou_frigana.Name = "l_daihyou_frigana";
            this.l_daihyou_frigana.Size = new System.Drawing.Size(52, 19);
            this.l_daihyou_frigana.TabIndex = 13;
            this.l_daihyou_frigana.Text = "フリガナ";
            // 
            // txt_daihyou_furigana1
            // 
            this.txt_daihyou_furigana1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_daihyou_furigana1.Location = new System.Drawing.Point(295, 142);
            this.txt_daihyou_furigana1.Name = "txt_daihyou_furigana1";
            this.txt_daihyou_furigana1.Size = new System.Drawing.Size(120, 27);
            this.txt_daihyou_furigana1.TabIndex = 207;
            this.txt_daihyou_furigana1.TextChanged += new System.EventHandler(this.txt_daihyou_furigana1_TextChanged);
            this.txt_daihyou_furigana1.Enter += new System.EventHandler(this.txt_daihyou_furigana1_Enter);
            // 
            // txt_daihyou_furigana2
            // 
            this.txt_daihyou_furigana2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_daihyou_furigana2.Location = new System.Drawing.Point(448, 142);
            this.txt_daihyou_furigana2.Name = "txt_daihyou_furigana2";
            this.txt_daihyou_furigana2.Size = new System.Drawing.Size(119, 27);
            this.txt_daihyou_furigana2.TabIndex = 208;
            this.txt_daihyou_furigana2.TextChanged += new System.EventHandler(this.txt_daihyou_furigana2_TextChanged);
            this.txt_daihyou_furigana2.Enter += new System.EventHandler(this.txt_daihyou_furigana2_Enter);
            // 
            // l_daihyou
            // 
            this.l_daihyou.AutoSize = true;
            this.l_daihyou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_daihyou.Location = new System.Drawing.Point(8, 176);
            this.l_daihyou.Name = "l_daihyou";
            this.l_daihyou.Size = new System.Drawing.Size(54, 19);
            this.l_daihyou.TabIndex = 16;
            this.l_daihyou.Text = "代表者";
            // 
            // txt_daihyou1
            // 
            this.txt_daihyou1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_daihyou1.Location = new System.Drawing.Point(295, 172);
            this.txt_daihyou1.Name = "txt_daihyou1";
            this.txt_daihyou1.Size = new System.Drawing.Size(119, 27);
            this.txt_daihyou1.TabIndex = 209;
            this.txt_daihyou1.TextChanged += new System.EventHandler(this.txt_daihyou1_TextChanged);
            // 
            // txt_daihyou2
            // 
            this.txt_daihyou2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_daihyou2.Location = new System.Drawing.Point(449, 172);
            this.txt_daihyou2.Name = "txt_daihyou2";
            this.txt_daihyou2.Size = new System.Drawing.Size(118, 27);
            this.txt_daihyou2.TabIndex = 210;
            this.txt_daihyou2.TextChanged += new System.EventHandler(this.txt_daihyou2_TextChanged);
            // 
            // l_shubetsu
            // 
            this.l_shubetsu.AutoSize = true;
            this.l_shubetsu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_shubetsu.Location = new System.Drawing.Point(10, 49);
            this.l_shubetsu.Name = "l_shubetsu";
            this.l_shubetsu.Size = new System.Drawing.Size(39, 19);
            this.l_shubetsu.TabIndex = 19;
            this.l_shubetsu.Text = "種別";
            // 
            // r_shubetsu1
            // 
            this.r_shubetsu1.AutoSize = true;
            this.r_shubetsu1.Checked = true;
            this.r_shubetsu1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.r_shubetsu1.Location = new System.Drawing.Point(94, 47);
            this.r_shubetsu1.Name = "r_shubetsu1";
            this.r_shubetsu1.Size = new System.Drawing.Size(57, 23);
            this.r_shubetsu1.TabIndex = 199;
            this.r_shubetsu1.TabStop = true;
            this.r_shubetsu1.Text = "法人";
            this.r_shubetsu1.UseVisualStyleBackColor = true;
            this.r_shubetsu1.CheckedChanged += new System.EventHandler(this.r_shubetsu1_CheckedChanged);
            // 
            // r_shubetsu2
            // 
            this.r_shubetsu2.AutoSize = true;
            this.r_shubetsu2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.r_shubetsu2.Location = new System.Drawing.Point(178, 47);
            this.r_shubetsu2.Name = "r_shubetsu2";
            this.r_shubetsu2.Size = new System.Drawing.Size(57, 23);
            this.r_shubetsu2.TabIndex = 200;
            this.r_shubetsu2.TabStop = true;
            this.r_shubetsu2.Text = "個人";
            this.r_shubetsu2.UseVisualStyleBackColor = true;
            this.r_shubetsu2.CheckedChanged += new System.EventHandler(this.r_shubetsu2_CheckedChanged);
            // 
            // btn_BackToList
            // 
            this.btn_BackToList.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_BackToList.Location = new System.Drawing.Point(12, 548);
            this.btn_BackToList.Name = "btn_BackToList";
            this.btn_BackToList.Size = new System.Drawing.Size(130, 40);
            this.btn_BackToList.TabIndex = 1001;
            this.btn_BackToList.Text = "リストに戻る";
            this.btn_BackToList.UseVisualStyleBackColor = true;
            this.btn_BackToList.Click += new System.EventHandler(this.btn_BackToList_Click);
            // 
            // btn_SaveParson
            // 
            this.btn_SaveParson.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_SaveParson.Location = new System.Drawing.Point(148, 548);
            this.btn_SaveParson.Name = "btn_SaveParson";
            this.btn_SaveParson.Size = new System.Drawing.Size(130, 40);
            this.btn_SaveParson.TabIndex = 1002;
            this.btn_SaveParson.Text = "保存";
            this.btn_SaveParson.UseVisualStyleBackColor = true;
            this.btn_SaveParson.Click += new System.EventHandler(this.btn_SaveParson_Click);
            // 
            // btn_kinou
            // 
            this.btn_kinou.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btn_kinou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_kinou.Location = new System.Drawing.Point(861, 506);
            this.btn_kinou.Name = "btn_kinou";
            this.btn_kinou.Size = new System.Drawing.Size(146, 90);
            this.btn_kinou.TabIndex = 1003;
            this.btn_kinou.Text = "各種機能";
            this.btn_kinou.UseVisualStyleBackColor = false;
            this.btn_kinou.Click += new System.EventHandler(this.btn_kinou_Click);
            // 
            // l_post
            // 
            this.l_post.AutoSize = true;
            this.l_post.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_post.Location = new System.Drawing.Point(91, 247);
            this.l_post.Name = "l_post";
            this.l_post.Size = new System.Drawing.Size(19, 15);
            this.l_post.TabIndex = 25;
            this.l_post.Text = "〒";
            // 
            // l_born
            // 
            this.l_born.AutoSize = true;
            this.l_born.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_born.Location = new System.Drawing.Point(8, 208);
            this.l_born.Name = "l_born";
            this.l_born.Size = new System.Drawing.Size(69, 19);
            this.l_born.TabIndex = 26;
            this.l_born.Text = "生年月日";
            // 
            // l_seireki
            // 
            this.l_seireki.AutoSize = true;
            this.l_seireki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_seireki.Location = new System.Drawing.Point(92, 212);
            this.l_seireki.Name = "l_seireki";
            this.l_seireki.Size = new System.Drawing.Size(31, 15);
            this.l_seireki.TabIndex = 27;
            this.l_seireki.Text = "西暦";
            // 
            // txt_seireki
            // 
            this.txt_seireki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_seireki.Location = new System.Drawing.Point(129, 205);
            this.txt_seireki.MaxLength = 4;
            this.txt_seireki.Name = "txt_seireki";
            this.txt_seireki.Size = new System.Drawing.Size(59, 27);
            this.txt_seireki.TabIndex = 211;
            this.txt_seireki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_seireki.TextChanged += new System.EventHandler(this.txt_seireki_TextChanged);
            this.txt_seireki.Leave += new System.EventHandler(this.txt_seireki_Leave);
            // 
            // l_nen1
            // 
            this.l_nen1.AutoSize = true;
            this.l_nen1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_nen1.Location = new System.Drawing.Point(192, 212);
            this.l_nen1.Name = "l_nen1";
            this.l_nen1.Size = new System.Drawing.Size(19, 15);
            this.l_nen1.TabIndex = 30;
            this.l_nen1.Text = "年";
            // 
            // l_wareki
            // 
            this.l_wareki.AutoSize = true;
            this.l_wareki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_wareki.Location = new System.Drawing.Point(270, 212);
            this.l_wareki.Name = "l_wareki";
            this.l_wareki.Size = new System.Drawing.Size(31, 15);
            this.l_wareki.TabIndex = 31;
            this.l_wareki.Text = "和暦";
            // 
            // txt_nengou
            // 
            this.txt_nengou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_nengou.Location = new System.Drawing.Point(305, 205);
            this.txt_nengou.MaxLength = 2;
            this.txt_nengou.Name = "txt_nengou";
            this.txt_nengou.Size = new System.Drawing.Size(51, 27);
            this.txt_nengou.TabIndex = 212;
            this.txt_nengou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_nengou.TextChanged += new System.EventHandler(this.txt_nengou_TextChanged);
            this.txt_nengou.Leave += new System.EventHandler(this.txt_nengou_Leave);
            // 
            // txt_wareki
            // 
            this.txt_wareki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_wareki.Location = new System.Drawing.Point(363, 205);
            this.txt_wareki.MaxLength = 2;
            this.txt_wareki.Name = "txt_wareki";
            this.txt_wareki.Size = new System.Drawing.Size(52, 27);
            this.txt_wareki.TabIndex = 213;
            this.txt_wareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_wareki.TextChanged += new System.EventHandler(this.txt_wareki_TextChanged);
            this.txt_wareki.Leave += new System.EventHandler(this.txt_wareki_Leave);
            // 
            // l_nen2
            // 
            this.l_nen2.AutoSize = true;
            this.l_nen2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_nen2.Location = new System.Drawing.Point(419, 212);
            this.l_nen2.Name = "l_nen2";
            this.l_nen2.Size = new System.Drawing.Size(19, 15);
            this.l_nen2.TabIndex = 34;
            this.l_nen2.Text = "年";
            // 
            // txt_gatsu
            // 
            this.txt_gatsu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_gatsu.Location = new System.Drawing.Point(444, 205);
            this.txt_gatsu.MaxLength = 2;
            this.txt_gatsu.Name = "txt_gatsu";
            this.txt_gatsu.Size = new System.Drawing.Size(46, 27);
            this.txt_gatsu.TabIndex = 214;
            this.txt_gatsu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_gatsu.TextChanged += new System.EventHandler(this.txt_gatsu_TextChanged);
            this.txt_gatsu.Leave += new System.EventHandler(this.txt_gatsu_Leave);
            // 
            // l_gatsu
            // 
            this.l_gatsu.AutoSize = true;
            this.l_gatsu.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_gatsu.Location = new System.Drawing.Point(496, 212);
            this.l_gatsu.Name = "l_gatsu";
            this.l_gatsu.Size = new System.Drawing.Size(19, 15);
            this.l_gatsu.TabIndex = 36;
            this.l_gatsu.Text = "月";
            // 
            // txt_nichi
            // 
            this.txt_nichi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_nichi.Location = new System.Drawing.Point(521, 205);
            this.txt_nichi.MaxLength = 2;
            this.txt_nichi.Name = "txt_nichi";
            this.txt_nichi.Size = new System.Drawing.Size(47, 27);
            this.txt_nichi.TabIndex = 215;
            this.txt_nichi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_nichi.TextChanged += new System.EventHandler(this.txt_nichi_TextChanged);
            this.txt_nichi.Leave += new System.EventHandler(this.txt_nichi_Leave);
            // 
            // l_nichi
            // 
            this.l_nichi.AutoSize = true;
            this.l_nichi.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_nichi.Location = new System.Drawing.Point(572, 212);
            this.l_nichi.Name = "l_nichi";
            this.l_nichi.Size = new System.Drawing.Size(19, 15);
            this.l_nichi.TabIndex = 38;
            this.l_nichi.Text = "日";
            // 
            // txt_post
            // 
            this.txt_post.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_post.Location = new System.Drawing.Point(117, 240);
            this.txt_post.MaxLength = 8;
            this.txt_post.Name = "txt_post";
            this.txt_post.Size = new System.Drawing.Size(84, 27);
            this.txt_post.TabIndex = 218;
            this.txt_post.TextChanged += new System.EventHandler(this.txt_post_TextChanged);
            this.txt_post.Leave += new System.EventHandler(this.txt_post_Leave);
            // 
            // l_shozaichi
            // 
            this.l_shozaichi.AutoSize = true;
            this.l_shozaichi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_shozaichi.Location = new System.Drawing.Point(8, 243);
            this.l_shozaichi.Name = "l_shozaichi";
            this.l_shozaichi.Size = new System.Drawing.Size(54, 19);
            this.l_shozaichi.TabIndex = 40;
            this.l_shozaichi.Text = "所在地";
            // 
            // l_todoufuken
            // 
            this.l_todoufuken.AutoSize = true;
            this.l_todoufuken.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_todoufuken.Location = new System.Drawing.Point(262, 246);
            this.l_todoufuken.Name = "l_todoufuken";
            this.l_todoufuken.Size = new System.Drawing.Size(55, 15);
            this.l_todoufuken.TabIndex = 41;
            this.l_todoufuken.Text = "都道府県";
            // 
            // txt_todoufuken
            // 
            this.txt_todoufuken.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_todoufuken.Location = new System.Drawing.Point(323, 240);
            this.txt_todoufuken.MaxLength = 4;
            this.txt_todoufuken.Name = "txt_todoufuken";
            this.txt_todoufuken.Size = new System.Drawing.Size(77, 27);
            this.txt_todoufuken.TabIndex = 220;
            this.txt_todoufuken.TextChanged += new System.EventHandler(this.txt_todoufuken_TextChanged);
            // 
            // l_shikuchouson
            // 
            this.l_shikuchouson.AutoSize = true;
            this.l_shikuchouson.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_shikuchouson.Location = new System.Drawing.Point(406, 246);
            this.l_shikuchouson.Name = "l_shikuchouson";
            this.l_shikuchouson.Size = new System.Drawing.Size(55, 15);
            this.l_shikuchouson.TabIndex = 43;
            this.l_shikuchouson.Text = "市区町村";
            // 
            // txt_shikuchouson
            // 
            this.txt_shikuchouson.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_shikuchouson.Location = new System.Drawing.Point(467, 240);
            this.txt_shikuchouson.MaxLength = 15;
            this.txt_shikuchouson.Name = "txt_shikuchouson";
            this.txt_shikuchouson.Size = new System.Drawing.Size(124, 27);
            this.txt_shikuchouson.TabIndex = 221;
            this.txt_shikuchouson.TextChanged += new System.EventHandler(this.txt_shikuchouson_TextChanged);
            // 
            // l_banchi
            // 
            this.l_banchi.AutoSize = true;
            this.l_banchi.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_banchi.Location = new System.Drawing.Point(597, 247);
            this.l_banchi.Name = "l_banchi";
            this.l_banchi.Size = new System.Drawing.Size(31, 15);
            this.l_banchi.TabIndex = 45;
            this.l_banchi.Text = "番地";
            // 
            // txt_banchi
            // 
            this.txt_banchi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_banchi.Location = new System.Drawing.Point(634, 240);
            this.txt_banchi.MaxLength = 15;
            this.txt_banchi.Name = "txt_banchi";
            this.txt_banchi.Size = new System.Drawing.Size(121, 27);
            this.txt_banchi.TabIndex = 222;
            this.txt_banchi.TextChanged += new System.EventHandler(this.txt_banchi_TextChanged);
            // 
            // l_buill
            // 
            this.l_buill.AutoSize = true;
            this.l_buill.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_buill.Location = new System.Drawing.Point(331, 280);
            this.l_buill.Name = "l_buill";
            this.l_buill.Size = new System.Drawing.Size(43, 15);
            this.l_buill.TabIndex = 47;
            this.l_buill.Text = "建物名";
            // 
            // txt_buill
            // 
            this.txt_buill.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_buill.Location = new System.Drawing.Point(377, 273);
            this.txt_buill.MaxLength = 50;
            this.txt_buill.Name = "txt_buill";
            this.txt_buill.Size = new System.Drawing.Size(208, 27);
            this.txt_buill.TabIndex = 225;
            this.txt_buill.TextChanged += new System.EventHandler(this.txt_buill_TextChanged);
            this.txt_buill.Leave += new System.EventHandler(this.txt_buill_Leave);
            // 
            // l_room
            // 
            this.l_room.AutoSize = true;
            this.l_room.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_room.Location = new System.Drawing.Point(595, 280);
            this.l_room.Name = "l_room";
            this.l_room.Size = new System.Drawing.Size(55, 15);
            this.l_room.TabIndex = 49;
            this.l_room.Text = "部屋番号";
            // 
            // txt_room
            // 
            this.txt_room.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_room.Location = new System.Drawing.Point(656, 273);
            this.txt_room.MaxLength = 15;
            this.txt_room.Name = "txt_room";
            this.txt_room.Size = new System.Drawing.Size(99, 27);
            this.txt_room.TabIndex = 226;
            this.txt_room.TextChanged += new System.EventHandler(this.txt_room_TextChanged);
            this.txt_room.Leave += new System.EventHandler(this.txt_room_Leave);
            // 
            // btn_seiki
            // 
            this.btn_seiki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_seiki.Location = new System.Drawing.Point(89, 342);
            this.btn_seiki.Name = "btn_seiki";
            this.btn_seiki.Size = new System.Drawing.Size(63, 23);
            this.btn_seiki.TabIndex = 230;
            this.btn_seiki.Text = "正規表示";
            this.btn_seiki.UseVisualStyleBackColor = true;
            this.btn_seiki.Click += new System.EventHandler(this.btn_seiki_Click);
            // 
            // txt_seiki
            // 
            this.txt_seiki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_seiki.Location = new System.Drawing.Point(241, 339);
            this.txt_seiki.MaxLength = 200;
            this.txt_seiki.Name = "txt_seiki";
            this.txt_seiki.Size = new System.Drawing.Size(514, 27);
            this.txt_seiki.TabIndex = 231;
            this.txt_seiki.TextChanged += new System.EventHandler(this.txt_seiki_TextChanged);
            // 
            // l_kigyou
            // 
            this.l_kigyou.AutoSize = true;
            this.l_kigyou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kigyou.Location = new System.Drawing.Point(11, 407);
            this.l_kigyou.Name = "l_kigyou";
            this.l_kigyou.Size = new System.Drawing.Size(39, 19);
            this.l_kigyou.TabIndex = 53;
            this.l_kigyou.Text = "起業";
            // 
            // l_kigyou_seireki
            // 
            this.l_kigyou_seireki.AutoSize = true;
            this.l_kigyou_seireki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kigyou_seireki.Location = new System.Drawing.Point(90, 411);
            this.l_kigyou_seireki.Name = "l_kigyou_seireki";
            this.l_kigyou_seireki.Size = new System.Drawing.Size(31, 15);
            this.l_kigyou_seireki.TabIndex = 54;
            this.l_kigyou_seireki.Text = "西暦";
            // 
            // txt_kigyou_seireki
            // 
            this.txt_kigyou_seireki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_kigyou_seireki.Location = new System.Drawing.Point(127, 404);
            this.txt_kigyou_seireki.MaxLength = 4;
            this.txt_kigyou_seireki.Name = "txt_kigyou_seireki";
            this.txt_kigyou_seireki.Size = new System.Drawing.Size(59, 27);
            this.txt_kigyou_seireki.TabIndex = 401;
            this.txt_kigyou_seireki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigyou_seireki.TextChanged += new System.EventHandler(this.txt_kigyou_seireki_TextChanged);
            this.txt_kigyou_seireki.Leave += new System.EventHandler(this.txt_kigyou_seireki_Leave);
            // 
            // l_kigyou_nen1
            // 
            this.l_kigyou_nen1.AutoSize = true;
            this.l_kigyou_nen1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kigyou_nen1.Location = new System.Drawing.Point(192, 411);
            this.l_kigyou_nen1.Name = "l_kigyou_nen1";
            this.l_kigyou_nen1.Size = new System.Drawing.Size(19, 15);
            this.l_kigyou_nen1.TabIndex = 56;
            this.l_kigyou_nen1.Text = "年";
            // 
            // l_kigyou_wareki
            // 
            this.l_kigyou_wareki.AutoSize = true;
            this.l_kigyou_wareki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kigyou_wareki.Location = new System.Drawing.Point(270, 413);
            this.l_kigyou_wareki.Name = "l_kigyou_wareki";
            this.l_kigyou_wareki.Size = new System.Drawing.Size(31, 15);
            this.l_kigyou_wareki.TabIndex = 57;
            this.l_kigyou_wareki.Text = "和暦";
            // 
            // txt_kigyou_nengou
            // 
            this.txt_kigyou_nengou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_kigyou_nengou.Location = new System.Drawing.Point(305, 404);
            this.txt_kigyou_nengou.MaxLength = 2;
            this.txt_kigyou_nengou.Name = "txt_kigyou_nengou";
            this.txt_kigyou_nengou.Size = new System.Drawing.Size(52, 27);
            this.txt_kigyou_nengou.TabIndex = 402;
            this.txt_kigyou_nengou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigyou_nengou.TextChanged += new System.EventHandler(this.txt_kigyou_nengou_TextChanged);
            this.txt_kigyou_nengou.Leave += new System.EventHandler(this.txt_kigyou_nengou_Leave);
            // 
            // txt_kigyou_wareki
            // 
            this.txt_kigyou_wareki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_kigyou_wareki.Location = new System.Drawing.Point(361, 404);
            this.txt_kigyou_wareki.MaxLength = 2;
            this.txt_kigyou_wareki.Name = "txt_kigyou_wareki";
            this.txt_kigyou_wareki.Size = new System.Drawing.Size(52, 27);
            this.txt_kigyou_wareki.TabIndex = 403;
            this.txt_kigyou_wareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigyou_wareki.TextChanged += new System.EventHandler(this.txt_kigyou_wareki_TextChanged);
            this.txt_kigyou_wareki.Leave += new System.EventHandler(this.txt_kigyou_wareki_Leave);
            // 
            // l_kigyou_nen2
            // 
            this.l_kigyou_nen2.AutoSize = true;
            this.l_kigyou_nen2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kigyou_nen2.Location = new System.Drawing.Point(419, 413);
            this.l_kigyou_nen2.Name = "l_kigyou_nen2";
            this.l_kigyou_nen2.Size = new System.Drawing.Size(19, 15);
            this.l_kigyou_nen2.TabIndex = 60;
            this.l_kigyou_nen2.Text = "年";
            // 
            // txt_kigyou_gatsu
            // 
            this.txt_kigyou_gatsu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_kigyou_gatsu.Location = new System.Drawing.Point(444, 404);
            this.txt_kigyou_gatsu.MaxLength = 2;
            this.txt_kigyou_gatsu.Name = "txt_kigyou_gatsu";
            this.txt_kigyou_gatsu.Size = new System.Drawing.Size(46, 27);
            this.txt_kigyou_gatsu.TabIndex = 404;
            this.txt_kigyou_gatsu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigyou_gatsu.TextChanged += new System.EventHandler(this.txt_kigyou_gatsu_TextChanged);
            this.txt_kigyou_gatsu.Leave += new System.EventHandler(this.txt_kigyou_gatsu_Leave);
            // 
            // l_kigyou_gatsu
            // 
            this.l_kigyou_gatsu.AutoSize = true;
            this.l_kigyou_gatsu.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kigyou_gatsu.Location = new System.Drawing.Point(496, 413);
            this.l_kigyou_gatsu.Name = "l_kigyou_gatsu";
            this.l_kigyou_gatsu.Size = new System.Drawing.Size(19, 15);
            this.l_kigyou_gatsu.TabIndex = 62;
            this.l_kigyou_gatsu.Text = "月";
            // 
            // txt_kigyou_nichi
            // 
            this.txt_kigyou_nichi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_kigyou_nichi.Location = new System.Drawing.Point(521, 404);
            this.txt_kigyou_nichi.MaxLength = 2;
            this.txt_kigyou_nichi.Name = "txt_kigyou_nichi";
            this.txt_kigyou_nichi.Size = new System.Drawing.Size(47, 27);
            this.txt_kigyou_nichi.TabIndex = 405;
            this.txt_kigyou_nichi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigyou_nichi.TextChanged += new System.EventHandler(this.txt_kigyou_nichi_TextChanged);
            this.txt_kigyou_nichi.Leave += new System.EventHandler(this.txt_kigyou_nichi_Leave);
            // 
            // l_kigyou_nichi
            // 
            this.l_kigyou_nichi.AutoSize = true;
            this.l_kigyou_nichi.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kigyou_nichi.Location = new System.Drawing.Point(569, 413);
            this.l_kigyou_nichi.Name = "l_kigyou_nichi";
            this.l_kigyou_nichi.Size = new System.Drawing.Size(19, 15);
            this.l_kigyou_nichi.TabIndex = 64;
            this.l_kigyou_nichi.Text = "日";
            // 
            // l_setsuritsu
            // 
            this.l_setsuritsu.AutoSize = true;
            this.l_setsuritsu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_setsuritsu.Location = new System.Drawing.Point(10, 440);
            this.l_setsuritsu.Name = "l_setsuritsu";
            this.l_setsuritsu.Size = new System.Drawing.Size(39, 19);
            this.l_setsuritsu.TabIndex = 65;
            this.l_setsuritsu.Text = "設立";
            // 
            // l_setsuritsu_seireki
            // 
            this.l_setsuritsu_seireki.AutoSize = true;
            this.l_setsuritsu_seireki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_setsuritsu_seireki.Location = new System.Drawing.Point(90, 444);
            this.l_setsuritsu_seireki.Name = "l_setsuritsu_seireki";
            this.l_setsuritsu_seireki.Size = new System.Drawing.Size(31, 15);
            this.l_setsuritsu_seireki.TabIndex = 66;
            this.l_setsuritsu_seireki.Text = "西暦";
            // 
            // txt_setsuritus_seireki
            // 
            this.txt_setsuritus_seireki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_setsuritus_seireki.Location = new System.Drawing.Point(127, 437);
            this.txt_setsuritus_seireki.MaxLength = 4;
            this.txt_setsuritus_seireki.Name = "txt_setsuritus_seireki";
            this.txt_setsuritus_seireki.Size = new System.Drawing.Size(59, 27);
            this.txt_setsuritus_seireki.TabIndex = 411;
            this.txt_setsuritus_seireki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setsuritus_seireki.TextChanged += new System.EventHandler(this.txt_setsuritus_seireki_TextChanged);
            this.txt_setsuritus_seireki.Leave += new System.EventHandler(this.txt_setsuritus_seireki_Leave);
            // 
            // l_setsuritsu_nen1
            // 
            this.l_setsuritsu_nen1.AutoSize = true;
            this.l_setsuritsu_nen1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_setsuritsu_nen1.Location = new System.Drawing.Point(192, 444);
            this.l_setsuritsu_nen1.Name = "l_setsuritsu_nen1";
            this.l_setsuritsu_nen1.Size = new System.Drawing.Size(19, 15);
            this.l_setsuritsu_nen1.TabIndex = 68;
            this.l_setsuritsu_nen1.Text = "年";
            // 
            // l_setsuritsu_wareki
            // 
            this.l_setsuritsu_wareki.AutoSize = true;
            this.l_setsuritsu_wareki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_setsuritsu_wareki.Location = new System.Drawing.Point(271, 445);
            this.l_setsuritsu_wareki.Name = "l_setsuritsu_wareki";
            this.l_setsuritsu_wareki.Size = new System.Drawing.Size(31, 15);
            this.l_setsuritsu_wareki.TabIndex = 69;
            this.l_setsuritsu_wareki.Text = "和暦";
            // 
            // txt_setsuritsu_nengou
            // 
            this.txt_setsuritsu_nengou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_setsuritsu_nengou.Location = new System.Drawing.Point(305, 437);
            this.txt_setsuritsu_nengou.MaxLength = 2;
            this.txt_setsuritsu_nengou.Name = "txt_setsuritsu_nengou";
            this.txt_setsuritsu_nengou.Size = new System.Drawing.Size(52, 27);
            this.txt_setsuritsu_nengou.TabIndex = 412;
            this.txt_setsuritsu_nengou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setsuritsu_nengou.TextChanged += new System.EventHandler(this.txt_setsuritsu_nengou_TextChanged);
            this.txt_setsuritsu_nengou.Leave += new System.EventHandler(this.txt_setsuritsu_nengou_Leave);
            // 
            // txt_setsuritsu_wareki
            // 
            this.txt_setsuritsu_wareki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_setsuritsu_wareki.Location = new System.Drawing.Point(361, 437);
            this.txt_setsuritsu_wareki.MaxLength = 2;
            this.txt_setsuritsu_wareki.Name = "txt_setsuritsu_wareki";
            this.txt_setsuritsu_wareki.Size = new System.Drawing.Size(52, 27);
            this.txt_setsuritsu_wareki.TabIndex = 413;
            this.txt_setsuritsu_wareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setsuritsu_wareki.TextChanged += new System.EventHandler(this.txt_setsuritsu_wareki_TextChanged);
            this.txt_setsuritsu_wareki.Leave += new System.EventHandler(this.txt_setsuritsu_wareki_Leave);
            // 
            // l_setsuritsu_nen2
            // 
            this.l_setsuritsu_nen2.AutoSize = true;
            this.l_setsuritsu_nen2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_setsuritsu_nen2.Location = new System.Drawing.Point(419, 444);
            this.l_setsuritsu_nen2.Name = "l_setsuritsu_nen2";
            this.l_setsuritsu_nen2.Size = new System.Drawing.Size(19, 15);
            this.l_setsuritsu_nen2.TabIndex = 72;
            this.l_setsuritsu_nen2.Text = "年";
            // 
            // txt_setsuritsu_gatsu
            // 
            this.txt_setsuritsu_gatsu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_setsuritsu_gatsu.Location = new System.Drawing.Point(444, 437);
            this.txt_setsuritsu_gatsu.MaxLength = 2;
            this.txt_setsuritsu_gatsu.Name = "txt_setsuritsu_gatsu";
            this.txt_setsuritsu_gatsu.Size = new System.Drawing.Size(46, 27);
            this.txt_setsuritsu_gatsu.TabIndex = 414;
            this.txt_setsuritsu_gatsu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setsuritsu_gatsu.TextChanged += new System.EventHandler(this.txt_setsuritsu_gatsu_TextChanged);
            this.txt_setsuritsu_gatsu.Leave += new System.EventHandler(this.txt_setsuritsu_gatsu_Leave);
            // 
            // l_setsuritsu_gatsu
            // 
            this.l_setsuritsu_gatsu.AutoSize = true;
            this.l_setsuritsu_gatsu.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_setsuritsu_gatsu.Location = new System.Drawing.Point(496, 444);
            this.l_setsuritsu_gatsu.Name = "l_setsuritsu_gatsu";
            this.l_setsuritsu_gatsu.Size = new System.Drawing.Size(19, 15);
            this.l_setsuritsu_gatsu.TabIndex = 74;
            this.l_setsuritsu_gatsu.Text = "月";
            // 
            // txt_setsuritsu_nichi
            // 
            this.txt_setsuritsu_nichi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_setsuritsu_nichi.Location = new System.Drawing.Point(521, 437);
            this.txt_setsuritsu_nichi.MaxLength = 2;
            this.txt_setsuritsu_nichi.Name = "txt_setsuritsu_nichi";
            this.txt_setsuritsu_nichi.Size = new System.Drawing.Size(47, 27);
            this.txt_setsuritsu_nichi.TabIndex = 415;
            this.txt_setsuritsu_nichi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setsuritsu_nichi.TextChanged += new System.EventHandler(this.txt_setsuritsu_nichi_TextChanged);
            this.txt_setsuritsu_nichi.Leave += new System.EventHandler(this.txt_setsuritsu_nichi_Leave);
            // 
            // l_setsuritsu_nichi
            // 
            this.l_setsuritsu_nichi.AutoSize = true;
            this.l_setsuritsu_nichi.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_setsuritsu_nichi.Location = new System.Drawing.Point(569, 445);
            this.l_setsuritsu_nichi.Name = "l_setsuritsu_nichi";
            this.l_setsuritsu_nichi.Size = new System.Drawing.Size(19, 15);
            this.l_setsuritsu_nichi.TabIndex = 76;
            this.l_setsuritsu_nichi.Text = "日";
            // 
            // l_houzin_no
            // 
            this.l_houzin_no.AutoSize = true;
            this.l_houzin_no.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_houzin_no.Location = new System.Drawing.Point(10, 474);
            this.l_houzin_no.Name = "l_houzin_no";
            this.l_houzin_no.Size = new System.Drawing.Size(69, 19);
            this.l_houzin_no.TabIndex = 77;
            this.l_houzin_no.Text = "法人番号";
            // 
            // txt_hou_touki_no
            // 
            this.txt_hou_touki_no.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_touki_no.Location = new System.Drawing.Point(127, 471);
            this.txt_hou_touki_no.MaxLength = 14;
            this.txt_hou_touki_no.Name = "txt_hou_touki_no";
            this.txt_hou_touki_no.Size = new System.Drawing.Size(183, 27);
            this.txt_hou_touki_no.TabIndex = 421;
            this.txt_hou_touki_no.TextChanged += new System.EventHandler(this.txt_hou_touki_no_TextChanged);
            this.txt_hou_touki_no.Leave += new System.EventHandler(this.txt_hou_touki_no_Leave);
            // 
            // l_hou_touki
            // 
            this.l_hou_touki.AutoSize = true;
            this.l_hou_touki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hou_touki.Location = new System.Drawing.Point(92, 478);
            this.l_hou_touki.Name = "l_hou_touki";
            this.l_hou_touki.Size = new System.Drawing.Size(31, 15);
            this.l_hou_touki.TabIndex = 79;
            this.l_hou_touki.Text = "登記";
            // 
            // l_hou_zeimu
            // 
            this.l_hou_zeimu.AutoSize = true;
            this.l_hou_zeimu.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hou_zeimu.Location = new System.Drawing.Point(325, 480);
            this.l_hou_zeimu.Name = "l_hou_zeimu";
            this.l_hou_zeimu.Size = new System.Drawing.Size(31, 15);
            this.l_hou_zeimu.TabIndex = 80;
            this.l_hou_zeimu.Text = "税務";
            // 
            // txt_hou_zeimu
            // 
            this.txt_hou_zeimu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_zeimu.Location = new System.Drawing.Point(362, 473);
            this.txt_hou_zeimu.MaxLength = 13;
            this.txt_hou_zeimu.Name = "txt_hou_zeimu";
            this.txt_hou_zeimu.Size = new System.Drawing.Size(199, 27);
            this.txt_hou_zeimu.TabIndex = 422;
            this.txt_hou_zeimu.TextChanged += new System.EventHandler(this.txt_hou_zeimu_TextChanged);
            this.txt_hou_zeimu.Leave += new System.EventHandler(this.txt_hou_zeimu_Leave);
            // 
            // l_kaikei
            // 
            this.l_kaikei.AutoSize = true;
            this.l_kaikei.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kaikei.Location = new System.Drawing.Point(10, 508);
            this.l_kaikei.Name = "l_kaikei";
            this.l_kaikei.Size = new System.Drawing.Size(69, 19);
            this.l_kaikei.TabIndex = 82;
            this.l_kaikei.Text = "会計期間";
            // 
            // txt_kaikei_start
            // 
            this.txt_kaikei_start.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_kaikei_start.Location = new System.Drawing.Point(89, 505);
            this.txt_kaikei_start.MaxLength = 2;
            this.txt_kaikei_start.Name = "txt_kaikei_start";
            this.txt_kaikei_start.Size = new System.Drawing.Size(55, 27);
            this.txt_kaikei_start.TabIndex = 430;
            this.txt_kaikei_start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kaikei_start.TextChanged += new System.EventHandler(this.txt_kaikei_start_TextChanged);
            this.txt_kaikei_start.Leave += new System.EventHandler(this.txt_kaikei_start_Leave);
            // 
            // l_kaikei_start
            // 
            this.l_kaikei_start.AutoSize = true;
            this.l_kaikei_start.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kaikei_start.Location = new System.Drawing.Point(150, 512);
            this.l_kaikei_start.Name = "l_kaikei_start";
            this.l_kaikei_start.Size = new System.Drawing.Size(31, 15);
            this.l_kaikei_start.TabIndex = 84;
            this.l_kaikei_start.Text = "月～";
            // 
            // txt_kaikei_end
            // 
            this.txt_kaikei_end.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_kaikei_end.Location = new System.Drawing.Point(187, 505);
            this.txt_kaikei_end.MaxLength = 2;
            this.txt_kaikei_end.Name = "txt_kaikei_end";
            this.txt_kaikei_end.Size = new System.Drawing.Size(53, 27);
            this.txt_kaikei_end.TabIndex = 431;
            this.txt_kaikei_end.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kaikei_end.TextChanged += new System.EventHandler(this.txt_kaikei_end_TextChanged);
            this.txt_kaikei_end.Leave += new System.EventHandler(this.txt_kaikei_end_Leave);
            // 
            // l_kaikei_end
            // 
            this.l_kaikei_end.AutoSize = true;
            this.l_kaikei_end.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_kaikei_end.Location = new System.Drawing.Point(246, 512);
            this.l_kaikei_end.Name = "l_kaikei_end";
            this.l_kaikei_end.Size = new System.Drawing.Size(38, 15);
            this.l_kaikei_end.TabIndex = 86;
            this.l_kaikei_end.Text = "月まで";
            // 
            // l_sei
            // 
            this.l_sei.AutoSize = true;
            this.l_sei.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_sei.Location = new System.Drawing.Point(270, 179);
            this.l_sei.Name = "l_sei";
            this.l_sei.Size = new System.Drawing.Size(19, 15);
            this.l_sei.TabIndex = 87;
            this.l_sei.Text = "姓";
            // 
            // l_mei
            // 
            this.l_mei.AutoSize = true;
            this.l_mei.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_mei.Location = new System.Drawing.Point(424, 179);
            this.l_mei.Name = "l_mei";
            this.l_mei.Size = new System.Drawing.Size(19, 15);
            this.l_mei.TabIndex = 88;
            this.l_mei.Text = "名";
            // 
            // l_title
            // 
            this.l_title.AutoSize = true;
            this.l_title.Font = new System.Drawing.Font("Meiryo UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_title.Location = new System.Drawing.Point(12, 9);
            this.l_title.Name = "l_title";
            this.l_title.Size = new System.Drawing.Size(80, 26);
            this.l_title.TabIndex = 89;
            this.l_title.Text = "タイトル";
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Meiryo UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_exit.Location = new System.Drawing.Point(861, 505);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(146, 90);
            this.btn_exit.TabIndex = 999;
            this.btn_exit.Text = "終了";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_shouryaku
            // 
            this.btn_shouryaku.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_shouryaku.Location = new System.Drawing.Point(89, 309);
            this.btn_shouryaku.Name = "btn_shouryaku";
            this.btn_shouryaku.Size = new System.Drawing.Size(63, 23);
            this.btn_shouryaku.TabIndex = 227;
            this.btn_shouryaku.Text = "省略表示";
            this.btn_shouryaku.UseVisualStyleBackColor = true;
            this.btn_shouryaku.Click += new System.EventHandler(this.btn_shouryaku_Click);
            // 
            // txt_shouryaku
            // 
            this.txt_shouryaku.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_shouryaku.Location = new System.Drawing.Point(241, 306);
            this.txt_shouryaku.MaxLength = 200;
            this.txt_shouryaku.Name = "txt_shouryaku";
            this.txt_shouryaku.Size = new System.Drawing.Size(409, 27);
            this.txt_shouryaku.TabIndex = 228;
            this.txt_shouryaku.TextChanged += new System.EventHandler(this.txt_shouryaku_TextChanged);
            // 
            // l_renraku
            // 
            this.l_renraku.AutoSize = true;
            this.l_renraku.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_renraku.Location = new System.Drawing.Point(10, 374);
            this.l_renraku.Name = "l_renraku";
            this.l_renraku.Size = new System.Drawing.Size(54, 19);
            this.l_renraku.TabIndex = 94;
            this.l_renraku.Text = "連絡先";
            // 
            // l_tel
            // 
            this.l_tel.AutoSize = true;
            this.l_tel.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_tel.Location = new System.Drawing.Point(90, 378);
            this.l_tel.Name = "l_tel";
            this.l_tel.Size = new System.Drawing.Size(31, 15);
            this.l_tel.TabIndex = 95;
            this.l_tel.Text = "電話";
            // 
            // txt_tel
            // 
            this.txt_tel.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_tel.Location = new System.Drawing.Point(127, 371);
            this.txt_tel.MaxLength = 15;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(138, 27);
            this.txt_tel.TabIndex = 232;
            this.txt_tel.TextChanged += new System.EventHandler(this.txt_tel_TextChanged);
            this.txt_tel.Leave += new System.EventHandler(this.txt_tel_Leave);
            // 
            // l_fax
            // 
            this.l_fax.AutoSize = true;
            this.l_fax.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_fax.Location = new System.Drawing.Point(271, 378);
            this.l_fax.Name = "l_fax";
            this.l_fax.Size = new System.Drawing.Size(29, 15);
            this.l_fax.TabIndex = 97;
            this.l_fax.Text = "FAX";
            // 
            // txt_fax
            // 
            this.txt_fax.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_fax.Location = new System.Drawing.Point(306, 371);
            this.txt_fax.MaxLength = 15;
            this.txt_fax.Name = "txt_fax";
            this.txt_fax.Size = new System.Drawing.Size(134, 27);
            this.txt_fax.TabIndex = 233;
            this.txt_fax.TextChanged += new System.EventHandler(this.txt_fax_TextChanged);
            this.txt_fax.Leave += new System.EventHandler(this.txt_fax_Leave);
            // 
            // l_mail
            // 
            this.l_mail.AutoSize = true;
            this.l_mail.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_mail.Location = new System.Drawing.Point(631, 378);
            this.l_mail.Name = "l_mail";
            this.l_mail.Size = new System.Drawing.Size(32, 15);
            this.l_mail.TabIndex = 99;
            this.l_mail.Text = "mail";
            // 
            // txt_mail
            // 
            this.txt_mail.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_mail.Location = new System.Drawing.Point(669, 371);
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new System.Drawing.Size(271, 27);
            this.txt_mail.TabIndex = 235;
            this.txt_mail.TextChanged += new System.EventHandler(this.txt_mail_TextChanged);
            this.txt_mail.Leave += new System.EventHandler(this.txt_mail_Leave);
            // 
            // btn_post
            // 
            this.btn_post.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_post.Location = new System.Drawing.Point(207, 240);
            this.btn_post.Name = "btn_post";
            this.btn_post.Size = new System.Drawing.Size(22, 28);
            this.btn_post.TabIndex = 223;
            this.btn_post.Text = "⇐";
            this.btn_post.UseVisualStyleBackColor = true;
            this.btn_post.Click += new System.EventHandler(this.btn_post_Click);
            // 
            // l_chouban
            // 
            this.l_chouban.AutoSize = true;
            this.l_chouban.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_chouban.Location = new System.Drawing.Point(91, 280);
            this.l_chouban.Name = "l_chouban";
            this.l_chouban.Size = new System.Drawing.Size(31, 15);
            this.l_chouban.TabIndex = 103;
            this.l_chouban.Text = "丁番";
            // 
            // txt_chouban
            // 
            this.txt_chouban.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_chouban.Location = new System.Drawing.Point(131, 273);
            this.txt_chouban.MaxLength = 20;
            this.txt_chouban.Name = "txt_chouban";
            this.txt_chouban.Size = new System.Drawing.Size(194, 27);
            this.txt_chouban.TabIndex = 224;
            this.txt_chouban.TextChanged += new System.EventHandler(this.txt_chouban_TextChanged);
            this.txt_chouban.Leave += new System.EventHandler(this.txt_chouban_Leave);
            // 
            // btn_user
            // 
            this.btn_user.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_user.Location = new System.Drawing.Point(839, 4);
            this.btn_user.Name = "btn_user";
            this.btn_user.Size = new System.Drawing.Size(141, 40);
            this.btn_user.TabIndex = 0;
            this.btn_user.Text = "ユーザー";
            this.btn_user.UseVisualStyleBackColor = true;
            this.btn_user.Click += new System.EventHandler(this.btn_user_Click);
            // 
            // l_url
            // 
            this.l_url.AutoSize = true;
            this.l_url.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_url.Location = new System.Drawing.Point(318, 508);
            this.l_url.Name = "l_url";
            this.l_url.Size = new System.Drawing.Size(38, 19);
            this.l_url.TabIndex = 105;
            this.l_url.Text = "URL";
            // 
            // txt_url
            // 
            this.txt_url.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_url.Location = new System.Drawing.Point(362, 505);
            this.txt_url.Name = "txt_url";
            this.txt_url.Size = new System.Drawing.Size(393, 27);
            this.txt_url.TabIndex = 601;
            this.txt_url.TextChanged += new System.EventHandler(this.txt_url_TextChanged);
            this.txt_url.Leave += new System.EventHandler(this.txt_url_Leave);
            // 
            // btn_up
            // 
            this.btn_up.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_up.Location = new System.Drawing.Point(839, 192);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(81, 50);
            this.btn_up.TabIndex = 6;
            this.btn_up.Text = "↑";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_down
            // 
            this.btn_down.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_down.Location = new System.Drawing.Point(839, 245);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(81, 50);
            this.btn_down.TabIndex = 7;
            this.btn_down.Text = "↓";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // l_welcome
            // 
            this.l_welcome.AutoSize = true;
            this.l_welcome.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_welcome.Location = new System.Drawing.Point(790, 23);
            this.l_welcome.Name = "l_welcome";
            this.l_welcome.Size = new System.Drawing.Size(217, 15);
            this.l_welcome.TabIndex = 109;
            this.l_welcome.Text = "ようこそ\u3000\u3000  \u3000 \u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000様";
            // 
            // btn_post2
            // 
            this.btn_post2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_post2.Location = new System.Drawing.Point(234, 240);
            this.btn_post2.Name = "btn_post2";
            this.btn_post2.Size = new System.Drawing.Size(22, 28);
            this.btn_post2.TabIndex = 219;
            this.btn_post2.Text = "⇒";
            this.btn_post2.UseVisualStyleBackColor = true;
            this.btn_post2.Click += new System.EventHandler(this.btn_post2_Click);
            // 
            // btn_ToSeireki1
            // 
            this.btn_ToSeireki1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ToSeireki1.Location = new System.Drawing.Point(217, 205);
            this.btn_ToSeireki1.Name = "btn_ToSeireki1";
            this.btn_ToSeireki1.Size = new System.Drawing.Size(23, 27);
            this.btn_ToSeireki1.TabIndex = 216;
            this.btn_ToSeireki1.Text = "⇐";
            this.btn_ToSeireki1.UseVisualStyleBackColor = true;
            this.btn_ToSeireki1.Click += new System.EventHandler(this.btn_ToSeireki1_Click);
            // 
            // btn_ToWareki1
            // 
            this.btn_ToWareki1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ToWareki1.Location = new System.Drawing.Point(244, 205);
            this.btn_ToWareki1.Name = "btn_ToWareki1";
            this.btn_ToWareki1.Size = new System.Drawing.Size(23, 27);
            this.btn_ToWareki1.TabIndex = 217;
            this.btn_ToWareki1.Text = "⇒";
            this.btn_ToWareki1.UseVisualStyleBackColor = true;
            this.btn_ToWareki1.Click += new System.EventHandler(this.btn_ToWareki1_Click);
            // 
            // btn_ToSeireki2
            // 
            this.btn_ToSeireki2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ToSeireki2.Location = new System.Drawing.Point(217, 404);
            this.btn_ToSeireki2.Name = "btn_ToSeireki2";
            this.btn_ToSeireki2.Size = new System.Drawing.Size(23, 28);
            this.btn_ToSeireki2.TabIndex = 406;
            this.btn_ToSeireki2.Text = "⇐";
            this.btn_ToSeireki2.UseVisualStyleBackColor = true;
            this.btn_ToSeireki2.Click += new System.EventHandler(this.btn_ToSeireki2_Click);
            // 
            // btn_ToWareki2
            // 
            this.btn_ToWareki2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ToWareki2.Location = new System.Drawing.Point(244, 404);
            this.btn_ToWareki2.Name = "btn_ToWareki2";
            this.btn_ToWareki2.Size = new System.Drawing.Size(23, 28);
            this.btn_ToWareki2.TabIndex = 407;
            this.btn_ToWareki2.Text = "⇒";
            this.btn_ToWareki2.UseVisualStyleBackColor = true;
            this.btn_ToWareki2.Click += new System.EventHandler(this.btn_ToWareki2_Click);
            // 
            // btn_ToSeireki3
            // 
            this.btn_ToSeireki3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ToSeireki3.Location = new System.Drawing.Point(217, 437);
            this.btn_ToSeireki3.Name = "btn_ToSeireki3";
            this.btn_ToSeireki3.Size = new System.Drawing.Size(23, 28);
            this.btn_ToSeireki3.TabIndex = 416;
            this.btn_ToSeireki3.Text = "⇐";
            this.btn_ToSeireki3.UseVisualStyleBackColor = true;
            this.btn_ToSeireki3.Click += new System.EventHandler(this.btn_ToSeireki3_Click);
            // 
            // btn_ToWareki3
            // 
            this.btn_ToWareki3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ToWareki3.Location = new System.Drawing.Point(244, 437);
            this.btn_ToWareki3.Name = "btn_ToWareki3";
            this.btn_ToWareki3.Size = new System.Drawing.Size(23, 28);
            this.btn_ToWareki3.TabIndex = 417;
            this.btn_ToWareki3.Text = "⇒";
            this.btn_ToWareki3.UseVisualStyleBackColor = true;
            this.btn_ToWareki3.Click += new System.EventHandler(this.btn_ToWareki3_Click);
            // 
            // btn_backup
            // 
            this.btn_backup.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_backup.Location = new System.Drawing.Point(839, 339);
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.Size = new System.Drawing.Size(164, 50);
            this.btn_backup.TabIndex = 8;
            this.btn_backup.Text = "バックアップ";
            this.btn_backup.UseVisualStyleBackColor = true;
            this.btn_backup.Click += new System.EventHandler(this.btn_backup_Click);
            // 
            // btn_setsuritsu_copy
            // 
            this.btn_setsuritsu_copy.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_setsuritsu_copy.Location = new System.Drawing.Point(589, 437);
            this.btn_setsuritsu_copy.Name = "btn_setsuritsu_copy";
            this.btn_setsuritsu_copy.Size = new System.Drawing.Size(142, 27);
            this.btn_setsuritsu_copy.TabIndex = 410;
            this.btn_setsuritsu_copy.Text = "⇐起業年月日をコピー";
            this.btn_setsuritsu_copy.UseVisualStyleBackColor = true;
            this.btn_setsuritsu_copy.Click += new System.EventHandler(this.btn_setsuritsu_copy_Click);
            // 
            // btn_rireki
            // 
            this.btn_rireki.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_rireki.Location = new System.Drawing.Point(926, 5);
            this.btn_rireki.Name = "btn_rireki";
            this.btn_rireki.Size = new System.Drawing.Size(81, 50);
            this.btn_rireki.TabIndex = 103;
            this.btn_rireki.Text = "履歴";
            this.btn_rireki.UseVisualStyleBackColor = true;
            this.btn_rireki.Click += new System.EventHandler(this.btn_rireki_Click);
            // 
            // btn_shop
            // 
            this.btn_shop.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_shop.Location = new System.Drawing.Point(839, 5);
            this.btn_shop.Name = "btn_shop";
            this.btn_shop.Size = new System.Drawing.Size(81, 50);
            this.btn_shop.TabIndex = 102;
            this.btn_shop.Text = "場所";
            this.btn_shop.UseVisualStyleBackColor = true;
            this.btn_shop.Click += new System.EventHandler(this.btn_shop_Click);
            // 
            // btn_hito
            // 
            this.btn_hito.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_hito.Location = new System.Drawing.Point(752, 5);
            this.btn_hito.Name = "btn_hito";
            this.btn_hito.Size = new System.Drawing.Size(81, 50);
            this.btn_hito.TabIndex = 101;
            this.btn_hito.Text = "人";
            this.btn_hito.UseVisualStyleBackColor = true;
            this.btn_hito.Click += new System.EventHandler(this.btn_hito_Click);
            // 
            // l_tsuikameishou
            // 
            this.l_tsuikameishou.AutoSize = true;
            this.l_tsuikameishou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_tsuikameishou.Location = new System.Drawing.Point(606, 16);
            this.l_tsuikameishou.Name = "l_tsuikameishou";
            this.l_tsuikameishou.Size = new System.Drawing.Size(84, 19);
            this.l_tsuikameishou.TabIndex = 122;
            this.l_tsuikameishou.Text = "追加名称：";
            // 
            // txt_tsuikameishou
            // 
            this.txt_tsuikameishou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_tsuikameishou.Location = new System.Drawing.Point(696, 12);
            this.txt_tsuikameishou.Name = "txt_tsuikameishou";
            this.txt_tsuikameishou.Size = new System.Drawing.Size(311, 27);
            this.txt_tsuikameishou.TabIndex = 2;
            // 
            // l_shikibetsu
            // 
            this.l_shikibetsu.AutoSize = true;
            this.l_shikibetsu.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_shikibetsu.Location = new System.Drawing.Point(300, 16);
            this.l_shikibetsu.Name = "l_shikibetsu";
            this.l_shikibetsu.Size = new System.Drawing.Size(43, 15);
            this.l_shikibetsu.TabIndex = 124;
            this.l_shikibetsu.Text = "識別名";
            // 
            // ll_houzinmei
            // 
            this.ll_houzinmei.AutoSize = true;
            this.ll_houzinmei.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_houzinmei.Location = new System.Drawing.Point(10, 112);
            this.ll_houzinmei.Name = "ll_houzinmei";
            this.ll_houzinmei.Size = new System.Drawing.Size(54, 19);
            this.ll_houzinmei.TabIndex = 125;
            this.ll_houzinmei.TabStop = true;
            this.ll_houzinmei.Text = "法人名";
            this.ll_houzinmei.Visible = false;
            this.ll_houzinmei.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_houzinmei_LinkClicked);
            // 
            // ll_daihyou
            // 
            this.ll_daihyou.AutoSize = true;
            this.ll_daihyou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_daihyou.Location = new System.Drawing.Point(8, 176);
            this.ll_daihyou.Name = "ll_daihyou";
            this.ll_daihyou.Size = new System.Drawing.Size(54, 19);
            this.ll_daihyou.TabIndex = 126;
            this.ll_daihyou.TabStop = true;
            this.ll_daihyou.Text = "代表者";
            this.ll_daihyou.Visible = false;
            this.ll_daihyou.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_daihyou_LinkClicked);
            // 
            // ll_born
            // 
            this.ll_born.AutoSize = true;
            this.ll_born.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_born.Location = new System.Drawing.Point(8, 210);
            this.ll_born.Name = "ll_born";
            this.ll_born.Size = new System.Drawing.Size(69, 19);
            this.ll_born.TabIndex = 127;
            this.ll_born.TabStop = true;
            this.ll_born.Text = "生年月日";
            this.ll_born.Visible = false;
            this.ll_born.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_born_LinkClicked);
            // 
            // ll_shozaichi
            // 
            this.ll_shozaichi.AutoSize = true;
            this.ll_shozaichi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_shozaichi.Location = new System.Drawing.Point(8, 243);
            this.ll_shozaichi.Name = "ll_shozaichi";
            this.ll_shozaichi.Size = new System.Drawing.Size(54, 19);
            this.ll_shozaichi.TabIndex = 128;
            this.ll_shozaichi.TabStop = true;
            this.ll_shozaichi.Text = "所在地";
            this.ll_shozaichi.Visible = false;
            this.ll_shozaichi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_shozaichi_LinkClicked);
            // 
            // ll_renraku
            // 
            this.ll_renraku.AutoSize = true;
            this.ll_renraku.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_renraku.Location = new System.Drawing.Point(10, 374);
            this.ll_renraku.Name = "ll_renraku";
            this.ll_renraku.Size = new System.Drawing.Size(54, 19);
            this.ll_renraku.TabIndex = 129;
            this.ll_renraku.TabStop = true;
            this.ll_renraku.Text = "連絡先";
            this.ll_renraku.Visible = false;
            this.ll_renraku.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_renraku_LinkClicked);
            // 
            // ll_url
            // 
            this.ll_url.AutoSize = true;
            this.ll_url.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_url.Location = new System.Drawing.Point(318, 509);
            this.ll_url.Name = "ll_url";
            this.ll_url.Size = new System.Drawing.Size(38, 19);
            this.ll_url.TabIndex = 130;
            this.ll_url.TabStop = true;
            this.ll_url.Text = "URL";
            this.ll_url.Visible = false;
            this.ll_url.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_url_LinkClicked);
            // 
            // ll_kigyou
            // 
            this.ll_kigyou.AutoSize = true;
            this.ll_kigyou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_kigyou.Location = new System.Drawing.Point(11, 409);
            this.ll_kigyou.Name = "ll_kigyou";
            this.ll_kigyou.Size = new System.Drawing.Size(39, 19);
            this.ll_kigyou.TabIndex = 131;
            this.ll_kigyou.TabStop = true;
            this.ll_kigyou.Text = "起業";
            this.ll_kigyou.Visible = false;
            this.ll_kigyou.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_kigyou_LinkClicked);
            // 
            // ll_setsuritsu
            // 
            this.ll_setsuritsu.AutoSize = true;
            this.ll_setsuritsu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_setsuritsu.Location = new System.Drawing.Point(10, 440);
            this.ll_setsuritsu.Name = "ll_setsuritsu";
            this.ll_setsuritsu.Size = new System.Drawing.Size(39, 19);
            this.ll_setsuritsu.TabIndex = 132;
            this.ll_setsuritsu.TabStop = true;
            this.ll_setsuritsu.Text = "設立";
            this.ll_setsuritsu.Visible = false;
            this.ll_setsuritsu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_setsuritsu_LinkClicked);
            // 
            // ll_houzin_no
            // 
            this.ll_houzin_no.AutoSize = true;
            this.ll_houzin_no.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_houzin_no.Location = new System.Drawing.Point(9, 474);
            this.ll_houzin_no.Name = "ll_houzin_no";
            this.ll_houzin_no.Size = new System.Drawing.Size(69, 19);
            this.ll_houzin_no.TabIndex = 133;
            this.ll_houzin_no.TabStop = true;
            this.ll_houzin_no.Text = "法人番号";
            this.ll_houzin_no.Visible = false;
            this.ll_houzin_no.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_houzin_no_LinkClicked);
            // 
            // ll_kaikei
            // 
            this.ll_kaikei.AutoSize = true;
            this.ll_kaikei.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ll_kaikei.Location = new System.Drawing.Point(9, 508);
            this.ll_kaikei.Name = "ll_kaikei";
            this.ll_kaikei.Size = new System.Drawing.Size(69, 19);
            this.ll_kaikei.TabIndex = 134;
            this.ll_kaikei.TabStop = true;
            this.ll_kaikei.Text = "会計期間";
            this.ll_kaikei.Visible = false;
            this.ll_kaikei.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_kaikei_LinkClicked);
            // 
            // l_keitai
            // 
            this.l_keitai.AutoSize = true;
            this.l_keitai.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_keitai.Location = new System.Drawing.Point(447, 378);
            this.l_keitai.Name = "l_keitai";
            this.l_keitai.Size = new System.Drawing.Size(31, 15);
            this.l_keitai.TabIndex = 135;
            this.l_keitai.Text = "携帯";
            this.l_keitai.Visible = false;
            // 
            // txt_keitai
            // 
            this.txt_keitai.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_keitai.Location = new System.Drawing.Point(482, 371);
            this.txt_keitai.MaxLength = 13;
            this.txt_keitai.Name = "txt_keitai";
            this.txt_keitai.Size = new System.Drawing.Size(138, 27);
            this.txt_keitai.TabIndex = 234;
            this.txt_keitai.Visible = false;
            this.txt_keitai.TextChanged += new System.EventHandler(this.txt_keitai_TextChanged);
            this.txt_keitai.Leave += new System.EventHandler(this.txt_keitai_Leave);
            // 
            // l_honseki
            // 
            this.l_honseki.AutoSize = true;
            this.l_honseki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_honseki.Location = new System.Drawing.Point(10, 441);
            this.l_honseki.Name = "l_honseki";
            this.l_honseki.Size = new System.Drawing.Size(39, 19);
            this.l_honseki.TabIndex = 137;
            this.l_honseki.Text = "本籍";
            this.l_honseki.Visible = false;
            // 
            // l_hon_todoufuken
            // 
            this.l_hon_todoufuken.AutoSize = true;
            this.l_hon_todoufuken.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hon_todoufuken.Location = new System.Drawing.Point(90, 444);
            this.l_hon_todoufuken.Name = "l_hon_todoufuken";
            this.l_hon_todoufuken.Size = new System.Drawing.Size(55, 15);
            this.l_hon_todoufuken.TabIndex = 138;
            this.l_hon_todoufuken.Text = "都道府県";
            this.l_hon_todoufuken.Visible = false;
            // 
            // txt_hou_todoufuken
            // 
            this.txt_hou_todoufuken.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_todoufuken.Location = new System.Drawing.Point(151, 437);
            this.txt_hou_todoufuken.MaxLength = 4;
            this.txt_hou_todoufuken.Name = "txt_hou_todoufuken";
            this.txt_hou_todoufuken.Size = new System.Drawing.Size(77, 27);
            this.txt_hou_todoufuken.TabIndex = 501;
            this.txt_hou_todoufuken.Visible = false;
            this.txt_hou_todoufuken.TextChanged += new System.EventHandler(this.txt_hou_todoufuken_TextChanged);
            // 
            // l_hou_shichouson
            // 
            this.l_hou_shichouson.AutoSize = true;
            this.l_hou_shichouson.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hou_shichouson.Location = new System.Drawing.Point(244, 445);
            this.l_hou_shichouson.Name = "l_hou_shichouson";
            this.l_hou_shichouson.Size = new System.Drawing.Size(55, 15);
            this.l_hou_shichouson.TabIndex = 140;
            this.l_hou_shichouson.Text = "市区町村";
            this.l_hou_shichouson.Visible = false;
            // 
            // txt_hou_shichouson
            // 
            this.txt_hou_shichouson.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_shichouson.Location = new System.Drawing.Point(306, 437);
            this.txt_hou_shichouson.MaxLength = 15;
            this.txt_hou_shichouson.Name = "txt_hou_shichouson";
            this.txt_hou_shichouson.Size = new System.Drawing.Size(124, 27);
            this.txt_hou_shichouson.TabIndex = 502;
            this.txt_hou_shichouson.Visible = false;
            this.txt_hou_shichouson.TextChanged += new System.EventHandler(this.txt_hou_shichouson_TextChanged);
            // 
            // l_hon_banchi
            // 
            this.l_hon_banchi.AutoSize = true;
            this.l_hon_banchi.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hon_banchi.Location = new System.Drawing.Point(447, 445);
            this.l_hon_banchi.Name = "l_hon_banchi";
            this.l_hon_banchi.Size = new System.Drawing.Size(31, 15);
            this.l_hon_banchi.TabIndex = 142;
            this.l_hon_banchi.Text = "番地";
            this.l_hon_banchi.Visible = false;
            // 
            // txt_hon_banchi
            // 
            this.txt_hon_banchi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hon_banchi.Location = new System.Drawing.Point(499, 437);
            this.txt_hon_banchi.MaxLength = 15;
            this.txt_hon_banchi.Name = "txt_hon_banchi";
            this.txt_hon_banchi.Size = new System.Drawing.Size(121, 27);
            this.txt_hon_banchi.TabIndex = 503;
            this.txt_hon_banchi.Visible = false;
            this.txt_hon_banchi.TextChanged += new System.EventHandler(this.txt_hon_banchi_TextChanged);
            // 
            // l_hon_chouban
            // 
            this.l_hon_chouban.AutoSize = true;
            this.l_hon_chouban.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hon_chouban.Location = new System.Drawing.Point(91, 478);
            this.l_hon_chouban.Name = "l_hon_chouban";
            this.l_hon_chouban.Size = new System.Drawing.Size(31, 15);
            this.l_hon_chouban.TabIndex = 144;
            this.l_hon_chouban.Text = "丁番";
            this.l_hon_chouban.Visible = false;
            // 
            // txt_hon_chouban
            // 
            this.txt_hon_chouban.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hon_chouban.Location = new System.Drawing.Point(127, 471);
            this.txt_hon_chouban.MaxLength = 20;
            this.txt_hon_chouban.Name = "txt_hon_chouban";
            this.txt_hon_chouban.Size = new System.Drawing.Size(194, 27);
            this.txt_hon_chouban.TabIndex = 504;
            this.txt_hon_chouban.Visible = false;
            this.txt_hon_chouban.TextChanged += new System.EventHandler(this.txt_hon_chouban_TextChanged);
            // 
            // btn_jyuusho_copy
            // 
            this.btn_jyuusho_copy.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_jyuusho_copy.Location = new System.Drawing.Point(625, 473);
            this.btn_jyuusho_copy.Name = "btn_jyuusho_copy";
            this.btn_jyuusho_copy.Size = new System.Drawing.Size(129, 27);
            this.btn_jyuusho_copy.TabIndex = 500;
            this.btn_jyuusho_copy.Text = "⇐住所をコピー";
            this.btn_jyuusho_copy.UseVisualStyleBackColor = true;
            this.btn_jyuusho_copy.Visible = false;
            this.btn_jyuusho_copy.Click += new System.EventHandler(this.btn_jyuusho_copy_Click);
            // 
            // txt_bikou
            // 
            this.txt_bikou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_bikou.Location = new System.Drawing.Point(127, 505);
            this.txt_bikou.MaxLength = 50;
            this.txt_bikou.Name = "txt_bikou";
            this.txt_bikou.Size = new System.Drawing.Size(285, 27);
            this.txt_bikou.TabIndex = 424;
            this.txt_bikou.Visible = false;
            this.txt_bikou.TextChanged += new System.EventHandler(this.txt_bikou_TextChanged);
            // 
            // txt_meishou
            // 
            this.txt_meishou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_meishou.Location = new System.Drawing.Point(94, 43);
            this.txt_meishou.MaxLength = 100;
            this.txt_meishou.Name = "txt_meishou";
            this.txt_meishou.Size = new System.Drawing.Size(234, 27);
            this.txt_meishou.TabIndex = 201;
            this.txt_meishou.Visible = false;
            this.txt_meishou.TextChanged += new System.EventHandler(this.txt_meishou_TextChanged);
            // 
            // btn_atena
            // 
            this.btn_atena.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_atena.Location = new System.Drawing.Point(15, 43);
            this.btn_atena.Name = "btn_atena";
            this.btn_atena.Size = new System.Drawing.Size(146, 90);
            this.btn_atena.TabIndex = 1000;
            this.btn_atena.Text = "宛名";
            this.btn_atena.UseVisualStyleBackColor = true;
            this.btn_atena.Visible = false;
            this.btn_atena.Click += new System.EventHandler(this.btn_atena_Click);
            // 
            // txt_shouryaku_todoufuken
            // 
            this.txt_shouryaku_todoufuken.Enabled = false;
            this.txt_shouryaku_todoufuken.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_shouryaku_todoufuken.Location = new System.Drawing.Point(158, 306);
            this.txt_shouryaku_todoufuken.Name = "txt_shouryaku_todoufuken";
            this.txt_shouryaku_todoufuken.Size = new System.Drawing.Size(77, 27);
            this.txt_shouryaku_todoufuken.TabIndex = 1001;
            this.txt_shouryaku_todoufuken.Visible = false;
            // 
            // txt_seiki_todoufuken
            // 
            this.txt_seiki_todoufuken.Enabled = false;
            this.txt_seiki_todoufuken.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_seiki_todoufuken.Location = new System.Drawing.Point(158, 339);
            this.txt_seiki_todoufuken.Name = "txt_seiki_todoufuken";
            this.txt_seiki_todoufuken.Size = new System.Drawing.Size(77, 27);
            this.txt_seiki_todoufuken.TabIndex = 1002;
            this.txt_seiki_todoufuken.Visible = false;
            // 
            // txt_shouryaku_room
            // 
            this.txt_shouryaku_room.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_shouryaku_room.Location = new System.Drawing.Point(656, 306);
            this.txt_shouryaku_room.Name = "txt_shouryaku_room";
            this.txt_shouryaku_room.Size = new System.Drawing.Size(99, 27);
            this.txt_shouryaku_room.TabIndex = 229;
            this.txt_shouryaku_room.Visible = false;
            this.txt_shouryaku_room.TextChanged += new System.EventHandler(this.txt_shouryaku_room_TextChanged);
            // 
            // l_bikou
            // 
            this.l_bikou.Location = new System.Drawing.Point(13, 509);
            this.l_bikou.MaxLength = 15;
            this.l_bikou.Name = "l_bikou";
            this.l_bikou.Size = new System.Drawing.Size(108, 23);
            this.l_bikou.TabIndex = 423;
            this.l_bikou.TextChanged += new System.EventHandler(this.l_bikou_TextChanged);
            this.l_bikou.Leave += new System.EventHandler(this.l_bikou_Leave);
            // 
            // l_bikou2
            // 
            this.l_bikou2.Location = new System.Drawing.Point(427, 510);
            this.l_bikou2.MaxLength = 15;
            this.l_bikou2.Name = "l_bikou2";
            this.l_bikou2.Size = new System.Drawing.Size(108, 23);
            this.l_bikou2.TabIndex = 425;
            this.l_bikou2.Visible = false;
            this.l_bikou2.TextChanged += new System.EventHandler(this.l_bikou2_TextChanged);
            this.l_bikou2.Leave += new System.EventHandler(this.l_bikou2_Leave);
            // 
            // txt_bikou2
            // 
            this.txt_bikou2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_bikou2.Location = new System.Drawing.Point(541, 506);
            this.txt_bikou2.MaxLength = 50;
            this.txt_bikou2.Name = "txt_bikou2";
            this.txt_bikou2.Size = new System.Drawing.Size(285, 27);
            this.txt_bikou2.TabIndex = 426;
            this.txt_bikou2.Visible = false;
            this.txt_bikou2.TextChanged += new System.EventHandler(this.txt_bikou2_TextChanged);
            // 
            // btn_touki
            // 
            this.btn_touki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_touki.Location = new System.Drawing.Point(510, 43);
            this.btn_touki.Name = "btn_touki";
            this.btn_touki.Size = new System.Drawing.Size(146, 90);
            this.btn_touki.TabIndex = 1007;
            this.btn_touki.Text = "登記されていない";
            this.btn_touki.UseVisualStyleBackColor = true;
            this.btn_touki.Visible = false;
            this.btn_touki.Click += new System.EventHandler(this.btn_touki_Click);
            // 
            // btn_excel
            // 
            this.btn_excel.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_excel.Location = new System.Drawing.Point(15, 150);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(146, 90);
            this.btn_excel.TabIndex = 1008;
            this.btn_excel.Text = "Excel出力";
            this.btn_excel.UseVisualStyleBackColor = true;
            this.btn_excel.Visible = false;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // btn_ziken
            // 
            this.btn_ziken.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ziken.Location = new System.Drawing.Point(861, 43);
            this.btn_ziken.Name = "btn_ziken";
            this.btn_ziken.Size = new System.Drawing.Size(146, 90);
            this.btn_ziken.TabIndex = 1009;
            this.btn_ziken.Text = "事件簿";
            this.btn_ziken.UseVisualStyleBackColor = true;
            this.btn_ziken.Visible = false;
            this.btn_ziken.Click += new System.EventHandler(this.btn_ziken_Click);
            // 
            // btn_inei
            // 
            this.btn_inei.Location = new System.Drawing.Point(600, 122);
            this.btn_inei.Name = "btn_inei";
            this.btn_inei.Size = new System.Drawing.Size(81, 47);
            this.btn_inei.TabIndex = 1010;
            this.btn_inei.Text = "印影画像";
            this.btn_inei.UseVisualStyleBackColor = true;
            this.btn_inei.Visible = false;
            this.btn_inei.Click += new System.EventHandler(this.btn_inei_Click);
            // 
            // txt_inei
            // 
            this.txt_inei.Enabled = false;
            this.txt_inei.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_inei.Location = new System.Drawing.Point(600, 172);
            this.txt_inei.Name = "txt_inei";
            this.txt_inei.Size = new System.Drawing.Size(81, 27);
            this.txt_inei.TabIndex = 1011;
            this.txt_inei.Text = "未登録";
            this.txt_inei.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_inei.Visible = false;
            // 
            // l_border
            // 
            this.l_border.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_border.Location = new System.Drawing.Point(700, 70);
            this.l_border.Name = "l_border";
            this.l_border.Size = new System.Drawing.Size(1, 160);
            this.l_border.TabIndex = 1012;
            this.l_border.Visible = false;
            // 
            // txt_plus_hou_furi
            // 
            this.txt_plus_hou_furi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_hou_furi.Location = new System.Drawing.Point(722, 76);
            this.txt_plus_hou_furi.Name = "txt_plus_hou_furi";
            this.txt_plus_hou_furi.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_hou_furi.TabIndex = 1013;
            this.txt_plus_hou_furi.Visible = false;
            // 
            // txt_plus_hou_furi_sp
            // 
            this.txt_plus_hou_furi_sp.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_hou_furi_sp.Location = new System.Drawing.Point(867, 76);
            this.txt_plus_hou_furi_sp.Name = "txt_plus_hou_furi_sp";
            this.txt_plus_hou_furi_sp.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_hou_furi_sp.TabIndex = 1014;
            this.txt_plus_hou_furi_sp.Visible = false;
            // 
            // txt_plus_hou
            // 
            this.txt_plus_hou.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_hou.Location = new System.Drawing.Point(722, 109);
            this.txt_plus_hou.Name = "txt_plus_hou";
            this.txt_plus_hou.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_hou.TabIndex = 1015;
            this.txt_plus_hou.Visible = false;
            // 
            // txt_plus_hou_sp
            // 
            this.txt_plus_hou_sp.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_hou_sp.Location = new System.Drawing.Point(867, 109);
            this.txt_plus_hou_sp.Name = "txt_plus_hou_sp";
            this.txt_plus_hou_sp.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_hou_sp.TabIndex = 1016;
            this.txt_plus_hou_sp.Visible = false;
            // 
            // txt_plus_mei_furi
            // 
            this.txt_plus_mei_furi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_mei_furi.Location = new System.Drawing.Point(722, 142);
            this.txt_plus_mei_furi.Name = "txt_plus_mei_furi";
            this.txt_plus_mei_furi.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_mei_furi.TabIndex = 1017;
            this.txt_plus_mei_furi.Visible = false;
            // 
            // txt_plus_mei_furi_sp
            // 
            this.txt_plus_mei_furi_sp.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_mei_furi_sp.Location = new System.Drawing.Point(867, 142);
            this.txt_plus_mei_furi_sp.Name = "txt_plus_mei_furi_sp";
            this.txt_plus_mei_furi_sp.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_mei_furi_sp.TabIndex = 1018;
            this.txt_plus_mei_furi_sp.Visible = false;
            // 
            // txt_plus_mei
            // 
            this.txt_plus_mei.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_mei.Location = new System.Drawing.Point(722, 172);
            this.txt_plus_mei.Name = "txt_plus_mei";
            this.txt_plus_mei.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_mei.TabIndex = 1019;
            this.txt_plus_mei.Visible = false;
            // 
            // txt_plus_mei_sp
            // 
            this.txt_plus_mei_sp.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_mei_sp.Location = new System.Drawing.Point(867, 172);
            this.txt_plus_mei_sp.Name = "txt_plus_mei_sp";
            this.txt_plus_mei_sp.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_mei_sp.TabIndex = 1020;
            this.txt_plus_mei_sp.Visible = false;
            // 
            // l_tool_man
            // 
            this.l_tool_man.AutoSize = true;
            this.l_tool_man.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_tool_man.Location = new System.Drawing.Point(904, 313);
            this.l_tool_man.Name = "l_tool_man";
            this.l_tool_man.Size = new System.Drawing.Size(19, 15);
            this.l_tool_man.TabIndex = 1021;
            this.l_tool_man.Text = "満";
            this.l_tool_man.Visible = false;
            // 
            // txt_tool_nenrei
            // 
            this.txt_tool_nenrei.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_tool_nenrei.Location = new System.Drawing.Point(929, 306);
            this.txt_tool_nenrei.MaxLength = 3;
            this.txt_tool_nenrei.Name = "txt_tool_nenrei";
            this.txt_tool_nenrei.Size = new System.Drawing.Size(53, 27);
            this.txt_tool_nenrei.TabIndex = 1022;
            this.txt_tool_nenrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_tool_nenrei.Visible = false;
            // 
            // l_tool_sai
            // 
            this.l_tool_sai.AutoSize = true;
            this.l_tool_sai.Location = new System.Drawing.Point(988, 313);
            this.l_tool_sai.Name = "l_tool_sai";
            this.l_tool_sai.Size = new System.Drawing.Size(19, 15);
            this.l_tool_sai.TabIndex = 1023;
            this.l_tool_sai.Text = "歳";
            this.l_tool_sai.Visible = false;
            // 
            // l_tool_seireki
            // 
            this.l_tool_seireki.AutoSize = true;
            this.l_tool_seireki.Location = new System.Drawing.Point(803, 247);
            this.l_tool_seireki.Name = "l_tool_seireki";
            this.l_tool_seireki.Size = new System.Drawing.Size(19, 15);
            this.l_tool_seireki.TabIndex = 1024;
            this.l_tool_seireki.Text = "西";
            this.l_tool_seireki.Visible = false;
            // 
            // txt_tool_seireki
            // 
            this.txt_tool_seireki.Location = new System.Drawing.Point(828, 243);
            this.txt_tool_seireki.MaxLength = 4;
            this.txt_tool_seireki.Name = "txt_tool_seireki";
            this.txt_tool_seireki.Size = new System.Drawing.Size(50, 23);
            this.txt_tool_seireki.TabIndex = 1025;
            this.txt_tool_seireki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_tool_seireki.Visible = false;
            this.txt_tool_seireki.Enter += new System.EventHandler(this.txt_tool_seireki_Enter);
            this.txt_tool_seireki.Leave += new System.EventHandler(this.txt_tool_seireki_Leave);
            // 
            // l_tool_wareki
            // 
            this.l_tool_wareki.AutoSize = true;
            this.l_tool_wareki.Location = new System.Drawing.Point(884, 246);
            this.l_tool_wareki.Name = "l_tool_wareki";
            this.l_tool_wareki.Size = new System.Drawing.Size(19, 15);
            this.l_tool_wareki.TabIndex = 1026;
            this.l_tool_wareki.Text = "和";
            this.l_tool_wareki.Visible = false;
            // 
            // txt_tool_wareki
            // 
            this.txt_tool_wareki.Location = new System.Drawing.Point(954, 243);
            this.txt_tool_wareki.MaxLength = 2;
            this.txt_tool_wareki.Name = "txt_tool_wareki";
            this.txt_tool_wareki.Size = new System.Drawing.Size(34, 23);
            this.txt_tool_wareki.TabIndex = 1027;
            this.txt_tool_wareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_tool_wareki.Visible = false;
            this.txt_tool_wareki.Enter += new System.EventHandler(this.txt_tool_wareki_Enter);
            this.txt_tool_wareki.Leave += new System.EventHandler(this.txt_tool_wareki_Leave);
            // 
            // l_tool_nen
            // 
            this.l_tool_nen.AutoSize = true;
            this.l_tool_nen.Location = new System.Drawing.Point(988, 247);
            this.l_tool_nen.Name = "l_tool_nen";
            this.l_tool_nen.Size = new System.Drawing.Size(19, 15);
            this.l_tool_nen.TabIndex = 1028;
            this.l_tool_nen.Text = "年";
            this.l_tool_nen.Visible = false;
            // 
            // cmb_tool_nengou
            // 
            this.cmb_tool_nengou.FormattingEnabled = true;
            this.cmb_tool_nengou.Items.AddRange(new object[] {
            " ",
            "M",
            "T",
            "S",
            "H",
            "R"});
            this.cmb_tool_nengou.Location = new System.Drawing.Point(909, 243);
            this.cmb_tool_nengou.Name = "cmb_tool_nengou";
            this.cmb_tool_nengou.Size = new System.Drawing.Size(42, 23);
            this.cmb_tool_nengou.TabIndex = 1029;
            this.cmb_tool_nengou.Visible = false;
            this.cmb_tool_nengou.SelectedIndexChanged += new System.EventHandler(this.cmb_tool_nengou_SelectedIndexChanged);
            this.cmb_tool_nengou.Enter += new System.EventHandler(this.cmb_tool_nengou_Enter);
            // 
            // txt_tool_gatsu
            // 
            this.txt_tool_gatsu.Location = new System.Drawing.Point(828, 277);
            this.txt_tool_gatsu.MaxLength = 2;
            this.txt_tool_gatsu.Name = "txt_tool_gatsu";
            this.txt_tool_gatsu.Size = new System.Drawing.Size(34, 23);
            this.txt_tool_gatsu.TabIndex = 1030;
            this.txt_tool_gatsu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_tool_gatsu.Visible = false;
            this.txt_tool_gatsu.Leave += new System.EventHandler(this.txt_tool_gatsu_Leave);
            // 
            // l_tool_gatsu
            // 
            this.l_tool_gatsu.AutoSize = true;
            this.l_tool_gatsu.Location = new System.Drawing.Point(868, 280);
            this.l_tool_gatsu.Name = "l_tool_gatsu";
            this.l_tool_gatsu.Size = new System.Drawing.Size(19, 15);
            this.l_tool_gatsu.TabIndex = 1031;
            this.l_tool_gatsu.Text = "月";
            this.l_tool_gatsu.Visible = false;
            // 
            // txt_tool_nichi
            // 
            this.txt_tool_nichi.Location = new System.Drawing.Point(893, 277);
            this.txt_tool_nichi.MaxLength = 2;
            this.txt_tool_nichi.Name = "txt_tool_nichi";
            this.txt_tool_nichi.Size = new System.Drawing.Size(34, 23);
            this.txt_tool_nichi.TabIndex = 1032;
            this.txt_tool_nichi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_tool_nichi.Visible = false;
            this.txt_tool_nichi.Leave += new System.EventHandler(this.txt_tool_nichi_Leave);
            // 
            // l_tool_nichi
            // 
            this.l_tool_nichi.AutoSize = true;
            this.l_tool_nichi.Location = new System.Drawing.Point(933, 280);
            this.l_tool_nichi.Name = "l_tool_nichi";
            this.l_tool_nichi.Size = new System.Drawing.Size(19, 15);
            this.l_tool_nichi.TabIndex = 1033;
            this.l_tool_nichi.Text = "日";
            this.l_tool_nichi.Visible = false;
            // 
            // btn_tool_nenrei
            // 
            this.btn_tool_nenrei.Location = new System.Drawing.Point(828, 309);
            this.btn_tool_nenrei.Name = "btn_tool_nenrei";
            this.btn_tool_nenrei.Size = new System.Drawing.Size(75, 23);
            this.btn_tool_nenrei.TabIndex = 1034;
            this.btn_tool_nenrei.Text = "時点で⇒";
            this.btn_tool_nenrei.UseVisualStyleBackColor = true;
            this.btn_tool_nenrei.Visible = false;
            this.btn_tool_nenrei.Click += new System.EventHandler(this.btn_tool_nenrei_Click);
            // 
            // btn_mail_kidou
            // 
            this.btn_mail_kidou.Location = new System.Drawing.Point(946, 371);
            this.btn_mail_kidou.Name = "btn_mail_kidou";
            this.btn_mail_kidou.Size = new System.Drawing.Size(57, 26);
            this.btn_mail_kidou.TabIndex = 236;
            this.btn_mail_kidou.Text = "起動";
            this.btn_mail_kidou.UseVisualStyleBackColor = true;
            this.btn_mail_kidou.Visible = false;
            this.btn_mail_kidou.Click += new System.EventHandler(this.btn_mail_kidou_Click);
            // 
            // btn_hp_kidou
            // 
            this.btn_hp_kidou.Location = new System.Drawing.Point(760, 505);
            this.btn_hp_kidou.Name = "btn_hp_kidou";
            this.btn_hp_kidou.Size = new System.Drawing.Size(57, 27);
            this.btn_hp_kidou.TabIndex = 427;
            this.btn_hp_kidou.Text = "起動";
            this.btn_hp_kidou.UseVisualStyleBackColor = true;
            this.btn_hp_kidou.Visible = false;
            this.btn_hp_kidou.Click += new System.EventHandler(this.btn_hp_kidou_Click);
            // 
            // btn_help
            // 
            this.btn_help.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_help.Location = new System.Drawing.Point(839, 391);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(81, 50);
            this.btn_help.TabIndex = 1037;
            this.btn_help.Text = "ヘルプ";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // txt_plus_birth
            // 
            this.txt_plus_birth.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_birth.Location = new System.Drawing.Point(722, 204);
            this.txt_plus_birth.MaxLength = 11;
            this.txt_plus_birth.Name = "txt_plus_birth";
            this.txt_plus_birth.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_birth.TabIndex = 1038;
            this.txt_plus_birth.Visible = false;
            // 
            // txt_plus_birth_sp
            // 
            this.txt_plus_birth_sp.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_plus_birth_sp.Location = new System.Drawing.Point(867, 205);
            this.txt_plus_birth_sp.MaxLength = 11;
            this.txt_plus_birth_sp.Name = "txt_plus_birth_sp";
            this.txt_plus_birth_sp.Size = new System.Drawing.Size(140, 27);
            this.txt_plus_birth_sp.TabIndex = 1039;
            this.txt_plus_birth_sp.Visible = false;
            // 
            // btn_soufu
            // 
            this.btn_soufu.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_soufu.Location = new System.Drawing.Point(180, 43);
            this.btn_soufu.Name = "btn_soufu";
            this.btn_soufu.Size = new System.Drawing.Size(146, 90);
            this.btn_soufu.TabIndex = 1040;
            this.btn_soufu.Text = "送付状";
            this.btn_soufu.UseVisualStyleBackColor = true;
            this.btn_soufu.Visible = false;
            this.btn_soufu.Click += new System.EventHandler(this.btn_soufu_Click);
            // 
            // btn_fax
            // 
            this.btn_fax.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_fax.Location = new System.Drawing.Point(345, 43);
            this.btn_fax.Name = "btn_fax";
            this.btn_fax.Size = new System.Drawing.Size(146, 90);
            this.btn_fax.TabIndex = 1041;
            this.btn_fax.Text = "FAX送付状";
            this.btn_fax.UseVisualStyleBackColor = true;
            this.btn_fax.Visible = false;
            this.btn_fax.Click += new System.EventHandler(this.btn_fax_Click);
            // 
            // l_border_user
            // 
            this.l_border_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_border_user.Location = new System.Drawing.Point(840, 25);
            this.l_border_user.Name = "l_border_user";
            this.l_border_user.Size = new System.Drawing.Size(2, 550);
            this.l_border_user.TabIndex = 1042;
            this.l_border_user.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1019, 602);
            this.Controls.Add(this.l_border_user);
            this.Controls.Add(this.btn_fax);
            this.Controls.Add(this.btn_soufu);
            this.Controls.Add(this.btn_ziken);
            this.Controls.Add(this.txt_plus_birth_sp);
            this.Controls.Add(this.txt_plus_birth);
            this.Controls.Add(this.txt_tool_nichi);
            this.Controls.Add(this.btn_hp_kidou);
            this.Controls.Add(this.btn_mail_kidou);
            this.Controls.Add(this.btn_tool_nenrei);
            this.Controls.Add(this.txt_tool_gatsu);
            this.Controls.Add(this.l_tool_nichi);
            this.Controls.Add(this.l_tool_gatsu);
            this.Controls.Add(this.cmb_tool_nengou);
            this.Controls.Add(this.txt_tool_wareki);
            this.Controls.Add(this.l_tool_nen);
            this.Controls.Add(this.txt_tool_seireki);
            this.Controls.Add(this.l_tool_wareki);
            this.Controls.Add(this.l_tool_seireki);
            this.Controls.Add(this.l_tool_sai);
            this.Controls.Add(this.txt_tool_nenrei);
            this.Controls.Add(this.l_tool_man);
            this.Controls.Add(this.txt_plus_mei_sp);
            this.Controls.Add(this.txt_plus_mei);
            this.Controls.Add(this.txt_plus_mei_furi_sp);
            this.Controls.Add(this.txt_plus_mei_furi);
            this.Controls.Add(this.txt_plus_hou_sp);
            this.Controls.Add(this.txt_plus_hou);
            this.Controls.Add(this.txt_plus_hou_furi_sp);
            this.Controls.Add(this.txt_plus_hou_furi);
            this.Controls.Add(this.l_border);
            this.Controls.Add(this.txt_inei);
            this.Controls.Add(this.btn_inei);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.btn_touki);
            this.Controls.Add(this.btn_atena);
            this.Controls.Add(this.txt_bikou2);
            this.Controls.Add(this.l_bikou2);
            this.Controls.Add(this.l_bikou);
            this.Controls.Add(this.txt_shouryaku_room);
            this.Controls.Add(this.txt_seiki_todoufuken);
            this.Controls.Add(this.txt_shouryaku_todoufuken);
            this.Controls.Add(this.btn_user);
            this.Controls.Add(this.btn_shop);
            this.Controls.Add(this.btn_jyuusho_copy);
            this.Controls.Add(this.l_hon_chouban);
            this.Controls.Add(this.l_hon_banchi);
            this.Controls.Add(this.l_hou_shichouson);
            this.Controls.Add(this.txt_hou_todoufuken);
            this.Controls.Add(this.l_hon_todoufuken);
            this.Controls.Add(this.l_honseki);
            this.Controls.Add(this.l_keitai);
            this.Controls.Add(this.ll_kaikei);
            this.Controls.Add(this.ll_houzin_no);
            this.Controls.Add(this.ll_setsuritsu);
            this.Controls.Add(this.ll_kigyou);
            this.Controls.Add(this.ll_url);
            this.Controls.Add(this.ll_renraku);
            this.Controls.Add(this.ll_shozaichi);
            this.Controls.Add(this.ll_born);
            this.Controls.Add(this.ll_houzinmei);
            this.Controls.Add(this.l_shikibetsu);
            this.Controls.Add(this.l_tsuikameishou);
            this.Controls.Add(this.btn_hito);
            this.Controls.Add(this.btn_setsuritsu_copy);
            this.Controls.Add(this.btn_ToWareki3);
            this.Controls.Add(this.btn_ToSeireki3);
            this.Controls.Add(this.btn_ToWareki2);
            this.Controls.Add(this.btn_ToSeireki2);
            this.Controls.Add(this.btn_ToWareki1);
            this.Controls.Add(this.btn_ToSeireki1);
            this.Controls.Add(this.btn_post2);
            this.Controls.Add(this.l_welcome);
            this.Controls.Add(this.txt_url);
            this.Controls.Add(this.l_url);
            this.Controls.Add(this.txt_chouban);
            this.Controls.Add(this.l_chouban);
            this.Controls.Add(this.btn_post);
            this.Controls.Add(this.txt_mail);
            this.Controls.Add(this.l_mail);
            this.Controls.Add(this.txt_fax);
            this.Controls.Add(this.l_fax);
            this.Controls.Add(this.txt_tel);
            this.Controls.Add(this.l_tel);
            this.Controls.Add(this.l_renraku);
            this.Controls.Add(this.txt_shouryaku);
            this.Controls.Add(this.btn_shouryaku);
            this.Controls.Add(this.l_title);
            this.Controls.Add(this.l_mei);
            this.Controls.Add(this.l_sei);
            this.Controls.Add(this.l_kaikei_end);
            this.Controls.Add(this.txt_kaikei_end);
            this.Controls.Add(this.l_kaikei_start);
            this.Controls.Add(this.txt_kaikei_start);
            this.Controls.Add(this.l_kaikei);
            this.Controls.Add(this.txt_hou_zeimu);
            this.Controls.Add(this.l_hou_zeimu);
            this.Controls.Add(this.l_hou_touki);
            this.Controls.Add(this.txt_hou_touki_no);
            this.Controls.Add(this.l_houzin_no);
            this.Controls.Add(this.l_setsuritsu_nichi);
            this.Controls.Add(this.txt_setsuritsu_nichi);
            this.Controls.Add(this.l_setsuritsu_gatsu);
            this.Controls.Add(this.txt_setsuritsu_gatsu);
            this.Controls.Add(this.l_setsuritsu_nen2);
            this.Controls.Add(this.txt_setsuritsu_wareki);
            this.Controls.Add(this.txt_setsuritsu_nengou);
            this.Controls.Add(this.l_setsuritsu_wareki);
            this.Controls.Add(this.l_setsuritsu_nen1);
            this.Controls.Add(this.txt_setsuritus_seireki);
            this.Controls.Add(this.l_setsuritsu_seireki);
            this.Controls.Add(this.l_setsuritsu);
            this.Controls.Add(this.l_kigyou_nichi);
            this.Controls.Add(this.txt_kigyou_nichi);
            this.Controls.Add(this.l_kigyou_gatsu);
            this.Controls.Add(this.txt_kigyou_gatsu);
            this.Controls.Add(this.l_kigyou_nen2);
            this.Controls.Add(this.txt_kigyou_wareki);
            this.Controls.Add(this.txt_kigyou_nengou);
            this.Controls.Add(this.l_kigyou_wareki);
            this.Controls.Add(this.l_kigyou_nen1);
            this.Controls.Add(this.txt_kigyou_seireki);
            this.Controls.Add(this.l_kigyou_seireki);
            this.Controls.Add(this.l_kigyou);
            this.Controls.Add(this.txt_seiki);
            this.Controls.Add(this.btn_seiki);
            this.Controls.Add(this.txt_room);
            this.Controls.Add(this.l_room);
            this.Controls.Add(this.txt_buill);
            this.Controls.Add(this.l_buill);
            this.Controls.Add(this.txt_banchi);
            this.Controls.Add(this.l_banchi);
            this.Controls.Add(this.txt_shikuchouson);
            this.Controls.Add(this.l_shikuchouson);
            this.Controls.Add(this.txt_todoufuken);
            this.Controls.Add(this.l_todoufuken);
            this.Controls.Add(this.l_shozaichi);
            this.Controls.Add(this.txt_post);
            this.Controls.Add(this.l_nichi);
            this.Controls.Add(this.txt_nichi);
            this.Controls.Add(this.l_gatsu);
            this.Controls.Add(this.txt_gatsu);
            this.Controls.Add(this.l_nen2);
            this.Controls.Add(this.txt_wareki);
            this.Controls.Add(this.txt_nengou);
            this.Controls.Add(this.l_wareki);
            this.Controls.Add(this.l_nen1);
            this.Controls.Add(this.txt_seireki);
            this.Controls.Add(this.l_seireki);
            this.Controls.Add(this.l_born);
            this.Controls.Add(this.l_post);
            this.Controls.Add(this.btn_kinou);
            this.Controls.Add(this.btn_SaveParson);
            this.Controls.Add(this.btn_BackToList);
            this.Controls.Add(this.r_shubetsu2);
            this.Controls.Add(this.r_shubetsu1);
            this.Controls.Add(this.l_shubetsu);
            this.Controls.Add(this.txt_daihyou2);
            this.Controls.Add(this.txt_daihyou1);
            this.Controls.Add(this.txt_daihyou_furigana2);
            this.Controls.Add(this.txt_daihyou_furigana1);
            this.Controls.Add(this.l_daihyou_frigana);
            this.Controls.Add(this.txt_yakushoku);
            this.Controls.Add(this.l_yakushoku);
            this.Controls.Add(this.txt_hou_frigana2);
            this.Controls.Add(this.txt_hou_frigana1);
            this.Controls.Add(this.txt_houzinmei2);
            this.Controls.Add(this.l_hou_furigana);
            this.Controls.Add(this.btn_Client_delete);
            this.Controls.Add(this.btn_Client_new);
            this.Controls.Add(this.btn_Client_Select);
            this.Controls.Add(this.txt_houzinmei1);
            this.Controls.Add(this.l_houzinmei);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_SimpleOut);
            this.Controls.Add(this.btn_down);
            this.Controls.Add(this.btn_up);
            this.Controls.Add(this.btn_backup);
            this.Controls.Add(this.ll_daihyou);
            this.Controls.Add(this.l_daihyou);
            this.Controls.Add(this.txt_keitai);
            this.Controls.Add(this.txt_hou_shichouson);
            this.Controls.Add(this.txt_hon_banchi);
            this.Controls.Add(this.txt_hon_chouban);
            this.Controls.Add(this.txt_bikou);
            this.Controls.Add(this.lBox_Client);
            this.Controls.Add(this.txt_meishou);
            this.Controls.Add(this.txt_tsuikameishou);
            this.Controls.Add(this.btn_rireki);
            this.Controls.Add(this.btn_help);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "スーパー行政書士福岡くん";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label l_houzinmei;
        private System.Windows.Forms.TextBox txt_houzinmei1;
        private System.Windows.Forms.Button btn_SimpleOut;
        private System.Windows.Forms.ListBox lBox_Client;
        private System.Windows.Forms.Button btn_Client_Select;
        private System.Windows.Forms.Button btn_Client_new;
        private System.Windows.Forms.Button btn_Client_delete;
        private System.Windows.Forms.Label l_hou_furigana;
        private System.Windows.Forms.TextBox txt_houzinmei2;
        private System.Windows.Forms.TextBox txt_hou_frigana1;
        private System.Windows.Forms.TextBox txt_hou_frigana2;
        private System.Windows.Forms.Label l_yakushoku;
        private System.Windows.Forms.TextBox txt_yakushoku;
        private System.Windows.Forms.Label l_daihyou_frigana;
        private System.Windows.Forms.TextBox txt_daihyou_furigana1;
        private System.Windows.Forms.TextBox txt_daihyou_furigana2;
        private System.Windows.Forms.Label l_daihyou;
        private System.Windows.Forms.TextBox txt_daihyou1;
        private System.Windows.Forms.TextBox txt_daihyou2;
        private System.Windows.Forms.Label l_shubetsu;
        private System.Windows.Forms.RadioButton r_shubetsu1;
        private System.Windows.Forms.RadioButton r_shubetsu2;
        private System.Windows.Forms.Button btn_BackToList;
        private System.Windows.Forms.Button btn_SaveParson;
        private System.Windows.Forms.Button btn_kinou;
        private System.Windows.Forms.Label l_post;
        private System.Windows.Forms.Label l_born;
        private System.Windows.Forms.Label l_seireki;
        private System.Windows.Forms.TextBox txt_seireki;
        private System.Windows.Forms.Label l_nen1;
        private System.Windows.Forms.Label l_wareki;
        private System.Windows.Forms.TextBox txt_nengou;
        private System.Windows.Forms.TextBox txt_wareki;
        private System.Windows.Forms.Label l_nen2;
        private System.Windows.Forms.TextBox txt_gatsu;
        private System.Windows.Forms.Label l_gatsu;
        private System.Windows.Forms.TextBox txt_nichi;
        private System.Windows.Forms.Label l_nichi;
        private System.Windows.Forms.TextBox txt_post;
        private System.Windows.Forms.Label l_shozaichi;
        private System.Windows.Forms.Label l_todoufuken;
        private System.Windows.Forms.TextBox txt_todoufuken;
        private System.Windows.Forms.Label l_shikuchouson;
        private System.Windows.Forms.TextBox txt_shikuchouson;
        private System.Windows.Forms.Label l_banchi;
        private System.Windows.Forms.TextBox txt_banchi;
        private System.Windows.Forms.Label l_buill;
        private System.Windows.Forms.TextBox txt_buill;
        private System.Windows.Forms.Label l_room;
        private System.Windows.Forms.TextBox txt_room;
        private System.Windows.Forms.Button btn_seiki;
        private System.Windows.Forms.TextBox txt_seiki;
        private System.Windows.Forms.Label l_kigyou;
        private System.Windows.Forms.Label l_kigyou_seireki;
        private System.Windows.Forms.TextBox txt_kigyou_seireki;
        private System.Windows.Forms.Label l_kigyou_nen1;
        private System.Windows.Forms.Label l_kigyou_wareki;
        private System.Windows.Forms.TextBox txt_kigyou_nengou;
        private System.Windows.Forms.TextBox txt_kigyou_wareki;
        private System.Windows.Forms.Label l_kigyou_nen2;
        private System.Windows.Forms.TextBox txt_kigyou_gatsu;
        private System.Windows.Forms.Label l_kigyou_gatsu;
        private System.Windows.Forms.TextBox txt_kigyou_nichi;
        private System.Windows.Forms.Label l_kigyou_nichi;
        private System.Windows.Forms.Label l_setsuritsu;
        private System.Windows.Forms.Label l_setsuritsu_seireki;
        private System.Windows.Forms.TextBox txt_setsuritus_seireki;
        private System.Windows.Forms.Label l_setsuritsu_nen1;
        private System.Windows.Forms.Label l_setsuritsu_wareki;
        private System.Windows.Forms.TextBox txt_setsuritsu_nengou;
        private System.Windows.Forms.TextBox txt_setsuritsu_wareki;
        private System.Windows.Forms.Label l_setsuritsu_nen2;
        private System.Windows.Forms.TextBox txt_setsuritsu_gatsu;
        private System.Windows.Forms.Label l_setsuritsu_gatsu;
        private System.Windows.Forms.TextBox txt_setsuritsu_nichi;
        private System.Windows.Forms.Label l_setsuritsu_nichi;
        private System.Windows.Forms.Label l_houzin_no;
        private System.Windows.Forms.TextBox txt_hou_touki_no;
        private System.Windows.Forms.Label l_hou_touki;
        private System.Windows.Forms.Label l_hou_zeimu;
        private System.Windows.Forms.TextBox txt_hou_zeimu;
        private System.Windows.Forms.Label l_kaikei;
        private System.Windows.Forms.TextBox txt_kaikei_start;
        private System.Windows.Forms.Label l_kaikei_start;
        private System.Windows.Forms.TextBox txt_kaikei_end;
        private System.Windows.Forms.Label l_kaikei_end;
        private System.Windows.Forms.Label l_sei;
        private System.Windows.Forms.Label l_mei;
        private System.Windows.Forms.Label l_title;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_shouryaku;
        private System.Windows.Forms.TextBox txt_shouryaku;
        private System.Windows.Forms.Label l_renraku;
        private System.Windows.Forms.Label l_tel;
        private System.Windows.Forms.TextBox txt_tel;
        private System.Windows.Forms.Label l_fax;
        private System.Windows.Forms.TextBox txt_fax;
        private System.Windows.Forms.Label l_mail;
        private System.Windows.Forms.TextBox txt_mail;
        private System.Windows.Forms.Button btn_post;
        private System.Windows.Forms.Label l_chouban;
        private System.Windows.Forms.TextBox txt_chouban;
        private System.Windows.Forms.Button btn_user;
        private System.Windows.Forms.Label l_url;
        private System.Windows.Forms.TextBox txt_url;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.Button btn_down;
        private System.Windows.Forms.Label l_welcome;
        private System.Windows.Forms.Button btn_post2;
        private System.Windows.Forms.Button btn_ToSeireki1;
        private System.Windows.Forms.Button btn_ToWareki1;
        private System.Windows.Forms.Button btn_ToSeireki2;
        private System.Windows.Forms.Button btn_ToWareki2;
        private System.Windows.Forms.Button btn_ToSeireki3;
        private System.Windows.Forms.Button btn_ToWareki3;
        private System.Windows.Forms.Button btn_backup;
        private System.Windows.Forms.Button btn_setsuritsu_copy;
        private System.Windows.Forms.Button btn_rireki;
        private System.Windows.Forms.Button btn_shop;
        private System.Windows.Forms.Button btn_hito;
        private System.Windows.Forms.Label l_tsuikameishou;
        private System.Windows.Forms.TextBox txt_tsuikameishou;
        private System.Windows.Forms.Label l_shikibetsu;
        private System.Windows.Forms.LinkLabel ll_houzinmei;
        private System.Windows.Forms.LinkLabel ll_daihyou;
        private System.Windows.Forms.LinkLabel ll_born;
        private System.Windows.Forms.LinkLabel ll_shozaichi;
        private System.Windows.Forms.LinkLabel ll_renraku;
        private System.Windows.Forms.LinkLabel ll_url;
        private System.Windows.Forms.LinkLabel ll_kigyou;
        private System.Windows.Forms.LinkLabel ll_setsuritsu;
        private System.Windows.Forms.LinkLabel ll_houzin_no;
        private System.Windows.Forms.LinkLabel ll_kaikei;
        private System.Windows.Forms.Label l_keitai;
        private System.Windows.Forms.TextBox txt_keitai;
        private System.Windows.Forms.Label l_honseki;
        private System.Windows.Forms.Label l_hon_todoufuken;
        private System.Windows.Forms.TextBox txt_hou_todoufuken;
        private System.Windows.Forms.Label l_hou_shichouson;
        private System.Windows.Forms.TextBox txt_hou_shichouson;
        private System.Windows.Forms.Label l_hon_banchi;
        private System.Windows.Forms.TextBox txt_hon_banchi;
        private System.Windows.Forms.Label l_hon_chouban;
        private System.Windows.Forms.TextBox txt_hon_chouban;
        private System.Windows.Forms.Button btn_jyuusho_copy;
        private System.Windows.Forms.TextBox txt_bikou;
        private System.Windows.Forms.TextBox txt_meishou;
        private System.Windows.Forms.Button btn_atena;
        private System.Windows.Forms.TextBox txt_shouryaku_todoufuken;
        private System.Windows.Forms.TextBox txt_seiki_todoufuken;
        private System.Windows.Forms.TextBox txt_shouryaku_room;
        private System.Windows.Forms.TextBox l_bikou;
        private System.Windows.Forms.TextBox l_bikou2;
        private System.Windows.Forms.TextBox txt_bikou2;
        private System.Windows.Forms.Button btn_touki;
        private System.Windows.Forms.Button btn_excel;
        private System.Windows.Forms.Button btn_ziken;
        private System.Windows.Forms.Button btn_inei;
        private System.Windows.Forms.TextBox txt_inei;
        private System.Windows.Forms.Label l_border;
        private System.Windows.Forms.TextBox txt_plus_hou_furi;
        private System.Windows.Forms.TextBox txt_plus_hou_furi_sp;
        private System.Windows.Forms.TextBox txt_plus_hou;
        private System.Windows.Forms.TextBox txt_plus_hou_sp;
        private System.Windows.Forms.TextBox txt_plus_mei_furi;
        private System.Windows.Forms.TextBox txt_plus_mei_furi_sp;
        private System.Windows.Forms.TextBox txt_plus_mei;
        private System.Windows.Forms.TextBox txt_plus_mei_sp;
        private System.Windows.Forms.Label l_tool_man;
        private System.Windows.Forms.TextBox txt_tool_nenrei;
        private System.Windows.Forms.Label l_tool_sai;
        private System.Windows.Forms.Label l_tool_seireki;
        private System.Windows.Forms.TextBox txt_tool_seireki;
        private System.Windows.Forms.Label l_tool_wareki;
        private System.Windows.Forms.TextBox txt_tool_wareki;
        private System.Windows.Forms.Label l_tool_nen;
        private System.Windows.Forms.ComboBox cmb_tool_nengou;
        private System.Windows.Forms.TextBox txt_tool_gatsu;
        private System.Windows.Forms.Label l_tool_gatsu;
        private System.Windows.Forms.TextBox txt_tool_nichi;
        private System.Windows.Forms.Label l_tool_nichi;
        private System.Windows.Forms.Button btn_tool_nenrei;
        private System.Windows.Forms.Button btn_mail_kidou;
        private System.Windows.Forms.Button btn_hp_kidou;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.TextBox txt_plus_birth;
        private System.Windows.Forms.TextBox txt_plus_birth_sp;
        private System.Windows.Forms.Button btn_soufu;
        private System.Windows.Forms.Button btn_fax;
        private System.Windows.Forms.Label l_border_user;
    }
}
