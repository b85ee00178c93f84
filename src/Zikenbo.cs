using System;
using System.Windows.Forms;

namespace LANROREX
{
    // PENDING(issue 7)
    public partial class Zikenbo : Form
    {
        public int m_iMode;
        public string m_DataSeteiKaisou;
    }
}
