/*
 * Keeps three stacked groups of input rows in step and recomputes the tax totals shown on the
 * form. Each row has kou, kin, ki and date text boxes. The hou group has 5 rows, zippi has 6 and
 * sonota has 3. The up and down buttons of each group move the focused row by one slot and shift
 * its neighbours to close or open a gap, using only the boxes' Text values. For zippi rows whose
 * c_zei checkbox is ticked, each kin amount yields a tax figure at the rate in txt_parsent. Their
 * sum goes into txt_uchizei, and then txt_zei plus txt_uchizei goes into txt_zeigoukei, so
 * UchizeiMain must run before TotalShouhizei. The shared flag m_bHenkou is set by the date and
 * txt_uchizei handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Uriage : Form
    {
        #region txt_hou_date1_Leave
        /// <summary>
        /// Runs when focus leaves date field 1 of the hou group. The text is rewritten through
        /// ConvertToHankakuDate and m_bHenkou is set unconditionally, so just tabbing through an
        /// empty or unchanged field still raises the flag. The next three handlers repeat this for
        /// hou date fields 2 to 4.
        /// </summary>
        private void txt_hou_date1_Leave(object sender, EventArgs e)
        {
            //意図:半角に直す
            txt_hou_date1.Text = ConvertToHankakuDate(txt_hou_date1.Text);
            this.m_bHenkou = true;
        }
        #endregion
        #region txt_hou_date2_Leave
        /// <summary>
        /// Same rewrite-and-flag step, for hou date field 2.
        /// </summary>
        private void txt_hou_date2_Leave(object sender, EventArgs e)
        {
            //意図:半角に直す
            txt_hou_date2.Text = ConvertToHankakuDate(txt_hou_date2.Text);
            this.m_bHenkou = true;
        }
        #endregion
        #region txt_hou_date3_Leave
        /// <summary>
        /// Same rewrite-and-flag step, for hou date field 3.
        /// </summary>
        private void txt_hou_date3_Leave(object sender, EventArgs e)
        {
            //意図:半角に直す
            txt_hou_date3.Text = ConvertToHankakuDate(txt_hou_date3.Text);
            this.m_bHenkou = true;
        }

        #endregion
        #region txt_hou_date4_Leave
        /// <summary>
        /// Same rewrite-and-flag step, for hou date field 4.
        /// </summary>
        private void txt_hou_date4_Leave(object sender, EventArgs e)
        {
            //意図:半角に直す
            txt_hou_date4.Text = ConvertToHankakuDate(txt_hou_date4.Text);
            this.m_bHenkou = true;
        }
        #endregion
        #region cb_up_h_Click
        /// <summary>
        /// Moves the focused hou row up one slot, but only into a slot whose four fields are all
        /// exactly "". The rows below it move up with it and row 5 is cleared. Focus in row 1, an
        /// occupied slot above, or focus outside the group changes nothing. Example: rows
        /// "",B,C,D,E with focus in row 2 become B,C,D,E,"" and focus goes to row 1's kou field.
        /// </summary>
        private void cb_up_h_Click(object sender, EventArgs e)
        {
            //意図:対象レコード削除処理【方向キー上】
            if ( this.txt_hou_kou2.Focused || this.txt_hou_kin2.Focused || this.txt_hou_ki2.Focused || this.txt_hou_date2.Focused)
            {
                // The test is exact string equality, so a field holding only a space counts as
                // occupied and the click does nothing.
                if (this.txt_hou_kou1.Text == "" && this.txt_hou_kin1.Text == "" && this.txt_hou_ki1.Text == "" && this.txt_hou_date1.Text == "" )
                {
                    // Copies go from the top slot downward so each source row is read before it is
                    // overwritten; running them bottom-up would copy row 5 into every slot.
                    this.txt_hou_kou1.Text = this.txt_hou_kou2.Text;
                    this.txt_hou_kin1.Text = this.txt_hou_kin2.Text;
                    this.txt_hou_ki1.Text = this.txt_hou_ki2.Text;
                    this.txt_hou_date1.Text = this.txt_hou_date2.Text;
                    this.txt_hou_kou2.Text = this.txt_hou_kou3.Text;
                    this.txt_hou_kin2.Text = this.txt_hou_kin3.Text;
                    this.txt_hou_ki2.Text = this.txt_hou_ki3.Text;
                    this.txt_hou_date2.Text = this.txt_hou_date3.Text;
                    this.txt_hou_kou3.Text = this.txt_hou_kou4.Text;
                    this.txt_hou_kin3.Text = this.txt_hou_kin4.Text;
                    this.txt_hou_ki3.Text = this.txt_hou_ki4.Text;
                    this.txt_hou_date3.Text = this.txt_hou_date4.Text;
                    this.txt_hou_kou4.Text = this.txt_hou_kou5.Text;
                    this.txt_hou_kin4.Text = this.txt_hou_kin5.Text;
                    this.txt_hou_ki4.Text = this.txt_hou_ki5.Text;
                    this.txt_hou_date4.Text = this.txt_hou_date5.Text;
                    // Row 5's content now sits in row 4, so it is blanked; without this the last
                    // record would appear twice.
                    this.txt_hou_kou5.Text = "";
                    this.txt_hou_kin5.Text = "";
                    this.txt_hou_ki5.Text = "";
                    this.txt_hou_date5.Text = "";
                    // Focus follows the moved record, so the next click tests the slot above its
                    // new position.
                    this.txt_hou_kou1.Focus();
                    return;  
                }
            }
            else if( this.txt_hou_kou3.Focused || this.txt_hou_kin3.Focused || this.txt_hou_ki3.Focused || this.txt_hou_date3.Focused)
            {
                // Focus in row 3: rows 3 to 5 shift up into the empty row 2, while row 1 is left
                // as it is.
                if (this.txt_hou_kou2.Text == "" && this.txt_hou_kin2.Text == "" && this.txt_hou_ki2.Text == "" && this.txt_hou_date2.Text == "" )
                {
                    this.txt_hou_kou2.Text =  this.txt_hou_kou3.Text;
                    this.txt_hou_kin2.Text =  this.txt_hou_kin3.Text;
                    this.txt_hou_ki2.Text = this.txt_hou_ki3.Text;
                    this.txt_hou_date2.Text = this.txt_hou_date3.Text;
                    this.txt_hou_kou3.Text =  this.txt_hou_kou4.Text;
                    this.txt_hou_kin3.Text = this.txt_hou_kin4.Text;
                    this.txt_hou_ki3.Text = this.txt_hou_ki4.Text;
                    this.txt_hou_date3.Text = this.txt_hou_date4.Text;
                    this.txt_hou_kou4.Text =  this.txt_hou_kou5.Text;
                    this.txt_hou_kin4.Text =  this.txt_hou_kin5.Text;
                    this.txt_hou_ki4.Text = this.txt_hou_ki5.Text;
                    this.txt_hou_date4.Text = this.txt_hou_date5.Text;
                    this.txt_hou_kou5.Text = "";
                    this.txt_hou_kin5.Text = "";
                    this.txt_hou_ki5.Text = "";
                    this.txt_hou_date5.Text = "";
                    this.txt_hou_kou2.Focus();
                    return;  
                }
            }
            else if( this.txt_hou_kou4.Focused || this.txt_hou_kin4.Focused || this.txt_hou_ki4.Focused || this.txt_hou_date4.Focused)
            {
                // Focus in row 4: rows 4 and 5 close an empty row 3 gap.
                if (this.txt_hou_kou3.Text == "" && this.txt_hou_kin3.Text == "" && this.txt_hou_ki3.Text == "" && this.txt_hou_date3.Text == "" )
                {
                    this.txt_hou_kou3.Text =   this.txt_hou_kou4.Text;
                    this.txt_hou_kin3.Text =  this.txt_hou_kin4.Text;
                    this.txt_hou_ki3.Text =  this.txt_hou_ki4.Text;
                    this.txt_hou_date3.Text =  this.txt_hou_date4.Text;
                    this.txt_hou_kou4.Text =  this.txt_hou_kou5.Text;
                    this.txt_hou_kin4.Text =  this.txt_hou_kin5.Text;
                    this.txt_hou_ki4.Text =  this.txt_hou_ki5.Text;
                    this.txt_hou_date4.Text =  this.txt_hou_date5.Text;
                    this.txt_hou_kou5.Text = "";
                    this.txt_hou_kin5.Text = "";
                    this.txt_hou_ki5.Text = "";
                    this.txt_hou_date5.Text = "";
                    this.txt_hou_kou3.Focus();
                    return;  
                }
            }
            else if( this.txt_hou_kou5.Focused || this.txt_hou_kin5.Focused || this.txt_hou_ki5.Focused || this.txt_hou_date5.Focused)
            {
                // Focus in row 5: only row 5 moves into an empty row 4, and row 5 is blanked.
                if (this.txt_hou_kou4.Text == "" && this.txt_hou_kin4.Text == "" && this.txt_hou_ki4.Text == "" && this.txt_hou_date4.Text == "" )
                {
                    this.txt_hou_kou4.Text =   this.txt_hou_kou5.Text;
                    this.txt_hou_kin4.Text =   this.txt_hou_kin5.Text;
                    this.txt_hou_ki4.Text =   this.txt_hou_ki5.Text;
                    this.txt_hou_date4.Text =   this.txt_hou_date5.Text;
                    this.txt_hou_kou5.Text = "";
                    this.txt_hou_kin5.Text = "";
                    this.txt_hou_ki5.Text = "";
                    this.txt_hou_date5.Text = "";
                    this.txt_hou_kou4.Focus();
                }
            }
        }
        #endregion
        #region cb_down_h_Click
        /// <summary>
        /// Pushes the focused hou row and every row below it down one slot, leaving the focused
        /// slot blank, provided row 5 is entirely empty. Unlike the up move, it needs no empty slot
        /// directly below; row 5 is the spare slot, so its emptiness is the only space check.
        /// Example: rows A,B,C,"","" with focus in row 2 become A,"",B,C,"", and focus goes to row
        /// 3.
        /// </summary>
        private void cb_down_h_Click(object sender, EventArgs e)
        {
            //意図:対象レコード削除処理【方向キー下】
            if (this.txt_hou_kou5.Text != "" || this.txt_hou_kin5.Text != "" || this.txt_hou_ki5.Text != "" || this.txt_hou_date5.Text != "")
            {
                //意図:要素５がNULLでなければ、方向キー下は動かない
                return;
            }
            // Focus in row 1: rows 1 to 4 move to 2 to 5, row 1 becomes blank and focus moves to
            // row 2.
            if( this.txt_hou_kou1.Focused || this.txt_hou_kin1.Focused || this.txt_hou_ki1.Focused || this.txt_hou_date1.Focused)
            {
                // Copying starts at the bottom (row 5 from row 4) and works upward so no row is
                // overwritten before it has been copied; starting at the top would copy row 1 into
                // every slot.
                this.txt_hou_kou5.Text = this.txt_hou_kou4.Text;
                this.txt_hou_kin5.Text = this.txt_hou_kin4.Text;
                this.txt_hou_ki5.Text = this.txt_hou_ki4.Text;
                this.txt_hou_date5.Text = this.txt_hou_date4.Text;
                this.txt_hou_kou4.Text = this.txt_hou_kou3.Text;
                this.txt_hou_kin4.Text = this.txt_hou_kin3.Text;
                this.txt_hou_ki4.Text = this.txt_hou_ki3.Text;
                this.txt_hou_date4.Text = this.txt_hou_date3.Text;
                this.txt_hou_kou3.Text = this.txt_hou_kou2.Text;
                this.txt_hou_kin3.Text = this.txt_hou_kin2.Text;
                this.txt_hou_ki3.Text = this.txt_hou_ki2.Text;
                this.txt_hou_date3.Text = this.txt_hou_date2.Text;
                this.txt_hou_kou2.Text = this.txt_hou_kou1.Text;
                this.txt_hou_kin2.Text = this.txt_hou_kin1.Text;
                this.txt_hou_ki2.Text = this.txt_hou_ki1.Text;
                this.txt_hou_date2.Text = this.txt_hou_date1.Text;
                this.txt_hou_kou1.Text = "";
                this.txt_hou_kin1.Text = "";
                this.txt_hou_ki1.Text = "";
                this.txt_hou_date1.Text = "";
                // Focus moves with the record, so repeated clicks keep pushing it down until row 5
                // is filled, after which the guard above stops further moves.
                this.txt_hou_kou2.Focus();
                return;
            }
            // Focus in row 2: rows 2 to 4 move down one slot, row 1 stays and row 2 becomes blank.
            if( this.txt_hou_kou2.Focused || this.txt_hou_kin2.Focused || this.txt_hou_ki2.Focused || this.txt_hou_date2.Focused)
            {
                this.txt_hou_kou5.Text = this.txt_hou_kou4.Text;
                this.txt_hou_kin5.Text = this.txt_hou_kin4.Text;
                this.txt_hou_ki5.Text = this.txt_hou_ki4.Text;
                this.txt_hou_date5.Text = this.txt_hou_date4.Text;
                this.txt_hou_kou4.Text = this.txt_hou_kou3.Text;
                this.txt_hou_kin4.Text = this.txt_hou_kin3.Text;
                this.txt_hou_ki4.Text = this.txt_hou_ki3.Text;
                this.txt_hou_date4.Text = this.txt_hou_date3.Text;
                this.txt_hou_kou3.Text = this.txt_hou_kou2.Text;
                this.txt_hou_kin3.Text = this.txt_hou_kin2.Text;
                this.txt_hou_ki3.Text = this.txt_hou_ki2.Text;
                this.txt_hou_date3.Text = this.txt_hou_date2.Text;
                this.txt_hou_kou2.Text = "";
                this.txt_hou_kin2.Text = "";
                this.txt_hou_ki2.Text = "";
                this.txt_hou_date2.Text = "";
                this.txt_hou_kou3.Focus();
                return;
            }
            // Focus in row 3: rows 3 and 4 move down and row 3 becomes blank.
            if( this.txt_hou_kou3.Focused || this.txt_hou_kin3.Focused || this.txt_hou_ki3.Focused || this.txt_hou_date3.Focused)
            {
                this.txt_hou_kou5.Text = this.txt_hou_kou4.Text;
                this.txt_hou_kin5.Text = this.txt_hou_kin4.Text;
                this.txt_hou_ki5.Text = this.txt_hou_ki4.Text;
                this.txt_hou_date5.Text = this.txt_hou_date4.Text;
                this.txt_hou_kou4.Text = this.txt_hou_kou3.Text;
                this.txt_hou_kin4.Text = this.txt_hou_kin3.Text;
                this.txt_hou_ki4.Text = this.txt_hou_ki3.Text;
                this.txt_hou_date4.Text = this.txt_hou_date3.Text;
                this.txt_hou_kou3.Text = "";
                this.txt_hou_kin3.Text = "";
                this.txt_hou_ki3.Text = "";
                this.txt_hou_date3.Text = "";
                this.txt_hou_kou4.Focus();
                return;
            }
            // Focus in row 4 moves it into the blank row 5. Focus in row 5 matches no branch, so
            // nothing moves.
            if( this.txt_hou_kou4.Focused || this.txt_hou_kin4.Focused || this.txt_hou_ki4.Focused || this.txt_hou_date4.Focused)
            {
                this.txt_hou_kou5.Text = this.txt_hou_kou4.Text;
                this.txt_hou_kin5.Text = this.txt_hou_kin4.Text;
                this.txt_hou_ki5.Text = this.txt_hou_ki4.Text;
                this.txt_hou_date5.Text = this.txt_hou_date4.Text;
                this.txt_hou_kou4.Text = "";
                this.txt_hou_kin4.Text = "";
                this.txt_hou_ki4.Text = "";
                this.txt_hou_date4.Text = "";
                this.txt_hou_kou5.Focus();
            }

        }
        #endregion
        #region cb_up_z_Click
        /// <summary>
        /// Applies the up-move rule of cb_up_h_Click to the six zippi rows. The focused row n (2 to
        /// 6) and the rows below it move up only when row n-1 is blank in all four fields, and row
        /// 6 is then cleared. The c_zei checkboxes are not moved with the rows, so afterwards each
        /// checkbox applies to whatever kin amount now sits in its row when UchizeiMain next runs.
        /// This handler does not call UchizeiMain.
        /// </summary>
        private void cb_up_z_Click(object sender, EventArgs e)
        {
            //意図:対象レコード削除処理【方向キー上】
            if ( this.txt_zippi_kou2.Focused || this.txt_zippi_kin2.Focused || this.txt_zippi_ki2.Focused || this.txt_zippi_date2.Focused)
            {
                // Each of the four fields must be exactly "" for row 1 to count as free.
                if (this.txt_zippi_kou1.Text == "" && this.txt_zippi_kin1.Text == "" && this.txt_zippi_ki1.Text == "" && this.txt_zippi_date1.Text == "" )
                {
                    // Copies run from the top slot downward, so every row is read before the copy
                    // for the slot above overwrites it.
                    this.txt_zippi_kou1.Text = this.txt_zippi_kou2.Text;
                    this.txt_zippi_kin1.Text = this.txt_zippi_kin2.Text;
                    this.txt_zippi_ki1.Text = this.txt_zippi_ki2.Text;
                       this.txt_zippi_date1.Text = this.txt_zippi_date2.Text;
                       this.txt_zippi_kou2.Text = this.txt_zippi_kou3.Text;
                    this.txt_zippi_kin2.Text = this.txt_zippi_kin3.Text;
                    this.txt_zippi_ki2.Text = this.txt_zippi_ki3.Text;
                    this.txt_zippi_date2.Text = this.txt_zippi_date3.Text;
                    this.txt_zippi_kou3.Text = this.txt_zippi_kou4.Text;
                    this.txt_zippi_kin3.Text = this.txt_zippi_kin4.Text;
                    this.txt_zippi_ki3.Text = this.txt_zippi_ki4.Text;
                    this.txt_zippi_date3.Text = this.txt_zippi_date4.Text;
                    this.txt_zippi_kou4.Text = this.txt_zippi_kou5.Text;
                    this.txt_zippi_kin4.Text = this.txt_zippi_kin5.Text;
                    this.txt_zippi_ki4.Text = this.txt_zippi_ki5.Text;
                    this.txt_zippi_date4.Text = this.txt_zippi_date5.Text;
                    this.txt_zippi_kou5.Text = this.txt_zippi_kou6.Text;
                    this.txt_zippi_kin5.Text = this.txt_zippi_kin6.Text;
                    this.txt_zippi_ki5.Text = this.txt_zippi_ki6.Text;
                    this.txt_zippi_date5.Text = this.txt_zippi_date6.Text;
                    // Row 6 has already been copied into row 5, so it is blanked to avoid a
                    // duplicate record.
                    this.txt_zippi_kou6.Text = "";
                    this.txt_zippi_kin6.Text = "";
                    this.txt_zippi_ki6.Text = "";
                    this.txt_zippi_date6.Text = "";
                    // Focus follows the moved record into row 1.
                    this.txt_zippi_kou1.Focus();
                    return;  
                }
            }
            else if( this.txt_zippi_kou3.Focused || this.txt_zippi_kin3.Focused || this.txt_zippi_ki3.Focused || this.txt_zippi_date3.Focused)
            {
                // Focus in row 3: rows 3 to 6 move up into an empty row 2, and row 1 stays.
                if (this.txt_zippi_kou2.Text == "" && this.txt_zippi_kin2.Text == "" && this.txt_zippi_ki2.Text == "" && this.txt_zippi_date2.Text == "" )
                {
                    this.txt_zippi_kou2.Text =  this.txt_zippi_kou3.Text;
                    this.txt_zippi_kin2.Text =  this.txt_zippi_kin3.Text;
                    this.txt_zippi_ki2.Text =  this.txt_zippi_ki3.Text;
                    this.txt_zippi_date2.Text =  this.txt_zippi_date3.Text;
                    this.txt_zippi_kou3.Text =  this.txt_zippi_kou4.Text;
                    this.txt_zippi_kin3.Text =  this.txt_zippi_kin4.Text;
                    this.txt_zippi_ki3.Text =  this.txt_zippi_ki4.Text;
                    this.txt_zippi_date3.Text =  this.txt_zippi_date4.Text;
                    this.txt_zippi_kou4.Text =  this.txt_zippi_kou5.Text;
                    this.txt_zippi_kin4.Text =  this.txt_zippi_kin5.Text;
                    this.txt_zippi_ki4.Text =  this.txt_zippi_ki5.Text;
                    this.txt_zippi_date4.Text =  this.txt_zippi_date5.Text;
                    this.txt_zippi_kou5.Text =  this.txt_zippi_kou6.Text;
                    this.txt_zippi_kin5.Text =  this.txt_zippi_kin6.Text;
                    this.txt_zippi_ki5.Text =  this.txt_zippi_ki6.Text;
                    this.txt_zippi_date5.Text =  this.txt_zippi_date6.Text;
                    this.txt_zippi_kou6.Text = "";
                    this.txt_zippi_kin6.Text = "";
                    this.txt_zippi_ki6.Text = "";
                    this.txt_zippi_date6.Text = "";
                    this.txt_zippi_kou2.Focus();
                    return;  
                }
            }
            else if( this.txt_zippi_kou4.Focused || this.txt_zippi_kin4.Focused || this.txt_zippi_ki4.Focused || this.txt_zippi_date4.Focused)
            {
                // Focus in row 4: rows 4 to 6 close an empty row 3.
                if (this.txt_zippi_kou3.Text == "" && this.txt_zippi_kin3.Text == "" && this.txt_zippi_ki3.Text == "" && this.txt_zippi_date3.Text == "" )
                {
                    this.txt_zippi_kou3.Text = this.txt_zippi_kou4.Text;
                    this.txt_zippi_kin3.Text = this.txt_zippi_kin4.Text;
                    this.txt_zippi_ki3.Text = this.txt_zippi_ki4.Text;
                    this.txt_zippi_date3.Text = this.txt_zippi_date4.Text;
                    this.txt_zippi_kou4.Text = this.txt_zippi_kou5.Text;
                    this.txt_zippi_kin4.Text = this.txt_zippi_kin5.Text;
                    this.txt_zippi_ki4.Text = this.txt_zippi_ki5.Text;
                    this.txt_zippi_date4.Text = this.txt_zippi_date5.Text;
                    this.txt_zippi_kou5.Text = this.txt_zippi_kou6.Text;
                    this.txt_zippi_kin5.Text = this.txt_zippi_kin6.Text;
                    this.txt_zippi_ki5.Text = this.txt_zippi_ki6.Text;
                    this.txt_zippi_date5.Text = this.txt_zippi_date6.Text;
                    this.txt_zippi_kou6.Text = "";
                    this.txt_zippi_kin6.Text = "";
                    this.txt_zippi_ki6.Text = "";
                    this.txt_zippi_date6.Text = "";
                    this.txt_zippi_kou3.Focus();
                    return;  
                }
            }
            else if( this.txt_zippi_kou5.Focused || this.txt_zippi_kin5.Focused || this.txt_zippi_ki5.Focused || this.txt_zippi_date5.Focused)
            {
                // Focus in row 5: rows 5 and 6 close an empty row 4.
                if (this.txt_zippi_kou4.Text == "" && this.txt_zippi_kin4.Text == "" && this.txt_zippi_ki4.Text == "" && this.txt_zippi_date4.Text == "" )
                {
                    this.txt_zippi_kou4.Text = this.txt_zippi_kou5.Text;
                    this.txt_zippi_kin4.Text = this.txt_zippi_kin5.Text;
                    this.txt_zippi_ki4.Text = this.txt_zippi_ki5.Text;
                    this.txt_zippi_date4.Text = this.txt_zippi_date5.Text;
                    this.txt_zippi_kou5.Text = this.txt_zippi_kou6.Text;
                    this.txt_zippi_kin5.Text = this.txt_zippi_kin6.Text;
                    this.txt_zippi_ki5.Text = this.txt_zippi_ki6.Text;
                    this.txt_zippi_date5.Text = this.txt_zippi_date6.Text;
                    this.txt_zippi_kou6.Text = "";
                    this.txt_zippi_kin6.Text = "";
                    this.txt_zippi_ki6.Text = "";
                    this.txt_zippi_date6.Text = "";
                    this.txt_zippi_kou4.Focus();
                    return;  
                }
            }
            else if (this.txt_zippi_kou6.Focused || this.txt_zippi_kin6.Focused || this.txt_zippi_ki6.Focused || this.txt_zippi_date6.Focused)
            {
                // Focus in row 6: only row 6 moves into an empty row 5, and row 6 is blanked.
                if (this.txt_zippi_kou5.Text == "" && this.txt_zippi_kin5.Text == "" && this.txt_zippi_ki5.Text == "" && this.txt_zippi_date5.Text == "" )
                {
                    this.txt_zippi_kou5.Text =   this.txt_zippi_kou6.Text;
                    this.txt_zippi_kin5.Text =  this.txt_zippi_kin6.Text;
                    this.txt_zippi_ki5.Text =  this.txt_zippi_ki6.Text;
                    this.txt_zippi_date5.Text =  this.txt_zippi_date6.Text;
                    this.txt_zippi_kou6.Text = "";
                    this.txt_zippi_kin6.Text = "";
                    this.txt_zippi_ki6.Text = "";
                    this.txt_zippi_date6.Text = "";
                    this.txt_zippi_kou5.Focus();
                }
            }
        }
        #endregion
        #region cb_down_z_Click
        /// <summary>
        /// Down move for the six zippi rows. It needs row 6 to be fully blank, then shifts the
        /// focused row and everything below it down one slot. Example: rows A,B,"","","","" with
        /// focus in row 1 become "",A,B,"","","" and focus goes to row 2. As with the up move, kin
        /// amounts change rows while the c_zei checkboxes stay put.
        /// </summary>
        private void cb_down_z_Click(object sender, EventArgs e)
        {
            //意図:対象レコード削除処理【方向キー下】
            if (this.txt_zippi_kou6.Text != "" || this.txt_zippi_kin6.Text != "" || this.txt_zippi_ki6.Text != "" || this.txt_zippi_date6.Text != "")
            {
                //意図:要素６がNULLでなければ、方向キー下は動かない
                return;
            }
            // Focus in row 1: rows 1 to 5 move to 2 to 6 and row 1 becomes blank.
            if( this.txt_zippi_kou1.Focused || this.txt_zippi_kin1.Focused || this.txt_zippi_ki1.Focused || this.txt_zippi_date1.Focused)
            {
                // The bottom slot is filled first (row 6 from row 5) so that no source is
                // overwritten before it is read.
                this.txt_zippi_kou6.Text = this.txt_zippi_kou5.Text;
                this.txt_zippi_kin6.Text = this.txt_zippi_kin5.Text;
                this.txt_zippi_ki6.Text = this.txt_zippi_ki5.Text;
                this.txt_zippi_date6.Text = this.txt_zippi_date5.Text;
                this.txt_zippi_kou5.Text = this.txt_zippi_kou4.Text;
                this.txt_zippi_kin5.Text = this.txt_zippi_kin4.Text;
                this.txt_zippi_ki5.Text = this.txt_zippi_ki4.Text;
                this.txt_zippi_date5.Text = this.txt_zippi_date4.Text;
                this.txt_zippi_kou4.Text = this.txt_zippi_kou3.Text;
                this.txt_zippi_kin4.Text = this.txt_zippi_kin3.Text;
                this.txt_zippi_ki4.Text = this.txt_zippi_ki3.Text;
                this.txt_zippi_date4.Text = this.txt_zippi_date3.Text;
                this.txt_zippi_kou3.Text = this.txt_zippi_kou2.Text;
                this.txt_zippi_kin3.Text = this.txt_zippi_kin2.Text;
                this.txt_zippi_ki3.Text = this.txt_zippi_ki2.Text;
                this.txt_zippi_date3.Text = this.txt_zippi_date2.Text;
                this.txt_zippi_kou2.Text = this.txt_zippi_kou1.Text;
                this.txt_zippi_kin2.Text = this.txt_zippi_kin1.Text;
                this.txt_zippi_ki2.Text = this.txt_zippi_ki1.Text;
                this.txt_zippi_date2.Text = this.txt_zippi_date1.Text;
                this.txt_zippi_kou1.Text = "";
                this.txt_zippi_kin1.Text = "";
                this.txt_zippi_ki1.Text = "";
                this.txt_zippi_date1.Text = "";
                // Moving focus with the record lets repeated clicks keep walking it down until row
                // 6 is filled.
                this.txt_zippi_kou2.Focus();
                return;
            }
            // Focus in row 2: rows 2 to 5 move down and row 2 becomes blank.
            if( this.txt_zippi_kou2.Focused || this.txt_zippi_kin2.Focused || this.txt_zippi_ki2.Focused || this.txt_zippi_date2.Focused)
            {
                this.txt_zippi_kou6.Text = this.txt_zippi_kou5.Text;
                this.txt_zippi_kin6.Text = this.txt_zippi_kin5.Text;
                this.txt_zippi_ki6.Text = this.txt_zippi_ki5.Text;
                this.txt_zippi_date6.Text = this.txt_zippi_date5.Text;
                this.txt_zippi_kou5.Text = this.txt_zippi_kou4.Text;
                this.txt_zippi_kin5.Text = this.txt_zippi_kin4.Text;
                this.txt_zippi_ki5.Text = this.txt_zippi_ki4.Text;
                this.txt_zippi_date5.Text = this.txt_zippi_date4.Text;
                this.txt_zippi_kou4.Text = this.txt_zippi_kou3.Text;
                this.txt_zippi_kin4.Text = this.txt_zippi_kin3.Text;
                this.txt_zippi_ki4.Text = this.txt_zippi_ki3.Text;
                this.txt_zippi_date4.Text = this.txt_zippi_date3.Text;
                this.txt_zippi_kou3.Text = this.txt_zippi_kou2.Text;
                this.txt_zippi_kin3.Text = this.txt_zippi_kin2.Text;
                this.txt_zippi_ki3.Text = this.txt_zippi_ki2.Text;
                this.txt_zippi_date3.Text = this.txt_zippi_date2.Text;
                this.txt_zippi_kou2.Text = "";
                this.txt_zippi_kin2.Text = "";
                this.txt_zippi_ki2.Text = "";
                this.txt_zippi_date2.Text = "";
                this.txt_zippi_kou3.Focus();
                return;
            }
            // Focus in row 3: rows 3 to 5 move down and row 3 becomes blank.
            if( this.txt_zippi_kou3.Focused || this.txt_zippi_kin3.Focused || this.txt_zippi_ki3.Focused || this.txt_zippi_date3.Focused)
            {
                this.txt_zippi_kou6.Text = this.txt_zippi_kou5.Text;
                this.txt_zippi_kin6.Text = this.txt_zippi_kin5.Text;
                this.txt_zippi_ki6.Text = this.txt_zippi_ki5.Text;
                this.txt_zippi_date6.Text = this.txt_zippi_date5.Text;
                this.txt_zippi_kou5.Text = this.txt_zippi_kou4.Text;
                this.txt_zippi_kin5.Text = this.txt_zippi_kin4.Text;
                this.txt_zippi_ki5.Text = this.txt_zippi_ki4.Text;
                this.txt_zippi_date5.Text = this.txt_zippi_date4.Text;
                this.txt_zippi_kou4.Text = this.txt_zippi_kou3.Text;
                this.txt_zippi_kin4.Text = this.txt_zippi_kin3.Text;
                this.txt_zippi_ki4.Text = this.txt_zippi_ki3.Text;
                this.txt_zippi_date4.Text = this.txt_zippi_date3.Text;
                this.txt_zippi_kou3.Text = "";
                this.txt_zippi_kin3.Text = "";
                this.txt_zippi_ki3.Text = "";
                this.txt_zippi_date3.Text = "";
                this.txt_zippi_kou4.Focus();
                return;
            }
            // Focus in row 4: rows 4 and 5 move down and row 4 becomes blank.
            if( this.txt_zippi_kou4.Focused || this.txt_zippi_kin4.Focused || this.txt_zippi_ki4.Focused || this.txt_zippi_date4.Focused)
            {
                this.txt_zippi_kou6.Text = this.txt_zippi_kou5.Text;
                this.txt_zippi_kin6.Text = this.txt_zippi_kin5.Text;
                this.txt_zippi_ki6.Text = this.txt_zippi_ki5.Text;
                this.txt_zippi_date6.Text = this.txt_zippi_date5.Text;
                this.txt_zippi_kou5.Text = this.txt_zippi_kou4.Text;
                this.txt_zippi_kin5.Text = this.txt_zippi_kin4.Text;
                this.txt_zippi_ki5.Text = this.txt_zippi_ki4.Text;
                this.txt_zippi_date5.Text = this.txt_zippi_date4.Text;
                this.txt_zippi_kou4.Text = "";
                this.txt_zippi_kin4.Text = "";
                this.txt_zippi_ki4.Text = "";
                this.txt_zippi_date4.Text = "";
                this.txt_zippi_kou5.Focus();
                return;
            }
            // Focus in row 5 moves it into the blank row 6. Focus in row 6 matches no branch.
            if( this.txt_zippi_kou5.Focused || this.txt_zippi_kin5.Focused || this.txt_zippi_ki5.Focused || this.txt_zippi_date5.Focused)
            {
                this.txt_zippi_kou6.Text = this.txt_zippi_kou5.Text;
                this.txt_zippi_kin6.Text = this.txt_zippi_kin5.Text;
                this.txt_zippi_ki6.Text = this.txt_zippi_ki5.Text;
                this.txt_zippi_date6.Text = this.txt_zippi_date5.Text;
                this.txt_zippi_kou5.Text = "";
                this.txt_zippi_kin5.Text = "";
                this.txt_zippi_ki5.Text = "";
                this.txt_zippi_date5.Text = "";
                this.txt_zippi_kou6.Focus();
            }

        }
        #endregion

        #region cb_up_s_Click
        /// <summary>
        /// Up move for the three sonota rows. Focus in row 2 or row 3 moves that row and any row
        /// below it up, but only when the slot above is blank in all four fields; row 3 is then
        /// cleared. Example: rows "",B,C with focus in row 2 become B,C,"".
        /// </summary>
        private void cb_up_s_Click(object sender, EventArgs e)
        {
            //意図:対象レコード削除処理【方向キー上】
            if ( this.txt_sonota_kou2.Focused || this.txt_sonota_kin2.Focused || this.txt_sonota_ki2.Focused || this.txt_sonota_date2.Focused)
            {
                // Row 1 counts as free only when all four of its fields are exactly "".
                if (this.txt_sonota_kou1.Text == "" && this.txt_sonota_kin1.Text == "" && this.txt_sonota_ki1.Text == "" && this.txt_sonota_date1.Text == "" )
                {
                    // Rows are copied top-down so row 3 is read before it is blanked.
                    this.txt_sonota_kou1.Text = this.txt_sonota_kou2.Text;
                    this.txt_sonota_kin1.Text = this.txt_sonota_kin2.Text;
                    this.txt_sonota_ki1.Text = this.txt_sonota_ki2.Text;
                       this.txt_sonota_date1.Text = this.txt_sonota_date2.Text;
                       this.txt_sonota_kou2.Text = this.txt_sonota_kou3.Text;
                    this.txt_sonota_kin2.Text = this.txt_sonota_kin3.Text;
                    this.txt_sonota_ki2.Text = this.txt_sonota_ki3.Text;
                    this.txt_sonota_date2.Text = this.txt_sonota_date3.Text;
                    // Row 3 has moved up, so it is blanked to avoid showing the record twice.
                    this.txt_sonota_kou3.Text ="";
                    this.txt_sonota_kin3.Text = "";
                    this.txt_sonota_ki3.Text = "";
                    this.txt_sonota_date3.Text = "";
                    this.txt_sonota_kou1.Focus();
                    return;  
                }
            }
            else if( this.txt_sonota_kou3.Focused || this.txt_sonota_kin3.Focused || this.txt_sonota_ki3.Focused || this.txt_sonota_date3.Focused)
            {
                // Focus in row 3: only row 3 moves into an empty row 2.
                if (this.txt_sonota_kou2.Text == "" && this.txt_sonota_kin2.Text == "" && this.txt_sonota_ki2.Text == "" && this.txt_sonota_date2.Text == "" )
                {
                    this.txt_sonota_kou2.Text =  this.txt_sonota_kou3.Text;
                    this.txt_sonota_kin2.Text =  this.txt_sonota_kin3.Text;
                    this.txt_sonota_ki2.Text =  this.txt_sonota_ki3.Text;
                    this.txt_sonota_date2.Text =  this.txt_sonota_date3.Text;
                    this.txt_sonota_kou3.Text ="";
                    this.txt_sonota_kin3.Text = "";
                    this.txt_sonota_ki3.Text = "";
                    this.txt_sonota_date3.Text = "";
                    this.txt_sonota_kou2.Focus();
                }
            }

        }
        #endregion
        #region cb_down_s_Click
        /// <summary>
        /// Down move for the three sonota rows, allowed only while row 3 is fully blank. Focus in
        /// row 1 pushes rows 1 and 2 down. Focus in row 2 moves it into row 3. Focus in row 3 does
        /// nothing.
        /// </summary>
        private void cb_down_s_Click(object sender, EventArgs e)
        {
            //意図:対象レコード削除処理【方向キー下】
            if (this.txt_sonota_kou3.Text != "" || this.txt_sonota_kin3.Text != "" || this.txt_sonota_ki3.Text != "" || this.txt_sonota_date3.Text != "")
            {
                //意図:要素３がNULLでなければ、方向キー下は動かない
                return;
            }
            // Focus in row 1: row 2 goes to row 3 first, then row 1 to row 2, and row 1 is
            // blanked.
            if( this.txt_sonota_kou1.Focused || this.txt_sonota_kin1.Focused || this.txt_sonota_ki1.Focused || this.txt_sonota_date1.Focused)
            {
                // Filling row 3 before row 2 keeps row 2's value from being lost when row 1 is
                // copied over it.
                this.txt_sonota_kou3.Text = this.txt_sonota_kou2.Text;
                this.txt_sonota_kin3.Text = this.txt_sonota_kin2.Text;
                this.txt_sonota_ki3.Text = this.txt_sonota_ki2.Text;
                this.txt_sonota_date3.Text = this.txt_sonota_date2.Text;
                this.txt_sonota_kou2.Text = this.txt_sonota_kou1.Text;
                this.txt_sonota_kin2.Text = this.txt_sonota_kin1.Text;
                this.txt_sonota_ki2.Text = this.txt_sonota_ki1.Text;
                this.txt_sonota_date2.Text = this.txt_sonota_date1.Text;
                this.txt_sonota_kou1.Text = "";
                this.txt_sonota_kin1.Text = "";
                this.txt_sonota_ki1.Text = "";
                this.txt_sonota_date1.Text = "";
                this.txt_sonota_kou2.Focus();
                return;
            }
            // Focus in row 2: it moves into the blank row 3 and focus follows it.
            if( this.txt_sonota_kou2.Focused || this.txt_sonota_kin2.Focused || this.txt_sonota_ki2.Focused || this.txt_sonota_date2.Focused)
            {
                this.txt_sonota_kou3.Text = this.txt_sonota_kou2.Text;
                this.txt_sonota_kin3.Text = this.txt_sonota_kin2.Text;
                this.txt_sonota_ki3.Text = this.txt_sonota_ki2.Text;
                this.txt_sonota_date3.Text = this.txt_sonota_date2.Text;
                this.txt_sonota_kou2.Text = "";
                this.txt_sonota_kin2.Text = "";
                this.txt_sonota_ki2.Text = "";
                this.txt_sonota_date2.Text = "";
                this.txt_sonota_kou3.Focus();
            }



        }
        #endregion
        #region c_zei1_CheckedChanged
        /// <summary>
        /// Each of the six checkbox handlers recomputes both totals. UchizeiMain must run first,
        /// because TotalShouhizei reads txt_uchizei.Text, which UchizeiMain rewrites; reversing the
        /// calls would total the previous tax figure.
        /// </summary>
        private void c_zei1_CheckedChanged(object sender, EventArgs e)
        {
            UchizeiMain();
            TotalShouhizei();
        }
        #endregion
        #region c_zei2_CheckedChanged
        /// <summary>
        /// Same two-step recalculation, triggered by the second row's checkbox.
        /// </summary>
        private void c_zei2_CheckedChanged(object sender, EventArgs e)
        {
            UchizeiMain();
            TotalShouhizei();
        }
        #endregion
        #region c_zei3_CheckedChanged
        /// <summary>
        /// Same two-step recalculation, triggered by the third row's checkbox.
        /// </summary>
        private void c_zei3_CheckedChanged(object sender, EventArgs e)
        {
            UchizeiMain();
            TotalShouhizei();
        }

        #endregion
        #region c_zei4_CheckedChanged
        /// <summary>
        /// Same two-step recalculation, triggered by the fourth row's checkbox.
        /// </summary>
        private void c_zei4_CheckedChanged(object sender, EventArgs e)
        {
            UchizeiMain();
            TotalShouhizei();
        }
        #endregion
        #region c_zei5_CheckedChanged
        /// <summary>
        /// Same two-step recalculation, triggered by the fifth row's checkbox.
        /// </summary>
        private void c_zei5_CheckedChanged(object sender, EventArgs e)
        {
            UchizeiMain();
            TotalShouhizei();
        }
        #endregion
        #region c_zei6_CheckedChanged
        /// <summary>
        /// Same two-step recalculation, triggered by the sixth row's checkbox.
        /// </summary>
        private void c_zei6_CheckedChanged(object sender, EventArgs e)
        {
            UchizeiMain();
            TotalShouhizei();
        }
        #endregion
        #region ZippiUchiZei
        /// <summary>
        /// Returns the tax contained in one tax-inclusive amount. It divides the amount by (100 +
        /// rate) / 100, rounds that base up with Math.Ceiling, and returns amount minus base.
        /// Because the base is rounded up, the tax is effectively rounded down. Example: amount
        /// 1000 at rate 10 gives 1000 / 1.1 = 909.09, ceiling 910, tax 90. A rate of 0 returns 0. A
        /// negative amount such as -1000 at rate 10 gives base -909 and tax -91.
        /// </summary>
        private int ZippiUchiZei(string sZippiKingaku)
        {
            //意図:一行の内税額を取得する
            int iUchizei = 0;
            // The amount is passed through ConvertToHankaku before any test, and the empty check
            // below applies to that result.
            sZippiKingaku = ConvertToHankaku(sZippiKingaku);
            // Only an exactly empty result short-circuits to 0; any other non-numeric text reaches
            // the Parse calls.
            if (sZippiKingaku == "")
            {
                return iUchizei;
            }
            double dZei;
            // The rate is re-read from txt_parsent on every call, so a change there takes effect
            // on the next recalculation. double.Parse throws if the box is empty or not a number,
            // and nothing here catches it.
            dZei = double.Parse(txt_parsent.Text); //税率
            // The amount is parsed as double for the division but as int in the subtraction below,
            // so both parses must accept the same text.
            double uchizei = double.Parse(sZippiKingaku) / ((100 + dZei) / 100);
            // Rounding the base up keeps the tax from exceeding the exact share. For example, 500
            // at rate 10 gives base 454.55, rounded to 455, so the tax is 45 rather than 46.
            uchizei = Math.Ceiling(uchizei);
            // int.Parse with its default style rejects decimal points, group separators and values
            // outside the int range, throwing FormatException or OverflowException.
            iUchizei = int.Parse(sZippiKingaku) - (int)uchizei; //税額計算
            return iUchizei;
        }
        #endregion
        #region TotalUchizei
        /// <summary>
        /// Sums the six per-row tax values and shows the sum in txt_uchizei. Rows that are unticked
        /// or empty arrive as 0, so they add nothing.
        /// </summary>
        private void TotalUchizei(int iUchizei1, int iUchizei2, int iUchizei3, int iUchizei4, int iUchizei5, int iUchizei6)
        {
            //意図:各行に入力されている内税額を合計し、再度、画面に表示する
            int all = iUchizei1 + iUchizei2 + iUchizei3 + iUchizei4 + iUchizei5 + iUchizei6;
            // The raw sum is written first and then rewritten through AddCommaMainasutaiou. Each
            // write that changes the text raises txt_uchizei_TextChanged, which also sets
            // m_bHenkou.
            txt_uchizei.Text = all.ToString();
            txt_uchizei.Text = AddCommaMainasutaiou(txt_uchizei.Text); //数値ならば数値毎にコンマでカットして渡す
            // If AddCommaMainasutaiou returns "", the box falls back to "0" so TotalShouhizei
            // later reads a number.
            if (txt_uchizei.Text == "")
            {
                txt_uchizei.Text = "0";
            }
        }
        #endregion
        #region UchizeiMain
        /// <summary>
        /// Gathers the tax for each of the six zippi rows, counting a row only when its c_zei
        /// checkbox is ticked, and hands all six values to TotalUchizei. Example at rate 10: row 1
        /// ticked with 1000 gives 90, row 2 ticked with 500 gives 45, and the unticked rows give 0,
        /// so txt_uchizei receives 135.
        /// </summary>
        private void UchizeiMain()
        {
            //意図:画面に表示されている内税額を取得する
            int iUchizei1 = 0;
            int iUchizei2 = 0;
            int iUchizei3 = 0;
            int iUchizei4 = 0;
            int iUchizei5 = 0;
            int iUchizei6 = 0;
            // A ticked row with an empty kin field contributes 0 through ZippiUchiZei's empty
            // check. A ticked row holding non-numeric text throws from the parse inside it.
            if (c_zei1.Checked)
            {
                iUchizei1 = ZippiUchiZei(txt_zippi_kin1.Text);
            }
            else
            {
                iUchizei1 = 0;
            }
            if (c_zei2.Checked)
            {
                iUchizei2 = ZippiUchiZei(txt_zippi_kin2.Text);
            }
            else
            {
                iUchizei2 = 0;
            }
            if (c_zei3.Checked)
            {
                iUchizei3 = ZippiUchiZei(txt_zippi_kin3.Text);
            }
            else
            {
                iUchizei3 = 0;
            }
            if (c_zei4.Checked)
            {
                iUchizei4 = ZippiUchiZei(txt_zippi_kin4.Text);
            }
            else
            {
                iUchizei4 = 0;
            }
            if (c_zei5.Checked)
            {
                iUchizei5 = ZippiUchiZei(txt_zippi_kin5.Text);
            }
            else
            {
                iUchizei5 = 0;
            }
            if (c_zei6.Checked)
            {
                iUchizei6 = ZippiUchiZei(txt_zippi_kin6.Text);
            }
            else
            {
                iUchizei6 = 0;
            }

            // All six values are always passed, with unticked rows as 0, so TotalUchizei never
            // needs to know which rows were skipped.
            TotalUchizei(iUchizei1, iUchizei2, iUchizei3, iUchizei4, iUchizei5, iUchizei6);
        }
        #endregion
        #region TotalShouhizei
        /// <summary>
        /// Adds txt_zei and txt_uchizei and shows the sum in txt_zeigoukei. It is called after
        /// UchizeiMain on checkbox changes and on its own when focus leaves txt_uchizei, so it
        /// always uses whatever txt_uchizei currently holds.
        /// </summary>
        private void TotalShouhizei()
        {
            //意図:消費税及び、内税額を合計する
            string sShouhiZei;
            string sUchizei;
            string sAll = "0";
            // Both boxes are passed through ConvertToHankaku before parsing, and the originals are
            // left unchanged.
            sShouhiZei = ConvertToHankaku(txt_zei.Text); //半角変換
            sUchizei = ConvertToHankaku(txt_uchizei.Text); //半角変換

            // Blank values count as 0, so an empty txt_zei or txt_uchizei adds nothing instead of
            // throwing.
            if (sShouhiZei == "")
            {
                sShouhiZei = "0";
            }
            if (sUchizei == "")
            {
                sUchizei = "0";
            }

            // int.Parse with its default style accepts only an optional sign and digits with
            // surrounding white space. Any other remaining characters, such as group separators,
            // throw FormatException, so both texts must be plain integers at this point.
            int i_aShouhizei = int.Parse(sShouhiZei);
            int i_aUchizei = int.Parse(sUchizei);
            // Example: txt_zei 100 and txt_uchizei 135 give 235. A negative tax value reduces the
            // total.
            sAll = (i_aShouhizei + i_aUchizei).ToString();

            // The total passes through AddCommaMainasutaiou before display, and its result is
            // shown as is.
            txt_zeigoukei.Text = AddCommaMainasutaiou(sAll); //数値ならば数値毎にコンマでカットして渡す
        }
        #endregion
        #region txt_uchizei_TextChanged
        /// <summary>
        /// Runs on typing and on every programmatic change to txt_uchizei.Text, including the
        /// writes in TotalUchizei, so a recalculation that changes the figure also sets m_bHenkou.
        /// The text passes through KingakuChangeNotMainasu and then Seigousei, and the result is
        /// written back. That write raises this event again whenever the text differs, and the
        /// nested call works on the already rewritten text.
        /// </summary>
        private void txt_uchizei_TextChanged(object sender, EventArgs e)
        {
            // The two helpers run in this order, and Seigousei receives KingakuChangeNotMainasu's
            // output.
            txt_uchizei.Text = KingakuChangeNotMainasu(txt_uchizei.Text);
            txt_uchizei.Text = Seigousei(txt_uchizei.Text);
            // Assigning Text can reset the caret to the start, so it is put after the last
            // character to keep typing appending at the end.
            txt_uchizei.Select(txt_uchizei.Text.Length, 0);//カーソルは文字列の一番後ろ
            this.m_bHenkou = true;
        }
        #endregion
        #region txt_uchizei_Enter
        /// <summary>
        /// On entry a non-empty value is passed through CutCamma before editing, and an empty box
        /// is left as it is. This rewrite raises txt_uchizei_TextChanged like any other change.
        /// </summary>
        private void txt_uchizei_Enter(object sender, EventArgs e)
        {
            if (txt_uchizei.Text.Length == 0)
            {
                return;
            }
            txt_uchizei.Text = CutCamma(txt_uchizei.Text);    //コンマカット
        }
        #endregion
        #region txt_uchizei_Leave
        /// <summary>
        /// Leaving recomputes only the grand total from the value now in the box. It does not call
        /// UchizeiMain, so a hand-typed figure stands until a c_zei checkbox changes, at which
        /// point UchizeiMain overwrites it with the computed sum.
        /// </summary>
        private void txt_uchizei_Leave(object sender, EventArgs e)
        {
            TotalShouhizei(); //消費税と内税金額の合計を求め、画面に表示する
        }
        #endregion

    }
}
