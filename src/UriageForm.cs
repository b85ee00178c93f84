/*
 * Creates and positions the form's controls and attaches event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Uriage : Form
    {
        /// <summary>
        /// Layout stays suspended until all controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uriage));
            this.l_title = new System.Windows.Forms.Label();
            this.txt_client = new System.Windows.Forms.TextBox();
            this.l_sama = new System.Windows.Forms.Label();
            this.txt_zikenmei = new System.Windows.Forms.TextBox();
            this.l_ken = new System.Windows.Forms.Label();
            this.l_houshu = new System.Windows.Forms.Label();
            this.l_kingaku = new System.Windows.Forms.Label();
            this.l_koumoku = new System.Windows.Forms.Label();
            this.l_ki = new System.Windows.Forms.Label();
            this.txt_hou_kou1 = new System.Windows.Forms.TextBox();
            this.txt_hou_kin1 = new System.Windows.Forms.TextBox();
            this.txt_hou_ki1 = new System.Windows.Forms.TextBox();
            this.txt_hou_kou2 = new System.Windows.Forms.TextBox();
            this.txt_hou_kin2 = new System.Windows.Forms.TextBox();
            this.txt_hou_ki2 = new System.Windows.Forms.TextBox();
            this.txt_hou_kou3 = new System.Windows.Forms.TextBox();
            this.txt_hou_kin3 = new System.Windows.Forms.TextBox();
            this.txt_hou_ki3 = new System.Windows.Forms.TextBox();
            this.txt_hou_kou4 = new System.Windows.Forms.TextBox();
            this.txt_hou_kin4 = new System.Windows.Forms.TextBox();
            this.txt_hou_ki4 = new System.Windows.Forms.TextBox();
            this.txt_hou_kou5 = new System.Windows.Forms.TextBox();
            this.txt_hou_kin5 = new System.Windows.Forms.TextBox();
            this.txt_hou_ki5 = new System.Windows.Forms.TextBox();
            this.l_zippi = new System.Windows.Forms.Label();
            this.txt_zippi_kou4 = new System.Windows.Forms.TextBox();
            this.txt_hou_kei = new System.Windows.Forms.TextBox();
            this.txt_zippi_ki4 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kou5 = new System.Windows.Forms.TextBox();
            this.txt_hou_zeikei = new System.Windows.Forms.TextBox();
            this.txt_zei = new System.Windows.Forms.TextBox();
            this.txt_zippi_kou1 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kin1 = new System.Windows.Forms.TextBox();
            this.txt_zippi_ki1 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kou2 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kin2 = new System.Windows.Forms.TextBox();
            this.txt_zippi_ki2 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kou3 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kin3 = new System.Windows.Forms.TextBox();
            this.txt_zippi_ki3 = new System.Windows.Forms.TextBox();
            this.l_uchishouhizei = new System.Windows.Forms.Label();
            this.l_houshuukei = new System.Windows.Forms.Label();
            this.l_shouhizeikomi = new System.Windows.Forms.Label();
            this.txt_zippi_kin4 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kin5 = new System.Windows.Forms.TextBox();
            this.txt_zippi_ki5 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kou6 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kin6 = new System.Windows.Forms.TextBox();
            this.txt_zippi_ki6 = new System.Windows.Forms.TextBox();
            this.txt_zippi_kei = new System.Windows.Forms.TextBox();
            this.l_zippikei = new System.Windows.Forms.Label();
            this.l_sonota = new System.Windows.Forms.Label();
            this.txt_sonota_kou1 = new System.Windows.Forms.TextBox();
            this.txt_sonota_kin1 = new System.Windows.Forms.TextBox();
            this.txt_sonota_ki1 = new System.Windows.Forms.TextBox();
            this.txt_sonota_kou2 = new System.Windows.Forms.TextBox();
            this.txt_sonota_kin2 = new System.Windows.Forms.TextBox();
            this.txt_sonota_ki2 = new System.Windows.Forms.TextBox();
            this.txt_sonota_kou3 = new System.Windows.Forms.TextBox();
            this.txt_sonota_kin3 = new System.Windows.Forms.TextBox();
            this.txt_sonota_ki3 = new System.Windows.Forms.TextBox();
            this.l_bikou = new System.Windows.Forms.Label();
            this.txt_bikou1 = new System.Windows.Forms.TextBox();
            this.txt_bikou2 = new System.Windows.Forms.TextBox();
            this.l_hakkoubi = new System.Windows.Forms.Label();
            this.l_20 = new System.Windows.Forms.Label();
            this.txt_hakkou_nen = new System.Windows.Forms.TextBox();
            this.l_nen = new System.Windows.Forms.Label();
            this.txt_hakkou_gatsu = new System.Windows.Forms.TextBox();
            this.l_hakkou_gatsu = new System.Windows.Forms.Label();
            this.txt_hakkou_bi = new System.Windows.Forms.TextBox();
            this.l_hakkou_bi = new System.Windows.Forms.Label();
            this.txt_mitsumorikigen = new System.Windows.Forms.TextBox();
            this.l_kagetsuyuukou = new System.Windows.Forms.Label();
            this.l_kigen_20 = new System.Windows.Forms.Label();
            this.txt_kigen_nen = new System.Windows.Forms.TextBox();
            this.ll_kigen = new System.Windows.Forms.LinkLabel();
            this.l_kigen_nen = new System.Windows.Forms.Label();
            this.txt_kigen_gatsu = new System.Windows.Forms.TextBox();
            this.l_kigen_gatsu = new System.Windows.Forms.Label();
            this.txt_kigen_bi = new System.Windows.Forms.TextBox();
            this.l_kigen_bi = new System.Windows.Forms.Label();
            this.btn_mitusmori_copy = new System.Windows.Forms.Button();
            this.l_p_inshizei = new System.Windows.Forms.Label();
            this.r_kazei = new System.Windows.Forms.RadioButton();
            this.r_hikazei = new System.Windows.Forms.RadioButton();
            this.l_p_zei = new System.Windows.Forms.Label();
            this.txt_parsent = new System.Windows.Forms.TextBox();
            this.l_p_parsent = new System.Windows.Forms.Label();
            this.l_zeishori = new System.Windows.Forms.Label();
            this.r_kirisute = new System.Windows.Forms.RadioButton();
            this.r_shishagonyu = new System.Windows.Forms.RadioButton();
            this.r_kiriage = new System.Windows.Forms.RadioButton();
            this.l_settei = new System.Windows.Forms.Label();
            this.l_kouza1 = new System.Windows.Forms.Label();
            this.txt_kouza1_number = new System.Windows.Forms.TextBox();
            this.txt_kouza1_meigi = new System.Windows.Forms.TextBox();
            this.l_kouza2 = new System.Windows.Forms.Label();
            this.txt_kouza2_number = new System.Windows.Forms.TextBox();
            this.txt_kouza2_meigi = new System.Windows.Forms.TextBox();
            this.l_hyouzi = new System.Windows.Forms.Label();
            this.btn_defo = new System.Windows.Forms.Button();
            this.l_bashokara = new System.Windows.Forms.Label();
            this.com_basho = new System.Windows.Forms.ComboBox();
            this.l_jyusho = new System.Windows.Forms.Label();
            this.txt_jyusho = new System.Windows.Forms.TextBox();
            this.l_meishou = new System.Windows.Forms.Label();
            this.txt_meishou = new System.Windows.Forms.TextBox();
            this.l_daihyou = new System.Windows.Forms.Label();
            this.txt_daihyou = new System.Windows.Forms.TextBox();
            this.l_tel = new System.Windows.Forms.Label();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.l_fax = new System.Windows.Forms.Label();
            this.txt_fax = new System.Windows.Forms.TextBox();
            this.l_tool = new System.Windows.Forms.Label();
            this.l_tool_zeinuki = new System.Windows.Forms.Label();
            this.txt_tool_zeikomi = new System.Windows.Forms.TextBox();
            this.btn_tool_zeinuki = new System.Windows.Forms.Button();
            this.txt_tool_zeinuki = new System.Windows.Forms.TextBox();
            this.l_tool_uchiwake = new System.Windows.Forms.Label();
            this.txt_uchiwake_kin1 = new System.Windows.Forms.TextBox();
            this.l_uchiwake_kake1 = new System.Windows.Forms.Label();
            this.txt_uchiwake_kosuu1 = new System.Windows.Forms.TextBox();
            this.l_uchiwake_wa1 = new System.Windows.Forms.Label();
            this.txt_uchiwake_kei1 = new System.Windows.Forms.TextBox();
            this.btn_touroku = new System.Windows.Forms.Button();
            this.txt_uchiwake_kin2 = new System.Windows.Forms.TextBox();
            this.l_uchiwake_kake2 = new System.Windows.Forms.Label();
            this.txt_uchiwake_kosuu2 = new System.Windows.Forms.TextBox();
            this.l_uchiwake_wa2 = new System.Windows.Forms.Label();
            this.txt_uchiwake_kei2 = new System.Windows.Forms.TextBox();
            this.txt_uchiwake_kin3 = new System.Windows.Forms.TextBox();
            this.l_uchiwake_kake3 = new System.Windows.Forms.Label();
            this.txt_uchiwake_kosuu3 = new System.Windows.Forms.TextBox();
            this.l_uchiwake_wa3 = new System.Windows.Forms.Label();
            this.txt_uchiwake_kei3 = new System.Windows.Forms.TextBox();
            this.l_uchiwake_goukei = new System.Windows.Forms.Label();
            this.txt_uchiwake_goukei = new System.Windows.Forms.TextBox();
            this.btn_print = new System.Windows.Forms.Button();
            this.l_tesuuryou = new System.Windows.Forms.Label();
            this.c_heishafutan = new System.Windows.Forms.CheckBox();
            this.l_hyoujunnkigen = new System.Windows.Forms.Label();
            this.txt_hyoujunnkigen = new System.Windows.Forms.TextBox();
            this.l_hyoujunnkigen_bi = new System.Windows.Forms.Label();
            this.g_inshizei = new System.Windows.Forms.GroupBox();
            this.g_zeishori = new System.Windows.Forms.GroupBox();
            this.txt_sonota_kei = new System.Windows.Forms.TextBox();
            this.txt_goukei = new System.Windows.Forms.TextBox();
            this.l_sonota_kei = new System.Windows.Forms.Label();
            this.l_goukei = new System.Windows.Forms.Label();
            this.l_border = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.l_ziki1 = new System.Windows.Forms.Label();
            this.txt_ziki_title1 = new System.Windows.Forms.TextBox();
            this.l_ziki_c1 = new System.Windows.Forms.Label();
            this.txt_ziki_kin1 = new System.Windows.Forms.TextBox();
            this.txt_ziki_title2 = new System.Windows.Forms.TextBox();
            this.l_ziki_c2 = new System.Windows.Forms.Label();
            this.txt_ziki_kin2 = new System.Windows.Forms.TextBox();
            this.txt_ziki_title3 = new System.Windows.Forms.TextBox();
            this.l_ziki_c3 = new System.Windows.Forms.Label();
            this.txt_ziki_kin3 = new System.Windows.Forms.TextBox();
            this.btn_ziki2 = new System.Windows.Forms.Button();
            this.btn_ziki3 = new System.Windows.Forms.Button();
            this.btn_back = new System.Windows.Forms.Button();
            this.g_in = new System.Windows.Forms.GroupBox();
            this.r_innashi = new System.Windows.Forms.RadioButton();
            this.r_inari = new System.Windows.Forms.RadioButton();
            this.num_teikei = new System.Windows.Forms.NumericUpDown();
            this.btn_teikei = new System.Windows.Forms.Button();
            this.txt_hou_date1 = new System.Windows.Forms.TextBox();
            this.txt_hou_date2 = new System.Windows.Forms.TextBox();
            this.txt_hou_date3 = new System.Windows.Forms.TextBox();
            this.txt_hou_date4 = new System.Windows.Forms.TextBox();
            this.txt_hou_date5 = new System.Windows.Forms.TextBox();
            this.l_date = new System.Windows.Forms.Label();
            this.txt_zippi_date1 = new System.Windows.Forms.TextBox();
            this.txt_zippi_date2 = new System.Windows.Forms.TextBox();
            this.txt_zippi_date3 = new System.Windows.Forms.TextBox();
            this.txt_zippi_date4 = new System.Windows.Forms.TextBox();
            this.txt_zippi_date5 = new System.Windows.Forms.TextBox();
            this.txt_zippi_date6 = new System.Windows.Forms.TextBox();
            this.txt_sonota_date1 = new System.Windows.Forms.TextBox();
            this.txt_sonota_date2 = new System.Windows.Forms.TextBox();
            this.txt_sonota_date3 = new System.Windows.Forms.TextBox();
            this.c_zei1 = new System.Windows.Forms.CheckBox();
            this.c_zei2 = new System.Windows.Forms.CheckBox();
            this.c_zei3 = new System.Windows.Forms.CheckBox();
            this.c_zei4 = new System.Windows.Forms.CheckBox();
            this.c_zei5 = new System.Windows.Forms.CheckBox();
            this.c_zei6 = new System.Windows.Forms.CheckBox();
            this.l_uchizei = new System.Windows.Forms.Label();
            this.txt_uchizei = new System.Windows.Forms.TextBox();
            this.l_zeigoukei = new System.Windows.Forms.Label();
            this.txt_zeigoukei = new System.Windows.Forms.TextBox();
            this.l_tourokunum = new System.Windows.Forms.Label();
            this.txt_tourokunum = new System.Windows.Forms.TextBox();
            this.cb_down_s = new LANROREX.CB();
            this.cb_up_s = new LANROREX.CB();
            this.cb_down_z = new LANROREX.CB();
            this.cb_up_z = new LANROREX.CB();
            this.cb_down_h = new LANROREX.CB();
            this.cb_up_h = new LANROREX.CB();
            this.g_inshizei.SuspendLayout();
            this.g_zeishori.SuspendLayout();
            this.g_in.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_teikei)).BeginInit();
            this.SuspendLayout();
            // 
            // l_title
            // 
            this.l_title.AutoSize = true;
            this.l_title.Font = new System.Drawing.Font("Meiryo UI", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_title.Location = new System.Drawing.Point(14, 4);
            this.l_title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.l_title.Name = "l_title";
            this.l_title.Size = new System.Drawing.Size(99, 36);
            this.l_title.TabIndex = 0;
            this.l_title.Text = "見積書";
            // 
            // txt_client
            // 
            this.txt_client.Location = new System.Drawing.Point(119, 11);
            this.txt_client.MaxLength = 40;
            this.txt_client.Name = "txt_client";
            this.txt_client.Size = new System.Drawing.Size(259, 30);
            this.txt_client.TabIndex = 1;
            this.txt_client.TextChanged += new System.EventHandler(this.txt_client_TextChanged);
            this.txt_client.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_client_PreviewKeyDown);
            // 
            // l_sama
            // 
            this.l_sama.AutoSize = true;
            this.l_sama.Location = new System.Drawing.Point(384, 14);
            this.l_sama.Name = "l_sama";
            this.l_sama.Size = new System.Drawing.Size(29, 24);
            this.l_sama.TabIndex = 2;
            this.l_sama.Text = "様";
            // 
            // txt_zikenmei
            // 
            this.txt_zikenmei.Location = new System.Drawing.Point(19, 43);
            this.txt_zikenmei.MaxLength = 30;
            this.txt_zikenmei.Name = "txt_zikenmei";
            this.txt_zikenmei.Size = new System.Drawing.Size(338, 30);
            this.txt_zikenmei.TabIndex = 3;
            this.txt_zikenmei.TextChanged += new System.EventHandler(this.txt_zikenmei_TextChanged);
            this.txt_zikenmei.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zikenmei_PreviewKeyDown);
            // 
            // l_ken
            // 
            this.l_ken.AutoSize = true;
            this.l_ken.Location = new System.Drawing.Point(363, 46);
            this.l_ken.Name = "l_ken";
            this.l_ken.Size = new System.Drawing.Size(152, 24);
            this.l_ken.TabIndex = 4;
            this.l_ken.Text = "の件、下記のとおり";
            // 
            // l_houshu
            // 
            this.l_houshu.AutoSize = true;
            this.l_houshu.Location = new System.Drawing.Point(17, 96);
            this.l_houshu.Name = "l_houshu";
            this.l_houshu.Size = new System.Drawing.Size(48, 24);
            this.l_houshu.TabIndex = 5;
            this.l_houshu.Text = "報酬";
            // 
            // l_kingaku
            // 
            this.l_kingaku.AutoSize = true;
            this.l_kingaku.Location = new System.Drawing.Point(340, 72);
            this.l_kingaku.Name = "l_kingaku";
            this.l_kingaku.Size = new System.Drawing.Size(48, 24);
            this.l_kingaku.TabIndex = 6;
            this.l_kingaku.Text = "金額";
            // 
            // l_koumoku
            // 
            this.l_koumoku.AutoSize = true;
            this.l_koumoku.Location = new System.Drawing.Point(194, 72);
            this.l_koumoku.Name = "l_koumoku";
            this.l_koumoku.Size = new System.Drawing.Size(48, 24);
            this.l_koumoku.TabIndex = 7;
            this.l_koumoku.Text = "項目";
            // 
            // l_ki
            // 
            this.l_ki.AutoSize = true;
            this.l_ki.Location = new System.Drawing.Point(514, 72);
            this.l_ki.Name = "l_ki";
            this.l_ki.Size = new System.Drawing.Size(29, 24);
            this.l_ki.TabIndex = 8;
            this.l_ki.Text = "記";
            // 
            // txt_hou_kou1
            // 
            this.txt_hou_kou1.Location = new System.Drawing.Point(110, 93);
            this.txt_hou_kou1.Name = "txt_hou_kou1";
            this.txt_hou_kou1.Size = new System.Drawing.Size(199, 30);
            this.txt_hou_kou1.TabIndex = 9;
            this.txt_hou_kou1.TextChanged += new System.EventHandler(this.txt_hou_kou1_TextChanged);
            this.txt_hou_kou1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kou1_PreviewKeyDown);
            // 
            // txt_hou_kin1
            // 
            this.txt_hou_kin1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_hou_kin1.Location = new System.Drawing.Point(308, 93);
            this.txt_hou_kin1.MaxLength = 8;
            this.txt_hou_kin1.Name = "txt_hou_kin1";
            this.txt_hou_kin1.Size = new System.Drawing.Size(104, 30);
            this.txt_hou_kin1.TabIndex = 10;
            this.txt_hou_kin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hou_kin1.TextChanged += new System.EventHandler(this.txt_hou_kin1_TextChanged);
            this.txt_hou_kin1.Enter += new System.EventHandler(this.txt_hou_kin1_Enter);
            this.txt_hou_kin1.Leave += new System.EventHandler(this.txt_hou_kin1_Leave);
            this.txt_hou_kin1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kin1_PreviewKeyDown);
            // 
            // txt_hou_ki1
            // 
            this.txt_hou_ki1.Location = new System.Drawing.Point(411, 93);
            this.txt_hou_ki1.Name = "txt_hou_ki1";
            this.txt_hou_ki1.Size = new System.Drawing.Size(228, 30);
            this.txt_hou_ki1.TabIndex = 12;
            this.txt_hou_ki1.TextChanged += new System.EventHandler(this.txt_hou_ki1_TextChanged);
            this.txt_hou_ki1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_ki1_PreviewKeyDown);
            // 
            // txt_hou_kou2
            // 
            this.txt_hou_kou2.Location = new System.Drawing.Point(110, 118);
            this.txt_hou_kou2.Name = "txt_hou_kou2";
            this.txt_hou_kou2.Size = new System.Drawing.Size(199, 30);
            this.txt_hou_kou2.TabIndex = 13;
            this.txt_hou_kou2.TextChanged += new System.EventHandler(this.txt_hou_kou2_TextChanged);
            this.txt_hou_kou2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kou2_PreviewKeyDown);
            // 
            // txt_hou_kin2
            // 
            this.txt_hou_kin2.Location = new System.Drawing.Point(308, 118);
            this.txt_hou_kin2.MaxLength = 8;
            this.txt_hou_kin2.Name = "txt_hou_kin2";
            this.txt_hou_kin2.Size = new System.Drawing.Size(104, 30);
            this.txt_hou_kin2.TabIndex = 14;
            this.txt_hou_kin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hou_kin2.TextChanged += new System.EventHandler(this.txt_hou_kin2_TextChanged);
            this.txt_hou_kin2.Enter += new System.EventHandler(this.txt_hou_kin2_Enter);
            this.txt_hou_kin2.Leave += new System.EventHandler(this.txt_hou_kin2_Leave);
            this.txt_hou_kin2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kin2_PreviewKeyDown);
            // 
            // txt_hou_ki2
            // 
            this.txt_hou_ki2.Location = new System.Drawing.Point(411, 118);
            this.txt_hou_ki2.Name = "txt_hou_ki2";
            this.txt_hou_ki2.Size = new System.Drawing.Size(228, 30);
            this.txt_hou_ki2.TabIndex = 15;
            this.txt_hou_ki2.TextChanged += new System.EventHandler(this.txt_hou_ki2_TextChanged);
            this.txt_hou_ki2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_ki2_PreviewKeyDown);
            // 
            // txt_hou_kou3
            // 
            this.txt_hou_kou3.Location = new System.Drawing.Point(110, 143);
            this.txt_hou_kou3.Name = "txt_hou_kou3";
            this.txt_hou_kou3.Size = new System.Drawing.Size(199, 30);
            this.txt_hou_kou3.TabIndex = 17;
            this.txt_hou_kou3.TextChanged += new System.EventHandler(this.txt_hou_kou3_TextChanged);
            this.txt_hou_kou3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kou3_PreviewKeyDown);
            // 
            // txt_hou_kin3
            // 
            this.txt_hou_kin3.Location = new System.Drawing.Point(308, 143);
            this.txt_hou_kin3.MaxLength = 8;
            this.txt_hou_kin3.Name = "txt_hou_kin3";
            this.txt_hou_kin3.Size = new System.Drawing.Size(104, 30);
            this.txt_hou_kin3.TabIndex = 18;
            this.txt_hou_kin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hou_kin3.TextChanged += new System.EventHandler(this.txt_hou_kin3_TextChanged);
            this.txt_hou_kin3.Enter += new System.EventHandler(this.txt_hou_kin3_Enter);
            this.txt_hou_kin3.Leave += new System.EventHandler(this.txt_hou_kin3_Leave);
            this.txt_hou_kin3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kin3_PreviewKeyDown);
            // 
            // txt_hou_ki3
            // 
            this.txt_hou_ki3.Location = new System.Drawing.Point(411, 143);
            this.txt_hou_ki3.Name = "txt_hou_ki3";
            this.txt_hou_ki3.Size = new System.Drawing.Size(228, 30);
            this.txt_hou_ki3.TabIndex = 20;
            this.txt_hou_ki3.TextChanged += new System.EventHandler(this.txt_hou_ki3_TextChanged);
            this.txt_hou_ki3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_ki3_PreviewKeyDown);
            // 
            // txt_hou_kou4
            // 
            this.txt_hou_kou4.Location = new System.Drawing.Point(110, 168);
            this.txt_hou_kou4.Name = "txt_hou_kou4";
            this.txt_hou_kou4.Size = new System.Drawing.Size(199, 30);
            this.txt_hou_kou4.TabIndex = 21;
            this.txt_hou_kou4.TextChanged += new System.EventHandler(this.txt_hou_kou4_TextChanged);
            this.txt_hou_kou4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kou4_PreviewKeyDown);
            // 
            // txt_hou_kin4
            // 
            this.txt_hou_kin4.Location = new System.Drawing.Point(308, 168);
            this.txt_hou_kin4.MaxLength = 8;
            this.txt_hou_kin4.Name = "txt_hou_kin4";
            this.txt_hou_kin4.Size = new System.Drawing.Size(104, 30);
            this.txt_hou_kin4.TabIndex = 22;
            this.txt_hou_kin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hou_kin4.TextChanged += new System.EventHandler(this.txt_hou_kin4_TextChanged);
            this.txt_hou_kin4.Enter += new System.EventHandler(this.txt_hou_kin4_Enter);
            this.txt_hou_kin4.Leave += new System.EventHandler(this.txt_hou_kin4_Leave);
            this.txt_hou_kin4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kin4_PreviewKeyDown);
            // 
            // txt_hou_ki4
            // 
            this.txt_hou_ki4.Location = new System.Drawing.Point(411, 168);
            this.txt_hou_ki4.Name = "txt_hou_ki4";
            this.txt_hou_ki4.Size = new System.Drawing.Size(228, 30);
            this.txt_hou_ki4.TabIndex = 24;
            this.txt_hou_ki4.TextChanged += new System.EventHandler(this.txt_hou_ki4_TextChanged);
            this.txt_hou_ki4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_ki4_PreviewKeyDown);
            // 
            // txt_hou_kou5
            // 
            this.txt_hou_kou5.Location = new System.Drawing.Point(110, 193);
            this.txt_hou_kou5.Name = "txt_hou_kou5";
            this.txt_hou_kou5.Size = new System.Drawing.Size(199, 30);
            this.txt_hou_kou5.TabIndex = 25;
            this.txt_hou_kou5.TextChanged += new System.EventHandler(this.txt_hou_kou5_TextChanged);
            this.txt_hou_kou5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kou5_PreviewKeyDown);
            // 
            // txt_hou_kin5
            // 
            this.txt_hou_kin5.Location = new System.Drawing.Point(308, 193);
            this.txt_hou_kin5.MaxLength = 8;
            this.txt_hou_kin5.Name = "txt_hou_kin5";
            this.txt_hou_kin5.Size = new System.Drawing.Size(104, 30);
            this.txt_hou_kin5.TabIndex = 26;
            this.txt_hou_kin5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hou_kin5.TextChanged += new System.EventHandler(this.txt_hou_kin5_TextChanged);
            this.txt_hou_kin5.Enter += new System.EventHandler(this.txt_hou_kin5_Enter);
            this.txt_hou_kin5.Leave += new System.EventHandler(this.txt_hou_kin5_Leave);
            this.txt_hou_kin5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_kin5_PreviewKeyDown);
            // 
            // txt_hou_ki5
            // 
            this.txt_hou_ki5.Location = new System.Drawing.Point(411, 193);
            this.txt_hou_ki5.Name = "txt_hou_ki5";
            this.txt_hou_ki5.Size = new System.Drawing.Size(228, 30);
            this.txt_hou_ki5.TabIndex = 28;
            this.txt_hou_ki5.TextChanged += new System.EventHandler(this.txt_hou_ki5_TextChanged);
            this.txt_hou_ki5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hou_ki5_PreviewKeyDown);
            // 
            // l_zippi
            // 
            this.l_zippi.AutoSize = true;
            this.l_zippi.Location = new System.Drawing.Point(17, 278);
            this.l_zippi.Name = "l_zippi";
            this.l_zippi.Size = new System.Drawing.Size(48, 24);
            this.l_zippi.TabIndex = 29;
            this.l_zippi.Text = "実費";
            // 
            // txt_zippi_kou4
            // 
            this.txt_zippi_kou4.Location = new System.Drawing.Point(110, 350);
            this.txt_zippi_kou4.Name = "txt_zippi_kou4";
            this.txt_zippi_kou4.Size = new System.Drawing.Size(199, 30);
            this.txt_zippi_kou4.TabIndex = 30;
            this.txt_zippi_kou4.TextChanged += new System.EventHandler(this.txt_zippi_kou4_TextChanged);
            this.txt_zippi_kou4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kou4_PreviewKeyDown);
            // 
            // txt_hou_kei
            // 
            this.txt_hou_kei.Enabled = false;
            this.txt_hou_kei.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_kei.Location = new System.Drawing.Point(308, 219);
            this.txt_hou_kei.MaxLength = 9;
            this.txt_hou_kei.Name = "txt_hou_kei";
            this.txt_hou_kei.Size = new System.Drawing.Size(104, 30);
            this.txt_hou_kei.TabIndex = 31;
            this.txt_hou_kei.Text = "0";
            this.txt_hou_kei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_zippi_ki4
            // 
            this.txt_zippi_ki4.Location = new System.Drawing.Point(411, 350);
            this.txt_zippi_ki4.Name = "txt_zippi_ki4";
            this.txt_zippi_ki4.Size = new System.Drawing.Size(228, 30);
            this.txt_zippi_ki4.TabIndex = 33;
            this.txt_zippi_ki4.TextChanged += new System.EventHandler(this.txt_zippi_ki4_TextChanged);
            this.txt_zippi_ki4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_ki4_PreviewKeyDown);
            // 
            // txt_zippi_kou5
            // 
            this.txt_zippi_kou5.Location = new System.Drawing.Point(110, 375);
            this.txt_zippi_kou5.Name = "txt_zippi_kou5";
            this.txt_zippi_kou5.Size = new System.Drawing.Size(199, 30);
            this.txt_zippi_kou5.TabIndex = 34;
            this.txt_zippi_kou5.TextChanged += new System.EventHandler(this.txt_zippi_kou5_TextChanged);
            this.txt_zippi_kou5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kou5_PreviewKeyDown);
            // 
            // txt_hou_zeikei
            // 
            this.txt_hou_zeikei.Enabled = false;
            this.txt_hou_zeikei.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hou_zeikei.Location = new System.Drawing.Point(308, 244);
            this.txt_hou_zeikei.MaxLength = 9;
            this.txt_hou_zeikei.Name = "txt_hou_zeikei";
            this.txt_hou_zeikei.Size = new System.Drawing.Size(104, 30);
            this.txt_hou_zeikei.TabIndex = 35;
            this.txt_hou_zeikei.Text = "0";
            this.txt_hou_zeikei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_zei
            // 
            this.txt_zei.Location = new System.Drawing.Point(531, 243);
            this.txt_zei.MaxLength = 8;
            this.txt_zei.Name = "txt_zei";
            this.txt_zei.Size = new System.Drawing.Size(108, 30);
            this.txt_zei.TabIndex = 37;
            this.txt_zei.Text = "0";
            this.txt_zei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_zei.TextChanged += new System.EventHandler(this.txt_zei_TextChanged);
            this.txt_zei.Enter += new System.EventHandler(this.txt_zei_Enter);
            this.txt_zei.Leave += new System.EventHandler(this.txt_zei_Leave);
            // 
            // txt_zippi_kou1
            // 
            this.txt_zippi_kou1.Location = new System.Drawing.Point(110, 275);
            this.txt_zippi_kou1.Name = "txt_zippi_kou1";
            this.txt_zippi_kou1.Size = new System.Drawing.Size(199, 30);
            this.txt_zippi_kou1.TabIndex = 38;
            this.txt_zippi_kou1.TextChanged += new System.EventHandler(this.txt_zippi_kou1_TextChanged);
            this.txt_zippi_kou1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kou1_PreviewKeyDown);
            // 
            // txt_zippi_kin1
            // 
            this.txt_zippi_kin1.Location = new System.Drawing.Point(308, 275);
            this.txt_zippi_kin1.MaxLength = 8;
            this.txt_zippi_kin1.Name = "txt_zippi_kin1";
            this.txt_zippi_kin1.Size = new System.Drawing.Size(104, 30);
            this.txt_zippi_kin1.TabIndex = 39;
            this.txt_zippi_kin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_zippi_kin1.TextChanged += new System.EventHandler(this.txt_zippi_kin1_TextChanged);
            this.txt_zippi_kin1.Enter += new System.EventHandler(this.txt_zippi_kin1_Enter);
            this.txt_zippi_kin1.Leave += new System.EventHandler(this.txt_zippi_kin1_Leave);
            this.txt_zippi_kin1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kin1_PreviewKeyDown);
            // 
            // txt_zippi_ki1
            // 
            this.txt_zippi_ki1.Location = new System.Drawing.Point(411, 275);
            this.txt_zippi_ki1.Name = "txt_zippi_ki1";
            this.txt_zippi_ki1.Size = new System.Drawing.Size(228, 30);
            this.txt_zippi_ki1.TabIndex = 41;
            this.txt_zippi_ki1.TextChanged += new System.EventHandler(this.txt_zippi_ki1_TextChanged);
            this.txt_zippi_ki1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_ki1_PreviewKeyDown);
            // 
            // txt_zippi_kou2
            // 
            this.txt_zippi_kou2.Location = new System.Drawing.Point(110, 300);
            this.txt_zippi_kou2.Name = "txt_zippi_kou2";
            this.txt_zippi_kou2.Size = new System.Drawing.Size(199, 30);
            this.txt_zippi_kou2.TabIndex = 42;
            this.txt_zippi_kou2.TextChanged += new System.EventHandler(this.txt_zippi_kou2_TextChanged);
            this.txt_zippi_kou2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kou2_PreviewKeyDown);
            // 
            // txt_zippi_kin2
            // 
            this.txt_zippi_kin2.Location = new System.Drawing.Point(308, 300);
            this.txt_zippi_kin2.MaxLength = 8;
            this.txt_zippi_kin2.Name = "txt_zippi_kin2";
            this.txt_zippi_kin2.Size = new System.Drawing.Size(104, 30);
            this.txt_zippi_kin2.TabIndex = 43;
            this.txt_zippi_kin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_zippi_kin2.TextChanged += new System.EventHandler(this.txt_zippi_kin2_TextChanged);
            this.txt_zippi_kin2.Enter += new System.EventHandler(this.txt_zippi_kin2_Enter);
            this.txt_zippi_kin2.Leave += new System.EventHandler(this.txt_zippi_kin2_Leave);
            this.txt_zippi_kin2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kin2_PreviewKeyDown);
            // 
            // txt_zippi_ki2
            // 
            this.txt_zippi_ki2.Location = new System.Drawing.Point(411, 300);
            this.txt_zippi_ki2.Name = "txt_zippi_ki2";
            this.txt_zippi_ki2.Size = new System.Drawing.Size(228, 30);
            this.txt_zippi_ki2.TabIndex = 45;
            this.txt_zippi_ki2.TextChanged += new System.EventHandler(this.txt_zippi_ki2_TextChanged);
            this.txt_zippi_ki2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_ki2_PreviewKeyDown);
            // 
            // txt_zippi_kou3
            // 
            this.txt_zippi_kou3.Location = new System.Drawing.Point(110, 325);
            this.txt_zippi_kou3.Name = "txt_zippi_kou3";
            this.txt_zippi_kou3.Size = new System.Drawing.Size(199, 30);
            this.txt_zippi_kou3.TabIndex = 46;
            this.txt_zippi_kou3.TextChanged += new System.EventHandler(this.txt_zippi_kou3_TextChanged);
            this.txt_zippi_kou3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kou3_PreviewKeyDown);
            // 
            // txt_zippi_kin3
            // 
            this.txt_zippi_kin3.Location = new System.Drawing.Point(308, 325);
            this.txt_zippi_kin3.MaxLength = 8;
            this.txt_zippi_kin3.Name = "txt_zippi_kin3";
            this.txt_zippi_kin3.Size = new System.Drawing.Size(104, 30);
            this.txt_zippi_kin3.TabIndex = 47;
            this.txt_zippi_kin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_zippi_kin3.TextChanged += new System.EventHandler(this.txt_zippi_kin3_TextChanged);
            this.txt_zippi_kin3.Enter += new System.EventHandler(this.txt_zippi_kin3_Enter);
            this.txt_zippi_kin3.Leave += new System.EventHandler(this.txt_zippi_kin3_Leave);
            this.txt_zippi_kin3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kin3_PreviewKeyDown);
            // 
            // txt_zippi_ki3
            // 
            this.txt_zippi_ki3.Location = new System.Drawing.Point(411, 325);
            this.txt_zippi_ki3.Name = "txt_zippi_ki3";
            this.txt_zippi_ki3.Size = new System.Drawing.Size(228, 30);
            this.txt_zippi_ki3.TabIndex = 49;
            this.txt_zippi_ki3.TextChanged += new System.EventHandler(this.txt_zippi_ki3_TextChanged);
            this.txt_zippi_ki3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_ki3_PreviewKeyDown);
            // 
            // l_uchishouhizei
            // 
            this.l_uchishouhizei.AutoSize = true;
            this.l_uchishouhizei.Location = new System.Drawing.Point(475, 246);
            this.l_uchishouhizei.Name = "l_uchishouhizei";
            this.l_uchishouhizei.Size = new System.Drawing.Size(67, 24);
            this.l_uchishouhizei.TabIndex = 50;
            this.l_uchishouhizei.Text = "消費税";
            // 
            // l_houshuukei
            // 
            this.l_houshuukei.AutoSize = true;
            this.l_houshuukei.Location = new System.Drawing.Point(242, 223);
            this.l_houshuukei.Name = "l_houshuukei";
            this.l_houshuukei.Size = new System.Drawing.Size(67, 24);
            this.l_houshuukei.TabIndex = 52;
            this.l_houshuukei.Text = "報酬計";
            // 
            // l_shouhizeikomi
            // 
            this.l_shouhizeikomi.AutoSize = true;
            this.l_shouhizeikomi.Location = new System.Drawing.Point(177, 247);
            this.l_shouhizeikomi.Name = "l_shouhizeikomi";
            this.l_shouhizeikomi.Size = new System.Drawing.Size(149, 24);
            this.l_shouhizeikomi.TabIndex = 53;
            this.l_shouhizeikomi.Text = "消費税込 報酬計";
            // 
            // txt_zippi_kin4
            // 
            this.txt_zippi_kin4.Location = new System.Drawing.Point(308, 350);
            this.txt_zippi_kin4.MaxLength = 8;
            this.txt_zippi_kin4.Name = "txt_zippi_kin4";
            this.txt_zippi_kin4.Size = new System.Drawing.Size(104, 30);
            this.txt_zippi_kin4.TabIndex = 54;
            this.txt_zippi_kin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_zippi_kin4.TextChanged += new System.EventHandler(this.txt_zippi_kin4_TextChanged);
            this.txt_zippi_kin4.Enter += new System.EventHandler(this.txt_zippi_kin4_Enter);
            this.txt_zippi_kin4.Leave += new System.EventHandler(this.txt_zippi_kin4_Leave);
            this.txt_zippi_kin4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kin4_PreviewKeyDown);
            // 
            // txt_zippi_kin5
            // 
            this.txt_zippi_kin5.Location = new System.Drawing.Point(308, 375);
            this.txt_zippi_kin5.MaxLength = 8;
            this.txt_zippi_kin5.Name = "txt_zippi_kin5";
            this.txt_zippi_kin5.Size = new System.Drawing.Size(104, 30);
            this.txt_zippi_kin5.TabIndex = 55;
            this.txt_zippi_kin5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_zippi_kin5.TextChanged += new System.EventHandler(this.txt_zippi_kin5_TextChanged);
            this.txt_zippi_kin5.Enter += new System.EventHandler(this.txt_zippi_kin5_Enter);
            this.txt_zippi_kin5.Leave += new System.EventHandler(this.txt_zippi_kin5_Leave);
            this.txt_zippi_kin5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kin5_PreviewKeyDown);
            // 
            // txt_zippi_ki5
            // 
            this.txt_zippi_ki5.Location = new System.Drawing.Point(411, 375);
            this.txt_zippi_ki5.Name = "txt_zippi_ki5";
            this.txt_zippi_ki5.Size = new System.Drawing.Size(228, 30);
            this.txt_zippi_ki5.TabIndex = 57;
            this.txt_zippi_ki5.TextChanged += new System.EventHandler(this.txt_zippi_ki5_TextChanged);
            this.txt_zippi_ki5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_ki5_PreviewKeyDown);
            // 
            // txt_zippi_kou6
            // 
            this.txt_zippi_kou6.Location = new System.Drawing.Point(110, 400);
            this.txt_zippi_kou6.Name = "txt_zippi_kou6";
            this.txt_zippi_kou6.Size = new System.Drawing.Size(240, 30);
            this.txt_zippi_kou6.TabIndex = 59;
            this.txt_zippi_kou6.TextChanged += new System.EventHandler(this.txt_zippi_kou6_TextChanged);
            this.txt_zippi_kou6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kou6_PreviewKeyDown);
            // 
            // txt_zippi_kin6
            // 
            this.txt_zippi_kin6.Location = new System.Drawing.Point(308, 400);
            this.txt_zippi_kin6.MaxLength = 8;
            this.txt_zippi_kin6.Name = "txt_zippi_kin6";
            this.txt_zippi_kin6.Size = new System.Drawing.Size(104, 30);
            this.txt_zippi_kin6.TabIndex = 60;
            this.txt_zippi_kin6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_zippi_kin6.TextChanged += new System.EventHandler(this.txt_zippi_kin6_TextChanged);
            this.txt_zippi_kin6.Enter += new System.EventHandler(this.txt_zippi_kin6_Enter);
            this.txt_zippi_kin6.Leave += new System.EventHandler(this.txt_zippi_kin6_Leave);
            this.txt_zippi_kin6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_kin6_PreviewKeyDown);
            // 
            // txt_zippi_ki6
            // 
            this.txt_zippi_ki6.Location = new System.Drawing.Point(411, 400);
            this.txt_zippi_ki6.Name = "txt_zippi_ki6";
            this.txt_zippi_ki6.Size = new System.Drawing.Size(228, 30);
            this.txt_zippi_ki6.TabIndex = 62;
            this.txt_zippi_ki6.TextChanged += new System.EventHandler(this.txt_zippi_ki6_TextChanged);
            this.txt_zippi_ki6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_zippi_ki6_PreviewKeyDown);
            // 
            // txt_zippi_kei
            // 
            this.txt_zippi_kei.Enabled = false;
            this.txt_zippi_kei.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_zippi_kei.Location = new System.Drawing.Point(308, 426);
            this.txt_zippi_kei.MaxLength = 9;
            this.txt_zippi_kei.Name = "txt_zippi_kei";
            this.txt_zippi_kei.Size = new System.Drawing.Size(104, 30);
            this.txt_zippi_kei.TabIndex = 63;
            this.txt_zippi_kei.Text = "0";
            this.txt_zippi_kei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l_zippikei
            // 
            this.l_zippikei.AutoSize = true;
            this.l_zippikei.Location = new System.Drawing.Point(242, 429);
            this.l_zippikei.Name = "l_zippikei";
            this.l_zippikei.Size = new System.Drawing.Size(67, 24);
            this.l_zippikei.TabIndex = 64;
            this.l_zippikei.Text = "実費計";
            // 
            // l_sonota
            // 
            this.l_sonota.AutoSize = true;
            this.l_sonota.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_sonota.Location = new System.Drawing.Point(18, 463);
            this.l_sonota.Name = "l_sonota";
            this.l_sonota.Size = new System.Drawing.Size(47, 19);
            this.l_sonota.TabIndex = 66;
            this.l_sonota.Text = "その他";
            // 
            // txt_sonota_kou1
            // 
            this.txt_sonota_kou1.Location = new System.Drawing.Point(110, 457);
            this.txt_sonota_kou1.Name = "txt_sonota_kou1";
            this.txt_sonota_kou1.Size = new System.Drawing.Size(199, 30);
            this.txt_sonota_kou1.TabIndex = 67;
            this.txt_sonota_kou1.TextChanged += new System.EventHandler(this.txt_sonota_kou1_TextChanged);
            this.txt_sonota_kou1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_kou1_PreviewKeyDown);
            // 
            // txt_sonota_kin1
            // 
            this.txt_sonota_kin1.Location = new System.Drawing.Point(308, 457);
            this.txt_sonota_kin1.MaxLength = 8;
            this.txt_sonota_kin1.Name = "txt_sonota_kin1";
            this.txt_sonota_kin1.Size = new System.Drawing.Size(104, 30);
            this.txt_sonota_kin1.TabIndex = 68;
            this.txt_sonota_kin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sonota_kin1.TextChanged += new System.EventHandler(this.txt_sonota_kin1_TextChanged);
            this.txt_sonota_kin1.Enter += new System.EventHandler(this.txt_sonota_kin1_Enter);
            this.txt_sonota_kin1.Leave += new System.EventHandler(this.txt_sonota_kin1_Leave);
            this.txt_sonota_kin1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_kin1_PreviewKeyDown);
            // 
            // txt_sonota_ki1
            // 
            this.txt_sonota_ki1.Location = new System.Drawing.Point(411, 457);
            this.txt_sonota_ki1.Name = "txt_sonota_ki1";
            this.txt_sonota_ki1.Size = new System.Drawing.Size(228, 30);
            this.txt_sonota_ki1.TabIndex = 70;
            this.txt_sonota_ki1.TextChanged += new System.EventHandler(this.txt_sonota_ki1_TextChanged);
            this.txt_sonota_ki1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_ki1_PreviewKeyDown);
            // 
            // txt_sonota_kou2
            // 
            this.txt_sonota_kou2.Location = new System.Drawing.Point(110, 482);
            this.txt_sonota_kou2.Name = "txt_sonota_kou2";
            this.txt_sonota_kou2.Size = new System.Drawing.Size(199, 30);
            this.txt_sonota_kou2.TabIndex = 71;
            this.txt_sonota_kou2.TextChanged += new System.EventHandler(this.txt_sonota_kou2_TextChanged);
            this.txt_sonota_kou2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_kou2_PreviewKeyDown);
            // 
            // txt_sonota_kin2
            // 
            this.txt_sonota_kin2.Location = new System.Drawing.Point(308, 482);
            this.txt_sonota_kin2.MaxLength = 8;
            this.txt_sonota_kin2.Name = "txt_sonota_kin2";
            this.txt_sonota_kin2.Size = new System.Drawing.Size(104, 30);
            this.txt_sonota_kin2.TabIndex = 72;
            this.txt_sonota_kin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sonota_kin2.TextChanged += new System.EventHandler(this.txt_sonota_kin2_TextChanged);
            this.txt_sonota_kin2.Enter += new System.EventHandler(this.txt_sonota_kin2_Enter);
            this.txt_sonota_kin2.Leave += new System.EventHandler(this.txt_sonota_kin2_Leave);
            this.txt_sonota_kin2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_kin2_PreviewKeyDown);
            // 
            // txt_sonota_ki2
            // 
            this.txt_sonota_ki2.Location = new System.Drawing.Point(411, 482);
            this.txt_sonota_ki2.Name = "txt_sonota_ki2";
            this.txt_sonota_ki2.Size = new System.Drawing.Size(228, 30);
            this.txt_sonota_ki2.TabIndex = 74;
            this.txt_sonota_ki2.TextChanged += new System.EventHandler(this.txt_sonota_ki2_TextChanged);
            this.txt_sonota_ki2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_ki2_PreviewKeyDown);
            // 
            // txt_sonota_kou3
            // 
            this.txt_sonota_kou3.Location = new System.Drawing.Point(110, 507);
            this.txt_sonota_kou3.Name = "txt_sonota_kou3";
            this.txt_sonota_kou3.Size = new System.Drawing.Size(199, 30);
            this.txt_sonota_kou3.TabIndex = 75;
            this.txt_sonota_kou3.TextChanged += new System.EventHandler(this.txt_sonota_kou3_TextChanged);
            this.txt_sonota_kou3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_kou3_PreviewKeyDown);
            // 
            // txt_sonota_kin3
            // 
            this.txt_sonota_kin3.Location = new System.Drawing.Point(308, 507);
            this.txt_sonota_kin3.MaxLength = 8;
            this.txt_sonota_kin3.Name = "txt_sonota_kin3";
            this.txt_sonota_kin3.Size = new System.Drawing.Size(104, 30);
            this.txt_sonota_kin3.TabIndex = 76;
            this.txt_sonota_kin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sonota_kin3.TextChanged += new System.EventHandler(this.txt_sonota_kin3_TextChanged);
            this.txt_sonota_kin3.Enter += new System.EventHandler(this.txt_sonota_kin3_Enter);
            this.txt_sonota_kin3.Leave += new System.EventHandler(this.txt_sonota_kin3_Leave);
            this.txt_sonota_kin3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_kin3_PreviewKeyDown);
            // 
            // txt_sonota_ki3
            // 
            this.txt_sonota_ki3.Location = new System.Drawing.Point(411, 507);
            this.txt_sonota_ki3.Name = "txt_sonota_ki3";
            this.txt_sonota_ki3.Size = new System.Drawing.Size(228, 30);
            this.txt_sonota_ki3.TabIndex = 78;
            this.txt_sonota_ki3.TextChanged += new System.EventHandler(this.txt_sonota_ki3_TextChanged);
            this.txt_sonota_ki3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_sonota_ki3_PreviewKeyDown);
            // 
            // l_bikou
            // 
            this.l_bikou.AutoSize = true;
            this.l_bikou.Location = new System.Drawing.Point(16, 592);
            this.l_bikou.Name = "l_bikou";
            this.l_bikou.Size = new System.Drawing.Size(48, 24);
            this.l_bikou.TabIndex = 79;
            this.l_bikou.Text = "備考";
            // 
            // txt_bikou1
            // 
            this.txt_bikou1.Location = new System.Drawing.Point(69, 589);
            this.txt_bikou1.Name = "txt_bikou1";
            this.txt_bikou1.Size = new System.Drawing.Size(570, 30);
            this.txt_bikou1.TabIndex = 80;
            this.txt_bikou1.TextChanged += new System.EventHandler(this.txt_bikou1_TextChanged);
            this.txt_bikou1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_bikou1_PreviewKeyDown);
            // 
            // txt_bikou2
            // 
            this.txt_bikou2.Location = new System.Drawing.Point(69, 612);
            this.txt_bikou2.Name = "txt_bikou2";
            this.txt_bikou2.Size = new System.Drawing.Size(570, 30);
            this.txt_bikou2.TabIndex = 81;
            this.txt_bikou2.TextChanged += new System.EventHandler(this.txt_bikou2_TextChanged);
            this.txt_bikou2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_bikou2_PreviewKeyDown);
            // 
            // l_hakkoubi
            // 
            this.l_hakkoubi.AutoSize = true;
            this.l_hakkoubi.Location = new System.Drawing.Point(16, 679);
            this.l_hakkoubi.Name = "l_hakkoubi";
            this.l_hakkoubi.Size = new System.Drawing.Size(67, 24);
            this.l_hakkoubi.TabIndex = 82;
            this.l_hakkoubi.Text = "発行日";
            // 
            // l_20
            // 
            this.l_20.AutoSize = true;
            this.l_20.Location = new System.Drawing.Point(89, 679);
            this.l_20.Name = "l_20";
            this.l_20.Size = new System.Drawing.Size(34, 24);
            this.l_20.TabIndex = 83;
            this.l_20.Text = "20";
            // 
            // txt_hakkou_nen
            // 
            this.txt_hakkou_nen.Location = new System.Drawing.Point(119, 676);
            this.txt_hakkou_nen.MaxLength = 2;
            this.txt_hakkou_nen.Name = "txt_hakkou_nen";
            this.txt_hakkou_nen.Size = new System.Drawing.Size(45, 30);
            this.txt_hakkou_nen.TabIndex = 84;
            this.txt_hakkou_nen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_hakkou_nen.TextChanged += new System.EventHandler(this.txt_hakkou_nen_TextChanged);
            this.txt_hakkou_nen.Leave += new System.EventHandler(this.txt_hakkou_nen_Leave);
            this.txt_hakkou_nen.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hakkou_nen_PreviewKeyDown);
            // 
            // l_nen
            // 
            this.l_nen.AutoSize = true;
            this.l_nen.Location = new System.Drawing.Point(163, 679);
            this.l_nen.Name = "l_nen";
            this.l_nen.Size = new System.Drawing.Size(29, 24);
            this.l_nen.TabIndex = 85;
            this.l_nen.Text = "年";
            // 
            // txt_hakkou_gatsu
            // 
            this.txt_hakkou_gatsu.Location = new System.Drawing.Point(198, 676);
            this.txt_hakkou_gatsu.MaxLength = 2;
            this.txt_hakkou_gatsu.Name = "txt_hakkou_gatsu";
            this.txt_hakkou_gatsu.Size = new System.Drawing.Size(45, 30);
            this.txt_hakkou_gatsu.TabIndex = 86;
            this.txt_hakkou_gatsu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_hakkou_gatsu.TextChanged += new System.EventHandler(this.txt_hakkou_gatsu_TextChanged);
            this.txt_hakkou_gatsu.Leave += new System.EventHandler(this.txt_hakkou_gatsu_Leave);
            this.txt_hakkou_gatsu.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hakkou_gatsu_PreviewKeyDown);
            // 
            // l_hakkou_gatsu
            // 
            this.l_hakkou_gatsu.AutoSize = true;
            this.l_hakkou_gatsu.Location = new System.Drawing.Point(242, 679);
            this.l_hakkou_gatsu.Name = "l_hakkou_gatsu";
            this.l_hakkou_gatsu.Size = new System.Drawing.Size(29, 24);
            this.l_hakkou_gatsu.TabIndex = 87;
            this.l_hakkou_gatsu.Text = "月";
            // 
            // txt_hakkou_bi
            // 
            this.txt_hakkou_bi.Location = new System.Drawing.Point(277, 676);
            this.txt_hakkou_bi.MaxLength = 2;
            this.txt_hakkou_bi.Name = "txt_hakkou_bi";
            this.txt_hakkou_bi.Size = new System.Drawing.Size(45, 30);
            this.txt_hakkou_bi.TabIndex = 88;
            this.txt_hakkou_bi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_hakkou_bi.TextChanged += new System.EventHandler(this.txt_hakkou_bi_TextChanged);
            this.txt_hakkou_bi.Leave += new System.EventHandler(this.txt_hakkou_bi_Leave);
            this.txt_hakkou_bi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hakkou_bi_PreviewKeyDown);
            // 
            // l_hakkou_bi
            // 
            this.l_hakkou_bi.AutoSize = true;
            this.l_hakkou_bi.Location = new System.Drawing.Point(319, 679);
            this.l_hakkou_bi.Name = "l_hakkou_bi";
            this.l_hakkou_bi.Size = new System.Drawing.Size(29, 24);
            this.l_hakkou_bi.TabIndex = 89;
            this.l_hakkou_bi.Text = "日";
            // 
            // txt_mitsumorikigen
            // 
            this.txt_mitsumorikigen.Location = new System.Drawing.Point(443, 676);
            this.txt_mitsumorikigen.MaxLength = 2;
            this.txt_mitsumorikigen.Name = "txt_mitsumorikigen";
            this.txt_mitsumorikigen.Size = new System.Drawing.Size(45, 30);
            this.txt_mitsumorikigen.TabIndex = 91;
            this.txt_mitsumorikigen.Text = "3";
            this.txt_mitsumorikigen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_mitsumorikigen.TextChanged += new System.EventHandler(this.txt_mitsumorikigen_TextChanged);
            this.txt_mitsumorikigen.Leave += new System.EventHandler(this.txt_mitsumorikigen_Leave);
            // 
            // l_kagetsuyuukou
            // 
            this.l_kagetsuyuukou.AutoSize = true;
            this.l_kagetsuyuukou.Location = new System.Drawing.Point(494, 679);
            this.l_kagetsuyuukou.Name = "l_kagetsuyuukou";
            this.l_kagetsuyuukou.Size = new System.Drawing.Size(83, 24);
            this.l_kagetsuyuukou.TabIndex = 92;
            this.l_kagetsuyuukou.Text = "か月有効";
            // 
            // l_kigen_20
            // 
            this.l_kigen_20.AutoSize = true;
            this.l_kigen_20.Location = new System.Drawing.Point(443, 679);
            this.l_kigen_20.Name = "l_kigen_20";
            this.l_kigen_20.Size = new System.Drawing.Size(34, 24);
            this.l_kigen_20.TabIndex = 93;
            this.l_kigen_20.Text = "20";
            // 
            // txt_kigen_nen
            // 
            this.txt_kigen_nen.Location = new System.Drawing.Point(470, 676);
            this.txt_kigen_nen.MaxLength = 2;
            this.txt_kigen_nen.Name = "txt_kigen_nen";
            this.txt_kigen_nen.Size = new System.Drawing.Size(45, 30);
            this.txt_kigen_nen.TabIndex = 94;
            this.txt_kigen_nen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigen_nen.TextChanged += new System.EventHandler(this.txt_kigen_nen_TextChanged);
            this.txt_kigen_nen.Leave += new System.EventHandler(this.txt_kigen_nen_Leave);
            this.txt_kigen_nen.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_kigen_nen_PreviewKeyDown);
            // 
            // ll_kigen
            // 
            this.ll_kigen.AutoSize = true;
            this.ll_kigen.Location = new System.Drawing.Point(363, 679);
            this.ll_kigen.Name = "ll_kigen";
            this.ll_kigen.Size = new System.Drawing.Size(93, 24);
            this.ll_kigen.TabIndex = 95;
            this.ll_kigen.TabStop = true;
            this.ll_kigen.Text = "発行日より";
            this.ll_kigen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_kigen_LinkClicked);
            // 
            // l_kigen_nen
            // 
            this.l_kigen_nen.AutoSize = true;
            this.l_kigen_nen.Location = new System.Drawing.Point(514, 680);
            this.l_kigen_nen.Name = "l_kigen_nen";
            this.l_kigen_nen.Size = new System.Drawing.Size(29, 24);
            this.l_kigen_nen.TabIndex = 96;
            this.l_kigen_nen.Text = "年";
            // 
            // txt_kigen_gatsu
            // 
            this.txt_kigen_gatsu.Location = new System.Drawing.Point(544, 676);
            this.txt_kigen_gatsu.MaxLength = 2;
            this.txt_kigen_gatsu.Name = "txt_kigen_gatsu";
            this.txt_kigen_gatsu.Size = new System.Drawing.Size(45, 30);
            this.txt_kigen_gatsu.TabIndex = 97;
            this.txt_kigen_gatsu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigen_gatsu.TextChanged += new System.EventHandler(this.txt_kigen_gatsu_TextChanged);
            this.txt_kigen_gatsu.Leave += new System.EventHandler(this.txt_kigen_gatsu_Leave);
            this.txt_kigen_gatsu.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_kigen_gatsu_PreviewKeyDown);
            // 
            // l_kigen_gatsu
            // 
            this.l_kigen_gatsu.AutoSize = true;
            this.l_kigen_gatsu.Location = new System.Drawing.Point(588, 679);
            this.l_kigen_gatsu.Name = "l_kigen_gatsu";
            this.l_kigen_gatsu.Size = new System.Drawing.Size(29, 24);
            this.l_kigen_gatsu.TabIndex = 98;
            this.l_kigen_gatsu.Text = "月";
            // 
            // txt_kigen_bi
            // 
            this.txt_kigen_bi.Location = new System.Drawing.Point(616, 676);
            this.txt_kigen_bi.MaxLength = 2;
            this.txt_kigen_bi.Name = "txt_kigen_bi";
            this.txt_kigen_bi.Size = new System.Drawing.Size(45, 30);
            this.txt_kigen_bi.TabIndex = 99;
            this.txt_kigen_bi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kigen_bi.TextChanged += new System.EventHandler(this.txt_kigen_bi_TextChanged);
            this.txt_kigen_bi.Leave += new System.EventHandler(this.txt_kigen_bi_Leave);
            this.txt_kigen_bi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_kigen_bi_PreviewKeyDown);
            // 
            // l_kigen_bi
            // 
            this.l_kigen_bi.AutoSize = true;
            this.l_kigen_bi.Location = new System.Drawing.Point(659, 679);
            this.l_kigen_bi.Name = "l_kigen_bi";
            this.l_kigen_bi.Size = new System.Drawing.Size(29, 24);
            this.l_kigen_bi.TabIndex = 100;
            this.l_kigen_bi.Text = "日";
            // 
            // btn_mitusmori_copy
            // 
            this.btn_mitusmori_copy.Location = new System.Drawing.Point(500, 6);
            this.btn_mitusmori_copy.Name = "btn_mitusmori_copy";
            this.btn_mitusmori_copy.Size = new System.Drawing.Size(139, 38);
            this.btn_mitusmori_copy.TabIndex = 101;
            this.btn_mitusmori_copy.Text = "見積書をコピー";
            this.btn_mitusmori_copy.UseVisualStyleBackColor = true;
            this.btn_mitusmori_copy.Visible = false;
            this.btn_mitusmori_copy.Click += new System.EventHandler(this.btn_mitusmori_copy_Click);
            // 
            // l_p_inshizei
            // 
            this.l_p_inshizei.AutoSize = true;
            this.l_p_inshizei.Location = new System.Drawing.Point(750, 14);
            this.l_p_inshizei.Name = "l_p_inshizei";
            this.l_p_inshizei.Size = new System.Drawing.Size(86, 24);
            this.l_p_inshizei.TabIndex = 102;
            this.l_p_inshizei.Text = "印紙税：";
            // 
            // r_kazei
            // 
            this.r_kazei.AutoSize = true;
            this.r_kazei.Location = new System.Drawing.Point(17, 12);
            this.r_kazei.Name = "r_kazei";
            this.r_kazei.Size = new System.Drawing.Size(69, 28);
            this.r_kazei.TabIndex = 103;
            this.r_kazei.Text = "課税";
            this.r_kazei.UseVisualStyleBackColor = true;
            this.r_kazei.CheckedChanged += new System.EventHandler(this.r_kazei_CheckedChanged);
            // 
            // r_hikazei
            // 
            this.r_hikazei.AutoSize = true;
            this.r_hikazei.Checked = true;
            this.r_hikazei.Location = new System.Drawing.Point(179, 12);
            this.r_hikazei.Name = "r_hikazei";
            this.r_hikazei.Size = new System.Drawing.Size(88, 28);
            this.r_hikazei.TabIndex = 104;
            this.r_hikazei.TabStop = true;
            this.r_hikazei.Text = "非課税";
            this.r_hikazei.UseVisualStyleBackColor = true;
            this.r_hikazei.CheckedChanged += new System.EventHandler(this.r_hikazei_CheckedChanged);
            // 
            // l_p_zei
            // 
            this.l_p_zei.AutoSize = true;
            this.l_p_zei.Location = new System.Drawing.Point(750, 52);
            this.l_p_zei.Name = "l_p_zei";
            this.l_p_zei.Size = new System.Drawing.Size(86, 24);
            this.l_p_zei.TabIndex = 105;
            this.l_p_zei.Text = "消費税：";
            // 
            // txt_parsent
            // 
            this.txt_parsent.Location = new System.Drawing.Point(834, 49);
            this.txt_parsent.MaxLength = 2;
            this.txt_parsent.Name = "txt_parsent";
            this.txt_parsent.Size = new System.Drawing.Size(49, 30);
            this.txt_parsent.TabIndex = 106;
            this.txt_parsent.Text = "10";
            this.txt_parsent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_parsent.TextChanged += new System.EventHandler(this.txt_parsent_TextChanged);
            this.txt_parsent.Leave += new System.EventHandler(this.txt_parsent_Leave);
            // 
            // l_p_parsent
            // 
            this.l_p_parsent.AutoSize = true;
            this.l_p_parsent.Location = new System.Drawing.Point(888, 52);
            this.l_p_parsent.Name = "l_p_parsent";
            this.l_p_parsent.Size = new System.Drawing.Size(29, 24);
            this.l_p_parsent.TabIndex = 107;
            this.l_p_parsent.Text = "％";
            // 
            // l_zeishori
            // 
            this.l_zeishori.AutoSize = true;
            this.l_zeishori.Location = new System.Drawing.Point(750, 90);
            this.l_zeishori.Name = "l_zeishori";
            this.l_zeishori.Size = new System.Drawing.Size(86, 24);
            this.l_zeishori.TabIndex = 108;
            this.l_zeishori.Text = "税処理：";
            // 
            // r_kirisute
            // 
            this.r_kirisute.AutoSize = true;
            this.r_kirisute.Checked = true;
            this.r_kirisute.Location = new System.Drawing.Point(18, 14);
            this.r_kirisute.Name = "r_kirisute";
            this.r_kirisute.Size = new System.Drawing.Size(84, 28);
            this.r_kirisute.TabIndex = 109;
            this.r_kirisute.TabStop = true;
            this.r_kirisute.Text = "切捨て";
            this.r_kirisute.UseVisualStyleBackColor = true;
            this.r_kirisute.CheckedChanged += new System.EventHandler(this.r_kirisute_CheckedChanged);
            // 
            // r_shishagonyu
            // 
            this.r_shishagonyu.AutoSize = true;
            this.r_shishagonyu.Location = new System.Drawing.Point(116, 14);
            this.r_shishagonyu.Name = "r_shishagonyu";
            this.r_shishagonyu.Size = new System.Drawing.Size(107, 28);
            this.r_shishagonyu.TabIndex = 110;
            this.r_shishagonyu.Text = "四捨五入";
            this.r_shishagonyu.UseVisualStyleBackColor = true;
            this.r_shishagonyu.CheckedChanged += new System.EventHandler(this.r_shishagonyu_CheckedChanged);
            // 
            // r_kiriage
            // 
            this.r_kiriage.AutoSize = true;
            this.r_kiriage.Location = new System.Drawing.Point(235, 14);
            this.r_kiriage.Name = "r_kiriage";
            this.r_kiriage.Size = new System.Drawing.Size(85, 28);
            this.r_kiriage.TabIndex = 111;
            this.r_kiriage.Text = "切上げ";
            this.r_kiriage.UseVisualStyleBackColor = true;
            this.r_kiriage.CheckedChanged += new System.EventHandler(this.r_kiriage_CheckedChanged);
            // 
            // l_settei
            // 
            this.l_settei.AutoSize = true;
            this.l_settei.Font = new System.Drawing.Font("Meiryo UI", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_settei.Location = new System.Drawing.Point(671, 9);
            this.l_settei.Name = "l_settei";
            this.l_settei.Size = new System.Drawing.Size(61, 30);
            this.l_settei.TabIndex = 112;
            this.l_settei.Text = "設定";
            // 
            // l_kouza1
            // 
            this.l_kouza1.AutoSize = true;
            this.l_kouza1.Location = new System.Drawing.Point(757, 127);
            this.l_kouza1.Name = "l_kouza1";
            this.l_kouza1.Size = new System.Drawing.Size(79, 24);
            this.l_kouza1.TabIndex = 113;
            this.l_kouza1.Text = "口座1：";
            // 
            // txt_kouza1_number
            // 
            this.txt_kouza1_number.Enabled = false;
            this.txt_kouza1_number.Location = new System.Drawing.Point(833, 124);
            this.txt_kouza1_number.Name = "txt_kouza1_number";
            this.txt_kouza1_number.Size = new System.Drawing.Size(354, 30);
            this.txt_kouza1_number.TabIndex = 114;
            this.txt_kouza1_number.TextChanged += new System.EventHandler(this.txt_kouza1_number_TextChanged);
            this.txt_kouza1_number.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_kouza1_number_PreviewKeyDown);
            // 
            // txt_kouza1_meigi
            // 
            this.txt_kouza1_meigi.Enabled = false;
            this.txt_kouza1_meigi.Location = new System.Drawing.Point(833, 149);
            this.txt_kouza1_meigi.Name = "txt_kouza1_meigi";
            this.txt_kouza1_meigi.Size = new System.Drawing.Size(354, 30);
            this.txt_kouza1_meigi.TabIndex = 115;
            this.txt_kouza1_meigi.TextChanged += new System.EventHandler(this.txt_kouza1_meigi_TextChanged);
            this.txt_kouza1_meigi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_kouza1_meigi_PreviewKeyDown);
            // 
            // l_kouza2
            // 
            this.l_kouza2.AutoSize = true;
            this.l_kouza2.Location = new System.Drawing.Point(756, 181);
            this.l_kouza2.Name = "l_kouza2";
            this.l_kouza2.Size = new System.Drawing.Size(79, 24);
            this.l_kouza2.TabIndex = 116;
            this.l_kouza2.Text = "口座2：";
            // 
            // txt_kouza2_number
            // 
            this.txt_kouza2_number.Enabled = false;
            this.txt_kouza2_number.Location = new System.Drawing.Point(833, 181);
            this.txt_kouza2_number.Name = "txt_kouza2_number";
            this.txt_kouza2_number.Size = new System.Drawing.Size(354, 30);
            this.txt_kouza2_number.TabIndex = 117;
            this.txt_kouza2_number.TextChanged += new System.EventHandler(this.txt_kouza2_number_TextChanged);
            this.txt_kouza2_number.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_kouza2_number_PreviewKeyDown);
            // 
            // txt_kouza2_meigi
            // 
            this.txt_kouza2_meigi.Enabled = false;
            this.txt_kouza2_meigi.Location = new System.Drawing.Point(833, 206);
            this.txt_kouza2_meigi.Name = "txt_kouza2_meigi";
            this.txt_kouza2_meigi.Size = new System.Drawing.Size(354, 30);
            this.txt_kouza2_meigi.TabIndex = 118;
            this.txt_kouza2_meigi.TextChanged += new System.EventHandler(this.txt_kouza2_meigi_TextChanged);
            this.txt_kouza2_meigi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_kouza2_meigi_PreviewKeyDown);
            // 
            // l_hyouzi
            // 
            this.l_hyouzi.AutoSize = true;
            this.l_hyouzi.Font = new System.Drawing.Font("Meiryo UI", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_hyouzi.Location = new System.Drawing.Point(672, 281);
            this.l_hyouzi.Name = "l_hyouzi";
            this.l_hyouzi.Size = new System.Drawing.Size(61, 30);
            this.l_hyouzi.TabIndex = 119;
            this.l_hyouzi.Text = "表示";
            // 
            // btn_defo
            // 
            this.btn_defo.Location = new System.Drawing.Point(675, 315);
            this.btn_defo.Name = "btn_defo";
            this.btn_defo.Size = new System.Drawing.Size(103, 36);
            this.btn_defo.TabIndex = 120;
            this.btn_defo.Text = "デフォルト\r\n";
            this.btn_defo.UseVisualStyleBackColor = true;
            this.btn_defo.Click += new System.EventHandler(this.btn_defo_Click);
            // 
            // l_bashokara
            // 
            this.l_bashokara.AutoSize = true;
            this.l_bashokara.Location = new System.Drawing.Point(741, 282);
            this.l_bashokara.Name = "l_bashokara";
            this.l_bashokara.Size = new System.Drawing.Size(131, 24);
            this.l_bashokara.TabIndex = 121;
            this.l_bashokara.Text = "場所から選ぶ：";
            // 
            // com_basho
            // 
            this.com_basho.Enabled = false;
            this.com_basho.FormattingEnabled = true;
            this.com_basho.Location = new System.Drawing.Point(872, 279);
            this.com_basho.Name = "com_basho";
            this.com_basho.Size = new System.Drawing.Size(316, 31);
            this.com_basho.TabIndex = 122;
            this.com_basho.SelectedIndexChanged += new System.EventHandler(this.com_basho_SelectedIndexChanged);
            // 
            // l_jyusho
            // 
            this.l_jyusho.AutoSize = true;
            this.l_jyusho.Location = new System.Drawing.Point(788, 314);
            this.l_jyusho.Name = "l_jyusho";
            this.l_jyusho.Size = new System.Drawing.Size(48, 24);
            this.l_jyusho.TabIndex = 123;
            this.l_jyusho.Text = "住所";
            // 
            // txt_jyusho
            // 
            this.txt_jyusho.Location = new System.Drawing.Point(834, 311);
            this.txt_jyusho.Name = "txt_jyusho";
            this.txt_jyusho.Size = new System.Drawing.Size(354, 30);
            this.txt_jyusho.TabIndex = 124;
            this.txt_jyusho.TextChanged += new System.EventHandler(this.txt_jyusho_TextChanged);
            this.txt_jyusho.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_jyusho_PreviewKeyDown);
            // 
            // l_meishou
            // 
            this.l_meishou.AutoSize = true;
            this.l_meishou.Location = new System.Drawing.Point(789, 339);
            this.l_meishou.Name = "l_meishou";
            this.l_meishou.Size = new System.Drawing.Size(48, 24);
            this.l_meishou.TabIndex = 125;
            this.l_meishou.Text = "名称";
            // 
            // txt_meishou
            // 
            this.txt_meishou.Location = new System.Drawing.Point(834, 336);
            this.txt_meishou.Name = "txt_meishou";
            this.txt_meishou.Size = new System.Drawing.Size(354, 30);
            this.txt_meishou.TabIndex = 126;
            this.txt_meishou.TextChanged += new System.EventHandler(this.txt_meishou_TextChanged);
            this.txt_meishou.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_meishou_PreviewKeyDown);
            // 
            // l_daihyou
            // 
            this.l_daihyou.AutoSize = true;
            this.l_daihyou.Location = new System.Drawing.Point(774, 364);
            this.l_daihyou.Name = "l_daihyou";
            this.l_daihyou.Size = new System.Drawing.Size(67, 24);
            this.l_daihyou.TabIndex = 127;
            this.l_daihyou.Text = "代表者";
            // 
            // txt_daihyou
            // 
            this.txt_daihyou.Location = new System.Drawing.Point(834, 361);
            this.txt_daihyou.Name = "txt_daihyou";
            this.txt_daihyou.Size = new System.Drawing.Size(202, 30);
            this.txt_daihyou.TabIndex = 128;
            this.txt_daihyou.TextChanged += new System.EventHandler(this.txt_daihyou_TextChanged);
            this.txt_daihyou.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_daihyou_PreviewKeyDown);
            // 
            // l_tel
            // 
            this.l_tel.AutoSize = true;
            this.l_tel.Location = new System.Drawing.Point(745, 389);
            this.l_tel.Name = "l_tel";
            this.l_tel.Size = new System.Drawing.Size(103, 24);
            this.l_tel.TabIndex = 129;
            this.l_tel.Text = "電話／FAX";
            // 
            // txt_tel
            // 
            this.txt_tel.Location = new System.Drawing.Point(834, 386);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(160, 30);
            this.txt_tel.TabIndex = 130;
            this.txt_tel.TextChanged += new System.EventHandler(this.txt_tel_TextChanged);
            this.txt_tel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_tel_PreviewKeyDown);
            // 
            // l_fax
            // 
            this.l_fax.AutoSize = true;
            this.l_fax.Location = new System.Drawing.Point(1000, 389);
            this.l_fax.Name = "l_fax";
            this.l_fax.Size = new System.Drawing.Size(29, 24);
            this.l_fax.TabIndex = 131;
            this.l_fax.Text = "／";
            // 
            // txt_fax
            // 
            this.txt_fax.Location = new System.Drawing.Point(1035, 386);
            this.txt_fax.Name = "txt_fax";
            this.txt_fax.Size = new System.Drawing.Size(153, 30);
            this.txt_fax.TabIndex = 132;
            this.txt_fax.TextChanged += new System.EventHandler(this.txt_fax_TextChanged);
            this.txt_fax.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_fax_PreviewKeyDown);
            // 
            // l_tool
            // 
            this.l_tool.AutoSize = true;
            this.l_tool.Font = new System.Drawing.Font("Meiryo UI", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_tool.Location = new System.Drawing.Point(672, 462);
            this.l_tool.Name = "l_tool";
            this.l_tool.Size = new System.Drawing.Size(71, 30);
            this.l_tool.TabIndex = 133;
            this.l_tool.Text = "ツール";
            // 
            // l_tool_zeinuki
            // 
            this.l_tool_zeinuki.AutoSize = true;
            this.l_tool_zeinuki.Location = new System.Drawing.Point(745, 466);
            this.l_tool_zeinuki.Name = "l_tool_zeinuki";
            this.l_tool_zeinuki.Size = new System.Drawing.Size(222, 24);
            this.l_tool_zeinuki.TabIndex = 134;
            this.l_tool_zeinuki.Text = "税抜き逆算ツール（概算）";
            // 
            // txt_tool_zeikomi
            // 
            this.txt_tool_zeikomi.Location = new System.Drawing.Point(745, 488);
            this.txt_tool_zeikomi.MaxLength = 8;
            this.txt_tool_zeikomi.Name = "txt_tool_zeikomi";
            this.txt_tool_zeikomi.Size = new System.Drawing.Size(154, 30);
            this.txt_tool_zeikomi.TabIndex = 135;
            this.txt_tool_zeikomi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_tool_zeikomi.TextChanged += new System.EventHandler(this.txt_tool_zeikomi_TextChanged);
            this.txt_tool_zeikomi.Enter += new System.EventHandler(this.txt_tool_zeikomi_Enter);
            this.txt_tool_zeikomi.Leave += new System.EventHandler(this.txt_tool_zeikomi_Leave);
            // 
            // btn_tool_zeinuki
            // 
            this.btn_tool_zeinuki.Location = new System.Drawing.Point(905, 483);
            this.btn_tool_zeinuki.Name = "btn_tool_zeinuki";
            this.btn_tool_zeinuki.Size = new System.Drawing.Size(123, 35);
            this.btn_tool_zeinuki.TabIndex = 136;
            this.btn_tool_zeinuki.Text = "税抜変換⇒";
            this.btn_tool_zeinuki.UseVisualStyleBackColor = true;
            this.btn_tool_zeinuki.Click += new System.EventHandler(this.btn_tool_zeinuki_Click);
            // 
            // txt_tool_zeinuki
            // 
            this.txt_tool_zeinuki.Location = new System.Drawing.Point(1033, 488);
            this.txt_tool_zeinuki.MaxLength = 8;
            this.txt_tool_zeinuki.Name = "txt_tool_zeinuki";
            this.txt_tool_zeinuki.Size = new System.Drawing.Size(154, 30);
            this.txt_tool_zeinuki.TabIndex = 137;
            this.txt_tool_zeinuki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_tool_zeinuki.TextChanged += new System.EventHandler(this.txt_tool_zeinuki_TextChanged);
            this.txt_tool_zeinuki.Enter += new System.EventHandler(this.txt_tool_zeinuki_Enter);
            this.txt_tool_zeinuki.Leave += new System.EventHandler(this.txt_tool_zeinuki_Leave);
            // 
            // l_tool_uchiwake
            // 
            this.l_tool_uchiwake.AutoSize = true;
            this.l_tool_uchiwake.Location = new System.Drawing.Point(745, 517);
            this.l_tool_uchiwake.Name = "l_tool_uchiwake";
            this.l_tool_uchiwake.Size = new System.Drawing.Size(132, 24);
            this.l_tool_uchiwake.TabIndex = 138;
            this.l_tool_uchiwake.Text = "内訳作業ツール";
            // 
            // txt_uchiwake_kin1
            // 
            this.txt_uchiwake_kin1.Location = new System.Drawing.Point(745, 539);
            this.txt_uchiwake_kin1.MaxLength = 6;
            this.txt_uchiwake_kin1.Name = "txt_uchiwake_kin1";
            this.txt_uchiwake_kin1.Size = new System.Drawing.Size(153, 30);
            this.txt_uchiwake_kin1.TabIndex = 139;
            this.txt_uchiwake_kin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_uchiwake_kin1.TextChanged += new System.EventHandler(this.txt_uchiwake_kin1_TextChanged);
            this.txt_uchiwake_kin1.Enter += new System.EventHandler(this.txt_uchiwake_kin1_Enter);
            this.txt_uchiwake_kin1.Leave += new System.EventHandler(this.txt_uchiwake_kin1_Leave);
            this.txt_uchiwake_kin1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_uchiwake_kin1_PreviewKeyDown);
            // 
            // l_uchiwake_kake1
            // 
            this.l_uchiwake_kake1.AutoSize = true;
            this.l_uchiwake_kake1.Location = new System.Drawing.Point(906, 542);
            this.l_uchiwake_kake1.Name = "l_uchiwake_kake1";
            this.l_uchiwake_kake1.Size = new System.Drawing.Size(25, 24);
            this.l_uchiwake_kake1.TabIndex = 140;
            this.l_uchiwake_kake1.Text = "×";
            // 
            // txt_uchiwake_kosuu1
            // 
            this.txt_uchiwake_kosuu1.Location = new System.Drawing.Point(937, 539);
            this.txt_uchiwake_kosuu1.MaxLength = 3;
            this.txt_uchiwake_kosuu1.Name = "txt_uchiwake_kosuu1";
            this.txt_uchiwake_kosuu1.Size = new System.Drawing.Size(58, 30);
            this.txt_uchiwake_kosuu1.TabIndex = 141;
            this.txt_uchiwake_kosuu1.Text = "1";
            this.txt_uchiwake_kosuu1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_uchiwake_kosuu1.TextChanged += new System.EventHandler(this.txt_uchiwake_kosuu1_TextChanged);
            this.txt_uchiwake_kosuu1.Leave += new System.EventHandler(this.txt_uchiwake_kosuu1_Leave);
            this.txt_uchiwake_kosuu1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_uchiwake_kosuu1_PreviewKeyDown);
            // 
            // l_uchiwake_wa1
            // 
            this.l_uchiwake_wa1.AutoSize = true;
            this.l_uchiwake_wa1.Location = new System.Drawing.Point(1000, 542);
            this.l_uchiwake_wa1.Name = "l_uchiwake_wa1";
            this.l_uchiwake_wa1.Size = new System.Drawing.Size(29, 24);
            this.l_uchiwake_wa1.TabIndex = 142;
            this.l_uchiwake_wa1.Text = "＝";
            // 
            // txt_uchiwake_kei1
            // 
            this.txt_uchiwake_kei1.Enabled = false;
            this.txt_uchiwake_kei1.Location = new System.Drawing.Point(1033, 539);
            this.txt_uchiwake_kei1.MaxLength = 8;
            this.txt_uchiwake_kei1.Name = "txt_uchiwake_kei1";
            this.txt_uchiwake_kei1.Size = new System.Drawing.Size(153, 30);
            this.txt_uchiwake_kei1.TabIndex = 143;
            this.txt_uchiwake_kei1.Text = "0";
            this.txt_uchiwake_kei1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_touroku
            // 
            this.btn_touroku.Location = new System.Drawing.Point(833, 418);
            this.btn_touroku.Name = "btn_touroku";
            this.btn_touroku.Size = new System.Drawing.Size(354, 35);
            this.btn_touroku.TabIndex = 144;
            this.btn_touroku.Text = "設定・表示を「よく使う」として登録";
            this.btn_touroku.UseVisualStyleBackColor = true;
            this.btn_touroku.Click += new System.EventHandler(this.btn_touroku_Click);
            // 
            // txt_uchiwake_kin2
            // 
            this.txt_uchiwake_kin2.Location = new System.Drawing.Point(745, 564);
            this.txt_uchiwake_kin2.MaxLength = 6;
            this.txt_uchiwake_kin2.Name = "txt_uchiwake_kin2";
            this.txt_uchiwake_kin2.Size = new System.Drawing.Size(153, 30);
            this.txt_uchiwake_kin2.TabIndex = 145;
            this.txt_uchiwake_kin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_uchiwake_kin2.TextChanged += new System.EventHandler(this.txt_uchiwake_kin2_TextChanged);
            this.txt_uchiwake_kin2.Enter += new System.EventHandler(this.txt_uchiwake_kin2_Enter);
            this.txt_uchiwake_kin2.Leave += new System.EventHandler(this.txt_uchiwake_kin2_Leave);
            this.txt_uchiwake_kin2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_uchiwake_kin2_PreviewKeyDown);
            // 
            // l_uchiwake_kake2
            // 
            this.l_uchiwake_kake2.AutoSize = true;
            this.l_uchiwake_kake2.Location = new System.Drawing.Point(906, 567);
            this.l_uchiwake_kake2.Name = "l_uchiwake_kake2";
            this.l_uchiwake_kake2.Size = new System.Drawing.Size(25, 24);
            this.l_uchiwake_kake2.TabIndex = 146;
            this.l_uchiwake_kake2.Text = "×";
            // 
            // txt_uchiwake_kosuu2
            // 
            this.txt_uchiwake_kosuu2.Location = new System.Drawing.Point(937, 564);
            this.txt_uchiwake_kosuu2.MaxLength = 3;
            this.txt_uchiwake_kosuu2.Name = "txt_uchiwake_kosuu2";
            this.txt_uchiwake_kosuu2.Size = new System.Drawing.Size(58, 30);
            this.txt_uchiwake_kosuu2.TabIndex = 147;
            this.txt_uchiwake_kosuu2.Text = "1";
            this.txt_uchiwake_kosuu2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_uchiwake_kosuu2.TextChanged += new System.EventHandler(this.txt_uchiwake_kosuu2_TextChanged);
            this.txt_uchiwake_kosuu2.Leave += new System.EventHandler(this.txt_uchiwake_kosuu2_Leave);
            this.txt_uchiwake_kosuu2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_uchiwake_kosuu2_PreviewKeyDown);
            // 
            // l_uchiwake_wa2
            // 
            this.l_uchiwake_wa2.AutoSize = true;
            this.l_uchiwake_wa2.Location = new System.Drawing.Point(1000, 567);
            this.l_uchiwake_wa2.Name = "l_uchiwake_wa2";
            this.l_uchiwake_wa2.Size = new System.Drawing.Size(29, 24);
            this.l_uchiwake_wa2.TabIndex = 148;
            this.l_uchiwake_wa2.Text = "＝";
            // 
            // txt_uchiwake_kei2
            // 
            this.txt_uchiwake_kei2.Enabled = false;
            this.txt_uchiwake_kei2.Location = new System.Drawing.Point(1033, 564);
            this.txt_uchiwake_kei2.MaxLength = 8;
            this.txt_uchiwake_kei2.Name = "txt_uchiwake_kei2";
            this.txt_uchiwake_kei2.Size = new System.Drawing.Size(153, 30);
            this.txt_uchiwake_kei2.TabIndex = 149;
            this.txt_uchiwake_kei2.Text = "0";
            this.txt_uchiwake_kei2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_uchiwake_kin3
            // 
            this.txt_uchiwake_kin3.Location = new System.Drawing.Point(745, 589);
            this.txt_uchiwake_kin3.MaxLength = 6;
            this.txt_uchiwake_kin3.Name = "txt_uchiwake_kin3";
            this.txt_uchiwake_kin3.Size = new System.Drawing.Size(153, 30);
            this.txt_uchiwake_kin3.TabIndex = 150;
            this.txt_uchiwake_kin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_uchiwake_kin3.TextChanged += new System.EventHandler(this.txt_uchiwake_kin3_TextChanged);
            this.txt_uchiwake_kin3.Enter += new System.EventHandler(this.txt_uchiwake_kin3_Enter);
            this.txt_uchiwake_kin3.Leave += new System.EventHandler(this.txt_uchiwake_kin3_Leave);
            this.txt_uchiwake_kin3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_uchiwake_kin3_PreviewKeyDown);
            // 
            // l_uchiwake_kake3
            // 
            this.l_uchiwake_kake3.AutoSize = true;
            this.l_uchiwake_kake3.Location = new System.Drawing.Point(906, 592);
            this.l_uchiwake_kake3.Name = "l_uchiwake_kake3";
            this.l_uchiwake_kake3.Size = new System.Drawing.Size(25, 24);
            this.l_uchiwake_kake3.TabIndex = 151;
            this.l_uchiwake_kake3.Text = "×";
            // 
            // txt_uchiwake_kosuu3
            // 
            this.txt_uchiwake_kosuu3.Location = new System.Drawing.Point(937, 589);
            this.txt_uchiwake_kosuu3.MaxLength = 3;
            this.txt_uchiwake_kosuu3.Name = "txt_uchiwake_kosuu3";
            this.txt_uchiwake_kosuu3.Size = new System.Drawing.Size(58, 30);
            this.txt_uchiwake_kosuu3.TabIndex = 152;
            this.txt_uchiwake_kosuu3.Text = "1";
            this.txt_uchiwake_kosuu3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_uchiwake_kosuu3.TextChanged += new System.EventHandler(this.txt_uchiwake_kosuu3_TextChanged);
            this.txt_uchiwake_kosuu3.Leave += new System.EventHandler(this.txt_uchiwake_kosuu3_Leave);
            this.txt_uchiwake_kosuu3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_uchiwake_kosuu3_PreviewKeyDown);
            // 
            // l_uchiwake_wa3
            // 
            this.l_uchiwake_wa3.AutoSize = true;
            this.l_uchiwake_wa3.Location = new System.Drawing.Point(1000, 592);
            this.l_uchiwake_wa3.Name = "l_uchiwake_wa3";
            this.l_uchiwake_wa3.Size = new System.Drawing.Size(29, 24);
            this.l_uchiwake_wa3.TabIndex = 153;
            this.l_uchiwake_wa3.Text = "＝";
            // 
            // txt_uchiwake_kei3
            // 
            this.txt_uchiwake_kei3.Enabled = false;
            this.txt_uchiwake_kei3.Location = new System.Drawing.Point(1033, 589);
            this.txt_uchiwake_kei3.MaxLength = 8;
            this.txt_uchiwake_kei3.Name = "txt_uchiwake_kei3";
            this.txt_uchiwake_kei3.Size = new System.Drawing.Size(153, 30);
            this.txt_uchiwake_kei3.TabIndex = 154;
            this.txt_uchiwake_kei3.Text = "0";
            this.txt_uchiwake_kei3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l_uchiwake_goukei
            // 
            this.l_uchiwake_goukei.AutoSize = true;
            this.l_uchiwake_goukei.Location = new System.Drawing.Point(1000, 617);
            this.l_uchiwake_goukei.Name = "l_uchiwake_goukei";
            this.l_uchiwake_goukei.Size = new System.Drawing.Size(29, 24);
            this.l_uchiwake_goukei.TabIndex = 155;
            this.l_uchiwake_goukei.Text = "計";
            // 
            // txt_uchiwake_goukei
            // 
            this.txt_uchiwake_goukei.Location = new System.Drawing.Point(1033, 614);
            this.txt_uchiwake_goukei.MaxLength = 8;
            this.txt_uchiwake_goukei.Name = "txt_uchiwake_goukei";
            this.txt_uchiwake_goukei.Size = new System.Drawing.Size(153, 30);
            this.txt_uchiwake_goukei.TabIndex = 156;
            this.txt_uchiwake_goukei.Text = "0";
            this.txt_uchiwake_goukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_uchiwake_goukei.TextChanged += new System.EventHandler(this.txt_uchiwake_goukei_TextChanged);
            this.txt_uchiwake_goukei.Enter += new System.EventHandler(this.txt_uchiwake_goukei_Enter);
            this.txt_uchiwake_goukei.Leave += new System.EventHandler(this.txt_uchiwake_goukei_Leave);
            // 
            // btn_print
            // 
            this.btn_print.Font = new System.Drawing.Font("Meiryo UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_print.Location = new System.Drawing.Point(1046, 646);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(140, 57);
            this.btn_print.TabIndex = 157;
            this.btn_print.Text = "印刷";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // l_tesuuryou
            // 
            this.l_tesuuryou.AutoSize = true;
            this.l_tesuuryou.Location = new System.Drawing.Point(757, 241);
            this.l_tesuuryou.Name = "l_tesuuryou";
            this.l_tesuuryou.Size = new System.Drawing.Size(124, 24);
            this.l_tesuuryou.TabIndex = 158;
            this.l_tesuuryou.Text = "振込手数料：";
            // 
            // c_heishafutan
            // 
            this.c_heishafutan.AutoSize = true;
            this.c_heishafutan.Enabled = false;
            this.c_heishafutan.Location = new System.Drawing.Point(871, 240);
            this.c_heishafutan.Name = "c_heishafutan";
            this.c_heishafutan.Size = new System.Drawing.Size(108, 28);
            this.c_heishafutan.TabIndex = 159;
            this.c_heishafutan.Text = "弊社負担";
            this.c_heishafutan.UseVisualStyleBackColor = true;
            this.c_heishafutan.CheckedChanged += new System.EventHandler(this.c_heishafutan_CheckedChanged);
            // 
            // l_hyoujunnkigen
            // 
            this.l_hyoujunnkigen.AutoSize = true;
            this.l_hyoujunnkigen.Location = new System.Drawing.Point(985, 241);
            this.l_hyoujunnkigen.Name = "l_hyoujunnkigen";
            this.l_hyoujunnkigen.Size = new System.Drawing.Size(135, 24);
            this.l_hyoujunnkigen.TabIndex = 160;
            this.l_hyoujunnkigen.Text = "支払期限まで：";
            // 
            // txt_hyoujunnkigen
            // 
            this.txt_hyoujunnkigen.Enabled = false;
            this.txt_hyoujunnkigen.Location = new System.Drawing.Point(1089, 238);
            this.txt_hyoujunnkigen.MaxLength = 3;
            this.txt_hyoujunnkigen.Name = "txt_hyoujunnkigen";
            this.txt_hyoujunnkigen.Size = new System.Drawing.Size(68, 30);
            this.txt_hyoujunnkigen.TabIndex = 161;
            this.txt_hyoujunnkigen.Text = "14";
            this.txt_hyoujunnkigen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_hyoujunnkigen.TextChanged += new System.EventHandler(this.txt_hyoujunnkigen_TextChanged);
            this.txt_hyoujunnkigen.Leave += new System.EventHandler(this.txt_hyoujunnkigen_Leave);
            // 
            // l_hyoujunnkigen_bi
            // 
            this.l_hyoujunnkigen_bi.AutoSize = true;
            this.l_hyoujunnkigen_bi.Location = new System.Drawing.Point(1163, 241);
            this.l_hyoujunnkigen_bi.Name = "l_hyoujunnkigen_bi";
            this.l_hyoujunnkigen_bi.Size = new System.Drawing.Size(29, 24);
            this.l_hyoujunnkigen_bi.TabIndex = 162;
            this.l_hyoujunnkigen_bi.Text = "日";
            // 
            // g_inshizei
            // 
            this.g_inshizei.Controls.Add(this.r_hikazei);
            this.g_inshizei.Controls.Add(this.r_kazei);
            this.g_inshizei.Enabled = false;
            this.g_inshizei.Location = new System.Drawing.Point(834, 2);
            this.g_inshizei.Name = "g_inshizei";
            this.g_inshizei.Size = new System.Drawing.Size(333, 42);
            this.g_inshizei.TabIndex = 163;
            this.g_inshizei.TabStop = false;
            // 
            // g_zeishori
            // 
            this.g_zeishori.Controls.Add(this.r_kiriage);
            this.g_zeishori.Controls.Add(this.r_shishagonyu);
            this.g_zeishori.Controls.Add(this.r_kirisute);
            this.g_zeishori.Location = new System.Drawing.Point(833, 74);
            this.g_zeishori.Name = "g_zeishori";
            this.g_zeishori.Size = new System.Drawing.Size(334, 44);
            this.g_zeishori.TabIndex = 164;
            this.g_zeishori.TabStop = false;
            // 
            // txt_sonota_kei
            // 
            this.txt_sonota_kei.Enabled = false;
            this.txt_sonota_kei.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sonota_kei.Location = new System.Drawing.Point(308, 533);
            this.txt_sonota_kei.MaxLength = 9;
            this.txt_sonota_kei.Name = "txt_sonota_kei";
            this.txt_sonota_kei.Size = new System.Drawing.Size(104, 30);
            this.txt_sonota_kei.TabIndex = 165;
            this.txt_sonota_kei.Text = "0";
            this.txt_sonota_kei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_goukei
            // 
            this.txt_goukei.Enabled = false;
            this.txt_goukei.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_goukei.Location = new System.Drawing.Point(308, 558);
            this.txt_goukei.MaxLength = 9;
            this.txt_goukei.Name = "txt_goukei";
            this.txt_goukei.Size = new System.Drawing.Size(104, 30);
            this.txt_goukei.TabIndex = 166;
            this.txt_goukei.Text = "0";
            this.txt_goukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l_sonota_kei
            // 
            this.l_sonota_kei.AutoSize = true;
            this.l_sonota_kei.Location = new System.Drawing.Point(242, 536);
            this.l_sonota_kei.Name = "l_sonota_kei";
            this.l_sonota_kei.Size = new System.Drawing.Size(78, 24);
            this.l_sonota_kei.TabIndex = 167;
            this.l_sonota_kei.Text = "その他計";
            // 
            // l_goukei
            // 
            this.l_goukei.AutoSize = true;
            this.l_goukei.Location = new System.Drawing.Point(257, 560);
            this.l_goukei.Name = "l_goukei";
            this.l_goukei.Size = new System.Drawing.Size(48, 24);
            this.l_goukei.TabIndex = 168;
            this.l_goukei.Text = "合計";
            // 
            // l_border
            // 
            this.l_border.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_border.Location = new System.Drawing.Point(660, 9);
            this.l_border.Name = "l_border";
            this.l_border.Size = new System.Drawing.Size(1, 630);
            this.l_border.TabIndex = 169;
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Meiryo UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_save.Location = new System.Drawing.Point(895, 647);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(140, 58);
            this.btn_save.TabIndex = 170;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // l_ziki1
            // 
            this.l_ziki1.AutoSize = true;
            this.l_ziki1.Location = new System.Drawing.Point(17, 646);
            this.l_ziki1.Name = "l_ziki1";
            this.l_ziki1.Size = new System.Drawing.Size(86, 24);
            this.l_ziki1.TabIndex = 171;
            this.l_ziki1.Text = "支払時期";
            // 
            // txt_ziki_title1
            // 
            this.txt_ziki_title1.Location = new System.Drawing.Point(85, 643);
            this.txt_ziki_title1.MaxLength = 15;
            this.txt_ziki_title1.Name = "txt_ziki_title1";
            this.txt_ziki_title1.Size = new System.Drawing.Size(79, 30);
            this.txt_ziki_title1.TabIndex = 172;
            this.txt_ziki_title1.Text = "着手時";
            this.txt_ziki_title1.TextChanged += new System.EventHandler(this.txt_ziki_title1_TextChanged);
            this.txt_ziki_title1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_ziki_title1_PreviewKeyDown);
            // 
            // l_ziki_c1
            // 
            this.l_ziki_c1.AutoSize = true;
            this.l_ziki_c1.Location = new System.Drawing.Point(160, 646);
            this.l_ziki_c1.Name = "l_ziki_c1";
            this.l_ziki_c1.Size = new System.Drawing.Size(18, 24);
            this.l_ziki_c1.TabIndex = 173;
            this.l_ziki_c1.Text = ":";
            // 
            // txt_ziki_kin1
            // 
            this.txt_ziki_kin1.Location = new System.Drawing.Point(170, 643);
            this.txt_ziki_kin1.MaxLength = 8;
            this.txt_ziki_kin1.Name = "txt_ziki_kin1";
            this.txt_ziki_kin1.Size = new System.Drawing.Size(92, 30);
            this.txt_ziki_kin1.TabIndex = 174;
            this.txt_ziki_kin1.Text = "0";
            this.txt_ziki_kin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ziki_kin1.TextChanged += new System.EventHandler(this.txt_ziki_kin1_TextChanged);
            this.txt_ziki_kin1.Enter += new System.EventHandler(this.txt_ziki_kin1_Enter);
            this.txt_ziki_kin1.Leave += new System.EventHandler(this.txt_ziki_kin1_Leave);
            this.txt_ziki_kin1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_ziki_kin1_PreviewKeyDown);
            // 
            // txt_ziki_title2
            // 
            this.txt_ziki_title2.Enabled = false;
            this.txt_ziki_title2.Location = new System.Drawing.Point(295, 644);
            this.txt_ziki_title2.MaxLength = 15;
            this.txt_ziki_title2.Name = "txt_ziki_title2";
            this.txt_ziki_title2.Size = new System.Drawing.Size(79, 30);
            this.txt_ziki_title2.TabIndex = 176;
            this.txt_ziki_title2.TextChanged += new System.EventHandler(this.txt_ziki_title2_TextChanged);
            this.txt_ziki_title2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_ziki_title2_PreviewKeyDown);
            // 
            // l_ziki_c2
            // 
            this.l_ziki_c2.AutoSize = true;
            this.l_ziki_c2.Location = new System.Drawing.Point(370, 647);
            this.l_ziki_c2.Name = "l_ziki_c2";
            this.l_ziki_c2.Size = new System.Drawing.Size(18, 24);
            this.l_ziki_c2.TabIndex = 177;
            this.l_ziki_c2.Text = ":";
            // 
            // txt_ziki_kin2
            // 
            this.txt_ziki_kin2.Enabled = false;
            this.txt_ziki_kin2.Location = new System.Drawing.Point(380, 644);
            this.txt_ziki_kin2.MaxLength = 8;
            this.txt_ziki_kin2.Name = "txt_ziki_kin2";
            this.txt_ziki_kin2.Size = new System.Drawing.Size(92, 30);
            this.txt_ziki_kin2.TabIndex = 178;
            this.txt_ziki_kin2.Text = "0";
            this.txt_ziki_kin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ziki_kin2.TextChanged += new System.EventHandler(this.txt_ziki_kin2_TextChanged);
            this.txt_ziki_kin2.Enter += new System.EventHandler(this.txt_ziki_kin2_Enter);
            this.txt_ziki_kin2.Leave += new System.EventHandler(this.txt_ziki_kin2_Leave);
            this.txt_ziki_kin2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_ziki_kin2_PreviewKeyDown);
            // 
            // txt_ziki_title3
            // 
            this.txt_ziki_title3.Enabled = false;
            this.txt_ziki_title3.Location = new System.Drawing.Point(505, 644);
            this.txt_ziki_title3.MaxLength = 15;
            this.txt_ziki_title3.Name = "txt_ziki_title3";
            this.txt_ziki_title3.Size = new System.Drawing.Size(79, 30);
            this.txt_ziki_title3.TabIndex = 180;
            this.txt_ziki_title3.TextChanged += new System.EventHandler(this.txt_ziki_title3_TextChanged);
            this.txt_ziki_title3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_ziki_title3_PreviewKeyDown);
            // 
            // l_ziki_c3
            // 
            this.l_ziki_c3.AutoSize = true;
            this.l_ziki_c3.Location = new System.Drawing.Point(580, 647);
            this.l_ziki_c3.Name = "l_ziki_c3";
            this.l_ziki_c3.Size = new System.Drawing.Size(18, 24);
            this.l_ziki_c3.TabIndex = 181;
            this.l_ziki_c3.Text = ":";
            // 
            // txt_ziki_kin3
            // 
            this.txt_ziki_kin3.Enabled = false;
            this.txt_ziki_kin3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ziki_kin3.Location = new System.Drawing.Point(591, 644);
            this.txt_ziki_kin3.MaxLength = 8;
            this.txt_ziki_kin3.Name = "txt_ziki_kin3";
            this.txt_ziki_kin3.Size = new System.Drawing.Size(92, 30);
            this.txt_ziki_kin3.TabIndex = 182;
            this.txt_ziki_kin3.Text = "0";
            this.txt_ziki_kin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ziki_kin3.TextChanged += new System.EventHandler(this.txt_ziki_kin3_TextChanged);
            this.txt_ziki_kin3.Enter += new System.EventHandler(this.txt_ziki_kin3_Enter);
            this.txt_ziki_kin3.Leave += new System.EventHandler(this.txt_ziki_kin3_Leave);
            this.txt_ziki_kin3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_ziki_kin3_PreviewKeyDown);
            // 
            // btn_ziki2
            // 
            this.btn_ziki2.Location = new System.Drawing.Point(269, 643);
            this.btn_ziki2.Name = "btn_ziki2";
            this.btn_ziki2.Size = new System.Drawing.Size(24, 28);
            this.btn_ziki2.TabIndex = 183;
            this.btn_ziki2.Text = "②";
            this.btn_ziki2.UseVisualStyleBackColor = true;
            this.btn_ziki2.Click += new System.EventHandler(this.btn_ziki2_Click);
            // 
            // btn_ziki3
            // 
            this.btn_ziki3.Enabled = false;
            this.btn_ziki3.Location = new System.Drawing.Point(479, 643);
            this.btn_ziki3.Name = "btn_ziki3";
            this.btn_ziki3.Size = new System.Drawing.Size(24, 28);
            this.btn_ziki3.TabIndex = 184;
            this.btn_ziki3.Text = "③";
            this.btn_ziki3.UseVisualStyleBackColor = true;
            this.btn_ziki3.Click += new System.EventHandler(this.btn_ziki3_Click);
            // 
            // btn_back
            // 
            this.btn_back.Font = new System.Drawing.Font("Meiryo UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_back.Location = new System.Drawing.Point(745, 646);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(140, 58);
            this.btn_back.TabIndex = 185;
            this.btn_back.Text = "戻る";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // g_in
            // 
            this.g_in.Controls.Add(this.r_innashi);
            this.g_in.Controls.Add(this.r_inari);
            this.g_in.Enabled = false;
            this.g_in.Location = new System.Drawing.Point(1035, 336);
            this.g_in.Name = "g_in";
            this.g_in.Size = new System.Drawing.Size(151, 51);
            this.g_in.TabIndex = 186;
            this.g_in.TabStop = false;
            // 
            // r_innashi
            // 
            this.r_innashi.AutoSize = true;
            this.r_innashi.Checked = true;
            this.r_innashi.Location = new System.Drawing.Point(80, 26);
            this.r_innashi.Name = "r_innashi";
            this.r_innashi.Size = new System.Drawing.Size(80, 28);
            this.r_innashi.TabIndex = 187;
            this.r_innashi.TabStop = true;
            this.r_innashi.Text = "印なし";
            this.r_innashi.UseVisualStyleBackColor = true;
            this.r_innashi.CheckedChanged += new System.EventHandler(this.r_innashi_CheckedChanged);
            // 
            // r_inari
            // 
            this.r_inari.AutoSize = true;
            this.r_inari.Location = new System.Drawing.Point(11, 26);
            this.r_inari.Name = "r_inari";
            this.r_inari.Size = new System.Drawing.Size(78, 28);
            this.r_inari.TabIndex = 187;
            this.r_inari.Text = "印あり";
            this.r_inari.UseVisualStyleBackColor = true;
            this.r_inari.CheckedChanged += new System.EventHandler(this.r_inari_CheckedChanged);
            // 
            // num_teikei
            // 
            this.num_teikei.Font = new System.Drawing.Font("Meiryo UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num_teikei.Location = new System.Drawing.Point(469, 8);
            this.num_teikei.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.num_teikei.Name = "num_teikei";
            this.num_teikei.Size = new System.Drawing.Size(60, 41);
            this.num_teikei.TabIndex = 187;
            this.num_teikei.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_teikei.ValueChanged += new System.EventHandler(this.num_teikei_ValueChanged);
            this.num_teikei.Leave += new System.EventHandler(this.num_teikei_Leave);
            // 
            // btn_teikei
            // 
            this.btn_teikei.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_teikei.Location = new System.Drawing.Point(535, 8);
            this.btn_teikei.Name = "btn_teikei";
            this.btn_teikei.Size = new System.Drawing.Size(104, 35);
            this.btn_teikei.TabIndex = 188;
            this.btn_teikei.Text = "定型として登録";
            this.btn_teikei.UseVisualStyleBackColor = true;
            this.btn_teikei.Click += new System.EventHandler(this.btn_teikei_Click);
            // 
            // txt_hou_date1
            // 
            this.txt_hou_date1.Location = new System.Drawing.Point(62, 93);
            this.txt_hou_date1.MaxLength = 5;
            this.txt_hou_date1.Name = "txt_hou_date1";
            this.txt_hou_date1.Size = new System.Drawing.Size(48, 30);
            this.txt_hou_date1.TabIndex = 195;
            this.txt_hou_date1.Leave += new System.EventHandler(this.txt_hou_date1_Leave);
            // 
            // txt_hou_date2
            // 
            this.txt_hou_date2.Location = new System.Drawing.Point(62, 118);
            this.txt_hou_date2.MaxLength = 5;
            this.txt_hou_date2.Name = "txt_hou_date2";
            this.txt_hou_date2.Size = new System.Drawing.Size(48, 30);
            this.txt_hou_date2.TabIndex = 196;
            this.txt_hou_date2.Leave += new System.EventHandler(this.txt_hou_date2_Leave);
            // 
            // txt_hou_date3
            // 
            this.txt_hou_date3.Location = new System.Drawing.Point(62, 143);
            this.txt_hou_date3.MaxLength = 5;
            this.txt_hou_date3.Name = "txt_hou_date3";
            this.txt_hou_date3.Size = new System.Drawing.Size(48, 30);
            this.txt_hou_date3.TabIndex = 197;
            this.txt_hou_date3.Leave += new System.EventHandler(this.txt_hou_date3_Leave);
            // 
            // txt_hou_date4
            // 
            this.txt_hou_date4.Location = new System.Drawing.Point(62, 168);
            this.txt_hou_date4.MaxLength = 5;
            this.txt_hou_date4.Name = "txt_hou_date4";
            this.txt_hou_date4.Size = new System.Drawing.Size(48, 30);
            this.txt_hou_date4.TabIndex = 198;
            this.txt_hou_date4.Leave += new System.EventHandler(this.txt_hou_date4_Leave);
            // 
            // txt_hou_date5
            // 
            this.txt_hou_date5.Location = new System.Drawing.Point(62, 193);
            this.txt_hou_date5.MaxLength = 5;
            this.txt_hou_date5.Name = "txt_hou_date5";
            this.txt_hou_date5.Size = new System.Drawing.Size(48, 30);
            this.txt_hou_date5.TabIndex = 199;
            this.txt_hou_date5.Leave += new System.EventHandler(this.txt_hou_date5_Leave);
            // 
            // l_date
            // 
            this.l_date.AutoSize = true;
            this.l_date.Location = new System.Drawing.Point(65, 71);
            this.l_date.Name = "l_date";
            this.l_date.Size = new System.Drawing.Size(48, 24);
            this.l_date.TabIndex = 200;
            this.l_date.Text = "日付";
            // 
            // txt_zippi_date1
            // 
            this.txt_zippi_date1.Location = new System.Drawing.Point(62, 275);
            this.txt_zippi_date1.MaxLength = 5;
            this.txt_zippi_date1.Name = "txt_zippi_date1";
            this.txt_zippi_date1.Size = new System.Drawing.Size(48, 30);
            this.txt_zippi_date1.TabIndex = 201;
            this.txt_zippi_date1.Leave += new System.EventHandler(this.txt_zippi_date1_Leave);
            // 
            // txt_zippi_date2
            // 
            this.txt_zippi_date2.Location = new System.Drawing.Point(62, 300);
            this.txt_zippi_date2.MaxLength = 5;
            this.txt_zippi_date2.Name = "txt_zippi_date2";
            this.txt_zippi_date2.Size = new System.Drawing.Size(48, 30);
            this.txt_zippi_date2.TabIndex = 202;
            this.txt_zippi_date2.Leave += new System.EventHandler(this.txt_zippi_date2_Leave);
            // 
            // txt_zippi_date3
            // 
            this.txt_zippi_date3.Location = new System.Drawing.Point(62, 325);
            this.txt_zippi_date3.MaxLength = 5;
            this.txt_zippi_date3.Name = "txt_zippi_date3";
            this.txt_zippi_date3.Size = new System.Drawing.Size(48, 30);
            this.txt_zippi_date3.TabIndex = 203;
            this.txt_zippi_date3.Leave += new System.EventHandler(this.txt_zippi_date3_Leave);
            // 
            // txt_zippi_date4
            // 
            this.txt_zippi_date4.Location = new System.Drawing.Point(62, 350);
            this.txt_zippi_date4.MaxLength = 5;
            this.txt_zippi_date4.Name = "txt_zippi_date4";
            this.txt_zippi_date4.Size = new System.Drawing.Size(48, 30);
            this.txt_zippi_date4.TabIndex = 204;
            this.txt_zippi_date4.Leave += new System.EventHandler(this.txt_zippi_date4_Leave);
            // 
            // txt_zippi_date5
            // 
            this.txt_zippi_date5.Location = new System.Drawing.Point(62, 375);
            this.txt_zippi_date5.MaxLength = 5;
            this.txt_zippi_date5.Name = "txt_zippi_date5";
            this.txt_zippi_date5.Size = new System.Drawing.Size(48, 30);
            this.txt_zippi_date5.TabIndex = 205;
            this.txt_zippi_date5.Leave += new System.EventHandler(this.txt_zippi_date5_Leave);
            // 
            // txt_zippi_date6
            // 
            this.txt_zippi_date6.Location = new System.Drawing.Point(62, 400);
            this.txt_zippi_date6.MaxLength = 5;
            this.txt_zippi_date6.Name = "txt_zippi_date6";
            this.txt_zippi_date6.Size = new System.Drawing.Size(48, 30);
            this.txt_zippi_date6.TabIndex = 206;
            this.txt_zippi_date6.Leave += new System.EventHandler(this.txt_zippi_date6_Leave);
            // 
            // txt_sonota_date1
            // 
            this.txt_sonota_date1.Location = new System.Drawing.Point(62, 457);
            this.txt_sonota_date1.MaxLength = 5;
            this.txt_sonota_date1.Name = "txt_sonota_date1";
            this.txt_sonota_date1.Size = new System.Drawing.Size(48, 30);
            this.txt_sonota_date1.TabIndex = 207;
            this.txt_sonota_date1.Leave += new System.EventHandler(this.txt_sonota_date1_Leave);
            // 
            // txt_sonota_date2
            // 
            this.txt_sonota_date2.Location = new System.Drawing.Point(62, 482);
            this.txt_sonota_date2.MaxLength = 5;
            this.txt_sonota_date2.Name = "txt_sonota_date2";
            this.txt_sonota_date2.Size = new System.Drawing.Size(48, 30);
            this.txt_sonota_date2.TabIndex = 208;
            this.txt_sonota_date2.Leave += new System.EventHandler(this.txt_sonota_date2_Leave);
            // 
            // txt_sonota_date3
            // 
            this.txt_sonota_date3.Location = new System.Drawing.Point(62, 507);
            this.txt_sonota_date3.MaxLength = 5;
            this.txt_sonota_date3.Name = "txt_sonota_date3";
            this.txt_sonota_date3.Size = new System.Drawing.Size(48, 30);
            this.txt_sonota_date3.TabIndex = 209;
            this.txt_sonota_date3.Leave += new System.EventHandler(this.txt_sonota_date3_Leave);
            // 
            // c_zei1
            // 
            this.c_zei1.AutoSize = true;
            this.c_zei1.Location = new System.Drawing.Point(310, 282);
            this.c_zei1.Name = "c_zei1";
            this.c_zei1.Size = new System.Drawing.Size(18, 17);
            this.c_zei1.TabIndex = 210;
            this.c_zei1.UseVisualStyleBackColor = true;
            this.c_zei1.CheckedChanged += new System.EventHandler(this.c_zei1_CheckedChanged);
            // 
            // c_zei2
            // 
            this.c_zei2.AutoSize = true;
            this.c_zei2.Location = new System.Drawing.Point(310, 306);
            this.c_zei2.Name = "c_zei2";
            this.c_zei2.Size = new System.Drawing.Size(18, 17);
            this.c_zei2.TabIndex = 211;
            this.c_zei2.UseVisualStyleBackColor = true;
            this.c_zei2.CheckedChanged += new System.EventHandler(this.c_zei2_CheckedChanged);
            // 
            // c_zei3
            // 
            this.c_zei3.AutoSize = true;
            this.c_zei3.Location = new System.Drawing.Point(310, 332);
            this.c_zei3.Name = "c_zei3";
            this.c_zei3.Size = new System.Drawing.Size(18, 17);
            this.c_zei3.TabIndex = 212;
            this.c_zei3.UseVisualStyleBackColor = true;
            this.c_zei3.CheckedChanged += new System.EventHandler(this.c_zei3_CheckedChanged);
            // 
            // c_zei4
            // 
            this.c_zei4.AutoSize = true;
            this.c_zei4.Location = new System.Drawing.Point(310, 357);
            this.c_zei4.Name = "c_zei4";
            this.c_zei4.Size = new System.Drawing.Size(18, 17);
            this.c_zei4.TabIndex = 213;
            this.c_zei4.UseVisualStyleBackColor = true;
            this.c_zei4.CheckedChanged += new System.EventHandler(this.c_zei4_CheckedChanged);
            // 
            // c_zei5
            // 
            this.c_zei5.AutoSize = true;
            this.c_zei5.Location = new System.Drawing.Point(310, 382);
            this.c_zei5.Name = "c_zei5";
            this.c_zei5.Size = new System.Drawing.Size(18, 17);
            this.c_zei5.TabIndex = 214;
            this.c_zei5.UseVisualStyleBackColor = true;
            this.c_zei5.CheckedChanged += new System.EventHandler(this.c_zei5_CheckedChanged);
            // 
            // c_zei6
            // 
            this.c_zei6.AutoSize = true;
            this.c_zei6.Location = new System.Drawing.Point(310, 405);
            this.c_zei6.Name = "c_zei6";
            this.c_zei6.Size = new System.Drawing.Size(18, 17);
            this.c_zei6.TabIndex = 215;
            this.c_zei6.UseVisualStyleBackColor = true;
            this.c_zei6.CheckedChanged += new System.EventHandler(this.c_zei6_CheckedChanged);
            // 
            // l_uchizei
            // 
            this.l_uchizei.AutoSize = true;
            this.l_uchizei.Location = new System.Drawing.Point(474, 429);
            this.l_uchizei.Name = "l_uchizei";
            this.l_uchizei.Size = new System.Drawing.Size(67, 24);
            this.l_uchizei.TabIndex = 216;
            this.l_uchizei.Text = "消費税";
            // 
            // txt_uchizei
            // 
            this.txt_uchizei.Location = new System.Drawing.Point(531, 426);
            this.txt_uchizei.MaxLength = 8;
            this.txt_uchizei.Name = "txt_uchizei";
            this.txt_uchizei.Size = new System.Drawing.Size(108, 30);
            this.txt_uchizei.TabIndex = 217;
            this.txt_uchizei.Text = "0";
            this.txt_uchizei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_uchizei.TextChanged += new System.EventHandler(this.txt_uchizei_TextChanged);
            this.txt_uchizei.Enter += new System.EventHandler(this.txt_uchizei_Enter);
            this.txt_uchizei.Leave += new System.EventHandler(this.txt_uchizei_Leave);
            // 
            // l_zeigoukei
            // 
            this.l_zeigoukei.AutoSize = true;
            this.l_zeigoukei.Location = new System.Drawing.Point(459, 561);
            this.l_zeigoukei.Name = "l_zeigoukei";
            this.l_zeigoukei.Size = new System.Drawing.Size(86, 24);
            this.l_zeigoukei.TabIndex = 218;
            this.l_zeigoukei.Text = "消費税計";
            // 
            // txt_zeigoukei
            // 
            this.txt_zeigoukei.Enabled = false;
            this.txt_zeigoukei.Location = new System.Drawing.Point(531, 558);
            this.txt_zeigoukei.MaxLength = 8;
            this.txt_zeigoukei.Name = "txt_zeigoukei";
            this.txt_zeigoukei.Size = new System.Drawing.Size(108, 30);
            this.txt_zeigoukei.TabIndex = 219;
            this.txt_zeigoukei.Text = "0";
            this.txt_zeigoukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l_tourokunum
            // 
            this.l_tourokunum.AutoSize = true;
            this.l_tourokunum.Location = new System.Drawing.Point(933, 52);
            this.l_tourokunum.Name = "l_tourokunum";
            this.l_tourokunum.Size = new System.Drawing.Size(105, 24);
            this.l_tourokunum.TabIndex = 220;
            this.l_tourokunum.Text = "登録番号：";
            // 
            // txt_tourokunum
            // 
            this.txt_tourokunum.Location = new System.Drawing.Point(1013, 50);
            this.txt_tourokunum.MaxLength = 30;
            this.txt_tourokunum.Name = "txt_tourokunum";
            this.txt_tourokunum.Size = new System.Drawing.Size(173, 30);
            this.txt_tourokunum.TabIndex = 221;
            // 
            // cb_down_s
            // 
            this.cb_down_s.Location = new System.Drawing.Point(13, 524);
            this.cb_down_s.Name = "cb_down_s";
            this.cb_down_s.Size = new System.Drawing.Size(50, 30);
            this.cb_down_s.TabIndex = 194;
            this.cb_down_s.Text = "↓";
            this.cb_down_s.UseVisualStyleBackColor = true;
            this.cb_down_s.Click += new System.EventHandler(this.cb_down_s_Click);
            // 
            // cb_up_s
            // 
            this.cb_up_s.Location = new System.Drawing.Point(13, 488);
            this.cb_up_s.Name = "cb_up_s";
            this.cb_up_s.Size = new System.Drawing.Size(50, 30);
            this.cb_up_s.TabIndex = 193;
            this.cb_up_s.Text = "↑";
            this.cb_up_s.UseVisualStyleBackColor = true;
            this.cb_up_s.Click += new System.EventHandler(this.cb_up_s_Click);
            // 
            // cb_down_z
            // 
            this.cb_down_z.Location = new System.Drawing.Point(13, 396);
            this.cb_down_z.Name = "cb_down_z";
            this.cb_down_z.Size = new System.Drawing.Size(50, 30);
            this.cb_down_z.TabIndex = 192;
            this.cb_down_z.Text = "↓";
            this.cb_down_z.UseVisualStyleBackColor = true;
            this.cb_down_z.Click += new System.EventHandler(this.cb_down_z_Click);
            // 
            // cb_up_z
            // 
            this.cb_up_z.Location = new System.Drawing.Point(13, 361);
            this.cb_up_z.Name = "cb_up_z";
            this.cb_up_z.Size = new System.Drawing.Size(50, 30);
            this.cb_up_z.TabIndex = 191;
            this.cb_up_z.Text = "↑";
            this.cb_up_z.UseVisualStyleBackColor = true;
            this.cb_up_z.Click += new System.EventHandler(this.cb_up_z_Click);
            // 
            // cb_down_h
            // 
            this.cb_down_h.Location = new System.Drawing.Point(13, 189);
            this.cb_down_h.Name = "cb_down_h";
            this.cb_down_h.Size = new System.Drawing.Size(50, 30);
            this.cb_down_h.TabIndex = 190;
            this.cb_down_h.Text = "↓";
            this.cb_down_h.UseVisualStyleBackColor = true;
            this.cb_down_h.Click += new System.EventHandler(this.cb_down_h_Click);
            // 
            // cb_up_h
            // 
            this.cb_up_h.Location = new System.Drawing.Point(13, 153);
            this.cb_up_h.Name = "cb_up_h";
            this.cb_up_h.Size = new System.Drawing.Size(50, 30);
            this.cb_up_h.TabIndex = 189;
            this.cb_up_h.Text = "↑";
            this.cb_up_h.UseVisualStyleBackColor = true;
            this.cb_up_h.Click += new System.EventHandler(this.cb_up_h_Click);
            // 
            // Uriage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1206, 716);
            this.Controls.Add(this.txt_tourokunum);
            this.Controls.Add(this.l_tourokunum);
            this.Controls.Add(this.txt_zeigoukei);
            this.Controls.Add(this.l_zeigoukei);
            this.Controls.Add(this.txt_uchizei);
            this.Controls.Add(this.l_uchizei);
            this.Controls.Add(this.c_zei6);
            this.Controls.Add(this.c_zei5);
            this.Controls.Add(this.c_zei4);
            this.Controls.Add(this.c_zei3);
            this.Controls.Add(this.c_zei2);
            this.Controls.Add(this.c_zei1);
            this.Controls.Add(this.txt_sonota_date3);
            this.Controls.Add(this.txt_sonota_date2);
            this.Controls.Add(this.txt_sonota_date1);
            this.Controls.Add(this.txt_zippi_date6);
            this.Controls.Add(this.txt_zippi_date5);
            this.Controls.Add(this.txt_zippi_date4);
            this.Controls.Add(this.txt_zippi_date3);
            this.Controls.Add(this.txt_zippi_date2);
            this.Controls.Add(this.txt_zippi_date1);
            this.Controls.Add(this.l_date);
            this.Controls.Add(this.txt_hou_date5);
            this.Controls.Add(this.txt_hou_date4);
            this.Controls.Add(this.txt_hou_date3);
            this.Controls.Add(this.txt_hou_date2);
            this.Controls.Add(this.txt_hou_date1);
            this.Controls.Add(this.cb_down_s);
            this.Controls.Add(this.cb_up_s);
            this.Controls.Add(this.cb_down_z);
            this.Controls.Add(this.cb_up_z);
            this.Controls.Add(this.cb_down_h);
            this.Controls.Add(this.cb_up_h);
            this.Controls.Add(this.btn_teikei);
            this.Controls.Add(this.num_teikei);
            this.Controls.Add(this.txt_zippi_ki4);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btn_ziki3);
            this.Controls.Add(this.btn_ziki2);
            this.Controls.Add(this.txt_ziki_kin3);
            this.Controls.Add(this.txt_ziki_title3);
            this.Controls.Add(this.txt_ziki_kin2);
            this.Controls.Add(this.txt_ziki_title2);
            this.Controls.Add(this.txt_ziki_kin1);
            this.Controls.Add(this.txt_ziki_title1);
            this.Controls.Add(this.l_ziki1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txt_kigen_nen);
            this.Controls.Add(this.l_border);
            this.Controls.Add(this.l_goukei);
            this.Controls.Add(this.l_sonota_kei);
            this.Controls.Add(this.txt_goukei);
            this.Controls.Add(this.txt_sonota_kei);
            this.Controls.Add(this.txt_hyoujunnkigen);
            this.Controls.Add(this.l_hyoujunnkigen);
            this.Controls.Add(this.c_heishafutan);
            this.Controls.Add(this.l_tesuuryou);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.txt_uchiwake_goukei);
            this.Controls.Add(this.l_uchiwake_goukei);
            this.Controls.Add(this.txt_uchiwake_kei3);
            this.Controls.Add(this.l_uchiwake_wa3);
            this.Controls.Add(this.txt_uchiwake_kosuu3);
            this.Controls.Add(this.l_uchiwake_kake3);
            this.Controls.Add(this.txt_uchiwake_kin3);
            this.Controls.Add(this.txt_uchiwake_kei2);
            this.Controls.Add(this.l_uchiwake_wa2);
            this.Controls.Add(this.txt_uchiwake_kosuu2);
            this.Controls.Add(this.l_uchiwake_kake2);
            this.Controls.Add(this.txt_uchiwake_kin2);
            this.Controls.Add(this.btn_touroku);
            this.Controls.Add(this.txt_uchiwake_kei1);
            this.Controls.Add(this.l_uchiwake_wa1);
            this.Controls.Add(this.txt_uchiwake_kosuu1);
            this.Controls.Add(this.l_uchiwake_kake1);
            this.Controls.Add(this.txt_uchiwake_kin1);
            this.Controls.Add(this.l_tool_uchiwake);
            this.Controls.Add(this.txt_tool_zeinuki);
            this.Controls.Add(this.btn_tool_zeinuki);
            this.Controls.Add(this.txt_tool_zeikomi);
            this.Controls.Add(this.l_tool_zeinuki);
            this.Controls.Add(this.l_tool);
            this.Controls.Add(this.txt_fax);
            this.Controls.Add(this.l_fax);
            this.Controls.Add(this.txt_tel);
            this.Controls.Add(this.l_tel);
            this.Controls.Add(this.txt_daihyou);
            this.Controls.Add(this.l_daihyou);
            this.Controls.Add(this.txt_meishou);
            this.Controls.Add(this.l_meishou);
            this.Controls.Add(this.txt_jyusho);
            this.Controls.Add(this.l_jyusho);
            this.Controls.Add(this.com_basho);
            this.Controls.Add(this.l_bashokara);
            this.Controls.Add(this.btn_defo);
            this.Controls.Add(this.l_hyouzi);
            this.Controls.Add(this.txt_kouza2_meigi);
            this.Controls.Add(this.txt_kouza2_number);
            this.Controls.Add(this.l_kouza2);
            this.Controls.Add(this.txt_kouza1_meigi);
            this.Controls.Add(this.txt_kouza1_number);
            this.Controls.Add(this.l_kouza1);
            this.Controls.Add(this.l_settei);
            this.Controls.Add(this.l_zeishori);
            this.Controls.Add(this.l_p_parsent);
            this.Controls.Add(this.txt_parsent);
            this.Controls.Add(this.l_p_zei);
            this.Controls.Add(this.l_p_inshizei);
            this.Controls.Add(this.btn_mitusmori_copy);
            this.Controls.Add(this.txt_kigen_bi);
            this.Controls.Add(this.txt_kigen_gatsu);
            this.Controls.Add(this.ll_kigen);
            this.Controls.Add(this.l_kigen_20);
            this.Controls.Add(this.txt_mitsumorikigen);
            this.Controls.Add(this.txt_hakkou_bi);
            this.Controls.Add(this.txt_hakkou_gatsu);
            this.Controls.Add(this.txt_hakkou_nen);
            this.Controls.Add(this.l_20);
            this.Controls.Add(this.l_hakkoubi);
            this.Controls.Add(this.txt_bikou2);
            this.Controls.Add(this.txt_bikou1);
            this.Controls.Add(this.l_bikou);
            this.Controls.Add(this.txt_sonota_ki3);
            this.Controls.Add(this.txt_sonota_kin3);
            this.Controls.Add(this.txt_sonota_kou3);
            this.Controls.Add(this.txt_sonota_ki2);
            this.Controls.Add(this.txt_sonota_kin2);
            this.Controls.Add(this.txt_sonota_kou2);
            this.Controls.Add(this.txt_sonota_ki1);
            this.Controls.Add(this.txt_sonota_kin1);
            this.Controls.Add(this.txt_sonota_kou1);
            this.Controls.Add(this.l_sonota);
            this.Controls.Add(this.txt_zippi_kei);
            this.Controls.Add(this.txt_zippi_ki6);
            this.Controls.Add(this.txt_zippi_kin6);
            this.Controls.Add(this.txt_zippi_kou6);
            this.Controls.Add(this.txt_zippi_ki5);
            this.Controls.Add(this.txt_zippi_kin5);
            this.Controls.Add(this.txt_zippi_kin4);
            this.Controls.Add(this.txt_zippi_ki3);
            this.Controls.Add(this.txt_zippi_kin3);
            this.Controls.Add(this.txt_zippi_kou3);
            this.Controls.Add(this.txt_zippi_ki2);
            this.Controls.Add(this.txt_zippi_kin2);
            this.Controls.Add(this.txt_zippi_kou2);
            this.Controls.Add(this.txt_zippi_ki1);
            this.Controls.Add(this.txt_zippi_kin1);
            this.Controls.Add(this.txt_zippi_kou1);
            this.Controls.Add(this.txt_zei);
            this.Controls.Add(this.txt_hou_zeikei);
            this.Controls.Add(this.txt_zippi_kou5);
            this.Controls.Add(this.txt_hou_kei);
            this.Controls.Add(this.txt_zippi_kou4);
            this.Controls.Add(this.l_zippi);
            this.Controls.Add(this.txt_hou_ki5);
            this.Controls.Add(this.txt_hou_kin5);
            this.Controls.Add(this.txt_hou_kou5);
            this.Controls.Add(this.txt_hou_ki4);
            this.Controls.Add(this.txt_hou_kin4);
            this.Controls.Add(this.txt_hou_kou4);
            this.Controls.Add(this.txt_hou_ki3);
            this.Controls.Add(this.txt_hou_kin3);
            this.Controls.Add(this.txt_hou_kou3);
            this.Controls.Add(this.txt_hou_ki2);
            this.Controls.Add(this.txt_hou_kin2);
            this.Controls.Add(this.txt_hou_kou2);
            this.Controls.Add(this.txt_hou_ki1);
            this.Controls.Add(this.txt_hou_kin1);
            this.Controls.Add(this.txt_hou_kou1);
            this.Controls.Add(this.l_ki);
            this.Controls.Add(this.l_koumoku);
            this.Controls.Add(this.l_kingaku);
            this.Controls.Add(this.l_houshu);
            this.Controls.Add(this.l_ken);
            this.Controls.Add(this.txt_zikenmei);
            this.Controls.Add(this.l_sama);
            this.Controls.Add(this.txt_client);
            this.Controls.Add(this.l_title);
            this.Controls.Add(this.g_inshizei);
            this.Controls.Add(this.g_zeishori);
            this.Controls.Add(this.l_houshuukei);
            this.Controls.Add(this.l_shouhizeikomi);
            this.Controls.Add(this.l_uchishouhizei);
            this.Controls.Add(this.l_zippikei);
            this.Controls.Add(this.l_nen);
            this.Controls.Add(this.l_hakkou_gatsu);
            this.Controls.Add(this.l_hakkou_bi);
            this.Controls.Add(this.l_kigen_gatsu);
            this.Controls.Add(this.l_kigen_bi);
            this.Controls.Add(this.l_hyoujunnkigen_bi);
            this.Controls.Add(this.l_kagetsuyuukou);
            this.Controls.Add(this.l_kigen_nen);
            this.Controls.Add(this.l_ziki_c1);
            this.Controls.Add(this.l_ziki_c2);
            this.Controls.Add(this.l_ziki_c3);
            this.Controls.Add(this.g_in);
            this.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Uriage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "売上管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Uriage_FormClosing);
            this.Load += new System.EventHandler(this.Uriage_Load);
            this.g_inshizei.ResumeLayout(false);
            this.g_inshizei.PerformLayout();
            this.g_zeishori.ResumeLayout(false);
            this.g_zeishori.PerformLayout();
            this.g_in.ResumeLayout(false);
            this.g_in.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_teikei)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
