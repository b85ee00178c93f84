using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace LANROREX
{
    public partial class Soufujou : Form
    {
        /// <summary>
        /// num_teikei's minimum decodes to -1; ll_day sits exactly over l_day.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Soufujou));
            this.l_title = new System.Windows.Forms.Label();
            this.txt_atena = new System.Windows.Forms.TextBox();
            this.txt_keishou = new System.Windows.Forms.TextBox();
            this.l_hiduke = new System.Windows.Forms.Label();
            this.txt_year = new System.Windows.Forms.TextBox();
            this.com_another = new System.Windows.Forms.ComboBox();
            this.l_another = new System.Windows.Forms.Label();
            this.com_gengou = new System.Windows.Forms.ComboBox();
            this.l_soufunumber = new System.Windows.Forms.Label();
            this.txt_soufunumber = new System.Windows.Forms.TextBox();
            this.l_year = new System.Windows.Forms.Label();
            this.txt_month = new System.Windows.Forms.TextBox();
            this.l_month = new System.Windows.Forms.Label();
            this.txt_day = new System.Windows.Forms.TextBox();
            this.l_day = new System.Windows.Forms.Label();
            this.txt_hour = new System.Windows.Forms.TextBox();
            this.l_hour = new System.Windows.Forms.Label();
            this.txt_minute = new System.Windows.Forms.TextBox();
            this.l_minuite = new System.Windows.Forms.Label();
            this.ll_day = new System.Windows.Forms.LinkLabel();
            this.l_honshiwofukumu = new System.Windows.Forms.Label();
            this.txt_honshiwofukumu = new System.Windows.Forms.TextBox();
            this.l_mai = new System.Windows.Forms.Label();
            this.l_sashidashi = new System.Windows.Forms.Label();
            this.com_sashidashi = new System.Windows.Forms.ComboBox();
            this.txt_post = new System.Windows.Forms.TextBox();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.txt_meishou = new System.Windows.Forms.TextBox();
            this.txt_daihyou = new System.Windows.Forms.TextBox();
            this.l_tel = new System.Windows.Forms.Label();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.l_fax = new System.Windows.Forms.Label();
            this.txt_fax = new System.Windows.Forms.TextBox();
            this.l_keitai = new System.Windows.Forms.Label();
            this.txt_keitai = new System.Windows.Forms.TextBox();
            this.l_mail = new System.Windows.Forms.Label();
            this.txt_mail = new System.Windows.Forms.TextBox();
            this.l_hyoudai = new System.Windows.Forms.Label();
            this.txt_hyoudai = new System.Windows.Forms.TextBox();
            this.btn_Printout = new System.Windows.Forms.Button();
            this.btn_yokutsukau_sashidashi = new System.Windows.Forms.Button();
            this.btn_atena_copy = new System.Windows.Forms.Button();
            this.num_teikei = new System.Windows.Forms.NumericUpDown();
            this.btn_teikei = new System.Windows.Forms.Button();
            this.rt_T1 = new System.Windows.Forms.RichTextBox();
            this.rt_T2 = new System.Windows.Forms.RichTextBox();
            this.rt_T3 = new System.Windows.Forms.RichTextBox();
            this.rt_T4 = new System.Windows.Forms.RichTextBox();
            this.rt_T5 = new System.Windows.Forms.RichTextBox();
            this.rt_T6 = new System.Windows.Forms.RichTextBox();
            this.rt_T7 = new System.Windows.Forms.RichTextBox();
            this.rt_T8 = new System.Windows.Forms.RichTextBox();
            this.rt_T9 = new System.Windows.Forms.RichTextBox();
            this.rt_T10 = new System.Windows.Forms.RichTextBox();
            this.rt_T11 = new System.Windows.Forms.RichTextBox();
            this.rt_T12 = new System.Windows.Forms.RichTextBox();
            this.rt_T13 = new System.Windows.Forms.RichTextBox();
            this.rt_T14 = new System.Windows.Forms.RichTextBox();
            this.rt_T15 = new System.Windows.Forms.RichTextBox();
            this.rt_T16 = new System.Windows.Forms.RichTextBox();
            this.rt_T17 = new System.Windows.Forms.RichTextBox();
            this.rt_T18 = new System.Windows.Forms.RichTextBox();
            this.rt_T19 = new System.Windows.Forms.RichTextBox();
            this.rt_T20 = new System.Windows.Forms.RichTextBox();
            this.rt_T21 = new System.Windows.Forms.RichTextBox();
            this.rt_T22 = new System.Windows.Forms.RichTextBox();
            this.rt_T23 = new System.Windows.Forms.RichTextBox();
            this.rt_T24 = new System.Windows.Forms.RichTextBox();
            this.rt_T25 = new System.Windows.Forms.RichTextBox();
            this.l_border = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.cb_left = new CB();
            this.cb_down = new CB();
            this.cb_up = new CB();
            this.cb_right = new CB();
            this.cb_center = new CB();
            ((System.ComponentModel.ISupportInitialize)(this.num_teikei)).BeginInit();
            this.SuspendLayout();
            // 
            // l_title
            // 
            this.l_title.AutoSize = true;
            this.l_title.Font = new System.Drawing.Font("Meiryo UI", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_title.Location = new System.Drawing.Point(13, 11);
            this.l_title.Name = "l_title";
            this.l_title.Size = new System.Drawing.Size(99, 36);
            this.l_title.TabIndex = 0;
            this.l_title.Text = "送付状";
            // 
            // txt_atena
            // 
            this.txt_atena.Location = new System.Drawing.Point(19, 100);
            this.txt_atena.MaxLength = 100;
            this.txt_atena.Name = "txt_atena";
            this.txt_atena.Size = new System.Drawing.Size(358, 30);
            this.txt_atena.TabIndex = 3;
            // 
            // txt_keishou
            // 
            this.txt_keishou.Location = new System.Drawing.Point(383, 100);
            this.txt_keishou.MaxLength = 10;
            this.txt_keishou.Name = "txt_keishou";
            this.txt_keishou.Size = new System.Drawing.Size(50, 30);
            this.txt_keishou.TabIndex = 4;
            this.txt_keishou.Text = "様";
            // 
            // l_hiduke
            // 
            this.l_hiduke.AutoSize = true;
            this.l_hiduke.Location = new System.Drawing.Point(15, 200);
            this.l_hiduke.Name = "l_hiduke";
            this.l_hiduke.Size = new System.Drawing.Size(67, 24);
            this.l_hiduke.TabIndex = 7;
            this.l_hiduke.Text = "日付：";
            // 
            // txt_year
            // 
            this.txt_year.Location = new System.Drawing.Point(146, 197);
            this.txt_year.MaxLength = 2;
            this.txt_year.Name = "txt_year";
            this.txt_year.Size = new System.Drawing.Size(50, 30);
            this.txt_year.TabIndex = 9;
            this.txt_year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // com_another
            // 
            this.com_another.FormattingEnabled = true;
            this.com_another.Location = new System.Drawing.Point(103, 60);
            this.com_another.Name = "com_another";
            this.com_another.Size = new System.Drawing.Size(330, 31);
            this.com_another.TabIndex = 2;
            this.com_another.SelectedIndexChanged += new System.EventHandler(this.com_another_SelectedIndexChanged);
            // 
            // l_another
            // 
            this.l_another.AutoSize = true;
            this.l_another.Location = new System.Drawing.Point(15, 63);
            this.l_another.Name = "l_another";
            this.l_another.Size = new System.Drawing.Size(105, 24);
            this.l_another.TabIndex = 1;
            this.l_another.Text = "宛先選択：";
            // 
            // com_gengou
            // 
            this.com_gengou.FormattingEnabled = true;
            this.com_gengou.Items.AddRange(new object[] {
            "令和"});
            this.com_gengou.Location = new System.Drawing.Point(66, 197);
            this.com_gengou.Name = "com_gengou";
            this.com_gengou.Size = new System.Drawing.Size(66, 31);
            this.com_gengou.TabIndex = 8;
            this.com_gengou.Text = "令和";
            // 
            // l_soufunumber
            // 
            this.l_soufunumber.AutoSize = true;
            this.l_soufunumber.Location = new System.Drawing.Point(173, 142);
            this.l_soufunumber.Name = "l_soufunumber";
            this.l_soufunumber.Size = new System.Drawing.Size(160, 24);
            this.l_soufunumber.TabIndex = 5;
            this.l_soufunumber.Text = "送信先FAX番号：";
            // 
            // txt_soufunumber
            // 
            this.txt_soufunumber.Location = new System.Drawing.Point(303, 139);
            this.txt_soufunumber.MaxLength = 13;
            this.txt_soufunumber.Name = "txt_soufunumber";
            this.txt_soufunumber.Size = new System.Drawing.Size(130, 30);
            this.txt_soufunumber.TabIndex = 6;
            // 
            // l_year
            // 
            this.l_year.AutoSize = true;
            this.l_year.Location = new System.Drawing.Point(202, 200);
            this.l_year.Name = "l_year";
            this.l_year.Size = new System.Drawing.Size(29, 24);
            this.l_year.TabIndex = 10;
            this.l_year.Text = "年";
            // 
            // txt_month
            // 
            this.txt_month.Location = new System.Drawing.Point(231, 197);
            this.txt_month.MaxLength = 2;
            this.txt_month.Name = "txt_month";
            this.txt_month.Size = new System.Drawing.Size(50, 30);
            this.txt_month.TabIndex = 11;
            this.txt_month.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // l_month
            // 
            this.l_month.AutoSize = true;
            this.l_month.Location = new System.Drawing.Point(288, 200);
            this.l_month.Name = "l_month";
            this.l_month.Size = new System.Drawing.Size(29, 24);
            this.l_month.TabIndex = 12;
            this.l_month.Text = "月";
            // 
            // txt_day
            // 
            this.txt_day.Location = new System.Drawing.Point(318, 197);
            this.txt_day.MaxLength = 2;
            this.txt_day.Name = "txt_day";
            this.txt_day.Size = new System.Drawing.Size(50, 30);
            this.txt_day.TabIndex = 13;
            this.txt_day.Text = "吉";
            this.txt_day.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // l_day
            // 
            this.l_day.AutoSize = true;
            this.l_day.Location = new System.Drawing.Point(374, 200);
            this.l_day.Name = "l_day";
            this.l_day.Size = new System.Drawing.Size(29, 24);
            this.l_day.TabIndex = 14;
            this.l_day.Text = "日";
            // 
            // txt_hour
            // 
            this.txt_hour.Location = new System.Drawing.Point(231, 239);
            this.txt_hour.MaxLength = 2;
            this.txt_hour.Name = "txt_hour";
            this.txt_hour.Size = new System.Drawing.Size(50, 30);
            this.txt_hour.TabIndex = 15;
            this.txt_hour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // l_hour
            // 
            this.l_hour.AutoSize = true;
            this.l_hour.Location = new System.Drawing.Point(288, 242);
            this.l_hour.Name = "l_hour";
            this.l_hour.Size = new System.Drawing.Size(29, 24);
            this.l_hour.TabIndex = 16;
            this.l_hour.Text = "時";
            // 
            // txt_minute
            // 
            this.txt_minute.Location = new System.Drawing.Point(318, 239);
            this.txt_minute.MaxLength = 2;
            this.txt_minute.Name = "txt_minute";
            this.txt_minute.Size = new System.Drawing.Size(50, 30);
            this.txt_minute.TabIndex = 17;
            this.txt_minute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // l_minuite
            // 
            this.l_minuite.AutoSize = true;
            this.l_minuite.Location = new System.Drawing.Point(374, 242);
            this.l_minuite.Name = "l_minuite";
            this.l_minuite.Size = new System.Drawing.Size(29, 24);
            this.l_minuite.TabIndex = 18;
            this.l_minuite.Text = "分";
            // 
            // ll_day
            // 
            this.ll_day.AutoSize = true;
            this.ll_day.Location = new System.Drawing.Point(374, 200);
            this.ll_day.Name = "ll_day";
            this.ll_day.Size = new System.Drawing.Size(29, 24);
            this.ll_day.TabIndex = 19;
            this.ll_day.TabStop = true;
            this.ll_day.Text = "日";
            this.ll_day.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_day_LinkClicked);
            // 
            // l_honshiwofukumu
            // 
            this.l_honshiwofukumu.AutoSize = true;
            this.l_honshiwofukumu.Location = new System.Drawing.Point(17, 273);
            this.l_honshiwofukumu.Name = "l_honshiwofukumu";
            this.l_honshiwofukumu.Size = new System.Drawing.Size(192, 24);
            this.l_honshiwofukumu.TabIndex = 20;
            this.l_honshiwofukumu.Text = "送信枚数：本紙を含む";
            // 
            // txt_honshiwofukumu
            // 
            this.txt_honshiwofukumu.Location = new System.Drawing.Point(177, 270);
            this.txt_honshiwofukumu.MaxLength = 2;
            this.txt_honshiwofukumu.Name = "txt_honshiwofukumu";
            this.txt_honshiwofukumu.Size = new System.Drawing.Size(49, 30);
            this.txt_honshiwofukumu.TabIndex = 21;
            this.txt_honshiwofukumu.Text = "1";
            this.txt_honshiwofukumu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // l_mai
            // 
            this.l_mai.AutoSize = true;
            this.l_mai.Location = new System.Drawing.Point(235, 273);
            this.l_mai.Name = "l_mai";
            this.l_mai.Size = new System.Drawing.Size(29, 24);
            this.l_mai.TabIndex = 22;
            this.l_mai.Text = "枚";
            // 
            // l_sashidashi
            // 
            this.l_sashidashi.AutoSize = true;
            this.l_sashidashi.Location = new System.Drawing.Point(17, 328);
            this.l_sashidashi.Name = "l_sashidashi";
            this.l_sashidashi.Size = new System.Drawing.Size(124, 24);
            this.l_sashidashi.TabIndex = 23;
            this.l_sashidashi.Text = "差出人選択：";
            // 
            // com_sashidashi
            // 
            this.com_sashidashi.FormattingEnabled = true;
            this.com_sashidashi.Location = new System.Drawing.Point(112, 328);
            this.com_sashidashi.Name = "com_sashidashi";
            this.com_sashidashi.Size = new System.Drawing.Size(321, 31);
            this.com_sashidashi.TabIndex = 24;
            this.com_sashidashi.SelectedIndexChanged += new System.EventHandler(this.com_sashidashi_SelectedIndexChanged);
            // 
            // txt_post
            // 
            this.txt_post.Location = new System.Drawing.Point(19, 367);
            this.txt_post.MaxLength = 100;
            this.txt_post.Name = "txt_post";
            this.txt_post.Size = new System.Drawing.Size(414, 30);
            this.txt_post.TabIndex = 25;
            this.txt_post.Enter += new System.EventHandler(this.txt_post_Enter);
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(19, 399);
            this.txt_address.MaxLength = 100;
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(414, 30);
            this.txt_address.TabIndex = 26;
            // 
            // txt_meishou
            // 
            this.txt_meishou.Location = new System.Drawing.Point(19, 431);
            this.txt_meishou.MaxLength = 100;
            this.txt_meishou.Name = "txt_meishou";
            this.txt_meishou.Size = new System.Drawing.Size(414, 30);
            this.txt_meishou.TabIndex = 27;
            // 
            // txt_daihyou
            // 
            this.txt_daihyou.Location = new System.Drawing.Point(18, 463);
            this.txt_daihyou.MaxLength = 100;
            this.txt_daihyou.Name = "txt_daihyou";
            this.txt_daihyou.Size = new System.Drawing.Size(415, 30);
            this.txt_daihyou.TabIndex = 28;
            // 
            // l_tel
            // 
            this.l_tel.AutoSize = true;
            this.l_tel.Location = new System.Drawing.Point(16, 498);
            this.l_tel.Name = "l_tel";
            this.l_tel.Size = new System.Drawing.Size(67, 24);
            this.l_tel.TabIndex = 29;
            this.l_tel.Text = "電話：";
            // 
            // txt_tel
            // 
            this.txt_tel.Location = new System.Drawing.Point(76, 495);
            this.txt_tel.MaxLength = 13;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(130, 30);
            this.txt_tel.TabIndex = 30;
            // 
            // l_fax
            // 
            this.l_fax.AutoSize = true;
            this.l_fax.Location = new System.Drawing.Point(214, 498);
            this.l_fax.Name = "l_fax";
            this.l_fax.Size = new System.Drawing.Size(65, 24);
            this.l_fax.TabIndex = 31;
            this.l_fax.Text = "FAX：";
            // 
            // txt_fax
            // 
            this.txt_fax.Location = new System.Drawing.Point(265, 495);
            this.txt_fax.MaxLength = 13;
            this.txt_fax.Name = "txt_fax";
            this.txt_fax.Size = new System.Drawing.Size(130, 30);
            this.txt_fax.TabIndex = 32;
            // 
            // l_keitai
            // 
            this.l_keitai.AutoSize = true;
            this.l_keitai.Location = new System.Drawing.Point(17, 531);
            this.l_keitai.Name = "l_keitai";
            this.l_keitai.Size = new System.Drawing.Size(67, 24);
            this.l_keitai.TabIndex = 33;
            this.l_keitai.Text = "携帯：";
            // 
            // txt_keitai
            // 
            this.txt_keitai.Location = new System.Drawing.Point(76, 529);
            this.txt_keitai.Name = "txt_keitai";
            this.txt_keitai.Size = new System.Drawing.Size(130, 30);
            this.txt_keitai.TabIndex = 34;
            // 
            // l_mail
            // 
            this.l_mail.AutoSize = true;
            this.l_mail.Location = new System.Drawing.Point(17, 566);
            this.l_mail.Name = "l_mail";
            this.l_mail.Size = new System.Drawing.Size(80, 24);
            this.l_mail.TabIndex = 35;
            this.l_mail.Text = "Email：";
            // 
            // txt_mail
            // 
            this.txt_mail.Location = new System.Drawing.Point(76, 563);
            this.txt_mail.MaxLength = 100;
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new System.Drawing.Size(357, 30);
            this.txt_mail.TabIndex = 36;
            // 
            // l_hyoudai
            // 
            this.l_hyoudai.AutoSize = true;
            this.l_hyoudai.Location = new System.Drawing.Point(459, 19);
            this.l_hyoudai.Name = "l_hyoudai";
            this.l_hyoudai.Size = new System.Drawing.Size(67, 24);
            this.l_hyoudai.TabIndex = 37;
            this.l_hyoudai.Text = "表題：";
            // 
            // txt_hyoudai
            // 
            this.txt_hyoudai.Location = new System.Drawing.Point(519, 16);
            this.txt_hyoudai.MaxLength = 40;
            this.txt_hyoudai.Name = "txt_hyoudai";
            this.txt_hyoudai.Size = new System.Drawing.Size(255, 30);
            this.txt_hyoudai.TabIndex = 38;
            this.txt_hyoudai.Text = "書類送付のご案内";
            this.txt_hyoudai.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_hyoudai_PreviewKeyDown);
            // 
            // btn_Printout
            // 
            this.btn_Printout.Location = new System.Drawing.Point(978, 672);
            this.btn_Printout.Name = "btn_Printout";
            this.btn_Printout.Size = new System.Drawing.Size(131, 45);
            this.btn_Printout.TabIndex = 70;
            this.btn_Printout.Text = "印刷";
            this.btn_Printout.UseVisualStyleBackColor = true;
            this.btn_Printout.Click += new System.EventHandler(this.btn_Printout_Click);
            // 
            // btn_yokutsukau_sashidashi
            // 
            this.btn_yokutsukau_sashidashi.Location = new System.Drawing.Point(206, 599);
            this.btn_yokutsukau_sashidashi.Name = "btn_yokutsukau_sashidashi";
            this.btn_yokutsukau_sashidashi.Size = new System.Drawing.Size(227, 41);
            this.btn_yokutsukau_sashidashi.TabIndex = 69;
            this.btn_yokutsukau_sashidashi.Text = "差出人を「よく使う」として登録";
            this.btn_yokutsukau_sashidashi.UseVisualStyleBackColor = true;
            this.btn_yokutsukau_sashidashi.Click += new System.EventHandler(this.btn_yokutsukau_sashidashi_Click);
            // 
            // btn_atena_copy
            // 
            this.btn_atena_copy.Location = new System.Drawing.Point(206, 646);
            this.btn_atena_copy.Name = "btn_atena_copy";
            this.btn_atena_copy.Size = new System.Drawing.Size(227, 40);
            this.btn_atena_copy.TabIndex = 70;
            this.btn_atena_copy.Text = "宛先を差出人にコピー";
            this.btn_atena_copy.UseVisualStyleBackColor = true;
            this.btn_atena_copy.Click += new System.EventHandler(this.btn_atena_copy_Click);
            // 
            // num_teikei
            // 
            this.num_teikei.Font = new System.Drawing.Font("Meiryo UI", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num_teikei.Location = new System.Drawing.Point(912, 12);
            this.num_teikei.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.num_teikei.Name = "num_teikei";
            this.num_teikei.Size = new System.Drawing.Size(75, 42);
            this.num_teikei.TabIndex = 71;
            this.num_teikei.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_teikei.ValueChanged += new System.EventHandler(this.num_teikei_ValueChanged);
            this.num_teikei.Leave += new System.EventHandler(this.num_teikei_Leave);
            // 
            // btn_teikei
            // 
            this.btn_teikei.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_teikei.Location = new System.Drawing.Point(1003, 9);
            this.btn_teikei.Name = "btn_teikei";
            this.btn_teikei.Size = new System.Drawing.Size(106, 41);
            this.btn_teikei.TabIndex = 72;
            this.btn_teikei.Text = "定型として保存";
            this.btn_teikei.UseVisualStyleBackColor = true;
            this.btn_teikei.Click += new System.EventHandler(this.btn_teikei_Click);
            // 
            // rt_T1
            // 
            this.rt_T1.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F);
            this.rt_T1.Location = new System.Drawing.Point(450, 57);
            this.rt_T1.MaxLength = 50;
            this.rt_T1.Multiline = false;
            this.rt_T1.Name = "rt_T1";
            this.rt_T1.Size = new System.Drawing.Size(659, 23);
            this.rt_T1.TabIndex = 39;
            this.rt_T1.Text = "";
            this.rt_T1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T1_PreviewKeyDown);
            // 
            // rt_T2
            // 
            this.rt_T2.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T2.Location = new System.Drawing.Point(450, 81);
            this.rt_T2.MaxLength = 50;
            this.rt_T2.Multiline = false;
            this.rt_T2.Name = "rt_T2";
            this.rt_T2.Size = new System.Drawing.Size(659, 23);
            this.rt_T2.TabIndex = 40;
            this.rt_T2.Text = "";
            this.rt_T2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T2_PreviewKeyDown);
            // 
            // rt_T3
            // 
            this.rt_T3.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T3.Location = new System.Drawing.Point(450, 105);
            this.rt_T3.MaxLength = 50;
            this.rt_T3.Multiline = false;
            this.rt_T3.Name = "rt_T3";
            this.rt_T3.Size = new System.Drawing.Size(659, 23);
            this.rt_T3.TabIndex = 41;
            this.rt_T3.Text = "";
            this.rt_T3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T3_PreviewKeyDown);
            // 
            // rt_T4
            // 
            this.rt_T4.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T4.Location = new System.Drawing.Point(450, 129);
            this.rt_T4.MaxLength = 50;
            this.rt_T4.Multiline = false;
            this.rt_T4.Name = "rt_T4";
            this.rt_T4.Size = new System.Drawing.Size(659, 23);
            this.rt_T4.TabIndex = 42;
            this.rt_T4.Text = "";
            this.rt_T4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T4_PreviewKeyDown);
            // 
            // rt_T5
            // 
            this.rt_T5.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T5.Location = new System.Drawing.Point(450, 153);
            this.rt_T5.MaxLength = 50;
            this.rt_T5.Multiline = false;
            this.rt_T5.Name = "rt_T5";
            this.rt_T5.Size = new System.Drawing.Size(659, 23);
            this.rt_T5.TabIndex = 43;
            this.rt_T5.Text = "";
            this.rt_T5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T5_PreviewKeyDown);
            // 
            // rt_T6
            // 
            this.rt_T6.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T6.Location = new System.Drawing.Point(450, 177);
            this.rt_T6.MaxLength = 50;
            this.rt_T6.Multiline = false;
            this.rt_T6.Name = "rt_T6";
            this.rt_T6.Size = new System.Drawing.Size(659, 23);
            this.rt_T6.TabIndex = 44;
            this.rt_T6.Text = "";
            this.rt_T6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T6_PreviewKeyDown);
            // 
            // rt_T7
            // 
            this.rt_T7.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T7.Location = new System.Drawing.Point(450, 201);
            this.rt_T7.MaxLength = 50;
            this.rt_T7.Multiline = false;
            this.rt_T7.Name = "rt_T7";
            this.rt_T7.Size = new System.Drawing.Size(659, 23);
            this.rt_T7.TabIndex = 45;
            this.rt_T7.Text = "";
            this.rt_T7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T7_PreviewKeyDown);
            // 
            // rt_T8
            // 
            this.rt_T8.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T8.Location = new System.Drawing.Point(450, 225);
            this.rt_T8.MaxLength = 50;
            this.rt_T8.Multiline = false;
            this.rt_T8.Name = "rt_T8";
            this.rt_T8.Size = new System.Drawing.Size(659, 23);
            this.rt_T8.TabIndex = 46;
            this.rt_T8.Text = "";
            this.rt_T8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T8_PreviewKeyDown);
            // 
            // rt_T9
            // 
            this.rt_T9.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T9.Location = new System.Drawing.Point(450, 249);
            this.rt_T9.MaxLength = 50;
            this.rt_T9.Multiline = false;
            this.rt_T9.Name = "rt_T9";
            this.rt_T9.Size = new System.Drawing.Size(659, 23);
            this.rt_T9.TabIndex = 47;
            this.rt_T9.Text = "";
            this.rt_T9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T9_PreviewKeyDown);
            // 
            // rt_T10
            // 
            this.rt_T10.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T10.Location = new System.Drawing.Point(450, 273);
            this.rt_T10.MaxLength = 50;
            this.rt_T10.Multiline = false;
            this.rt_T10.Name = "rt_T10";
            this.rt_T10.Size = new System.Drawing.Size(659, 23);
            this.rt_T10.TabIndex = 48;
            this.rt_T10.Text = "";
            this.rt_T10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T10_PreviewKeyDown);
            // 
            // rt_T11
            // 
            this.rt_T11.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T11.Location = new System.Drawing.Point(450, 296);
            this.rt_T11.MaxLength = 50;
            this.rt_T11.Multiline = false;
            this.rt_T11.Name = "rt_T11";
            this.rt_T11.Size = new System.Drawing.Size(659, 23);
            this.rt_T11.TabIndex = 49;
            this.rt_T11.Text = "";
            this.rt_T11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T11_PreviewKeyDown);
            // 
            // rt_T12
            // 
            this.rt_T12.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T12.Location = new System.Drawing.Point(450, 320);
            this.rt_T12.MaxLength = 50;
            this.rt_T12.Multiline = false;
            this.rt_T12.Name = "rt_T12";
            this.rt_T12.Size = new System.Drawing.Size(659, 23);
            this.rt_T12.TabIndex = 50;
            this.rt_T12.Text = "";
            this.rt_T12.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T12_PreviewKeyDown);
            // 
            // rt_T13
            // 
            this.rt_T13.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T13.Location = new System.Drawing.Point(450, 344);
            this.rt_T13.MaxLength = 50;
            this.rt_T13.Multiline = false;
            this.rt_T13.Name = "rt_T13";
            this.rt_T13.Size = new System.Drawing.Size(659, 23);
            this.rt_T13.TabIndex = 51;
            this.rt_T13.Text = "";
            this.rt_T13.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T13_PreviewKeyDown);
            // 
            // rt_T14
            // 
            this.rt_T14.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T14.Location = new System.Drawing.Point(450, 368);
            this.rt_T14.MaxLength = 50;
            this.rt_T14.Multiline = false;
            this.rt_T14.Name = "rt_T14";
            this.rt_T14.Size = new System.Drawing.Size(659, 23);
            this.rt_T14.TabIndex = 52;
            this.rt_T14.Text = "";
            this.rt_T14.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T14_PreviewKeyDown);
            // 
            // rt_T15
            // 
            this.rt_T15.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T15.Location = new System.Drawing.Point(450, 392);
            this.rt_T15.MaxLength = 50;
            this.rt_T15.Multiline = false;
            this.rt_T15.Name = "rt_T15";
            this.rt_T15.Size = new System.Drawing.Size(659, 23);
            this.rt_T15.TabIndex = 53;
            this.rt_T15.Text = "";
            this.rt_T15.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T15_PreviewKeyDown);
            // 
            // rt_T16
            // 
            this.rt_T16.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T16.Location = new System.Drawing.Point(450, 416);
            this.rt_T16.MaxLength = 50;
            this.rt_T16.Multiline = false;
            this.rt_T16.Name = "rt_T16";
            this.rt_T16.Size = new System.Drawing.Size(659, 23);
            this.rt_T16.TabIndex = 54;
            this.rt_T16.Text = "";
            this.rt_T16.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T16_PreviewKeyDown);
            // 
            // rt_T17
            // 
            this.rt_T17.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T17.Location = new System.Drawing.Point(450, 440);
            this.rt_T17.MaxLength = 50;
            this.rt_T17.Multiline = false;
            this.rt_T17.Name = "rt_T17";
            this.rt_T17.Size = new System.Drawing.Size(659, 23);
            this.rt_T17.TabIndex = 55;
            this.rt_T17.Text = "";
            this.rt_T17.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T17_PreviewKeyDown);
            // 
            // rt_T18
            // 
            this.rt_T18.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T18.Location = new System.Drawing.Point(450, 464);
            this.rt_T18.MaxLength = 50;
            this.rt_T18.Multiline = false;
            this.rt_T18.Name = "rt_T18";
            this.rt_T18.Size = new System.Drawing.Size(659, 23);
            this.rt_T18.TabIndex = 56;
            this.rt_T18.Text = "";
            this.rt_T18.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T18_PreviewKeyDown);
            // 
            // rt_T19
            // 
            this.rt_T19.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T19.Location = new System.Drawing.Point(450, 488);
            this.rt_T19.MaxLength = 50;
            this.rt_T19.Multiline = false;
            this.rt_T19.Name = "rt_T19";
            this.rt_T19.Size = new System.Drawing.Size(659, 23);
            this.rt_T19.TabIndex = 57;
            this.rt_T19.Text = "";
            this.rt_T19.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T19_PreviewKeyDown);
            // 
            // rt_T20
            // 
            this.rt_T20.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T20.Location = new System.Drawing.Point(450, 512);
            this.rt_T20.MaxLength = 50;
            this.rt_T20.Multiline = false;
            this.rt_T20.Name = "rt_T20";
            this.rt_T20.Size = new System.Drawing.Size(659, 23);
            this.rt_T20.TabIndex = 58;
            this.rt_T20.Text = "";
            this.rt_T20.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T20_PreviewKeyDown);
            // 
            // rt_T21
            // 
            this.rt_T21.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T21.Location = new System.Drawing.Point(450, 536);
            this.rt_T21.MaxLength = 50;
            this.rt_T21.Multiline = false;
            this.rt_T21.Name = "rt_T21";
            this.rt_T21.Size = new System.Drawing.Size(659, 23);
            this.rt_T21.TabIndex = 59;
            this.rt_T21.Text = "";
            this.rt_T21.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T21_PreviewKeyDown);
            // 
            // rt_T22
            // 
            this.rt_T22.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T22.Location = new System.Drawing.Point(450, 560);
            this.rt_T22.MaxLength = 50;
            this.rt_T22.Multiline = false;
            this.rt_T22.Name = "rt_T22";
            this.rt_T22.Size = new System.Drawing.Size(659, 23);
            this.rt_T22.TabIndex = 60;
            this.rt_T22.Text = "";
            this.rt_T22.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T22_PreviewKeyDown);
            // 
            // rt_T23
            // 
            this.rt_T23.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T23.Location = new System.Drawing.Point(450, 584);
            this.rt_T23.MaxLength = 50;
            this.rt_T23.Multiline = false;
            this.rt_T23.Name = "rt_T23";
            this.rt_T23.Size = new System.Drawing.Size(659, 23);
            this.rt_T23.TabIndex = 61;
            this.rt_T23.Text = "";
            this.rt_T23.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T23_PreviewKeyDown);
            // 
            // rt_T24
            // 
            this.rt_T24.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T24.Location = new System.Drawing.Point(450, 608);
            this.rt_T24.MaxLength = 50;
            this.rt_T24.Multiline = false;
            this.rt_T24.Name = "rt_T24";
            this.rt_T24.Size = new System.Drawing.Size(659, 23);
            this.rt_T24.TabIndex = 62;
            this.rt_T24.Text = "";
            this.rt_T24.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T24_PreviewKeyDown);
            // 
            // rt_T25
            // 
            this.rt_T25.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rt_T25.Location = new System.Drawing.Point(450, 632);
            this.rt_T25.MaxLength = 50;
            this.rt_T25.Multiline = false;
            this.rt_T25.Name = "rt_T25";
            this.rt_T25.Size = new System.Drawing.Size(659, 23);
            this.rt_T25.TabIndex = 63;
            this.rt_T25.Text = "";
            this.rt_T25.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rt_T25_PreviewKeyDown);
            // 
            // l_border
            // 
            this.l_border.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_border.Location = new System.Drawing.Point(441, 15);
            this.l_border.Name = "l_border";
            this.l_border.Size = new System.Drawing.Size(1, 690);
            this.l_border.TabIndex = 98;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(18, 672);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(131, 45);
            this.btn_close.TabIndex = 111;
            this.btn_close.Text = "戻る";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // cb_left
            // 
            this.cb_left.Location = new System.Drawing.Point(519, 679);
            this.cb_left.Name = "cb_left";
            this.cb_left.Size = new System.Drawing.Size(50, 30);
            this.cb_left.TabIndex = 110;
            this.cb_left.Text = "左";
            this.cb_left.UseVisualStyleBackColor = true;
            this.cb_left.Click += new System.EventHandler(this.cb_left_Click_1);
            // 
            // cb_down
            // 
            this.cb_down.Location = new System.Drawing.Point(450, 693);
            this.cb_down.Name = "cb_down";
            this.cb_down.Size = new System.Drawing.Size(50, 30);
            this.cb_down.TabIndex = 109;
            this.cb_down.Text = "↓";
            this.cb_down.UseVisualStyleBackColor = true;
            this.cb_down.Click += new System.EventHandler(this.cb_down_Click);
            // 
            // cb_up
            // 
            this.cb_up.Location = new System.Drawing.Point(450, 663);
            this.cb_up.Name = "cb_up";
            this.cb_up.Size = new System.Drawing.Size(50, 30);
            this.cb_up.TabIndex = 108;
            this.cb_up.Text = "↑";
            this.cb_up.UseVisualStyleBackColor = true;
            this.cb_up.Click += new System.EventHandler(this.cb_up_Click);
            // 
            // cb_right
            // 
            this.cb_right.Location = new System.Drawing.Point(630, 679);
            this.cb_right.Name = "cb_right";
            this.cb_right.Size = new System.Drawing.Size(50, 30);
            this.cb_right.TabIndex = 107;
            this.cb_right.Text = "右";
            this.cb_right.UseVisualStyleBackColor = true;
            this.cb_right.Click += new System.EventHandler(this.cb_right_Click);
            // 
            // cb_center
            // 
            this.cb_center.Location = new System.Drawing.Point(575, 679);
            this.cb_center.Name = "cb_center";
            this.cb_center.Size = new System.Drawing.Size(50, 30);
            this.cb_center.TabIndex = 105;
            this.cb_center.Text = "中央";
            this.cb_center.UseVisualStyleBackColor = true;
            this.cb_center.Click += new System.EventHandler(this.cb_center_Click);
            // 
            // Soufujou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1121, 729);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.cb_left);
            this.Controls.Add(this.cb_down);
            this.Controls.Add(this.cb_up);
            this.Controls.Add(this.cb_right);
            this.Controls.Add(this.cb_center);
            this.Controls.Add(this.l_border);
            this.Controls.Add(this.rt_T25);
            this.Controls.Add(this.rt_T24);
            this.Controls.Add(this.rt_T23);
            this.Controls.Add(this.rt_T22);
            this.Controls.Add(this.rt_T21);
            this.Controls.Add(this.rt_T20);
            this.Controls.Add(this.rt_T19);
            this.Controls.Add(this.rt_T18);
            this.Controls.Add(this.rt_T17);
            this.Controls.Add(this.rt_T16);
            this.Controls.Add(this.rt_T15);
            this.Controls.Add(this.rt_T14);
            this.Controls.Add(this.rt_T13);
            this.Controls.Add(this.rt_T12);
            this.Controls.Add(this.rt_T11);
            this.Controls.Add(this.rt_T10);
            this.Controls.Add(this.rt_T9);
            this.Controls.Add(this.rt_T8);
            this.Controls.Add(this.rt_T7);
            this.Controls.Add(this.rt_T6);
            this.Controls.Add(this.rt_T5);
            this.Controls.Add(this.rt_T4);
            this.Controls.Add(this.rt_T3);
            this.Controls.Add(this.rt_T2);
            this.Controls.Add(this.rt_T1);
            this.Controls.Add(this.btn_teikei);
            this.Controls.Add(this.num_teikei);
            this.Controls.Add(this.btn_atena_copy);
            this.Controls.Add(this.btn_yokutsukau_sashidashi);
            this.Controls.Add(this.btn_Printout);
            this.Controls.Add(this.txt_hyoudai);
            this.Controls.Add(this.l_hyoudai);
            this.Controls.Add(this.txt_mail);
            this.Controls.Add(this.txt_keitai);
            this.Controls.Add(this.l_keitai);
            this.Controls.Add(this.txt_fax);
            this.Controls.Add(this.l_fax);
            this.Controls.Add(this.txt_tel);
            this.Controls.Add(this.l_tel);
            this.Controls.Add(this.txt_daihyou);
            this.Controls.Add(this.txt_meishou);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.txt_post);
            this.Controls.Add(this.com_sashidashi);
            this.Controls.Add(this.l_sashidashi);
            this.Controls.Add(this.l_mai);
            this.Controls.Add(this.txt_honshiwofukumu);
            this.Controls.Add(this.l_honshiwofukumu);
            this.Controls.Add(this.ll_day);
            this.Controls.Add(this.l_minuite);
            this.Controls.Add(this.txt_minute);
            this.Controls.Add(this.l_hour);
            this.Controls.Add(this.txt_hour);
            this.Controls.Add(this.l_day);
            this.Controls.Add(this.txt_day);
            this.Controls.Add(this.l_month);
            this.Controls.Add(this.txt_month);
            this.Controls.Add(this.l_year);
            this.Controls.Add(this.txt_soufunumber);
            this.Controls.Add(this.l_soufunumber);
            this.Controls.Add(this.com_gengou);
            this.Controls.Add(this.l_another);
            this.Controls.Add(this.com_another);
            this.Controls.Add(this.txt_year);
            this.Controls.Add(this.l_hiduke);
            this.Controls.Add(this.txt_keishou);
            this.Controls.Add(this.txt_atena);
            this.Controls.Add(this.l_title);
            this.Controls.Add(this.l_mail);
            this.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Soufujou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "送付状";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Soufujou_FormClosed);
            this.Load += new System.EventHandler(this.Soufujou_Load);
            this.Shown += new System.EventHandler(this.Soufujou_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.num_teikei)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
