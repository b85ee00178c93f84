/*
 * Keeps numbered cover-sheet templates and one working copy as Shift_JIS text files, moves them
 * between those files and the form's title box and 25 rich-text line boxes, and prints the sheet
 * on one A4 page. m_iSoufuType picks the SF or SFF folder for saving and the heading routine for
 * printing, while the num_teikei spinner picks the slot number. Saving writes a temporary file and
 * then swaps it in, using the same key:value line order that loading reads back by position.
 * Leaving the spinner offers slots in turn and stores the current contents into the accepted one.
 * Printing first calls SetPrintText, then draws lines, heading and data in the PrintPage handler.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Soufujou : Form
    {
        //-------------------------//
        //固定帳票データをロード
        private void LoadTeikeiData(int iSoufuType, bool bShokiLoad)
        {
            // Reads one saved template into the form in file order: the title, then 25 line texts,
            // then 25 alignment codes. Each line is handed to ItemFromLine with ':' as the
            // separator, which matches the 'Key:value' lines that SaveTeikei writes.
            string sRead = "";
            string output = "";

            // The slot number comes from the spinner, not from a parameter, and only the slot
            // branch below uses it.
            int i = (int)num_teikei.Value;

            // With bShokiLoad set, the working copy sav.txt is read, the same file SaveTeikei
            // writes for slot 100. This branch picks the folder from m_iSoufuType, while the slot
            // branch below goes by the iSoufuType argument.
            if (bShokiLoad == true)
            {
                if (m_iSoufuType == 0)
                {
                    output = m_DataSeteiKaisou + @"\User\SF\sav.txt";
                }
                else
                {
                    output = m_DataSeteiKaisou + @"\User\SFF\sav.txt";
                }
            }
            else
            {
                // 0 selects the SF folder and any other value selects SFF, the same split that
                // SaveTeikei makes with m_iSoufuType.
                if (iSoufuType == 0)
                {
                    //送付状
                    output = m_DataSeteiKaisou + @"\User\SF\TK\" + i.ToString("d2") + ".txt";
                }
                else
                {
                    //fax送付状
                    output = m_DataSeteiKaisou + @"\User\SFF\TK\" + i.ToString("d2") + ".txt";
                }
            }

            // When there is no file for this slot, nothing is read and every box keeps its current
            // text and alignment.
            if (File.Exists(output) == false)
            {
                return;
            }

            // The encoding must match the Shift_JIS writer in SaveTeikei, or the Japanese text
            // would not read back as it was written.
            System.IO.StreamReader objReader = new System.IO.StreamReader(output, System.Text.Encoding.GetEncoding("shift_jis"));

            //ラベル部分

            //表題
            sRead = objReader.ReadLine();
            // The loader goes purely by position, so the first line read must be the 'Title:' line
            // that SaveTeikei writes first.
            sRead = ItemFromLine(sRead, ":");
            txt_hyoudai.Text = sRead;

            // The next 25 lines are Line1 to Line25, taken in order so that k = 0 fills rt_T1 and
            // k = 24 fills rt_T25.
            for (int k = 0; k < 25; k++)
            {

                // Each pass consumes exactly one line, so a missing line here would shift every
                // later value up by one box.
                sRead = objReader.ReadLine();
                sRead = ItemFromLine(sRead, ":");

                if (k == 0) { rt_T1.Text = sRead; }
                else if (k == 1) { rt_T2.Text = sRead; }
                else if (k == 2) { rt_T3.Text = sRead; }
                else if (k == 3) { rt_T4.Text = sRead; }
                else if (k == 4) { rt_T5.Text = sRead; }
                else if (k == 5) { rt_T6.Text = sRead; }
                else if (k == 6) { rt_T7.Text = sRead; }
                else if (k == 7) { rt_T8.Text = sRead; }
                else if (k == 8) { rt_T9.Text = sRead; }
                else if (k == 9) { rt_T10.Text = sRead; }
                else if (k == 10) { rt_T11.Text = sRead; }
                else if (k == 11) { rt_T12.Text = sRead; }
                else if (k == 12) { rt_T13.Text = sRead; }
                else if (k == 13) { rt_T14.Text = sRead; }
                else if (k == 14) { rt_T15.Text = sRead; }
                else if (k == 15) { rt_T16.Text = sRead; }
                else if (k == 16) { rt_T17.Text = sRead; }
                else if (k == 17) { rt_T18.Text = sRead; }
                else if (k == 18) { rt_T19.Text = sRead; }
                else if (k == 19) { rt_T20.Text = sRead; }
                else if (k == 20) { rt_T21.Text = sRead; }
                else if (k == 21) { rt_T22.Text = sRead; }
                else if (k == 22) { rt_T23.Text = sRead; }
                else if (k == 23) { rt_T24.Text = sRead; }
                else if (k == 24) { rt_T25.Text = sRead; }
            }

            //ラベル配置

            for (int k = 0; k < 25; k++)
            {

                // The 25 lines after the texts are AL1 to AL25, read in the same k order, so box k
                // + 1 gets the code from line AL(k + 1).
                sRead = objReader.ReadLine();
                sRead = ItemFromLine(sRead, ":");

                if (k == 0)
                {
                    // 'c' means centre and 'r' means right; any other value, including 'l' or an
                    // empty result, falls through to left, so every box ends up with an alignment.
                    if (sRead == "c")
                    {
                        // SelectionAlignment acts on the paragraph that holds the current
                        // selection, and SaveTeikei reads the same property back, so loading and
                        // saving agree on this one value per box.
                        rt_T1.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T1.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T1.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 1)
                {
                    if (sRead == "c")
                    {
                        rt_T2.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T2.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T2.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 2)
                {
                    if (sRead == "c")
                    {
                        rt_T3.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T3.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T3.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 3)
                {
                    if (sRead == "c")
                    {
                        rt_T4.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T4.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T4.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 4)
                {
                    if (sRead == "c")
                    {
                        rt_T5.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T5.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T5.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 5)
                {
                    if (sRead == "c")
                    {
                        rt_T6.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T6.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T6.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 6)
                {
                    if (sRead == "c")
                    {
                        rt_T7.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T7.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T7.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 7)
                {
                    if (sRead == "c")
                    {
                        rt_T8.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T8.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T8.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 8)
                {
                    if (sRead == "c")
                    {
                        rt_T9.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T9.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T9.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 9)
                {
                    if (sRead == "c")
                    {
                        rt_T10.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T10.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T10.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 10)
                {
                    if (sRead == "c")
                    {
                        rt_T11.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T11.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T11.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 11)
                {
                    if (sRead == "c")
                    {
                        rt_T12.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T12.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T12.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 12)
                {
                    if (sRead == "c")
                    {
                        rt_T13.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T13.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T13.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 13)
                {
                    if (sRead == "c")
                    {
                        rt_T14.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T14.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T14.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 14)
                {
                    if (sRead == "c")
                    {
                        rt_T15.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T15.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T15.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 15)
                {
                    if (sRead == "c")
                    {
                        rt_T16.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T16.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T16.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 16)
                {
                    if (sRead == "c")
                    {
                        rt_T17.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T17.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T17.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 17)
                {
                    if (sRead == "c")
                    {
                        rt_T18.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T18.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T18.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 18)
                {
                    if (sRead == "c")
                    {
                        rt_T19.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T19.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T19.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 19)
                {
                    if (sRead == "c")
                    {
                        rt_T20.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T20.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T20.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 20)
                {
                    if (sRead == "c")
                    {
                        rt_T21.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T21.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T21.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 21)
                {
                    if (sRead == "c")
                    {
                        rt_T22.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T22.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T22.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 22)
                {
                    if (sRead == "c")
                    {
                        rt_T23.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T23.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T23.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 23)
                {
                    if (sRead == "c")
                    {
                        rt_T24.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T24.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T24.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
                else if (k == 24)
                {
                    if (sRead == "c")
                    {
                        // k = 24 is the last box. The BL and CL lines that follow in the file are
                        // never read, so they have no effect on loading.
                        rt_T25.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    else if (sRead == "r")
                    {
                        rt_T25.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        rt_T25.SelectionAlignment = HorizontalAlignment.Left;
                    }
                }
            }

            // The reader is closed after 51 lines (1 title, 25 texts, 25 codes), and the 50 BL and
            // CL lines after them are left unread.
            objReader.Close();
        }


        //保存する
        private void btn_teikei_Click(object sender, EventArgs e)
        {
            // Writes the slot shown in the spinner and then shows the completion message.
            SaveTeikei(true, (int)num_teikei.Value);
        }

        /// <summary>
        /// Writes the title, the 25 line texts, their 25 alignment codes, 25 empty BL entries and
        /// 25 empty CL entries, 101 lines in all, to a temporary file, and then replaces the target
        /// file with it. bMessage only decides whether the closing message box appears.
        /// </summary>
        private void SaveTeikei(bool bMessage, int iNo)
        {
            // s is reused across all four sections to hold the value for the current key.
            string s = "";
            string output = "";

            string sPath1 = "";
            string sPath2 = "";

            // iNo 100 is set aside for the working copy sav.txt, which LoadTeikeiData reads when
            // bShokiLoad is true; every other number becomes a slot file in TK.
            if (iNo == 100)
            {
                // Unlike the slot branch of LoadTeikeiData, the folder here always comes from
                // m_iSoufuType, the form's current sheet type.
                if (m_iSoufuType == 0)
                {
                    sPath1 = m_DataSeteiKaisou + @"\User\SF\sav.txt";
                    sPath2 = m_DataSeteiKaisou + @"\User\SF\sav_temp.txt";
                }
                else
                {
                    sPath1 = m_DataSeteiKaisou + @"\User\SFF\sav.txt";
                    sPath2 = m_DataSeteiKaisou + @"\User\SFF\sav_temp.txt";
                }
            }
            else
            {
                if (m_iSoufuType == 0)
                {
                    // d2 pads the number to two digits, so slot 5 gives 05.txt and its temporary
                    // file 05_temp.txt side by side in TK.
                    sPath1 = m_DataSeteiKaisou + @"\User\SF\TK\" + iNo.ToString("d2") + ".txt";
                    sPath2 = m_DataSeteiKaisou + @"\User\SF\TK\" + iNo.ToString("d2") + "_temp.txt";
                }
                else
                {
                    sPath1 = m_DataSeteiKaisou + @"\User\SFF\TK\" + iNo.ToString("d2") + ".txt";
                    sPath2 = m_DataSeteiKaisou + @"\User\SFF\TK\" + iNo.ToString("d2") + "_temp.txt";
                }
            }


            // The second argument, true, opens the temporary file for appending and creates it
            // when it is absent. Shift_JIS matches the reader in LoadTeikeiData.
            StreamWriter objWriter = new StreamWriter(sPath2, true, System.Text.Encoding.GetEncoding("shift_jis"));
            //ラベル

            //表題
            output = "Title:" + txt_hyoudai.Text;
            // The title goes first under the key 'Title:'. Because the loader reads by position,
            // this order is the file format, and reordering the sections would put values into the
            // wrong boxes.
            objWriter.WriteLine(output);

            // j runs from 1 to 25, so the keys read Line1 to Line25 with no padding, for example
            // Line9 followed by Line10.
            for (int j = 1; j < 26; j++)
            {
                if (j == 1) { s = rt_T1.Text; }
                else if (j == 2) { s = rt_T2.Text; }
                else if (j == 3) { s = rt_T3.Text; }
                else if (j == 4) { s = rt_T4.Text; }
                else if (j == 5) { s = rt_T5.Text; }
                else if (j == 6) { s = rt_T6.Text; }
                else if (j == 7) { s = rt_T7.Text; }
                else if (j == 8) { s = rt_T8.Text; }
                else if (j == 9) { s = rt_T9.Text; }
                else if (j == 10) { s = rt_T10.Text; }
                else if (j == 11) { s = rt_T11.Text; }
                else if (j == 12) { s = rt_T12.Text; }
                else if (j == 13) { s = rt_T13.Text; }
                else if (j == 14) { s = rt_T14.Text; }
                else if (j == 15) { s = rt_T15.Text; }
                else if (j == 16) { s = rt_T16.Text; }
                else if (j == 17) { s = rt_T17.Text; }
                else if (j == 18) { s = rt_T18.Text; }
                else if (j == 19) { s = rt_T19.Text; }
                else if (j == 20) { s = rt_T20.Text; }
                else if (j == 21) { s = rt_T21.Text; }
                else if (j == 22) { s = rt_T22.Text; }
                else if (j == 23) { s = rt_T23.Text; }
                else if (j == 24) { s = rt_T24.Text; }
                else if (j == 25) { s = rt_T25.Text; }

                // Each entry is the key, a colon and the box text, for example 'Line3:' followed
                // by the text of rt_T3.
                output = "Line" + j.ToString() + ":" + s;
                objWriter.WriteLine(output);
            }

            //配置
            for (int j = 1; j < 26; j++)
            {
                // Each box's alignment becomes one letter, the reverse of the loader's mapping:
                // Center gives c, Right gives r, and Left gives l.
                if (j == 1)
                {
                    if (rt_T1.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T1.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 2)
                {
                    if (rt_T2.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T2.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 3)
                {
                    if (rt_T3.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T3.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 4)
                {
                    if (rt_T4.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T4.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 5)
                {
                    if (rt_T5.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T5.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 6)
                {
                    if (rt_T6.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T6.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 7)
                {
                    if (rt_T7.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T7.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 8)
                {
                    if (rt_T8.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T8.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 9)
                {
                    if (rt_T9.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T9.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 10)
                {
                    if (rt_T10.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T10.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 11)
                {
                    if (rt_T11.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T11.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 12)
                {
                    if (rt_T12.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T12.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 13)
                {
                    if (rt_T13.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T13.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 14)
                {
                    if (rt_T14.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T14.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 15)
                {
                    if (rt_T15.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T15.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 16)
                {
                    if (rt_T16.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T16.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 17)
                {
                    if (rt_T17.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T17.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 18)
                {
                    if (rt_T18.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T18.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 19)
                {
                    if (rt_T19.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T19.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 20)
                {
                    if (rt_T20.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T20.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 21)
                {
                    if (rt_T21.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T21.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 22)
                {
                    if (rt_T22.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T22.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 23)
                {
                    if (rt_T23.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T23.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 24)
                {
                    if (rt_T24.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T24.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }
                else if (j == 25)
                {
                    if (rt_T25.SelectionAlignment == HorizontalAlignment.Center)
                    {
                        s = "c";
                    }
                    else if (rt_T25.SelectionAlignment == HorizontalAlignment.Right)
                    {
                        s = "r";
                    }
                    else
                    {
                        s = "l";
                    }
                }

                // Keys run from AL1 to AL25 in the same box order as the texts, which is the order
                // the loader expects.
                output = "AL" + j.ToString() + ":" + s;
                objWriter.WriteLine(output);
            }


            //太
            s = "";
            // Twenty-five BL entries are written with empty values. Only their position in the
            // file is fixed, and the loader stops before reaching them.
            for (int j = 1; j < 26; j++)
            {
                output = "BL" + j.ToString() + ":" + s;
                objWriter.WriteLine(output);
            }

            //下線
            s = "";
            // Likewise, 25 CL entries with empty values close the file, which brings the total to
            // 101 lines.
            for (int j = 1; j < 26; j++)
            {
                output = "CL" + j.ToString() + ":" + s;
                objWriter.WriteLine(output);
            }



            // The writer has to be closed before the move, because the temporary file stays open
            // until then.
            objWriter.Close();

            // File.Move does not overwrite an existing target, so the old file is deleted first.
            // File.Delete does nothing when the target is missing, which lets the first save of a
            // new slot go through.
            File.Delete(sPath1);
            File.Move(sPath2, sPath1);

            // Silent callers such as the spinner's Leave handler pass false, so no box appears for
            // them.
            if (bMessage)
            {
                MessageBox.Show("保存しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// When focus leaves the spinner, this asks which slot should receive the current contents.
        /// It starts at the shown number and moves up by one on each No; Yes saves silently to that
        /// slot and Cancel stops. m_bNumFirst then becomes true, so ReturnStokData runs only on a
        /// Leave that finds the flag still false.
        /// </summary>
        private void num_teikei_Leave(object sender, EventArgs e)
        {

            //確認を求める
            string s1 = num_teikei.Value.ToString() + "番のロードを確定します。\r\n";
            string s2 = "";
            string s3 = "[No]:別の番号にロードします。";
            bool bLoad = false;

            // At most 100 offers are made before the loop gives up, which covers the numbers 0 to
            // 99 once each.
            for (int i = 0; i < 100; i++)
            {
                // Offers wrap from 99 back to 0. Starting from 98, i = 0 offers 98, i = 1 offers
                // 99, i = 2 gives 100 % 100 = 0, and i = 3 gives 1.
                int iNo = (int)num_teikei.Value + i;

                if (iNo > 99)
                {
                    iNo = iNo % 100;
                }

                s2 = "[Yes]:" + iNo.ToString() + "番にロードします。\r\n";

                // Yes, No and Cancel mean store here, try the next number, and stop.
                DialogResult result = MessageBox.Show(s1 + s2 + s3, "質問", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                if (result == DialogResult.Yes)
                {
                    // m_bNumLoad is false exactly while the spinner value is being set and true
                    // again straight after. Changing this order would leave the flag true during
                    // the change.
                    m_bNumLoad = false;
                    // Setting Value outside the spinner's Minimum to Maximum range throws
                    // ArgumentOutOfRangeException, so the offered numbers must lie within that
                    // range.
                    num_teikei.Value = iNo;
                    m_bNumLoad = true;

                    // The save uses the spinner value just set to iNo, with no message, so the
                    // number shown and the file written always agree.
                    SaveTeikei(false, (int)num_teikei.Value);
                    // bLoad records that a slot was chosen, which skips the ReturnStokData call
                    // below.
                    bLoad = true;
                    break;
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel leaves the spinner at its current value and saves nothing.
                    break;
                }
            }


            // Cancel and running through all 100 offers both end here and call ReturnStokData,
            // when a number change took its snapshot.
            if (bLoad == false && m_bNumFirst == false)
            {
                ReturnStokData();
            }

            // This is set on every exit, whether a slot was chosen, the prompt was cancelled or
            // all offers were refused. So the ReturnStokData call above is not repeated on later
            // Leaves unless other code clears the flag.
            m_bNumFirst = true;



        }

        //-------------//

        private void btn_Printout_Click(object sender, EventArgs e)
        {
            // The Boolean result of PrintOutSheet is not used here.
            PrintOutSheet();
        }

        //印刷
        private bool PrintOutSheet()
        {
            // SetPrintText runs before the document is created, so its preparation is already done
            // when PrintPage fires during Print.
            SetPrintText();

            // Paper sizes are looked up on the printer that this new document starts with, before
            // the dialog lets the user pick another printer.
            PrintDocument pd = new PrintDocument();

            bool bA4 = false;
            // The first paper size whose Kind is A4 is used, and the break stops the search there.
            foreach (PaperSize ps in pd.PrinterSettings.PaperSizes)
            {
                if (ps.Kind == PaperKind.A4)
                {
                    //プリンタでA4サイズが使用できるか
                    bA4 = true;

                    //PrinterSettingsのDefaultPageSettingsプロパティから、
                    //DefaultPageSettingsクラスのインスタンスを取得し、
                    //そのPaperSizeプロパティに用紙サイズを設定する
                    pd.DefaultPageSettings.PaperSize = ps;
                    break;
                }
            }

            // If there is no A4 entry, the only effect is this warning; printing still goes ahead
            // with the printer's default paper size.
            if (bA4 == false)
            {
                MessageBox.Show("お使いのプリンターは、\n\r選択した用紙サイズに対応していない可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // Year, month and day are read separately. Month and day are padded to two digits, so
            // month 3 becomes 03 and the job names sort by date.
            int iYear = DateTime.Now.Year;
            int iMonth = DateTime.Now.Month;
            int iDay = DateTime.Now.Day;

            // m_iSoufuType 0 names the job as a cover sheet and any other value as a fax cover
            // sheet, which matches the heading choice in PrintPage.
            if (m_iSoufuType == 0)
            {
                pd.DocumentName = "送付状_" + iYear + iMonth.ToString("d2") + iDay.ToString("d2");
            }
            else
            {
                pd.DocumentName = "FAX送付状_" + iYear + iMonth.ToString("d2") + iDay.ToString("d2");
            }



            // Zero margins make MarginBounds span the whole page, and copies are set to 1 before
            // the dialog opens.
            pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            pd.DefaultPageSettings.PrinterSettings.Copies = 1;
            // The handler is attached to a new document on each call, so exactly one PrintPage
            // handler runs for each print job.
            pd.PrintPage += new PrintPageEventHandler(this.PrintPage);

            //印刷ダイアログを作成する
            PrintDialog pDlg = new PrintDialog();
            // The dialog edits this document's printer settings directly.
            pDlg.Document = pd;
            //ダイアログを表示する
            if (pDlg.ShowDialog() == DialogResult.OK)
            {
                // Print runs only when the dialog returns OK. The method returns true on every
                // path, whether the job was printed, cancelled or had no A4 size.
                pd.Print();
            }

            return true;
        }


        /// <summary>
        /// Draws the single page in millimetre units: DrawLine first, then the heading routine for
        /// the sheet type, then PrintData.
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Printer dots per millimetre, DpiX divided by 25.4. At 600 dpi this is about 23.62.
            double dPrintUnitX = e.Graphics.DpiX / 25.4;

            // This is set before any drawing, so every coordinate the helpers pass is taken as
            // millimetres.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            //ユーザーが入力した線

            DrawLine(e);


            // LayoutParameter is declared without new, so as a struct every field must be assigned
            // before it is passed. It is passed by value, so each call works on its own copy and
            // changes made inside one routine do not reach the next.
            LayoutParameter lp;
            // The starting values are a font limit of 11, an origin of 0,0 and empty output text.
            lp.iFontMax = 11;
            lp.x = 0;
            lp.y = 0;
            lp.sOutput = "";
            // A maximum width of 150 mm expressed in printer dots. At 600 dpi this is 150 × 23.62,
            // about 3543.
            lp.dMaxWidthPxl = 150 * dPrintUnitX;

            //送付状、Fax送付状で出力を分ける
            if (m_iSoufuType == 0)
            {
                // Sheet type 0 gets the cover-sheet heading, and both types share PrintData for
                // the body.
                PrintMidashi(lp, dPrintUnitX, e);
                PrintData(lp, dPrintUnitX, e);
            }
            else
            {
                PrintMidashiFax(lp, dPrintUnitX, e);
                PrintData(lp, dPrintUnitX, e);
            }

            // Only one page is ever produced, so this handler runs once per job.
            e.HasMorePages = false;
        }
    }
}
