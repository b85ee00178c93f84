using System;
using System.Windows.Forms;

namespace LANROREX {
    public partial class Soufujou : Form {
        /// <summary>
        /// Reads the record that follows a tag line in a per-selection file. It fills the text
        /// boxes either as soon as a line is read (post, tel, fax, keitai, mail) or after the loop
        /// (meishou, daihyou, address).
        /// </summary>
        private void btn_atena_copy_Click(object sender, EventArgs e) {
            // SelectedIndex is -1 when nothing is chosen, so the handler leaves every field
            // untouched and opens no file.
            if (com_another.SelectedIndex == -1) {
                return;
            }
            // The clear runs before the file is read. Text boxes written only inside the loop
            // therefore keep whatever ClearTextSashidashi left in them if the file ends before
            // their line.
            ClearTextSashidashi();
            com_sashidashi.Text = "";
            int index = com_another.SelectedIndex;
            // hitoBasho must be computed first because GetHitoBasho, GetFileName and GetTag all
            // take it as input. The same index and m_HTCnt pair feeds both lookups.
            int hitoBasho = CheckHitoBasho(index, m_HTCnt);
            int hitoBashoNo = GetHitoBasho(index, m_HTCnt, hitoBasho);
            string path = GetFileName(m_DataSeteiKaisou, m_iClNo, hitoBashoNo, hitoBasho, m_iMode);
            string tag = GetTag(hitoBasho, m_iMode);
            string line = "";
            // The file is decoded as Shift_JIS, so both the tag comparison below and the item text
            // depend on that code page.
            var streamReader = new System.IO.StreamReader(path, System.Text.Encoding.GetEncoding("shift_jis"));
            do {
                line = streamReader.ReadLine();
            } while (streamReader.Peek() != -1 && line != tag);
            int lineNo = 0;
            string meishou = "";
            string katagaki = "";
            string daihyou = "";
            string address1 = "";
            string address2 = "";
            // lineNo counts lines after the tag, starting at 1. Each field is identified only by
            // its offset, so inserting or removing a line in the file shifts every later field.
            while (streamReader.Peek() != -1) {
                string rawLine = streamReader.ReadLine();
                // Every line goes through ItemFromLine with a colon separator, including the lines
                // whose offsets are ignored.
                string item = ItemFromLine(rawLine, ":");
                lineNo++;
                // Offsets 5 and 6 are joined with no separator. For example, "AB" and "CD" give
                // meishou "ABCD".
                if (lineNo == 5) {
                    meishou = item;
                } else if (lineNo == 6) {
                    meishou += item;
                } else if (lineNo == 7) {
                    // When hitoBasho is 1, katagaki stays "", so no prefix is added to daihyou at
                    // offset 11.
                    if (hitoBasho != 1) {
                        katagaki = item;
                    }
                } else if (lineNo == 10) {
                    daihyou = item;
                } else if (lineNo == 11) {
                    // This works only because offset 7 is read before offset 11. For example,
                    // katagaki "K", offset 10 "X" and offset 11 "Y" give daihyou "K XY". With an
                    // empty katagaki the result is "XY".
                    daihyou += item;
                    if (katagaki != "") {
                        daihyou = katagaki + " " + daihyou;
                    }
                } else if (lineNo == 17) {
                    // The 〒 prefix is added even when the item is empty, so the box then shows
                    // just "〒".
                    txt_post.Text = "〒" + item;
                } else if (lineNo == 18) {
                    // Offsets 19 to 25 are read and discarded. Address parts come only from
                    // offsets 18 and 26 and are joined after the loop.
                    address1 = item;
                } else if (lineNo == 26) {
                    address2 = item;
                } else if (lineNo == 27) {
                    txt_tel.Text = item;
                } else if (lineNo == 28) {
                    txt_fax.Text = item;
                } else if (lineNo == 29) {
                    txt_keitai.Text = item;
                } else if (lineNo == 30) {
                    txt_mail.Text = item;
                }

                // The loop stops right after offset 30, so lines beyond the record are never read.
                if (lineNo >= 30) {
                    break;
                }
            }
            streamReader.Close();
            // These three boxes are always assigned here. If the file ended early, they receive ""
            // or a partial value, for example meishou holding only offset 5.
            txt_address.Text = address1 + address2;
            txt_meishou.Text = meishou;
            txt_daihyou.Text = daihyou;
        }

