using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // PENDING(issue 4)
        private string ConvertToHankaku(string s) { throw new NotImplementedException(); }
        private bool CheckHankaku(string s) { throw new NotImplementedException(); }
        private string ConvertToHifun(string s) { throw new NotImplementedException(); }
        private string ConvertToZenkaku(string s) { throw new NotImplementedException(); }
        private string ConvertToEisuzi(string s) { throw new NotImplementedException(); }
        private string ConvertToHaifunHankaku(string s) { throw new NotImplementedException(); }
        private string HenkanNengou(string s) { throw new NotImplementedException(); }
        private bool CheckNgengou(string sNengou, string sWareki, string sGatsu, string sNichi) { throw new NotImplementedException(); }
        private bool CheckWareki(string sNengou, string sWareki, string sGatsu, string sNichi) { throw new NotImplementedException(); }
        private string CheckSeireki(string sInput, string sGatsu, string sNichi) { throw new NotImplementedException(); }
        private int WarekiToSeireki(string sNengou, int iWareki, int iType) { throw new NotImplementedException(); }
        private void SeirekiToWareki(int iSeireki, int iGatsu, int iNichi, int iType) { throw new NotImplementedException(); }
        private void btn_ToSeireki1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_ToWareki1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txt_seireki_Leave(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txt_nengou_Leave(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txt_wareki_Leave(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txt_gatsu_Leave(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txt_nichi_Leave(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txt_yakushoku_Enter(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
