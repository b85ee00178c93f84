namespace LANROREX
{
    partial class Atena
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Atena));
            this.btn_done_atena = new System.Windows.Forms.Button();
            this.list_atena = new System.Windows.Forms.ListBox();
            this.r_naga3 = new System.Windows.Forms.RadioButton();
            this.r_hagaki = new System.Windows.Forms.RadioButton();
            this.r_12sheet = new System.Windows.Forms.RadioButton();
            this.txt_post = new System.Windows.Forms.TextBox();
            this.l_post = new System.Windows.Forms.Label();
            this.txt_jyusho1 = new System.Windows.Forms.TextBox();
            this.txt_jyusho2 = new System.Windows.Forms.TextBox();
            this.txt_kaisha = new System.Windows.Forms.TextBox();
            this.txt_tantou = new System.Windows.Forms.TextBox();
            this.txt_onchu = new System.Windows.Forms.TextBox();
            this.txt_sama = new System.Windows.Forms.TextBox();
            this.line = new System.Windows.Forms.Label();
            this.list_sashidashi = new System.Windows.Forms.ListBox();
            this.c_todoufuken = new System.Windows.Forms.CheckBox();
            this.c_shouryaku = new System.Windows.Forms.CheckBox();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.c_sashidashi = new System.Windows.Forms.CheckBox();
            this.l_s_post = new System.Windows.Forms.Label();
            this.txt_s_post = new System.Windows.Forms.TextBox();
            this.txt_s_jyuusho1 = new System.Windows.Forms.TextBox();
            this.txt_s_jyuusho2 = new System.Windows.Forms.TextBox();
            this.txt_s_kaisha = new System.Windows.Forms.TextBox();
            this.txt_s_tantou = new System.Windows.Forms.TextBox();
            this.txt_s_onchu = new System.Windows.Forms.TextBox();
            this.txt_s_sama = new System.Windows.Forms.TextBox();
            this.txt_s_tel = new System.Windows.Forms.TextBox();
            this.c_s_todoufuken = new System.Windows.Forms.CheckBox();
            this.c_s_shouryaku = new System.Windows.Forms.CheckBox();
            this.c_tel = new System.Windows.Forms.CheckBox();
            this.c_s_tel = new System.Windows.Forms.CheckBox();
            this.num_12start = new System.Windows.Forms.NumericUpDown();
            this.l_12start = new System.Windows.Forms.Label();
            this.cmb_font = new System.Windows.Forms.ComboBox();
            this.l_font = new System.Windows.Forms.Label();
            this.previewC = new System.Windows.Forms.PrintPreviewControl();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.c_sashidashi_dummy = new System.Windows.Forms.CheckBox();
            this.c_tate = new System.Windows.Forms.CheckBox();
            this.c_nenga = new System.Windows.Forms.CheckBox();
            this.c_tate_dummy = new System.Windows.Forms.CheckBox();
            this.btn_preview = new System.Windows.Forms.Button();
            this.c_keitai = new System.Windows.Forms.CheckBox();
            this.c_s_Keitai = new System.Windows.Forms.CheckBox();
            this.btn_other = new System.Windows.Forms.Button();
            this.btn_other2 = new System.Windows.Forms.Button();
            this.btn_s_other = new System.Windows.Forms.Button();
            this.btn_s_other2 = new System.Windows.Forms.Button();
            this.btn_back = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_12start)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_done_atena
            // 
            this.btn_done_atena.Enabled = false;
            this.btn_done_atena.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_done_atena.Location = new System.Drawing.Point(846, 499);
            this.btn_done_atena.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_done_atena.Name = "btn_done_atena";
            this.btn_done_atena.Size = new System.Drawing.Size(146, 90);
            this.btn_done_atena.TabIndex = 0;
            this.btn_done_atena.Text = "印刷";
            this.btn_done_atena.UseVisualStyleBackColor = true;
            this.btn_done_atena.Click += new System.EventHandler(this.btn_done_atena_Click);
            // 
            // list_atena
            // 
            this.list_atena.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.list_atena.FormattingEnabled = true;
            this.list_atena.ItemHeight = 19;
            this.list_atena.Location = new System.Drawing.Point(29, 17);
            this.list_atena.Name = "list_atena";
            this.list_atena.Size = new System.Drawing.Size(468, 289);
            this.list_atena.TabIndex = 1;
            this.list_atena.SelectedIndexChanged += new System.EventHandler(this.list_atena_SelectedIndexChanged);
            // 
            // r_naga3
            // 
            this.r_naga3.AutoSize = true;
            this.r_naga3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.r_naga3.Location = new System.Drawing.Point(206, 499);
            this.r_naga3.Name = "r_naga3";
            this.r_naga3.Size = new System.Drawing.Size(87, 23);
            this.r_naga3.TabIndex = 2;
            this.r_naga3.TabStop = true;
            this.r_naga3.Text = "長型３号";
            this.r_naga3.UseVisualStyleBackColor = true;
            this.r_naga3.CheckedChanged += new System.EventHandler(this.r_naga3_CheckedChanged);
            // 
            // r_hagaki
            // 
            this.r_hagaki.AutoSize = true;
            this.r_hagaki.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.r_hagaki.Location = new System.Drawing.Point(206, 528);
            this.r_hagaki.Name = "r_hagaki";
            this.r_hagaki.Size = new System.Drawing.Size(63, 23);
            this.r_hagaki.TabIndex = 3;
            this.r_hagaki.TabStop = true;
            this.r_hagaki.Text = "はがき";
            this.r_hagaki.UseVisualStyleBackColor = true;
            this.r_hagaki.CheckedChanged += new System.EventHandler(this.r_hagaki_CheckedChanged);
            // 
            // r_12sheet
            // 
            this.r_12sheet.AutoSize = true;
            this.r_12sheet.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.r_12sheet.Location = new System.Drawing.Point(206, 557);
            this.r_12sheet.Name = "r_12sheet";
            this.r_12sheet.Size = new System.Drawing.Size(80, 23);
            this.r_12sheet.TabIndex = 4;
            this.r_12sheet.TabStop = true;
            this.r_12sheet.Text = "12シート";
            this.r_12sheet.UseVisualStyleBackColor = true;
            this.r_12sheet.CheckedChanged += new System.EventHandler(this.r_12sheet_CheckedChanged);
            // 
            // txt_post
            // 
            this.txt_post.Location = new System.Drawing.Point(56, 314);
            this.txt_post.Name = "txt_post";
            this.txt_post.Size = new System.Drawing.Size(88, 23);
            this.txt_post.TabIndex = 5;
            // 
            // l_post
            // 
            this.l_post.AutoSize = true;
            this.l_post.Location = new System.Drawing.Point(31, 317);
            this.l_post.Name = "l_post";
            this.l_post.Size = new System.Drawing.Size(19, 15);
            this.l_post.TabIndex = 6;
            this.l_post.Text = "〒";
            // 
            // txt_jyusho1
            // 
            this.txt_jyusho1.Location = new System.Drawing.Point(29, 344);
            this.txt_jyusho1.Name = "txt_jyusho1";
            this.txt_jyusho1.Size = new System.Drawing.Size(279, 23);
            this.txt_jyusho1.TabIndex = 7;
            // 
            // txt_jyusho2
            // 
            this.txt_jyusho2.Location = new System.Drawing.Point(29, 371);
            this.txt_jyusho2.Name = "txt_jyusho2";
            this.txt_jyusho2.Size = new System.Drawing.Size(279, 23);
            this.txt_jyusho2.TabIndex = 8;
            // 
            // txt_kaisha
            // 
            this.txt_kaisha.Location = new System.Drawing.Point(29, 400);
            this.txt_kaisha.Name = "txt_kaisha";
            this.txt_kaisha.Size = new System.Drawing.Size(226, 23);
            this.txt_kaisha.TabIndex = 9;
            // 
            // txt_tantou
            // 
            this.txt_tantou.Location = new System.Drawing.Point(29, 429);
            this.txt_tantou.Name = "txt_tantou";
            this.txt_tantou.Size = new System.Drawing.Size(226, 23);
            this.txt_tantou.TabIndex = 10;
            // 
            // txt_onchu
            // 
            this.txt_onchu.Location = new System.Drawing.Point(264, 402);
            this.txt_onchu.Name = "txt_onchu";
            this.txt_onchu.Size = new System.Drawing.Size(47, 23);
            this.txt_onchu.TabIndex = 11;
            // 
            // txt_sama
            // 
            this.txt_sama.Location = new System.Drawing.Point(264, 431);
            this.txt_sama.Name = "txt_sama";
            this.txt_sama.Size = new System.Drawing.Size(47, 23);
            this.txt_sama.TabIndex = 12;
            // 
            // line
            // 
            this.line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.line.Location = new System.Drawing.Point(510, 17);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(1, 520);
            this.line.TabIndex = 13;
            // 
            // list_sashidashi
            // 
            this.list_sashidashi.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.list_sashidashi.FormattingEnabled = true;
            this.list_sashidashi.ItemHeight = 19;
            this.list_sashidashi.Location = new System.Drawing.Point(524, 17);
            this.list_sashidashi.Name = "list_sashidashi";
            this.list_sashidashi.Size = new System.Drawing.Size(468, 289);
            this.list_sashidashi.TabIndex = 14;
            this.list_sashidashi.SelectedIndexChanged += new System.EventHandler(this.list_sashidashi_SelectedIndexChanged);
            // 
            // c_todoufuken
            // 
            this.c_todoufuken.AutoSize = true;
            this.c_todoufuken.Location = new System.Drawing.Point(320, 346);
            this.c_todoufuken.Name = "c_todoufuken";
            this.c_todoufuken.Size = new System.Drawing.Size(74, 19);
            this.c_todoufuken.TabIndex = 15;
            this.c_todoufuken.Text = "都道府県";
            this.c_todoufuken.UseVisualStyleBackColor = true;
            this.c_todoufuken.CheckedChanged += new System.EventHandler(this.c_todoufuken_CheckedChanged);
            // 
            // c_shouryaku
            // 
            this.c_shouryaku.AutoSize = true;
            this.c_shouryaku.Location = new System.Drawing.Point(404, 346);
            this.c_shouryaku.Name = "c_shouryaku";
            this.c_shouryaku.Size = new System.Drawing.Size(74, 19);
            this.c_shouryaku.TabIndex = 16;
            this.c_shouryaku.Text = "省略表示";
            this.c_shouryaku.UseVisualStyleBackColor = true;
            this.c_shouryaku.CheckedChanged += new System.EventHandler(this.c_shouryaku_CheckedChanged);
            // 
            // txt_tel
            // 
            this.txt_tel.Location = new System.Drawing.Point(28, 458);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(226, 23);
            this.txt_tel.TabIndex = 17;
            // 
            // c_sashidashi
            // 
            this.c_sashidashi.AutoSize = true;
            this.c_sashidashi.Location = new System.Drawing.Point(524, 499);
            this.c_sashidashi.Name = "c_sashidashi";
            this.c_sashidashi.Size = new System.Drawing.Size(114, 19);
            this.c_sashidashi.TabIndex = 18;
            this.c_sashidashi.Text = "差出人も印刷する";
            this.c_sashidashi.UseVisualStyleBackColor = true;
            this.c_sashidashi.CheckedChanged += new System.EventHandler(this.c_sashidashi_CheckedChanged);
            // 
            // l_s_post
            // 
            this.l_s_post.AutoSize = true;
            this.l_s_post.Location = new System.Drawing.Point(525, 317);
            this.l_s_post.Name = "l_s_post";
            this.l_s_post.Size = new System.Drawing.Size(19, 15);
            this.l_s_post.TabIndex = 19;
            this.l_s_post.Text = "〒";
            // 
            // txt_s_post
            // 
            this.txt_s_post.Location = new System.Drawing.Point(550, 313);
            this.txt_s_post.Name = "txt_s_post";
            this.txt_s_post.Size = new System.Drawing.Size(88, 23);
            this.txt_s_post.TabIndex = 20;
            // 
            // txt_s_jyuusho1
            // 
            this.txt_s_jyuusho1.Location = new System.Drawing.Point(524, 342);
            this.txt_s_jyuusho1.Name = "txt_s_jyuusho1";
            this.txt_s_jyuusho1.Size = new System.Drawing.Size(279, 23);
            this.txt_s_jyuusho1.TabIndex = 21;
            // 
            // txt_s_jyuusho2
            // 
            this.txt_s_jyuusho2.Location = new System.Drawing.Point(524, 371);
            this.txt_s_jyuusho2.Name = "txt_s_jyuusho2";
            this.txt_s_jyuusho2.Size = new System.Drawing.Size(279, 23);
            this.txt_s_jyuusho2.TabIndex = 22;
            // 
            // txt_s_kaisha
            // 
            this.txt_s_kaisha.Location = new System.Drawing.Point(524, 400);
            this.txt_s_kaisha.Name = "txt_s_kaisha";
            this.txt_s_kaisha.Size = new System.Drawing.Size(226, 23);
            this.txt_s_kaisha.TabIndex = 23;
            // 
            // txt_s_tantou
            // 
            this.txt_s_tantou.Location = new System.Drawing.Point(524, 429);
            this.txt_s_tantou.Name = "txt_s_tantou";
            this.txt_s_tantou.Size = new System.Drawing.Size(226, 23);
            this.txt_s_tantou.TabIndex = 24;
            // 
            // txt_s_onchu
            // 
            this.txt_s_onchu.Location = new System.Drawing.Point(756, 400);
            this.txt_s_onchu.Name = "txt_s_onchu";
            this.txt_s_onchu.Size = new System.Drawing.Size(47, 23);
            this.txt_s_onchu.TabIndex = 25;
            // 
            // txt_s_sama
            // 
            this.txt_s_sama.Location = new System.Drawing.Point(756, 431);
            this.txt_s_sama.Name = "txt_s_sama";
            this.txt_s_sama.Size = new System.Drawing.Size(47, 23);
            this.txt_s_sama.TabIndex = 26;
            // 
            // txt_s_tel
            // 
            this.txt_s_tel.Location = new System.Drawing.Point(524, 458);
            this.txt_s_tel.Name = "txt_s_tel";
            this.txt_s_tel.Size = new System.Drawing.Size(226, 23);
            this.txt_s_tel.TabIndex = 27;
            // 
            // c_s_todoufuken
            // 
            this.c_s_todoufuken.AutoSize = true;
            this.c_s_todoufuken.Location = new System.Drawing.Point(818, 344);
            this.c_s_todoufuken.Name = "c_s_todoufuken";
            this.c_s_todoufuken.Size = new System.Drawing.Size(74, 19);
            this.c_s_todoufuken.TabIndex = 28;
            this.c_s_todoufuken.Text = "都道府県";
            this.c_s_todoufuken.UseVisualStyleBackColor = true;
            this.c_s_todoufuken.CheckedChanged += new System.EventHandler(this.c_s_todoufuken_CheckedChanged);
            // 
            // c_s_shouryaku
            // 
            this.c_s_shouryaku.AutoSize = true;
            this.c_s_shouryaku.Location = new System.Drawing.Point(901, 344);
            this.c_s_shouryaku.Name = "c_s_shouryaku";
            this.c_s_shouryaku.Size = new System.Drawing.Size(74, 19);
            this.c_s_shouryaku.TabIndex = 29;
            this.c_s_shouryaku.Text = "省略表示";
            this.c_s_shouryaku.UseVisualStyleBackColor = true;
            this.c_s_shouryaku.CheckedChanged += new System.EventHandler(this.c_s_shouryaku_CheckedChanged);
            // 
            // c_tel
            // 
            this.c_tel.AutoSize = true;
            this.c_tel.Location = new System.Drawing.Point(264, 460);
            this.c_tel.Name = "c_tel";
            this.c_tel.Size = new System.Drawing.Size(107, 19);
            this.c_tel.TabIndex = 30;
            this.c_tel.Text = "電話番号も印刷";
            this.c_tel.UseVisualStyleBackColor = true;
            this.c_tel.CheckedChanged += new System.EventHandler(this.c_tel_CheckedChanged);
            // 
            // c_s_tel
            // 
            this.c_s_tel.AutoSize = true;
            this.c_s_tel.Location = new System.Drawing.Point(758, 460);
            this.c_s_tel.Name = "c_s_tel";
            this.c_s_tel.Size = new System.Drawing.Size(107, 19);
            this.c_s_tel.TabIndex = 31;
            this.c_s_tel.Text = "電話番号も印刷";
            this.c_s_tel.UseVisualStyleBackColor = true;
            this.c_s_tel.CheckedChanged += new System.EventHandler(this.c_s_tel_CheckedChanged);
            // 
            // num_12start
            // 
            this.num_12start.Enabled = false;
            this.num_12start.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num_12start.Location = new System.Drawing.Point(362, 557);
            this.num_12start.Maximum = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.num_12start.Name = "num_12start";
            this.num_12start.Size = new System.Drawing.Size(50, 27);
            this.num_12start.TabIndex = 32;
            this.num_12start.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_12start.ValueChanged += new System.EventHandler(this.num_12start_ValueChanged);
            // 
            // l_12start
            // 
            this.l_12start.AutoSize = true;
            this.l_12start.Location = new System.Drawing.Point(303, 563);
            this.l_12start.Name = "l_12start";
            this.l_12start.Size = new System.Drawing.Size(43, 15);
            this.l_12start.TabIndex = 33;
            this.l_12start.Text = "開始面";
            // 
            // cmb_font
            // 
            this.cmb_font.FormattingEnabled = true;
            this.cmb_font.Location = new System.Drawing.Point(524, 566);
            this.cmb_font.Name = "cmb_font";
            this.cmb_font.Size = new System.Drawing.Size(101, 23);
            this.cmb_font.TabIndex = 34;
            // 
            // l_font
            // 
            this.l_font.AutoSize = true;
            this.l_font.Location = new System.Drawing.Point(525, 548);
            this.l_font.Name = "l_font";
            this.l_font.Size = new System.Drawing.Size(40, 15);
            this.l_font.TabIndex = 35;
            this.l_font.Text = "フォント";
            // 
            // previewC
            // 
            this.previewC.Location = new System.Drawing.Point(28, 17);
            this.previewC.Name = "previewC";
            this.previewC.Size = new System.Drawing.Size(964, 476);
            this.previewC.TabIndex = 36;
            this.previewC.Visible = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(670, 499);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(146, 90);
            this.btn_cancel.TabIndex = 37;
            this.btn_cancel.Text = "キャンセル";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // c_sashidashi_dummy
            // 
            this.c_sashidashi_dummy.AutoSize = true;
            this.c_sashidashi_dummy.Enabled = false;
            this.c_sashidashi_dummy.Location = new System.Drawing.Point(524, 499);
            this.c_sashidashi_dummy.Name = "c_sashidashi_dummy";
            this.c_sashidashi_dummy.Size = new System.Drawing.Size(114, 19);
            this.c_sashidashi_dummy.TabIndex = 38;
            this.c_sashidashi_dummy.Text = "差出人も印刷する";
            this.c_sashidashi_dummy.UseVisualStyleBackColor = true;
            this.c_sashidashi_dummy.Visible = false;
            // 
            // c_tate
            // 
            this.c_tate.AutoSize = true;
            this.c_tate.Enabled = false;
            this.c_tate.Location = new System.Drawing.Point(287, 532);
            this.c_tate.Name = "c_tate";
            this.c_tate.Size = new System.Drawing.Size(59, 19);
            this.c_tate.TabIndex = 39;
            this.c_tate.Text = "縦書き";
            this.c_tate.UseVisualStyleBackColor = true;
            this.c_tate.CheckedChanged += new System.EventHandler(this.c_tate_CheckedChanged);
            // 
            // c_nenga
            // 
            this.c_nenga.AutoSize = true;
            this.c_nenga.Enabled = false;
            this.c_nenga.Location = new System.Drawing.Point(362, 533);
            this.c_nenga.Name = "c_nenga";
            this.c_nenga.Size = new System.Drawing.Size(126, 19);
            this.c_nenga.TabIndex = 40;
            this.c_nenga.Text = "年賀状・暑中見舞い";
            this.c_nenga.UseVisualStyleBackColor = true;
            // 
            // c_tate_dummy
            // 
            this.c_tate_dummy.AutoSize = true;
            this.c_tate_dummy.Enabled = false;
            this.c_tate_dummy.Location = new System.Drawing.Point(287, 532);
            this.c_tate_dummy.Name = "c_tate_dummy";
            this.c_tate_dummy.Size = new System.Drawing.Size(59, 19);
            this.c_tate_dummy.TabIndex = 41;
            this.c_tate_dummy.Text = "縦書き";
            this.c_tate_dummy.UseVisualStyleBackColor = true;
            this.c_tate_dummy.Visible = false;
            // 
            // btn_preview
            // 
            this.btn_preview.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_preview.Location = new System.Drawing.Point(670, 499);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(146, 90);
            this.btn_preview.TabIndex = 42;
            this.btn_preview.Text = "印刷プレビュー";
            this.btn_preview.UseVisualStyleBackColor = true;
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // c_keitai
            // 
            this.c_keitai.AutoSize = true;
            this.c_keitai.Enabled = false;
            this.c_keitai.Location = new System.Drawing.Point(389, 460);
            this.c_keitai.Name = "c_keitai";
            this.c_keitai.Size = new System.Drawing.Size(79, 19);
            this.c_keitai.TabIndex = 43;
            this.c_keitai.Text = "携帯を使う";
            this.c_keitai.UseVisualStyleBackColor = true;
            this.c_keitai.CheckedChanged += new System.EventHandler(this.c_keitai_CheckedChanged);
            // 
            // c_s_Keitai
            // 
            this.c_s_Keitai.AutoSize = true;
            this.c_s_Keitai.Enabled = false;
            this.c_s_Keitai.Location = new System.Drawing.Point(884, 460);
            this.c_s_Keitai.Name = "c_s_Keitai";
            this.c_s_Keitai.Size = new System.Drawing.Size(79, 19);
            this.c_s_Keitai.TabIndex = 44;
            this.c_s_Keitai.Text = "携帯を使う";
            this.c_s_Keitai.UseVisualStyleBackColor = true;
            this.c_s_Keitai.CheckedChanged += new System.EventHandler(this.c_s_Keitai_CheckedChanged);
            // 
            // btn_other
            // 
            this.btn_other.Location = new System.Drawing.Point(320, 401);
            this.btn_other.Name = "btn_other";
            this.btn_other.Size = new System.Drawing.Size(51, 25);
            this.btn_other.TabIndex = 45;
            this.btn_other.Text = "変更";
            this.btn_other.UseVisualStyleBackColor = true;
            this.btn_other.Click += new System.EventHandler(this.btn_other_Click);
            // 
            // btn_other2
            // 
            this.btn_other2.Location = new System.Drawing.Point(320, 429);
            this.btn_other2.Name = "btn_other2";
            this.btn_other2.Size = new System.Drawing.Size(51, 25);
            this.btn_other2.TabIndex = 46;
            this.btn_other2.Text = "変更";
            this.btn_other2.UseVisualStyleBackColor = true;
            this.btn_other2.Click += new System.EventHandler(this.btn_other2_Click);
            // 
            // btn_s_other
            // 
            this.btn_s_other.Location = new System.Drawing.Point(818, 400);
            this.btn_s_other.Name = "btn_s_other";
            this.btn_s_other.Size = new System.Drawing.Size(51, 25);
            this.btn_s_other.TabIndex = 47;
            this.btn_s_other.Text = "変更";
            this.btn_s_other.UseVisualStyleBackColor = true;
            this.btn_s_other.Click += new System.EventHandler(this.btn_s_other_Click);
            // 
            // btn_s_other2
            // 
            this.btn_s_other2.Location = new System.Drawing.Point(819, 429);
            this.btn_s_other2.Name = "btn_s_other2";
            this.btn_s_other2.Size = new System.Drawing.Size(51, 25);
            this.btn_s_other2.TabIndex = 48;
            this.btn_s_other2.Text = "変更";
            this.btn_s_other2.UseVisualStyleBackColor = true;
            this.btn_s_other2.Click += new System.EventHandler(this.btn_s_other2_Click);
            // 
            // btn_back
            // 
            this.btn_back.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_back.Location = new System.Drawing.Point(28, 499);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(146, 90);
            this.btn_back.TabIndex = 49;
            this.btn_back.Text = "戻る";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // Atena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1019, 602);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.previewC);
            this.Controls.Add(this.btn_s_other2);
            this.Controls.Add(this.btn_s_other);
            this.Controls.Add(this.btn_other2);
            this.Controls.Add(this.btn_other);
            this.Controls.Add(this.c_s_Keitai);
            this.Controls.Add(this.c_keitai);
            this.Controls.Add(this.btn_preview);
            this.Controls.Add(this.c_nenga);
            this.Controls.Add(this.c_tate);
            this.Controls.Add(this.l_font);
            this.Controls.Add(this.cmb_font);
            this.Controls.Add(this.l_12start);
            this.Controls.Add(this.num_12start);
            this.Controls.Add(this.c_s_tel);
            this.Controls.Add(this.c_tel);
            this.Controls.Add(this.c_s_shouryaku);
            this.Controls.Add(this.c_s_todoufuken);
            this.Controls.Add(this.txt_s_tel);
            this.Controls.Add(this.txt_s_sama);
            this.Controls.Add(this.txt_s_onchu);
            this.Controls.Add(this.txt_s_tantou);
            this.Controls.Add(this.txt_s_kaisha);
            this.Controls.Add(this.txt_s_jyuusho2);
            this.Controls.Add(this.txt_s_jyuusho1);
            this.Controls.Add(this.txt_s_post);
            this.Controls.Add(this.l_s_post);
            this.Controls.Add(this.txt_tel);
            this.Controls.Add(this.c_shouryaku);
            this.Controls.Add(this.c_todoufuken);
            this.Controls.Add(this.line);
            this.Controls.Add(this.txt_sama);
            this.Controls.Add(this.txt_onchu);
            this.Controls.Add(this.txt_tantou);
            this.Controls.Add(this.txt_kaisha);
            this.Controls.Add(this.txt_jyusho2);
            this.Controls.Add(this.txt_jyusho1);
            this.Controls.Add(this.l_post);
            this.Controls.Add(this.txt_post);
            this.Controls.Add(this.r_12sheet);
            this.Controls.Add(this.r_hagaki);
            this.Controls.Add(this.r_naga3);
            this.Controls.Add(this.list_atena);
            this.Controls.Add(this.btn_done_atena);
            this.Controls.Add(this.list_sashidashi);
            this.Controls.Add(this.c_sashidashi);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.c_sashidashi_dummy);
            this.Controls.Add(this.c_tate_dummy);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Atena";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宛名";
            this.Load += new System.EventHandler(this.Atena_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_12start)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_done_atena;
        private System.Windows.Forms.ListBox list_atena;
        private System.Windows.Forms.RadioButton r_naga3;
        private System.Windows.Forms.RadioButton r_hagaki;
        private System.Windows.Forms.RadioButton r_12sheet;
        private System.Windows.Forms.TextBox txt_post;
        private System.Windows.Forms.Label l_post;
        private System.Windows.Forms.TextBox txt_jyusho1;
        private System.Windows.Forms.TextBox txt_jyusho2;
        private System.Windows.Forms.TextBox txt_kaisha;
        private System.Windows.Forms.TextBox txt_tantou;
        private System.Windows.Forms.TextBox txt_onchu;
        private System.Windows.Forms.TextBox txt_sama;
        private System.Windows.Forms.Label line;
        private System.Windows.Forms.ListBox list_sashidashi;
        private System.Windows.Forms.CheckBox c_todoufuken;
        private System.Windows.Forms.CheckBox c_shouryaku;
        private System.Windows.Forms.TextBox txt_tel;
        private System.Windows.Forms.CheckBox c_sashidashi;
        private System.Windows.Forms.Label l_s_post;
        private System.Windows.Forms.TextBox txt_s_post;
        private System.Windows.Forms.TextBox txt_s_jyuusho1;
        private System.Windows.Forms.TextBox txt_s_jyuusho2;
        private System.Windows.Forms.TextBox txt_s_kaisha;
        private System.Windows.Forms.TextBox txt_s_tantou;
        private System.Windows.Forms.TextBox txt_s_onchu;
        private System.Windows.Forms.TextBox txt_s_sama;
        private System.Windows.Forms.TextBox txt_s_tel;
        private System.Windows.Forms.CheckBox c_s_todoufuken;
        private System.Windows.Forms.CheckBox c_s_shouryaku;
        private System.Windows.Forms.CheckBox c_tel;
        private System.Windows.Forms.CheckBox c_s_tel;
        private System.Windows.Forms.NumericUpDown num_12start;
        private System.Windows.Forms.Label l_12start;
        private System.Windows.Forms.ComboBox cmb_font;
        private System.Windows.Forms.Label l_font;
        private System.Windows.Forms.PrintPreviewControl previewC;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.CheckBox c_sashidashi_dummy;
        private System.Windows.Forms.CheckBox c_tate;
        private System.Windows.Forms.CheckBox c_nenga;
        private System.Windows.Forms.CheckBox c_tate_dummy;
        private System.Windows.Forms.Button btn_preview;
        private System.Windows.Forms.CheckBox c_keitai;
        private System.Windows.Forms.CheckBox c_s_Keitai;
        private System.Windows.Forms.Button btn_other;
        private System.Windows.Forms.Button btn_other2;
        private System.Windows.Forms.Button btn_s_other;
        private System.Windows.Forms.Button btn_s_other2;
        private System.Windows.Forms.Button btn_back;
    }
}