        /// <summary>
        /// Handles changes of num_teikei. It snapshots the editor on the first change, wraps the
        /// value around at both ends, and reloads the template only when m_bNumLoad allows it.
        /// </summary>
        private void num_teikei_ValueChanged(object sender, EventArgs e) {
            // Saves the editor contents before LoadTeikeiData can overwrite them. The flag is
            // cleared first, so this happens once until the flag is set true again.
            if (m_bNumFirst) {
                m_bNumFirst = false;
                SaveStokData();
            }
            // Wraps the value so that stepping past the ends cycles. For example, up from 99
            // reaches 100 and becomes 0, and down from 0 reaches -1 and becomes 99. This requires
            // the control's Minimum and Maximum to admit -1 and 100. Assigning Value here raises
            // ValueChanged again, so a nested call does the load for the wrapped value before this
            // call continues.
            if (num_teikei.Value == 100M)
                num_teikei.Value = 0.0M;
            else if (num_teikei.Value == -1.0M)
                num_teikei.Value = 99.0M;
            // The wrap above still applies while loading is disabled; only the reload is skipped.
            if (!m_bNumLoad) {
                return;
            }

            // Loads using the current m_iSoufuType; the second argument is passed as false.
            LoadTeikeiData(m_iSoufuType, false);
        }

