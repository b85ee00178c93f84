/*
 * Handlers for the Leave events of ten date text boxes on the Uriage form: one hou box, six zippi
 * boxes and three sonota boxes. When focus leaves a box, its handler replaces that box's text with
 * the result of ConvertToHankakuDate on the same text, then sets m_bHenkou to true.
 */
using System;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Uriage : Form
    {
        #region TextBox Events

        private void txt_hou_date5_Leave(object sender, EventArgs e)
        {
            txt_hou_date5.Text = ConvertToHankakuDate(txt_hou_date5.Text);
            // The flag is set on every leave, even if the box was only tabbed through and its text
            // is unchanged.
            m_bHenkou = true;
        }
        /// <summary>
        /// The six zippi handlers repeat the same two steps and differ only in which box they read
        /// and write.
        /// </summary>
        private void txt_zippi_date1_Leave(object sender, EventArgs e)
        {
            txt_zippi_date1.Text = ConvertToHankakuDate(txt_zippi_date1.Text);
            m_bHenkou = true;
        }
        private void txt_zippi_date2_Leave(object sender, EventArgs e)
        {
            txt_zippi_date2.Text = ConvertToHankakuDate(txt_zippi_date2.Text);
            m_bHenkou = true;
        }
        private void txt_zippi_date3_Leave(object sender, EventArgs e)
        {
            txt_zippi_date3.Text = ConvertToHankakuDate(txt_zippi_date3.Text);
            m_bHenkou = true;
        }
        private void txt_zippi_date4_Leave(object sender, EventArgs e)
        {
            txt_zippi_date4.Text = ConvertToHankakuDate(txt_zippi_date4.Text);
            m_bHenkou = true;
        }
        private void txt_zippi_date5_Leave(object sender, EventArgs e)
        {
            txt_zippi_date5.Text = ConvertToHankakuDate(txt_zippi_date5.Text);
            m_bHenkou = true;
        }
        private void txt_zippi_date6_Leave(object sender, EventArgs e)
        {
            txt_zippi_date6.Text = ConvertToHankakuDate(txt_zippi_date6.Text);
            m_bHenkou = true;
        }
        /// <summary>
        /// The three sonota boxes follow the same pattern, so a new date box needs its own copy of
        /// both steps.
        /// </summary>
        private void txt_sonota_date1_Leave(object sender, EventArgs e)
        {
            txt_sonota_date1.Text = ConvertToHankakuDate(txt_sonota_date1.Text);
            m_bHenkou = true;
        }
        private void txt_sonota_date2_Leave(object sender, EventArgs e)
        {
            txt_sonota_date2.Text = ConvertToHankakuDate(txt_sonota_date2.Text);
            m_bHenkou = true;
        }
        private void txt_sonota_date3_Leave(object sender, EventArgs e)
        {
            txt_sonota_date3.Text = ConvertToHankakuDate(txt_sonota_date3.Text);
            m_bHenkou = true;
        }

        #endregion
    }
}
