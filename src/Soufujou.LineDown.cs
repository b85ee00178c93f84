/*
 * Handles a click by opening an empty field at the focused position among the numbered fields
 * rt_T1 to rt_T25, pushing that field's text and alignment, and those of every field below it,
 * down by one. The method first refuses to run when DeleteSpace of rt_T25's text is anything but
 * an empty string, because every branch overwrites rt_T25 first. It then finds which of rt_T1 to
 * rt_T24 has focus and, working from the bottom upward, copies each field's Text and
 * SelectionAlignment into the next one. It finishes by clearing the focused field with left
 * alignment and moving focus to the field just below it. Fields above the focused one are not
 * touched, and no branch exists for rt_T25 itself.
 */
using System;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Soufujou : Form
    {
        /// <summary>
        /// Each of the 24 branches below is the same shift with a different start: for focused
        /// field k it copies fields k through 24 into k+1 through 25 (25 minus k copies), clears
        /// field k and requests focus for field k+1. A change to how one field moves, such as
        /// copying another property, has to be made in every branch that reaches that field, which
        /// is up to 24 places for the lower fields.
        /// </summary>
        private void cb_down_Click(object sender, EventArgs e)
        {
            // rt_T25 is the only field whose content drops off the end, since the first step of
            // every branch writes over it. The test uses whatever DeleteSpace returns for its
            // text, and any result other than an empty string stops the method. For example, if
            // DeleteSpace gives an empty string for rt_T25, the shift goes ahead and rt_T25's old
            // text is replaced by rt_T24's.
            if (DeleteSpace(rt_T25.Text) != "")
            {
                // Leaving here changes no text, no alignment and no focus, so the field that had
                // focus keeps it.
                return;
            }
            // The else-if chain tests rt_T1 first and rt_T24 last, and only the first field that
            // reports Focused is handled. If none of rt_T1 to rt_T24 reports focus, including when
            // rt_T25 has it, the chain ends without a match and the click does nothing beyond the
            // check above.
            if (rt_T1.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // Text and alignment are always copied as a pair from the same source field, so a
                // line keeps its alignment when it moves down. Only these two properties move;
                // nothing else about a field is copied.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                // Copies run from the bottom pair upward, so rt_T24 takes rt_T23 only after
                // rt_T24's own text has already gone to rt_T25. Running them top-down would copy
                // rt_T1's text into every field, because each source would already have been
                // overwritten by the time it was read.
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                // Trace with rt_T1 focused, "a" in rt_T1, "b" in rt_T2 and "x" in rt_T24. After
                // this branch, rt_T2 holds "a", rt_T3 holds "b", rt_T25 holds "x", and rt_T1 is
                // empty.
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = rt_T7.Text;
                rt_T8.SelectionAlignment = rt_T7.SelectionAlignment;

                // 7
                rt_T7.Text = rt_T6.Text;
                rt_T7.SelectionAlignment = rt_T6.SelectionAlignment;

                // 6
                rt_T6.Text = rt_T5.Text;
                rt_T6.SelectionAlignment = rt_T5.SelectionAlignment;

                // 5
                rt_T5.Text = rt_T4.Text;
                rt_T5.SelectionAlignment = rt_T4.SelectionAlignment;

                // 4
                rt_T4.Text = rt_T3.Text;
                rt_T4.SelectionAlignment = rt_T3.SelectionAlignment;

                // 3
                rt_T3.Text = rt_T2.Text;
                rt_T3.SelectionAlignment = rt_T2.SelectionAlignment;

                // 2
                rt_T2.Text = rt_T1.Text;
                // rt_T1 is the last source read in this branch, so its text and alignment reach
                // rt_T2 before the field itself is cleared below.
                rt_T2.SelectionAlignment = rt_T1.SelectionAlignment;

                // 1
                rt_T1.Text = "";
                // The focused field ends up blank, and its alignment is set to Left rather than
                // kept, so the new empty field does not inherit the alignment of the text that
                // just moved out of it. With rt_T1 focused this branch makes 24 copies, the most
                // of any branch.
                rt_T1.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T2.Focus();
            }
            else if (rt_T2.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // Reached when rt_T2 has focus. Fields rt_T2 to rt_T24 move down into rt_T3 to
                // rt_T25 (23 copies), and rt_T1 is never read or written.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = rt_T7.Text;
                rt_T8.SelectionAlignment = rt_T7.SelectionAlignment;

                // 7
                rt_T7.Text = rt_T6.Text;
                rt_T7.SelectionAlignment = rt_T6.SelectionAlignment;

                // 6
                rt_T6.Text = rt_T5.Text;
                rt_T6.SelectionAlignment = rt_T5.SelectionAlignment;

                // 5
                rt_T5.Text = rt_T4.Text;
                rt_T5.SelectionAlignment = rt_T4.SelectionAlignment;

                // 4
                rt_T4.Text = rt_T3.Text;
                rt_T4.SelectionAlignment = rt_T3.SelectionAlignment;

                // 3
                rt_T3.Text = rt_T2.Text;
                // rt_T2's content reaches rt_T3 here, before rt_T2 itself is emptied by the next
                // step.
                rt_T3.SelectionAlignment = rt_T2.SelectionAlignment;

                // 2
                rt_T2.Text = "";
                // rt_T2 is left empty and left-aligned. Focus then goes to rt_T3, which now holds
                // what rt_T2 held, so another click with that focus pushes the same text one more
                // step down.
                rt_T2.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T3.Focus();
            }
            else if (rt_T3.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // Reached when rt_T3 has focus. Twenty-two copies cover rt_T3 to rt_T24, while
                // rt_T1 and rt_T2 keep their text and alignment.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = rt_T7.Text;
                rt_T8.SelectionAlignment = rt_T7.SelectionAlignment;

                // 7
                rt_T7.Text = rt_T6.Text;
                rt_T7.SelectionAlignment = rt_T6.SelectionAlignment;

                // 6
                rt_T6.Text = rt_T5.Text;
                rt_T6.SelectionAlignment = rt_T5.SelectionAlignment;

                // 5
                rt_T5.Text = rt_T4.Text;
                rt_T5.SelectionAlignment = rt_T4.SelectionAlignment;

                // 4
                rt_T4.Text = rt_T3.Text;
                rt_T4.SelectionAlignment = rt_T3.SelectionAlignment;

                // 3
                rt_T3.Text = "";
                // Example: with rt_T3 = "c" and rt_T4 = "d" before the click, afterwards rt_T3 is
                // empty, rt_T4 = "c", rt_T5 = "d", and focus is requested for rt_T4.
                rt_T3.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T4.Focus();
            }
            else if (rt_T4.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // With rt_T4 focused, 21 fields (rt_T4 to rt_T24) each move one step down, and
                // rt_T1 to rt_T3 are untouched.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = rt_T7.Text;
                rt_T8.SelectionAlignment = rt_T7.SelectionAlignment;

                // 7
                rt_T7.Text = rt_T6.Text;
                rt_T7.SelectionAlignment = rt_T6.SelectionAlignment;

                // 6
                rt_T6.Text = rt_T5.Text;
                rt_T6.SelectionAlignment = rt_T5.SelectionAlignment;

                // 5
                rt_T5.Text = rt_T4.Text;
                rt_T5.SelectionAlignment = rt_T4.SelectionAlignment;

                // 4
                rt_T4.Text = "";
                // Clearing comes only after rt_T4 was copied into rt_T5 above. Doing it earlier
                // would push an empty string down instead of rt_T4's text.
                rt_T4.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T5.Focus();
            }
            else if (rt_T5.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T5 branch: 20 copies, rt_T5 through rt_T24 into rt_T6 through rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = rt_T7.Text;
                rt_T8.SelectionAlignment = rt_T7.SelectionAlignment;

                // 7
                rt_T7.Text = rt_T6.Text;
                rt_T7.SelectionAlignment = rt_T6.SelectionAlignment;

                // 6
                rt_T6.Text = rt_T5.Text;
                rt_T6.SelectionAlignment = rt_T5.SelectionAlignment;

                // 5
                rt_T5.Text = "";
                // Afterwards rt_T5 is the only field from rt_T5 to rt_T25 whose content is new.
                // Every other one holds its upper neighbour's old text and alignment.
                rt_T5.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T6.Focus();
            }
            else if (rt_T6.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T6 branch: 19 copies. rt_T24's old text lands in rt_T25, replacing the
                // content the check at the top examined.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = rt_T7.Text;
                rt_T8.SelectionAlignment = rt_T7.SelectionAlignment;

                // 7
                rt_T7.Text = rt_T6.Text;
                rt_T7.SelectionAlignment = rt_T6.SelectionAlignment;

                // 6
                rt_T6.Text = "";
                // Focus is requested for rt_T7 afterwards, so it does not stay on the blank rt_T6.
                rt_T6.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T7.Focus();
            }
            else if (rt_T7.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T7 branch: 18 copies, and only rt_T7 to rt_T25 change.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = rt_T7.Text;
                rt_T8.SelectionAlignment = rt_T7.SelectionAlignment;

                // 7
                rt_T7.Text = "";
                // On repeated clicks, the first one blanks rt_T7 and focuses rt_T7's old text, now
                // in rt_T8. The next click with that focus blanks rt_T8 and moves the same text to
                // rt_T9, and so on until the check on rt_T25 stops it.
                rt_T7.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T8.Focus();
            }
            else if (rt_T8.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T8 branch: 17 copies, rt_T8 to rt_T24 into rt_T9 to rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = rt_T8.Text;
                rt_T9.SelectionAlignment = rt_T8.SelectionAlignment;

                // 8
                rt_T8.Text = "";
                // If rt_T8 was already empty the shift still happens: an empty field moves to
                // rt_T9 and rt_T8 is cleared again, so blank lines are pushed down just like
                // filled ones.
                rt_T8.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T9.Focus();
            }
            else if (rt_T9.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T9 branch: 16 copies, leaving rt_T1 to rt_T8 as they were.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = rt_T9.Text;
                rt_T10.SelectionAlignment = rt_T9.SelectionAlignment;

                // 9
                rt_T9.Text = "";
                // The reset to Left is unconditional, so it runs even when rt_T9 was already
                // left-aligned.
                rt_T9.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T10.Focus();
            }
            else if (rt_T10.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T10 branch: 15 copies, and the nine fields above stay as they are.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = rt_T10.Text;
                rt_T11.SelectionAlignment = rt_T10.SelectionAlignment;

                // 10
                rt_T10.Text = "";
                // Example: rt_T10 = "j", rt_T24 = "" and rt_T25 = "". After the click, rt_T11 =
                // "j", rt_T25 = "" (from rt_T24), rt_T10 = "", and focus is requested for rt_T11.
                rt_T10.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T11.Focus();
            }
            else if (rt_T11.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T11 branch: 14 copies, rt_T11 to rt_T24 into rt_T12 to rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = rt_T11.Text;
                rt_T12.SelectionAlignment = rt_T11.SelectionAlignment;

                // 11
                rt_T11.Text = "";
                // rt_T11 becomes the blank, left-aligned field, and rt_T12, now holding rt_T11's
                // old content, is focused next.
                rt_T11.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T12.Focus();
            }
            else if (rt_T12.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T12 branch: 13 copies. Only rt_T25 was checked before starting, so the fields
                // moved here may hold any text.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = rt_T12.Text;
                rt_T13.SelectionAlignment = rt_T12.SelectionAlignment;

                // 12
                rt_T12.Text = "";
                // The moved rt_T12 text sits in rt_T13, and focus follows it there in the next
                // step.
                rt_T12.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T13.Focus();
            }
            else if (rt_T13.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T13 branch: 12 copies, rt_T13 to rt_T24 into rt_T14 to rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = rt_T13.Text;
                rt_T14.SelectionAlignment = rt_T13.SelectionAlignment;

                // 13
                rt_T13.Text = "";
                // Example: rt_T13 = "m" and rt_T14 = "n" become rt_T14 = "m" and rt_T15 = "n",
                // with rt_T13 empty and left-aligned.
                rt_T13.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T14.Focus();
            }
            else if (rt_T14.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T14 branch: 11 copies, and rt_T1 to rt_T13 are untouched.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = rt_T14.Text;
                rt_T15.SelectionAlignment = rt_T14.SelectionAlignment;

                // 14
                rt_T14.Text = "";
                // rt_T14 is emptied only after its text was copied into rt_T15 a few steps
                // earlier.
                rt_T14.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T15.Focus();
            }
            else if (rt_T15.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T15 branch: 10 copies, rt_T15 to rt_T24 into rt_T16 to rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = rt_T15.Text;
                rt_T16.SelectionAlignment = rt_T15.SelectionAlignment;

                // 15
                rt_T15.Text = "";
                // rt_T15 is reset with Left alignment, and focus is then requested for rt_T16.
                rt_T15.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T16.Focus();
            }
            else if (rt_T16.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T16 branch: 9 copies, still starting at rt_T25 and working upward.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = rt_T16.Text;
                rt_T17.SelectionAlignment = rt_T16.SelectionAlignment;

                // 16
                rt_T16.Text = "";
                // After this step, rt_T16 through rt_T25 hold blank, old rt_T16, old rt_T17 and so
                // on through old rt_T24.
                rt_T16.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T17.Focus();
            }
            else if (rt_T17.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T17 branch: 8 copies, rt_T17 to rt_T24 into rt_T18 to rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = rt_T17.Text;
                rt_T18.SelectionAlignment = rt_T17.SelectionAlignment;

                // 17
                rt_T17.Text = "";
                // rt_T17 becomes blank and left-aligned, and rt_T18 is focused next.
                rt_T17.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T18.Focus();
            }
            else if (rt_T18.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T18 branch: 7 copies, leaving the seventeen fields above unchanged.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = rt_T18.Text;
                rt_T19.SelectionAlignment = rt_T18.SelectionAlignment;

                // 18
                rt_T18.Text = "";
                // Example: rt_T18 = "r" and rt_T24 = "y" become rt_T19 = "r" and rt_T25 = "y",
                // with rt_T18 empty. A further click is then stopped by the check on rt_T25 if
                // DeleteSpace returns anything but an empty string for "y".
                rt_T18.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T19.Focus();
            }
            else if (rt_T19.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T19 branch: 6 copies, rt_T19 to rt_T24 into rt_T20 to rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = rt_T19.Text;
                rt_T20.SelectionAlignment = rt_T19.SelectionAlignment;

                // 19
                rt_T19.Text = "";
                // rt_T19 is cleared only after it has been read as the source for rt_T20.
                rt_T19.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T20.Focus();
            }
            else if (rt_T20.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T20 branch: 5 copies, the last pair of which moves rt_T20 into rt_T21.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = rt_T20.Text;
                rt_T21.SelectionAlignment = rt_T20.SelectionAlignment;

                // 20
                rt_T20.Text = "";
                // rt_T20 is left blank and left-aligned, and focus is then requested for rt_T21.
                rt_T20.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T21.Focus();
            }
            else if (rt_T21.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T21 branch: 4 copies, rt_T21 to rt_T24 into rt_T22 to rt_T25.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = rt_T21.Text;
                rt_T22.SelectionAlignment = rt_T21.SelectionAlignment;

                // 21
                rt_T21.Text = "";
                // Example: rt_T21 = "u" and rt_T22 = "v" become rt_T22 = "u" and rt_T23 = "v",
                // with rt_T21 empty.
                rt_T21.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T22.Focus();
            }
            else if (rt_T22.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T22 branch: 3 copies, rt_T24 to rt_T25, then rt_T23 to rt_T24, then rt_T22 to
                // rt_T23.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = rt_T22.Text;
                rt_T23.SelectionAlignment = rt_T22.SelectionAlignment;

                // 22
                rt_T22.Text = "";
                // rt_T22 is cleared and reset to Left, and focus then moves down to rt_T23.
                rt_T22.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T23.Focus();
            }
            else if (rt_T23.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T23 branch: 2 copies, rt_T24 into rt_T25 and then rt_T23 into rt_T24.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = rt_T23.Text;
                rt_T24.SelectionAlignment = rt_T23.SelectionAlignment;

                // 23
                rt_T23.Text = "";
                // rt_T23 ends up blank, with its former text and alignment now in rt_T24.
                rt_T23.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T24.Focus();
            }
            else if (rt_T24.Focused)
            {
                // 最終セルへコピー
                rt_T25.Text = rt_T24.Text;
                // rt_T24 branch: a single copy into rt_T25, the smallest shift any branch makes.
                rt_T25.SelectionAlignment = rt_T24.SelectionAlignment;

                // 24
                rt_T24.Text = "";
                // After clearing, focus is requested for rt_T25. A later click with rt_T25 focused
                // either stops at the check at the top or, if it passes, matches no branch and
                // changes nothing.
                rt_T24.SelectionAlignment = HorizontalAlignment.Left;

                // フォーカス
                rt_T25.Focus();
            }
        }
    }
}
