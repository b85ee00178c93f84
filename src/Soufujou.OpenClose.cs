namespace LANROREX
{
    partial class Soufujou
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private void btn_close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void Soufujou_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            SaveTeikei(false, 100);

        }

        private void Soufujou_Shown(object sender, System.EventArgs e)
        {
            LoadShoki();

        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
