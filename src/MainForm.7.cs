using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // PENDING(issue 3)
        private string DirFileInit(string sFolder, int iClNo, int iSubNo, bool bSeiki, int iMode) { throw new NotImplementedException(); }
        private void SaveMainData(int iMode, int iListUpdate) { throw new NotImplementedException(); }
        private void SaveHitoData(int iMode, int iListUpdate) { throw new NotImplementedException(); }
        private void SaveBashoData(int iMode, int iListUpdate) { throw new NotImplementedException(); }
        private string SetShikibetsuFromFile(string sFolder, int iClNo, int iSubNo, int iMode) { throw new NotImplementedException(); }
        private void r_shubetsu1_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void r_shubetsu2_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
