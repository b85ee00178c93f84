/*
 * Keyboard navigation and paragraph alignment for a form made of 25 rich text boxes, rt_T1 through
 * rt_T25, plus a helper that strips spaces from text. The PreviewKeyDown handlers chain rt_T19 to
 * rt_T25 so the Up and Down arrow keys move focus to the box above or below. The three alignment
 * click handlers each call CheckForcus first, then look for the box that has focus and set the
 * alignment of its selected paragraphs. No state is kept between calls: every decision is read
 * from the controls' Focused property when the handler runs. DeleteSpace is independent of the
 * controls and works only on the string it is given.
 */
using System;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Soufujou : System.Windows.Forms.Form
    {
        /// <summary>
        /// Moves focus up to rt_T19 or down to rt_T21. KeyData holds the key together with its
        /// modifiers, so the equality test matches only a bare arrow key; Shift+Up or Ctrl+Down
        /// falls through and focus stays put.
        /// </summary>
        private void rt_T20_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The return keeps the Down test from running after focus has already moved. The two
            // tests cannot both match one KeyData value anyway.
            if (e.KeyData == Keys.Up)
            {
                this.rt_T19.Focus();
                return;
            }
            // After Focus() the caret is in rt_T21. Nothing here marks the key as handled, so what
            // the arrow then does inside rt_T20 is left to the control's default behaviour.
            if (e.KeyData == Keys.Down)
            {
                this.rt_T21.Focus();
            }
        }

        /// <summary>
        /// This is the same pattern one step further down: Up goes to rt_T20 and Down goes to
        /// rt_T22.
        /// </summary>
        private void rt_T21_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                this.rt_T20.Focus();
                return;
            }
            if (e.KeyData == Keys.Down)
            {
                this.rt_T22.Focus();
            }
        }

        /// <summary>
        /// Links rt_T22 to its neighbours, rt_T21 above and rt_T23 below.
        /// </summary>
        private void rt_T22_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                this.rt_T21.Focus();
                return;
            }
            if (e.KeyData == Keys.Down)
            {
                this.rt_T23.Focus();
            }
        }

        /// <summary>
        /// Links rt_T23 to its neighbours, rt_T22 above and rt_T24 below.
        /// </summary>
        private void rt_T23_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                this.rt_T22.Focus();
                return;
            }
            if (e.KeyData == Keys.Down)
            {
                this.rt_T24.Focus();
            }
        }

        /// <summary>
        /// Links rt_T24 to its neighbours, rt_T23 above and rt_T25 below.
        /// </summary>
        private void rt_T24_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                this.rt_T23.Focus();
                return;
            }
            if (e.KeyData == Keys.Down)
            {
                this.rt_T25.Focus();
            }
        }

        /// <summary>
        /// rt_T25 ends the chain and handles only Up. A Down press gets no handling here, so focus
        /// does not wrap back to the top.
        /// </summary>
        private void rt_T25_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                this.rt_T24.Focus();
            }
        }

        /// <summary>
        /// Reports whether any of the 25 body boxes currently has input focus. The alignment
        /// handlers use it to decide whether to warn the user before trying to apply a format.
        /// </summary>
        private bool CheckForcus()
        {
            bool result = false;
            // Focused is true only for the control that holds input focus, so at most one operand
            // can be true. The order of the operands therefore affects only where evaluation
            // short-circuits, never the result.
            if (this.rt_T1.Focused || this.rt_T2.Focused || this.rt_T3.Focused || this.rt_T4.Focused || this.rt_T5.Focused || this.rt_T6.Focused || this.rt_T7.Focused || this.rt_T8.Focused || this.rt_T9.Focused || this.rt_T10.Focused || this.rt_T11.Focused || this.rt_T12.Focused || this.rt_T13.Focused || this.rt_T14.Focused || this.rt_T15.Focused || this.rt_T16.Focused || this.rt_T17.Focused || this.rt_T18.Focused || this.rt_T19.Focused || this.rt_T20.Focused || this.rt_T21.Focused || this.rt_T22.Focused || this.rt_T23.Focused || this.rt_T24.Focused || this.rt_T25.Focused)
            {
                result = true;
            }
            // The result is false when focus is anywhere outside rt_T1 to rt_T25, including a
            // different control on this form.
            return result;
        }

        /// <summary>
        /// Left-aligns the paragraphs covered by the current selection in whichever body box has
        /// focus. SelectionAlignment applies to the selected paragraphs only, or to the caret's
        /// paragraph when nothing is selected, and never to the whole box.
        /// </summary>
        private void cb_left_Click_1(object sender, EventArgs e)
        {
            // When no body box has focus, the user gets an informational message box. There is no
            // return after it, so execution goes on into the checks below. They then all come out
            // false, so nothing is changed.
            if (!this.CheckForcus())
            {
                MessageBox.Show("書式が変更できる箇所は本文のみです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The boxes are tested from rt_T1 to rt_T25, and the method returns at the first one
            // that has focus. Because only one box can have focus, exactly one branch runs when
            // CheckForcus returned true.
            if (this.rt_T1.Focused)
            {
                this.rt_T1.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T2.Focused)
            {
                this.rt_T2.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T3.Focused)
            {
                this.rt_T3.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T4.Focused)
            {
                this.rt_T4.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T5.Focused)
            {
                this.rt_T5.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T6.Focused)
            {
                this.rt_T6.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T7.Focused)
            {
                this.rt_T7.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T8.Focused)
            {
                this.rt_T8.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T9.Focused)
            {
                this.rt_T9.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T10.Focused)
            {
                this.rt_T10.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T11.Focused)
            {
                this.rt_T11.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T12.Focused)
            {
                this.rt_T12.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T13.Focused)
            {
                this.rt_T13.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T14.Focused)
            {
                this.rt_T14.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T15.Focused)
            {
                this.rt_T15.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T16.Focused)
            {
                this.rt_T16.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T17.Focused)
            {
                this.rt_T17.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T18.Focused)
            {
                this.rt_T18.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T19.Focused)
            {
                this.rt_T19.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T20.Focused)
            {
                this.rt_T20.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T21.Focused)
            {
                this.rt_T21.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T22.Focused)
            {
                this.rt_T22.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T23.Focused)
            {
                this.rt_T23.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            if (this.rt_T24.Focused)
            {
                this.rt_T24.SelectionAlignment = HorizontalAlignment.Left;
                return;
            }
            // The last box needs no return because no test follows it.
            if (this.rt_T25.Focused)
            {
                this.rt_T25.SelectionAlignment = HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// Same flow as cb_left_Click_1, except the selected paragraphs of the focused box are
        /// centred.
        /// </summary>
        private void cb_center_Click(object sender, EventArgs e)
        {
            // The same warning as the left handler appears when focus is outside the body boxes.
            // Execution again continues, but none of the tests below can match.
            if (!this.CheckForcus())
            {
                MessageBox.Show("書式が変更できる箇所は本文のみです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (this.rt_T1.Focused)
            {
                this.rt_T1.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T2.Focused)
            {
                this.rt_T2.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T3.Focused)
            {
                this.rt_T3.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T4.Focused)
            {
                this.rt_T4.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T5.Focused)
            {
                this.rt_T5.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T6.Focused)
            {
                this.rt_T6.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T7.Focused)
            {
                this.rt_T7.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T8.Focused)
            {
                this.rt_T8.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T9.Focused)
            {
                this.rt_T9.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T10.Focused)
            {
                this.rt_T10.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T11.Focused)
            {
                this.rt_T11.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T12.Focused)
            {
                this.rt_T12.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T13.Focused)
            {
                this.rt_T13.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T14.Focused)
            {
                this.rt_T14.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T15.Focused)
            {
                this.rt_T15.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T16.Focused)
            {
                this.rt_T16.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T17.Focused)
            {
                this.rt_T17.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T18.Focused)
            {
                this.rt_T18.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T19.Focused)
            {
                this.rt_T19.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T20.Focused)
            {
                this.rt_T20.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T21.Focused)
            {
                this.rt_T21.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T22.Focused)
            {
                this.rt_T22.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T23.Focused)
            {
                this.rt_T23.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            if (this.rt_T24.Focused)
            {
                this.rt_T24.SelectionAlignment = HorizontalAlignment.Center;
                return;
            }
            // rt_T25 is the final case. If no box matched, the method simply ends without changing
            // anything.
            if (this.rt_T25.Focused)
            {
                this.rt_T25.SelectionAlignment = HorizontalAlignment.Center;
            }
        }

        /// <summary>
        /// Same flow as the other two handlers, with right alignment. If the box list changes, all
        /// three methods and CheckForcus must be edited together to stay consistent.
        /// </summary>
        private void cb_right_Click(object sender, EventArgs e)
        {
            // The warning is shown without returning, so the 25 tests still run. With no box
            // focused they all fail and the click has no effect beyond the message.
            if (!this.CheckForcus())
            {
                MessageBox.Show("書式が変更できる箇所は本文のみです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (this.rt_T1.Focused)
            {
                this.rt_T1.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T2.Focused)
            {
                this.rt_T2.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T3.Focused)
            {
                this.rt_T3.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T4.Focused)
            {
                this.rt_T4.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T5.Focused)
            {
                this.rt_T5.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T6.Focused)
            {
                this.rt_T6.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T7.Focused)
            {
                this.rt_T7.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T8.Focused)
            {
                this.rt_T8.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T9.Focused)
            {
                this.rt_T9.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T10.Focused)
            {
                this.rt_T10.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T11.Focused)
            {
                this.rt_T11.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T12.Focused)
            {
                this.rt_T12.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T13.Focused)
            {
                this.rt_T13.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T14.Focused)
            {
                this.rt_T14.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T15.Focused)
            {
                this.rt_T15.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T16.Focused)
            {
                this.rt_T16.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T17.Focused)
            {
                this.rt_T17.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T18.Focused)
            {
                this.rt_T18.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T19.Focused)
            {
                this.rt_T19.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T20.Focused)
            {
                this.rt_T20.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T21.Focused)
            {
                this.rt_T21.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T22.Focused)
            {
                this.rt_T22.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T23.Focused)
            {
                this.rt_T23.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            if (this.rt_T24.Focused)
            {
                this.rt_T24.SelectionAlignment = HorizontalAlignment.Right;
                return;
            }
            // This is the end of the chain. A focused box outside rt_T1 to rt_T25 would not be
            // recognised by any of these checks.
            if (this.rt_T25.Focused)
            {
                this.rt_T25.SelectionAlignment = HorizontalAlignment.Right;
            }
        }

        private string DeleteSpace(string sInput)
        {
            // sMoji holds the one-character piece being examined. sReturn builds up the result
            // from the pieces that are kept.
            string sMoji = "";
            string sReturn = "";
            // The loop walks UTF-16 code units. A surrogate pair is copied as two separate pieces,
            // and neither piece matches a space, so such characters pass through unchanged.
            for (int i = 0; i < sInput.Length; i++)
            {
                // Substring(i, 1) always yields exactly one char, because i stays below Length.
                sMoji = sInput.Substring(i, 1);
                // Both space kinds are matched by exact string comparison. A matched space is
                // turned into "" rather than skipped, so the append below adds nothing for it.
                if (sMoji == " ")
                {
                    sMoji = "";
                }
                else if (sMoji == "　")
                {
                    // The full-width space is dropped in the same way as the half-width one, by
                    // becoming an empty string.
                    sMoji = "";
                }
                // Each append creates a new string, so the result is rebuilt once for every input
                // character.
                sReturn += sMoji;
            }
            // The result is never longer than the input. An input made only of spaces of either
            // kind gives "".
            return sReturn;
        }
    }
}