        /// <summary>
        /// 現在編集中の書式ストック
        /// </summary>
        private void SaveStokData() {
            // Copies txt_honshiwofukumu and all 25 rich text boxes into the m_s* fields, which
            // ReturnStokData writes back.
            m_sHonshiwofukumu = txt_honshiwofukumu.Text;
            m_sT1 = rt_T1.Text;
            m_sT2 = rt_T2.Text;
            m_sT3 = rt_T3.Text;
            m_sT4 = rt_T4.Text;
            m_sT5 = rt_T5.Text;
            m_sT6 = rt_T6.Text;
            m_sT7 = rt_T7.Text;
            m_sT8 = rt_T8.Text;
            m_sT9 = rt_T9.Text;
            m_sT10 = rt_T10.Text;
            m_sT11 = rt_T11.Text;
            m_sT12 = rt_T12.Text;
            m_sT13 = rt_T13.Text;
            m_sT14 = rt_T14.Text;
            m_sT15 = rt_T15.Text;
            m_sT16 = rt_T16.Text;
            m_sT17 = rt_T17.Text;
            m_sT18 = rt_T18.Text;
            m_sT19 = rt_T19.Text;
            m_sT20 = rt_T20.Text;
            m_sT21 = rt_T21.Text;
            m_sT22 = rt_T22.Text;
            m_sT23 = rt_T23.Text;
            m_sT24 = rt_T24.Text;
            m_sT25 = rt_T25.Text;
            // Each box's alignment is stored as an int code: 1 for Center, 2 for Right, and 0
            // otherwise. HorizontalAlignment has only Left, Right and Center, so 0 means Left.
            // SelectionAlignment reports the paragraph at the current selection or caret, so only
            // one alignment per box is kept even if its paragraphs differ.
            if (rt_T1.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA1 = 1;
            else if (rt_T1.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA1 = 2;
            else
                m_iTA1 = 0;
            if (rt_T2.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA2 = 1;
            else if (rt_T2.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA2 = 2;
            else
                m_iTA2 = 0;
            if (rt_T3.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA3 = 1;
            else if (rt_T3.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA3 = 2;
            else
                m_iTA3 = 0;
            if (rt_T4.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA4 = 1;
            else if (rt_T4.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA4 = 2;
            else
                m_iTA4 = 0;
            if (rt_T5.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA5 = 1;
            else if (rt_T5.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA5 = 2;
            else
                m_iTA5 = 0;
            if (rt_T6.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA6 = 1;
            else if (rt_T6.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA6 = 2;
            else
                m_iTA6 = 0;
            if (rt_T7.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA7 = 1;
            else if (rt_T7.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA7 = 2;
            else
                m_iTA7 = 0;
            if (rt_T8.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA8 = 1;
            else if (rt_T8.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA8 = 2;
            else
                m_iTA8 = 0;
            if (rt_T9.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA9 = 1;
            else if (rt_T9.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA9 = 2;
            else
                m_iTA9 = 0;
            if (rt_T10.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA10 = 1;
            else if (rt_T10.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA10 = 2;
            else
                m_iTA10 = 0;
            if (rt_T11.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA11 = 1;
            else if (rt_T11.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA11 = 2;
            else
                m_iTA11 = 0;
            if (rt_T12.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA12 = 1;
            else if (rt_T12.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA12 = 2;
            else
                m_iTA12 = 0;
            if (rt_T13.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA13 = 1;
            else if (rt_T13.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA13 = 2;
            else
                m_iTA13 = 0;
            if (rt_T14.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA14 = 1;
            else if (rt_T14.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA14 = 2;
            else
                m_iTA14 = 0;
            if (rt_T15.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA15 = 1;
            else if (rt_T15.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA15 = 2;
            else
                m_iTA15 = 0;
            if (rt_T16.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA16 = 1;
            else if (rt_T16.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA16 = 2;
            else
                m_iTA16 = 0;
            if (rt_T17.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA17 = 1;
            else if (rt_T17.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA17 = 2;
            else
                m_iTA17 = 0;
            if (rt_T18.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA18 = 1;
            else if (rt_T18.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA18 = 2;
            else
                m_iTA18 = 0;
            if (rt_T19.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA19 = 1;
            else if (rt_T19.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA19 = 2;
            else
                m_iTA19 = 0;
            if (rt_T20.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA20 = 1;
            else if (rt_T20.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA20 = 2;
            else
                m_iTA20 = 0;
            if (rt_T21.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA21 = 1;
            else if (rt_T21.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA21 = 2;
            else
                m_iTA21 = 0;
            if (rt_T22.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA22 = 1;
            else if (rt_T22.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA22 = 2;
            else
                m_iTA22 = 0;
            if (rt_T23.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA23 = 1;
            else if (rt_T23.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA23 = 2;
            else
                m_iTA23 = 0;
            if (rt_T24.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA24 = 1;
            else if (rt_T24.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA24 = 2;
            else
                m_iTA24 = 0;
            // This is the last of 25 identical blocks. Adding a box needs a new m_sT/m_iTA field
            // pair and matching blocks here and in ReturnStokData.
            if (rt_T25.SelectionAlignment == HorizontalAlignment.Center)
                m_iTA25 = 1;
            else if (rt_T25.SelectionAlignment == HorizontalAlignment.Right)
                m_iTA25 = 2;
            else
                m_iTA25 = 0;
        }

        /// <summary>
        /// 現在編集中の書式をストック内容で表示し直す
        /// </summary>
        private void ReturnStokData() {
            // Restores the texts saved by SaveStokData. If SaveStokData has never run, these
            // fields hold whatever they were initialised to.
            txt_honshiwofukumu.Text = m_sHonshiwofukumu;
            rt_T1.Text = m_sT1;
            rt_T2.Text = m_sT2;
            rt_T3.Text = m_sT3;
            rt_T4.Text = m_sT4;
            rt_T5.Text = m_sT5;
            rt_T6.Text = m_sT6;
            rt_T7.Text = m_sT7;
            rt_T8.Text = m_sT8;
            rt_T9.Text = m_sT9;
            rt_T10.Text = m_sT10;
            rt_T11.Text = m_sT11;
            rt_T12.Text = m_sT12;
            rt_T13.Text = m_sT13;
            rt_T14.Text = m_sT14;
            rt_T15.Text = m_sT15;
            rt_T16.Text = m_sT16;
            rt_T17.Text = m_sT17;
            rt_T18.Text = m_sT18;
            rt_T19.Text = m_sT19;
            rt_T20.Text = m_sT20;
            rt_T21.Text = m_sT21;
            rt_T22.Text = m_sT22;
            rt_T23.Text = m_sT23;
            rt_T24.Text = m_sT24;
            rt_T25.Text = m_sT25;
            // Alignment is decoded after all Text assignments, so it applies to the newly loaded
            // text at the current selection. The mapping must mirror SaveStokData: 1 gives Center,
            // 2 gives Right, and any other value, including an unset 0, gives Left.
            if (m_iTA1 == 1)
                rt_T1.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA1 == 2)
                rt_T1.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T1.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA2 == 1)
                rt_T2.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA2 == 2)
                rt_T2.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T2.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA3 == 1)
                rt_T3.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA3 == 2)
                rt_T3.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T3.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA4 == 1)
                rt_T4.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA4 == 2)
                rt_T4.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T4.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA5 == 1)
                rt_T5.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA5 == 2)
                rt_T5.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T5.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA6 == 1)
                rt_T6.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA6 == 2)
                rt_T6.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T6.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA7 == 1)
                rt_T7.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA7 == 2)
                rt_T7.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T7.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA8 == 1)
                rt_T8.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA8 == 2)
                rt_T8.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T8.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA9 == 1)
                rt_T9.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA9 == 2)
                rt_T9.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T9.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA10 == 1)
                rt_T10.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA10 == 2)
                rt_T10.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T10.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA11 == 1)
                rt_T11.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA11 == 2)
                rt_T11.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T11.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA12 == 1)
                rt_T12.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA12 == 2)
                rt_T12.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T12.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA13 == 1)
                rt_T13.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA13 == 2)
                rt_T13.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T13.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA14 == 1)
                rt_T14.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA14 == 2)
                rt_T14.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T14.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA15 == 1)
                rt_T15.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA15 == 2)
                rt_T15.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T15.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA16 == 1)
                rt_T16.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA16 == 2)
                rt_T16.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T16.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA17 == 1)
                rt_T17.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA17 == 2)
                rt_T17.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T17.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA18 == 1)
                rt_T18.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA18 == 2)
                rt_T18.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T18.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA19 == 1)
                rt_T19.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA19 == 2)
                rt_T19.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T19.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA20 == 1)
                rt_T20.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA20 == 2)
                rt_T20.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T20.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA21 == 1)
                rt_T21.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA21 == 2)
                rt_T21.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T21.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA22 == 1)
                rt_T22.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA22 == 2)
                rt_T22.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T22.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA23 == 1)
                rt_T23.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA23 == 2)
                rt_T23.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T23.SelectionAlignment = HorizontalAlignment.Left;
            if (m_iTA24 == 1)
                rt_T24.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA24 == 2)
                rt_T24.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T24.SelectionAlignment = HorizontalAlignment.Left;
            // The last block again. Its code must use the same 0/1/2 meaning as the m_iTA25 block
            // in SaveStokData, or alignments will not survive a save and restore.
            if (m_iTA25 == 1)
                rt_T25.SelectionAlignment = HorizontalAlignment.Center;
            else if (m_iTA25 == 2)
                rt_T25.SelectionAlignment = HorizontalAlignment.Right;
            else
                rt_T25.SelectionAlignment = HorizontalAlignment.Left;
        }
    }
}
