/*
 * Deletes a blank text box from a column of twenty-five rich text boxes, rt_T1 to rt_T25, by
 * moving every box below it up one slot. The one Click handler chooses its branch from whichever
 * of rt_T2 to rt_T25 has input focus. Each branch first passes the text of the box directly above
 * the focused box to DeleteSpace and stops unless the result is exactly the empty string. It then
 * copies Text and SelectionAlignment one slot up, blanks rt_T25 and moves focus to the box that
 * now holds the focused box's content. The boxes are the only state, and no list or index records
 * which slot holds which line.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using System.Security.Cryptography;

namespace LANROREX
{
    public partial class Soufujou : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only one control can hold input focus at a time, so at most one branch of the else-if
        /// chain runs. If rt_T1 or none of the boxes is focused, no branch matches and the handler
        /// returns without touching any box. A successful press leaves the contents in the same
        /// order, without the blank slot, and with an empty left-aligned box at the bottom.
        /// </summary>
        private void cb_up_Click(object sender, System.EventArgs e)
        {
            // With rt_T2 focused the guard tests rt_T1, and a successful move rewrites every box
            // in the column: 24 copies plus the cleared rt_T25.
            if (rt_T2.Focused)
            {
                // The guard protects the box above from being overwritten. Any non-empty result
                // from DeleteSpace returns before the first assignment, so every box and the focus
                // stay as they were. A null result also compares unequal to "" and stops here.
                if (DeleteSpace(rt_T1.Text) != "") return;

                // Copies run from the top slot downward so each source is read before it is
                // overwritten. Running them bottom-up would spread rt_T25's content into every box
                // from here down.
                rt_T1.Text = rt_T2.Text;
                // Assigning Text replaces the content as plain text, so character formatting in
                // the source is not carried over. Only the alignment moves explicitly, read from
                // and applied to the paragraph at each box's current selection.
                rt_T1.SelectionAlignment = rt_T2.SelectionAlignment;

                // Overwriting rt_T2 is harmless at this point because its content was already
                // moved into rt_T1 on the line above. The same holds for every later pair.
                rt_T2.Text = rt_T3.Text;
                rt_T2.SelectionAlignment = rt_T3.SelectionAlignment;

                rt_T3.Text = rt_T4.Text;
                rt_T3.SelectionAlignment = rt_T4.SelectionAlignment;

                // Text and alignment move as a pair for each slot, so after each step a box holds
                // both values from the same source box.
                rt_T4.Text = rt_T5.Text;
                rt_T4.SelectionAlignment = rt_T5.SelectionAlignment;

                rt_T5.Text = rt_T6.Text;
                rt_T5.SelectionAlignment = rt_T6.SelectionAlignment;

                rt_T6.Text = rt_T7.Text;
                rt_T6.SelectionAlignment = rt_T7.SelectionAlignment;

                rt_T7.Text = rt_T8.Text;
                rt_T7.SelectionAlignment = rt_T8.SelectionAlignment;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                // rt_T25 is read here before it is cleared below. Clearing it first would leave
                // rt_T24 empty and drop the last line.
                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                // rt_T25 has no box below it to supply content, so it is emptied instead. After
                // any successful press the bottom slot is blank.
                rt_T25.Text = "";
                // Left is the reset value. It is set after the text is emptied, so it applies to
                // the empty paragraph that now fills the box.
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves to rt_T1, which now holds what was in rt_T2. A second press with
                // rt_T1 focused matches no branch and does nothing.
                rt_T1.Focus();
            }
            else if (rt_T3.Focused)
            {
                // With rt_T3 focused only rt_T2 is tested. rt_T1 lies above the gap and is never
                // read or written, and a successful move rewrites rt_T2 through rt_T25: 23 copies
                // plus the clear.
                if (DeleteSpace(rt_T2.Text) != "") return;

                // Example: rt_T2 blank, rt_T3 "abc", rt_T4 "def". After the press rt_T2 is "abc",
                // rt_T3 is "def", each later box has its lower neighbour's content, and rt_T25 is
                // empty.
                rt_T2.Text = rt_T3.Text;
                rt_T2.SelectionAlignment = rt_T3.SelectionAlignment;

                rt_T3.Text = rt_T4.Text;
                rt_T3.SelectionAlignment = rt_T4.SelectionAlignment;

                rt_T4.Text = rt_T5.Text;
                rt_T4.SelectionAlignment = rt_T5.SelectionAlignment;

                rt_T5.Text = rt_T6.Text;
                rt_T5.SelectionAlignment = rt_T6.SelectionAlignment;

                rt_T6.Text = rt_T7.Text;
                rt_T6.SelectionAlignment = rt_T7.SelectionAlignment;

                rt_T7.Text = rt_T8.Text;
                rt_T7.SelectionAlignment = rt_T8.SelectionAlignment;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                // As in every branch, the bottom box is blanked last, after rt_T24 has taken its
                // content.
                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus follows the moved content into rt_T2. A further press now tests rt_T1, so
                // a run of blank boxes above a line can be removed by pressing repeatedly.
                rt_T2.Focus();

            }
            else if (rt_T4.Focused)
            {
                // With rt_T4 focused the guard tests rt_T3. rt_T1 and rt_T2 are left alone, and a
                // successful move rewrites rt_T3 through rt_T25: 22 copies plus the cleared last
                // box.
                if (DeleteSpace(rt_T3.Text) != "") return;

                rt_T3.Text = rt_T4.Text;
                rt_T3.SelectionAlignment = rt_T4.SelectionAlignment;

                rt_T4.Text = rt_T5.Text;
                rt_T4.SelectionAlignment = rt_T5.SelectionAlignment;

                rt_T5.Text = rt_T6.Text;
                rt_T5.SelectionAlignment = rt_T6.SelectionAlignment;

                rt_T6.Text = rt_T7.Text;
                rt_T6.SelectionAlignment = rt_T7.SelectionAlignment;

                rt_T7.Text = rt_T8.Text;
                rt_T7.SelectionAlignment = rt_T8.SelectionAlignment;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T3 now holds what rt_T4 held, so the next press takes the rt_T3 branch and
                // tests rt_T2.
                rt_T3.Focus();

            }
            else if (rt_T5.Focused)
            {
                // Example with rt_T5 focused: if DeleteSpace(rt_T4.Text) gives "" and rt_T5, rt_T6
                // hold "x", "y", the press leaves rt_T4 "x" and rt_T5 "y", moves every later box
                // up one and empties rt_T25. Any other result returns with nothing changed.
                if (DeleteSpace(rt_T4.Text) != "") return;

                rt_T4.Text = rt_T5.Text;
                rt_T4.SelectionAlignment = rt_T5.SelectionAlignment;

                rt_T5.Text = rt_T6.Text;
                rt_T5.SelectionAlignment = rt_T6.SelectionAlignment;

                rt_T6.Text = rt_T7.Text;
                rt_T6.SelectionAlignment = rt_T7.SelectionAlignment;

                rt_T7.Text = rt_T8.Text;
                rt_T7.SelectionAlignment = rt_T8.SelectionAlignment;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves up one slot, onto the box that received the focused box's text.
                rt_T4.Focus();

            }
            else if (rt_T6.Focused)
            {
                // The rt_T6 branch has the same shape shifted down one slot. In general, focus on
                // rt_T(n) tests rt_T(n-1) and runs 26 − n copies, so here 20 copies plus the
                // clear, over 21 boxes.
                if (DeleteSpace(rt_T5.Text) != "") return;

                rt_T5.Text = rt_T6.Text;
                rt_T5.SelectionAlignment = rt_T6.SelectionAlignment;

                rt_T6.Text = rt_T7.Text;
                rt_T6.SelectionAlignment = rt_T7.SelectionAlignment;

                rt_T7.Text = rt_T8.Text;
                rt_T7.SelectionAlignment = rt_T8.SelectionAlignment;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T5 receives focus and now shows the text that was in rt_T6.
                rt_T5.Focus();

            }
            else if (rt_T7.Focused)
            {
                // With rt_T7 focused, rt_T6 is tested. A successful move runs 19 copies and
                // rewrites 20 boxes, rt_T6 through rt_T25.
                if (DeleteSpace(rt_T6.Text) != "") return;

                rt_T6.Text = rt_T7.Text;
                rt_T6.SelectionAlignment = rt_T7.SelectionAlignment;

                rt_T7.Text = rt_T8.Text;
                rt_T7.SelectionAlignment = rt_T8.SelectionAlignment;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Placing focus on rt_T6 keeps the caret with the moved line rather than on the
                // box that now holds rt_T8's old content.
                rt_T6.Focus();

            }
            else if (rt_T8.Focused)
            {
                // Whatever rt_T7 held is overwritten by the first copy, and only the DeleteSpace
                // test decides when that is allowed. A change to DeleteSpace therefore changes
                // which contents this handler may discard. This branch runs 18 copies over 19
                // boxes.
                if (DeleteSpace(rt_T7.Text) != "") return;

                rt_T7.Text = rt_T8.Text;
                rt_T7.SelectionAlignment = rt_T8.SelectionAlignment;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T7 takes focus with rt_T8's former content.
                rt_T7.Focus();

            }
            else if (rt_T9.Focused)
            {
                // The rt_T9 branch tests rt_T8 and, on success, runs 17 copies plus the clear,
                // rewriting 18 boxes from rt_T8 down.
                if (DeleteSpace(rt_T8.Text) != "") return;

                rt_T8.Text = rt_T9.Text;
                rt_T8.SelectionAlignment = rt_T9.SelectionAlignment;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves to rt_T8. A second press then tests rt_T7, one slot higher.
                rt_T8.Focus();

            }
            else if (rt_T10.Focused)
            {
                // Each branch names its boxes explicitly. Adding or removing a box in the column
                // means editing every branch, including its copy chain and its final clear. Here
                // rt_T9 is tested, with 16 copies over 17 boxes.
                if (DeleteSpace(rt_T9.Text) != "") return;

                rt_T9.Text = rt_T10.Text;
                rt_T9.SelectionAlignment = rt_T10.SelectionAlignment;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T9 receives focus with the content moved up from rt_T10.
                rt_T9.Focus();

            }
            else if (rt_T11.Focused)
            {
                // Focus on rt_T11 tests rt_T10. A successful move runs 15 copies and touches 16
                // boxes, rt_T10 through rt_T25.
                if (DeleteSpace(rt_T10.Text) != "") return;

                rt_T10.Text = rt_T11.Text;
                rt_T10.SelectionAlignment = rt_T11.SelectionAlignment;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T10 takes focus and shows what rt_T11 held before the press.
                rt_T10.Focus();

            }
            else if (rt_T12.Focused)
            {
                // Focus on rt_T12 tests rt_T11, with 14 copies over 15 boxes. rt_T1 to rt_T10 keep
                // their content and alignment.
                if (DeleteSpace(rt_T11.Text) != "") return;

                rt_T11.Text = rt_T12.Text;
                rt_T11.SelectionAlignment = rt_T12.SelectionAlignment;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T11 takes focus with the text moved up from rt_T12.
                rt_T11.Focus();

            }
            else if (rt_T13.Focused)
            {
                // Focus on rt_T13 tests rt_T12, with 13 copies plus the clear over 14 boxes.
                // Example: if rt_T25 held "z", after the press rt_T24 holds "z" and rt_T25 is
                // empty.
                if (DeleteSpace(rt_T12.Text) != "") return;

                rt_T12.Text = rt_T13.Text;
                rt_T12.SelectionAlignment = rt_T13.SelectionAlignment;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves up to rt_T12, the new home of rt_T13's former content.
                rt_T12.Focus();

            }
            else if (rt_T14.Focused)
            {
                // Focus on rt_T14 tests rt_T13. On success, 12 copies move rt_T14 through rt_T25
                // up one slot, 13 boxes in all.
                if (DeleteSpace(rt_T13.Text) != "") return;

                rt_T13.Text = rt_T14.Text;
                rt_T13.SelectionAlignment = rt_T14.SelectionAlignment;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T13 receives focus, now holding what was in rt_T14.
                rt_T13.Focus();

            }
            else if (rt_T15.Focused)
            {
                // Focus on rt_T15 tests rt_T14, with 11 copies over 12 boxes. If rt_T14 is not
                // blank by the DeleteSpace test, nothing moves and rt_T15 keeps focus.
                if (DeleteSpace(rt_T14.Text) != "") return;

                rt_T14.Text = rt_T15.Text;
                rt_T14.SelectionAlignment = rt_T15.SelectionAlignment;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T14 takes focus after receiving rt_T15's text and alignment.
                rt_T14.Focus();

            }
            else if (rt_T16.Focused)
            {
                // Focus on rt_T16 tests rt_T15. A successful move runs 10 copies and rewrites 11
                // boxes from rt_T15 down.
                if (DeleteSpace(rt_T15.Text) != "") return;

                rt_T15.Text = rt_T16.Text;
                rt_T15.SelectionAlignment = rt_T16.SelectionAlignment;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves to rt_T15, which holds the content that was in rt_T16.
                rt_T15.Focus();

            }
            else if (rt_T17.Focused)
            {
                // Focus on rt_T17 tests rt_T16, with 9 copies plus the clear over 10 boxes. The
                // copies still run top slot first so no source is lost before it is read.
                if (DeleteSpace(rt_T16.Text) != "") return;

                rt_T16.Text = rt_T17.Text;
                rt_T16.SelectionAlignment = rt_T17.SelectionAlignment;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T16 receives focus with rt_T17's former content.
                rt_T16.Focus();

            }
            else if (rt_T18.Focused)
            {
                // Focus on rt_T18 tests rt_T17. A successful move runs 8 copies over 9 boxes,
                // rt_T17 through rt_T25.
                if (DeleteSpace(rt_T17.Text) != "") return;

                rt_T17.Text = rt_T18.Text;
                rt_T17.SelectionAlignment = rt_T18.SelectionAlignment;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T17 takes focus. Another press now tests rt_T16.
                rt_T17.Focus();

            }
            else if (rt_T19.Focused)
            {
                // Focus on rt_T19 tests rt_T18, with 7 copies plus the cleared rt_T25, 8 boxes in
                // all.
                if (DeleteSpace(rt_T18.Text) != "") return;

                rt_T18.Text = rt_T19.Text;
                rt_T18.SelectionAlignment = rt_T19.SelectionAlignment;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves to rt_T18, now showing what rt_T19 held.
                rt_T18.Focus();

            }
            else if (rt_T20.Focused)
            {
                // Focus on rt_T20 tests rt_T19. A successful move runs 6 copies and rewrites 7
                // boxes.
                if (DeleteSpace(rt_T19.Text) != "") return;

                rt_T19.Text = rt_T20.Text;
                rt_T19.SelectionAlignment = rt_T20.SelectionAlignment;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T19 receives focus along with rt_T20's former text.
                rt_T19.Focus();

            }
            else if (rt_T21.Focused)
            {
                // Focus on rt_T21 tests rt_T20, with 5 copies over 6 boxes. rt_T1 through rt_T19
                // are untouched.
                if (DeleteSpace(rt_T20.Text) != "") return;

                rt_T20.Text = rt_T21.Text;
                rt_T20.SelectionAlignment = rt_T21.SelectionAlignment;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T20 takes focus, holding the content moved up from rt_T21.
                rt_T20.Focus();

            }
            else if (rt_T22.Focused)
            {
                // Focus on rt_T22 tests rt_T21. On success 4 copies run, then rt_T25 is cleared, 5
                // boxes in all.
                if (DeleteSpace(rt_T21.Text) != "") return;

                rt_T21.Text = rt_T22.Text;
                rt_T21.SelectionAlignment = rt_T22.SelectionAlignment;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves to rt_T21, where rt_T22's content now sits.
                rt_T21.Focus();

            }
            else if (rt_T23.Focused)
            {
                // Focus on rt_T23 tests rt_T22, with 3 copies plus the clear over 4 boxes.
                // Example: rt_T23 "a", rt_T24 "b", rt_T25 "c" become rt_T22 "a", rt_T23 "b",
                // rt_T24 "c", with rt_T25 empty.
                if (DeleteSpace(rt_T22.Text) != "") return;

                rt_T22.Text = rt_T23.Text;
                rt_T22.SelectionAlignment = rt_T23.SelectionAlignment;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T22 receives focus with the text that was in rt_T23.
                rt_T22.Focus();

            }
            else if (rt_T24.Focused)
            {
                // Focus on rt_T24 tests rt_T23. A successful move runs 2 copies and clears rt_T25,
                // 3 boxes in all.
                if (DeleteSpace(rt_T23.Text) != "") return;

                rt_T23.Text = rt_T24.Text;
                rt_T23.SelectionAlignment = rt_T24.SelectionAlignment;

                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // rt_T23 takes focus, now holding rt_T24's former content.
                rt_T23.Focus();

            }
            else if (rt_T25.Focused)
            {
                // Focus on rt_T25, the bottom box, tests rt_T24 and gives the shortest move: a
                // single copy and the clear, 2 boxes.
                if (DeleteSpace(rt_T24.Text) != "") return;

                // rt_T24 takes the bottom box's text and alignment. This read must happen before
                // the clear below.
                rt_T24.Text = rt_T25.Text;
                rt_T24.SelectionAlignment = rt_T25.SelectionAlignment;

                // The focused box itself is emptied and reset to Left here, because nothing lies
                // below it to move up.
                rt_T25.Text = "";
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;

                // Focus moves up to rt_T24, so the caret stays with the moved line while rt_T25 is
                // left blank.
                rt_T24.Focus();

            }
        }


    }
}
