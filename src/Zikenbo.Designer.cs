namespace LANROREX
{
    partial class Zikenbo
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
            this.l_title = new System.Windows.Forms.Label();
            this.lBox_Ziken = new System.Windows.Forms.ListBox();
            this.l_zikenmei = new System.Windows.Forms.Label();
            this.txt_zikenmei = new System.Windows.Forms.TextBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.g_shomen = new System.Windows.Forms.GroupBox();
            this.btn_mitsumori = new System.Windows.Forms.Button();
            this.btn_seikyu1 = new System.Windows.Forms.Button();
            this.btn_ryoushu1 = new System.Windows.Forms.Button();
            this.btn_seikyu2 = new System.Windows.Forms.Button();
            this.btn_ryoushu2 = new System.Windows.Forms.Button();
            this.btn_seikyu3 = new System.Windows.Forms.Button();
            this.btn_ryoushu3 = new System.Windows.Forms.Button();
            this.btn_back = new System.Windows.Forms.Button();
            this.g_shomen.SuspendLayout();
            this.SuspendLayout();
            // 
            // l_title
            // 
            this.l_title.AutoSize = true;
            this.l_title.Font = new System.Drawing.Font("Meiryo UI", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l_title.Location = new System.Drawing.Point(14, 4);
            this.l_title.Name = "l_title";
            this.l_title.TabIndex = 0;
            this.l_title.Text = "事件簿";
            // 
            // lBox_Ziken
            // 
            this.lBox_Ziken.FormattingEnabled = true;
            this.lBox_Ziken.ItemHeight = 22;
            this.lBox_Ziken.Location = new System.Drawing.Point(14, 50);
            this.lBox_Ziken.Name = "lBox_Ziken";
            this.lBox_Ziken.Size = new System.Drawing.Size(760, 356);
            this.lBox_Ziken.TabIndex = 1;
            this.lBox_Ziken.SelectedIndexChanged += new System.EventHandler(this.lBox_Ziken_SelectedIndexChanged);
            // 
            // l_zikenmei
            // 
            this.l_zikenmei.AutoSize = true;
            this.l_zikenmei.Location = new System.Drawing.Point(14, 428);
            this.l_zikenmei.Name = "l_zikenmei";
            this.l_zikenmei.TabIndex = 2;
            this.l_zikenmei.Text = "事件名";
            // 
            // txt_zikenmei
            // 
            this.txt_zikenmei.Location = new System.Drawing.Point(90, 424);
            this.txt_zikenmei.MaxLength = 40;
            this.txt_zikenmei.Name = "txt_zikenmei";
            this.txt_zikenmei.Size = new System.Drawing.Size(480, 30);
            this.txt_zikenmei.TabIndex = 3;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(584, 420);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(140, 38);
            this.btn_new.TabIndex = 4;
            this.btn_new.Text = "新規作成";
            this.btn_new.UseVisualStyleBackColor = true;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // g_shomen
            // 
            this.g_shomen.Controls.Add(this.btn_mitsumori);
            this.g_shomen.Controls.Add(this.btn_seikyu1);
            this.g_shomen.Controls.Add(this.btn_ryoushu1);
            this.g_shomen.Controls.Add(this.btn_seikyu2);
            this.g_shomen.Controls.Add(this.btn_ryoushu2);
            this.g_shomen.Controls.Add(this.btn_seikyu3);
            this.g_shomen.Controls.Add(this.btn_ryoushu3);
            this.g_shomen.Enabled = false;
            this.g_shomen.Location = new System.Drawing.Point(14, 470);
            this.g_shomen.Name = "g_shomen";
            this.g_shomen.Size = new System.Drawing.Size(760, 90);
            this.g_shomen.TabIndex = 5;
            this.g_shomen.TabStop = false;
            this.g_shomen.Text = "書面";
            // 
            // btn_mitsumori
            // 
            this.btn_mitsumori.Location = new System.Drawing.Point(10, 36);
            this.btn_mitsumori.Name = "btn_mitsumori";
            this.btn_mitsumori.Size = new System.Drawing.Size(100, 38);
            this.btn_mitsumori.TabIndex = 0;
            this.btn_mitsumori.Tag = "510";
            this.btn_mitsumori.Text = "見積書";
            this.btn_mitsumori.UseVisualStyleBackColor = true;
            this.btn_mitsumori.Click += new System.EventHandler(this.btn_shomen_Click);
            // 
            // btn_seikyu1
            // 
            this.btn_seikyu1.Location = new System.Drawing.Point(116, 36);
            this.btn_seikyu1.Name = "btn_seikyu1";
            this.btn_seikyu1.Size = new System.Drawing.Size(100, 38);
            this.btn_seikyu1.TabIndex = 1;
            this.btn_seikyu1.Tag = "511";
            this.btn_seikyu1.Text = "請求書1";
            this.btn_seikyu1.UseVisualStyleBackColor = true;
            this.btn_seikyu1.Click += new System.EventHandler(this.btn_shomen_Click);
            // 
            // btn_ryoushu1
            // 
            this.btn_ryoushu1.Location = new System.Drawing.Point(222, 36);
            this.btn_ryoushu1.Name = "btn_ryoushu1";
            this.btn_ryoushu1.Size = new System.Drawing.Size(100, 38);
            this.btn_ryoushu1.TabIndex = 2;
            this.btn_ryoushu1.Tag = "512";
            this.btn_ryoushu1.Text = "領収書1";
            this.btn_ryoushu1.UseVisualStyleBackColor = true;
            this.btn_ryoushu1.Click += new System.EventHandler(this.btn_shomen_Click);
            // 
            // btn_seikyu2
            // 
            this.btn_seikyu2.Location = new System.Drawing.Point(328, 36);
            this.btn_seikyu2.Name = "btn_seikyu2";
            this.btn_seikyu2.Size = new System.Drawing.Size(100, 38);
            this.btn_seikyu2.TabIndex = 3;
            this.btn_seikyu2.Tag = "513";
            this.btn_seikyu2.Text = "請求書2";
            this.btn_seikyu2.UseVisualStyleBackColor = true;
            this.btn_seikyu2.Click += new System.EventHandler(this.btn_shomen_Click);
            // 
            // btn_ryoushu2
            // 
            this.btn_ryoushu2.Location = new System.Drawing.Point(434, 36);
            this.btn_ryoushu2.Name = "btn_ryoushu2";
            this.btn_ryoushu2.Size = new System.Drawing.Size(100, 38);
            this.btn_ryoushu2.TabIndex = 4;
            this.btn_ryoushu2.Tag = "514";
            this.btn_ryoushu2.Text = "領収書2";
            this.btn_ryoushu2.UseVisualStyleBackColor = true;
            this.btn_ryoushu2.Click += new System.EventHandler(this.btn_shomen_Click);
            // 
            // btn_seikyu3
            // 
            this.btn_seikyu3.Location = new System.Drawing.Point(540, 36);
            this.btn_seikyu3.Name = "btn_seikyu3";
            this.btn_seikyu3.Size = new System.Drawing.Size(100, 38);
            this.btn_seikyu3.TabIndex = 5;
            this.btn_seikyu3.Tag = "515";
            this.btn_seikyu3.Text = "請求書3";
            this.btn_seikyu3.UseVisualStyleBackColor = true;
            this.btn_seikyu3.Click += new System.EventHandler(this.btn_shomen_Click);
            // 
            // btn_ryoushu3
            // 
            this.btn_ryoushu3.Location = new System.Drawing.Point(646, 36);
            this.btn_ryoushu3.Name = "btn_ryoushu3";
            this.btn_ryoushu3.Size = new System.Drawing.Size(100, 38);
            this.btn_ryoushu3.TabIndex = 6;
            this.btn_ryoushu3.Tag = "516";
            this.btn_ryoushu3.Text = "領収書3";
            this.btn_ryoushu3.UseVisualStyleBackColor = true;
            this.btn_ryoushu3.Click += new System.EventHandler(this.btn_shomen_Click);
            // 
            // btn_back
            // 
            this.btn_back.Location = new System.Drawing.Point(654, 4);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(120, 38);
            this.btn_back.TabIndex = 6;
            this.btn_back.Text = "戻る";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // Zikenbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 576);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.g_shomen);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.txt_zikenmei);
            this.Controls.Add(this.l_zikenmei);
            this.Controls.Add(this.lBox_Ziken);
            this.Controls.Add(this.l_title);
            this.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "Zikenbo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "事件簿";
            this.Load += new System.EventHandler(this.Zikenbo_Load);
            this.g_shomen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label l_title;
        private System.Windows.Forms.ListBox lBox_Ziken;
        private System.Windows.Forms.Label l_zikenmei;
        private System.Windows.Forms.TextBox txt_zikenmei;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_back;
        private System.Windows.Forms.GroupBox g_shomen;
        private System.Windows.Forms.Button btn_mitsumori;
        private System.Windows.Forms.Button btn_seikyu1;
        private System.Windows.Forms.Button btn_ryoushu1;
        private System.Windows.Forms.Button btn_seikyu2;
        private System.Windows.Forms.Button btn_ryoushu2;
        private System.Windows.Forms.Button btn_seikyu3;
        private System.Windows.Forms.Button btn_ryoushu3;
    }
}
