/*
 * Handles input on a Windows Forms form. Each listed text box runs its text through
 * ConvertToHankaku on every change and sets m_bHenkou. On Leave, the box's value is normalized and
 * range-checked, and a rejected value is cleared or reset. The standard period box drives
 * AutoKigen, which adds that many days to the date in the txt_hakkou boxes and writes the result
 * into the txt_kigen boxes. Address boxes are filled from the user file or from a numbered file
 * under the SP folder picked by com_basho, and that combo box is filled by a background Task that
 * posts each step back to the UI thread with Invoke.
 */
using System;
using System.Text;
using System.IO;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Uriage : System.Windows.Forms.Form
    {
        void txt_mitsumorikigen_Leave(object sender, EventArgs e)
        {
            // Change0 first drops one leading zero from a two-character value, so "07" is checked
            // and shown as "7"; type 3 accepts 1 to 12 and an empty box, and a rejected value is
            // cleared after the message.
            txt_mitsumorikigen.Text=Change0(txt_mitsumorikigen.Text);
            if(CheckMiniMax(txt_mitsumorikigen.Text,3)==false)
            {
                txt_mitsumorikigen.Text="";
            }
        }
        void txt_kigen_nen_TextChanged(object sender, EventArgs e)
        {
            // Every edit also sets m_bHenkou, the flag CheckSave reads to decide whether to ask
            // about saving.
            txt_kigen_nen.Text=ConvertToHankaku(txt_kigen_nen.Text);
            m_bHenkou=true;

        }

        void txt_kigen_gatsu_TextChanged(object sender, EventArgs e)
        {
            txt_kigen_gatsu.Text=ConvertToHankaku(txt_kigen_gatsu.Text);
            m_bHenkou=true;
        }

        void txt_kigen_bi_TextChanged(object sender, EventArgs e)
        {
            txt_kigen_bi.Text=ConvertToHankaku(txt_kigen_bi.Text);
            m_bHenkou=true;
        }

        void txt_kigen_nen_Leave(object sender, EventArgs e)
        {
            // Change00 pads a one-character year to two digits, so "5" becomes "05"; unlike month
            // and day, the year gets no range check.
            txt_kigen_nen.Text=Change00(txt_kigen_nen.Text);
        }

        void txt_kigen_gatsu_Leave(object sender, EventArgs e)
        {
            txt_kigen_gatsu.Text=Change0(txt_kigen_gatsu.Text);
            // Type 1 accepts 1 to 12; an empty box passes and stays empty.
            if(CheckMiniMax(txt_kigen_gatsu.Text,1)==false)
            {
                txt_kigen_gatsu.Text="";
            }
        }

        void txt_kigen_bi_Leave(object sender, EventArgs e)
        {
            txt_kigen_bi.Text=Change0(txt_kigen_bi.Text);
            // Type 2 accepts 1 to 31 whatever the month, so "31" is kept for a 30-day month here;
            // only AutoKigen applies real month lengths.
            if(CheckMiniMax(txt_kigen_bi.Text,2)==false)
            {
                txt_kigen_bi.Text="";
            }
        }
        /// <summary>
        /// Each click flips the current enabled state rather than setting it. Mode 510 toggles only
        /// txt_mitsumorikigen and its label, modes 511, 513 and 515 toggle the year, month and day
        /// group, and any other mode does nothing.
        /// </summary>
        void ll_kigen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(m_iMode==510)
            {
                if(txt_mitsumorikigen.Enabled==false)
                {
                    txt_mitsumorikigen.Enabled=true;
                    l_kagetsuyuukou.Enabled=true;
                }
                else
                {
                    txt_mitsumorikigen.Enabled=false;
                    l_kagetsuyuukou.Enabled=false;
                }
            }
            else
            {
                if(m_iMode==511||m_iMode==513||m_iMode==515)
                {
                    // The whole group follows l_kigen_20's state, so all seven controls are
                    // switched on or off together.
                    if(l_kigen_20.Enabled==false)
                    {
                        l_kigen_20.Enabled=true;
                        txt_kigen_nen.Enabled=true;
                        l_kigen_nen.Enabled=true;
                        txt_kigen_gatsu.Enabled=true;
                        l_kigen_gatsu.Enabled=true;
                        txt_kigen_bi.Enabled=true;
                        l_kigen_bi.Enabled=true;

                    }
                    else
                    {
                        l_kigen_20.Enabled=false;
                        txt_kigen_nen.Enabled=false;
                        l_kigen_nen.Enabled=false;
                        txt_kigen_gatsu.Enabled=false;
                        l_kigen_gatsu.Enabled=false;
                        txt_kigen_bi.Enabled=false;
                        l_kigen_bi.Enabled=false;
                    }
                }
            }
        }

        void txt_parsent_TextChanged(object sender, EventArgs e)
        {
            txt_parsent.Text=ConvertToHankaku(txt_parsent.Text);
            m_bHenkou=true;
        }

        void txt_parsent_Leave(object sender, EventArgs e)
        {
            // A rejected rate and an empty field both fall back to 10. The tax is then recomputed
            // before the total, and the included tax before the tax total.
            if(CheckZei(txt_parsent.Text)==false)
            {
                txt_parsent.Text="10";
            }
            if(txt_parsent.Text=="")
            {
                txt_parsent.Text="10";
            }
            TotalZei();
            TotalGoukei();
            UchizeiMain();
            TotalShouhizei();
        }

        /// <summary>
        /// CheckedChanged fires both on the button being cleared and on the one being set; the
        /// Checked guard makes the recalculation run once per switch. Unlike txt_parsent_Leave,
        /// UchizeiMain is not called here.
        /// </summary>
        void r_kirisute_CheckedChanged(object sender, EventArgs e)
        {
            if(r_kirisute.Checked)
            {
                TotalZei();
                TotalGoukei();
                TotalShouhizei();
                m_bHenkou=true;
            }
        }

        void r_shishagonyu_CheckedChanged(object sender, EventArgs e)
        {
            if(r_shishagonyu.Checked)
            {
                TotalZei();
                TotalGoukei();
                TotalShouhizei();
                m_bHenkou=true;
            }
        }

        void r_kiriage_CheckedChanged(object sender, EventArgs e)
        {
            if(r_kiriage.Checked)
            {
                TotalZei();
                TotalGoukei();
                TotalShouhizei();
                m_bHenkou=true;
            }
        }

        void txt_hyoujunnkigen_TextChanged(object sender, EventArgs e)
        {
            txt_hyoujunnkigen.Text=ConvertToHankaku(txt_hyoujunnkigen.Text);
            m_bHenkou=true;
        }

        void txt_hyoujunnkigen_Leave(object sender, EventArgs e)
        {
            // Type 4 rejects only values above 365, so 0 passes. A rejected value is reset to 14,
            // and an empty box becomes 0.
            txt_hyoujunnkigen.Text=Change0(txt_hyoujunnkigen.Text);
            if(CheckMiniMax(txt_hyoujunnkigen.Text,4)==false)
            {
                txt_hyoujunnkigen.Text="14";
            }
            if(txt_hyoujunnkigen.Text=="")
            {
                txt_hyoujunnkigen.Text="0";
            }
            // Runs on every Leave, even with an unchanged value, so any kigen date typed by hand
            // is overwritten whenever the issue date is complete.
            AutoKigen();
        }
        /// <summary>
        /// Does nothing unless all three issue-date boxes hold text. The two-digit year gets "20"
        /// in front, and a day that does not exist in its month makes the method return silently
        /// with the kigen boxes untouched. Example: issue 24/1/25 with a period of 14 gives
        /// 2024-01-25 plus 14 days, which is 2024-02-08, written as "24", "2", "8".
        /// </summary>
        void AutoKigen()
        {
            if(txt_hakkou_nen.Text!=""&&txt_hakkou_gatsu.Text!=""&&txt_hakkou_bi.Text!="")
            {
                string sNen="20"+txt_hakkou_nen.Text;
                string sTuki=txt_hakkou_gatsu.Text;
                string sHi=txt_hakkou_bi.Text;
                int iNen=int.Parse(sNen);
                int iTuki=int.Parse(sTuki);
                int iHi=int.Parse(sHi);
                switch(iTuki)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        break;
                    case 2:
                        if(iNen%4==0)//うるう年
                        {
                            // Century years need to be divisible by 400 to be leap years, so
                            // February of 2100 allows 28 days and February of 2000 allows 29.
                            if(iNen%100==0&&iNen%400!=0)
                            {
                                if(iHi>28)
                                return;
                            }
                            else
                            {
                                if(iHi>29)
                                    return;
                            }
                        }
                        else
                        {
                            if(iHi>28)
                                return;
                        }
                        break;
                    // Covers the 30-day months 4, 6, 9 and 11, where day 31 is rejected.
                    default:
                        if(iHi>30)
                            return;
                        break;
                }
                string sNum=txt_hyoujunnkigen.Text;
                if(sNum=="")
                {
                    sNum="0";
                }
                // An empty period was turned into "0" just above, so the date is copied unchanged
                // into the kigen boxes.
                DateTime dat = new DateTime(iNen,iTuki,iHi);
                dat=dat.AddDays(int.Parse(sNum));
                int iNen2=dat.Year;
                // Subtracting 2000 gives back the short year form the boxes use; ToString adds no
                // padding, so 2009 is written as "9".
                iNen2=iNen2-2000;
                txt_kigen_nen.Text=iNen2.ToString();
                txt_kigen_gatsu.Text=dat.Month.ToString();
                txt_kigen_bi.Text=dat.Day.ToString();
            }
        }
        /// <summary>
        /// Only a two-character string starting with "0" changes: "05" becomes "5" and "00" becomes
        /// "0", while "5" and "005" come back as given.
        /// </summary>
        string Change0(string sInput)
        {
            if(sInput.Length==2)
            {
                if(sInput.Substring(0,1)=="0")
                {
                    sInput=sInput.Substring(1,1);
                }
            }
            return sInput;
        }
        string Change00(string sInput)
        {
            if(sInput.Length==1)
            {
                sInput="0"+sInput;
            }
            return sInput;
        }
        /// <summary>
        /// An empty string counts as valid for every type, and an unknown iType also returns true.
        /// On a failure the message is shown here, and the caller chooses the replacement value.
        /// </summary>
        bool CheckMiniMax(string sInput,int iType)
        {
            if(sInput.Length==0)
            {
                return true;
            }
            int iNum=int.Parse(sInput);
            if(iType==1)//月
            {
                if(iNum<1||iNum>12)
                {
                    MessageBox.Show("月は1～12で設定してください。","エラー",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else if(iType==2)//日
            {
                if(iNum<1||iNum>31)
                {
                    MessageBox.Show("日は1～31で設定してください。","エラー",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else if(iType==3)//見積期限
            {
                if(iNum<1||iNum>12)
                {
                    MessageBox.Show("見積期限は1～12以内で設定してください。","エラー",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else if(iType==4)//標準期限
            {
                if(iNum>365)
                {
                    MessageBox.Show("請求期限は365以内で設定してください。","エラー",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Strips one leading zero before comparing, so "08" is accepted. The caller still keeps
        /// the original text "08", because only the local copy is changed.
        /// </summary>
        bool CheckZei(string sInput)
        {
            if(sInput.Length==0)
            {
                return true;
            }
            sInput=Change0(sInput);
            if(sInput=="0"||sInput=="3"||sInput=="5"||sInput=="8"||sInput=="10")
            {
            }
            else
            {
                MessageBox.Show("消費税は0、3、5、8、10以外は設定できません。","エラー",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the text after the first occurrence of the separator, for example "a:b:c" gives
        /// "b:c", and "" when there is no separator. It skips one character past the match, which
        /// removes the whole separator only when it is one character long.
        /// </summary>
        string ItemFromLine(string sBuff,string sKugiri)
        {
            if(sBuff==null)
            {
                MessageBox.Show("データが壊れている可能性があります。","エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return "";
            }
            int iCount=sBuff.IndexOf(sKugiri);
            if(iCount!=-1)
            {
                sBuff=sBuff.Substring(iCount+1);
            }
            else
            {
                sBuff="";
            }
            return sBuff;
        }
        /// <summary>
        /// The address boxes are cleared before the file check, so a missing file leaves them empty
        /// and the m_ fields unchanged. The file is read as shift_jis. The values go into fields,
        /// not boxes; SetDefoAtena copies them to the boxes later.
        /// </summary>
        void LoadUserAtena()
        {
            ClearHeishaDate();
            string sPass=m_DataSeteiKaisou + "\\User\\";
            string sUse="";
            
            sPass+="us.txt";
            sUse="#【ユーザー0000】#";
            string sBuff="";
            if(File.Exists(sPass)==false)
            {
                return;
            }
            StreamReader file=new StreamReader(sPass, Encoding.GetEncoding("shift_jis"));
            do
            {
                sBuff=file.ReadLine();
                // Stops at the last line even if the marker never appears; the counting loop below
                // then finds nothing left to read.
                if(file.Peek()==-1)
                {
                    break;
                }
            }while(sBuff!=sUse);//利用中まで
            int iCount=0;
            string sKome="";
            string sTelWork="";
            while(file.Peek()!=-1)
            {
                sBuff=file.ReadLine();
                sBuff=ItemFromLine(sBuff,":");
                iCount++;
                if(iCount==5)
                {
                    m_sHouzin=sBuff;
                }
                else if(iCount==6)
                {
                    m_sHouzin+=sBuff;
                }
                else if(iCount==7)
                {
                    sKome=sBuff;
                }
                else if(iCount==10)
                {
                    m_sName=sBuff;
                }
                else if(iCount==11)
                {
                    m_sName+=sBuff;
                    if(sKome!="")
                    {
                        // For example a prefix "X" with lines "Y" and "Z" gives "X YZ".
                        m_sName=sKome+" "+m_sName;
                    }
                }
                else if(iCount==26)
                {
                    m_sSeiki=sBuff;
                }
                else if(iCount==27)
                {
                    m_sTel=sBuff;
                }
                else if(iCount==28)
                {
                    m_sFax=sBuff;
                }
                else if(iCount==29)
                {
                    sTelWork=sBuff;
                }
                if(iCount>=29)
                {
                    break;
                }
            }
            file.Close();
            if(m_sTel=="")
            {
                m_sTel=sTelWork;
            }
        }
        /// <summary>
        /// Reads the file whose number is the combo index padded to four digits, so index 3 reads
        /// SP\0003.txt. The line layout is the same as the user file, but the values are written
        /// straight into the boxes.
        /// </summary>
        void LoadBashoAtena()
        {
            ClearHeishaDate();
            int iIndex=com_basho.SelectedIndex;
            string sPass=m_DataSeteiKaisou + "\\User\\";
            string sBuff="";
            string sUse="";
            sPass+="SP\\";
            sPass+=iIndex.ToString("d4")+".txt";
            sUse="#【バショ0000】#";
            if(File.Exists(sPass)==false)
            {
                return;
            }
            StreamReader file=new StreamReader(sPass, Encoding.GetEncoding("shift_jis"));
            do
            {
                sBuff=file.ReadLine();
                if(file.Peek()==-1)
                {
                    break;
                }
            }while(sBuff!=sUse);//利用中まで
            int iCount=0;
            string sKome="";
            string sShohouzin="";
            string sMeiWork="";
            string sDaiWork="";
            string sTelWork="";
            while(file.Peek()!=-1)
            {
                sBuff=file.ReadLine();
                sBuff=ItemFromLine(sBuff,":");
                iCount++;
                if(iCount==5)
                {
                    sShohouzin=sBuff;
                }
                else if(iCount==6)
                {
                    txt_meishou.Text=sShohouzin+sBuff;
                }
                else if(iCount==7)
                {
                    sKome=sBuff;
                }
                else if(iCount==10)
                {
                    sDaiWork=sBuff;
                }
                else if(iCount==11)
                {
                    sDaiWork+=sBuff;
                    if(sKome!="")
                    {
                        sDaiWork=sKome+" "+sDaiWork;
                    }
                    txt_daihyou.Text=sDaiWork;
                }
                else if(iCount==26)
                {
                    txt_jyusho.Text=sBuff;
                }
                else if(iCount==27)
                {
                    sTelWork=sBuff;
                }
                else if(iCount==28)
                {
                    txt_fax.Text=sBuff;
                }
                else if(iCount==29)
                {
                    sMeiWork=sBuff;
                }
                if(iCount>=29)
                {
                    break;
                }
            }
            file.Close();
            if(sTelWork=="")
            {
                sTelWork=sMeiWork;
            }
            txt_tel.Text=sTelWork;
        }
        void com_basho_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadBashoAtena();
        }
        void SetDefoAtena()
        {
            txt_jyusho.Text=m_sSeiki;
            txt_meishou.Text=m_sHouzin;
            txt_daihyou.Text=m_sName;
            txt_tel.Text=m_sTel;
            txt_fax.Text=m_sFax;
        }
        void ClearHeishaDate()
        {
            txt_jyusho.Text="";
            txt_meishou.Text="";
            txt_daihyou.Text="";
            txt_daihyou.Text="";
            txt_tel.Text="";
            txt_fax.Text="";
        }
        void btn_defo_Click(object sender, EventArgs e)
        {
            SetDefoAtena();
        }
        /// <summary>
        /// Save, print and the combo are disabled before the Task starts and are re-enabled by the
        /// Task through Invoke. This method returns without waiting for the Task.
        /// </summary>
        void LoadComboBasho()
        {
            EnabledMainKinou(false);
            com_basho.Enabled=false;
            UserParameter u;
            u.folder=m_DataSeteiKaisou + "\\User\\";
            u.iClNo=com_basho.SelectedIndex;
            u.iMode=m_iMode;
            u.iMax=0;
            Task task = new Task(LoadComboBashoTask,u);
            task.Start();
        }
        /// <summary>
        /// Probes SP\0000.txt upward and stops at a missing file, an empty file, or after 1000
        /// files. Because items are added in file order, each combo index equals the file number
        /// that LoadBashoAtena reads back.
        /// </summary>
        void LoadComboBashoTask(object Parameter)
        {
            UserParameter u=(UserParameter)Parameter;
            int iIndex=0;
            string sList="";
            string sUse="";
            string sFolderSp=u.folder;
            string sPass=u.folder;
            sFolderSp+="SP\\";
            sUse="#【バショ0000】#";
            do
            {
                sPass=sFolderSp;
                sPass+=iIndex.ToString("d4");
                sPass+=".txt";
                if(File.Exists(sPass)==false)
                {
                    break;
                }
                StreamReader file=new StreamReader(sPass, Encoding.GetEncoding("shift_jis"));
                if(file.Peek()==-1)
                {
                    file.Close();
                    break;
                }
                do
                {
                    sList=file.ReadLine();
                    if(file.Peek()==-1)
                    {
                        break;
                    }
                }while(sList!=sUse);//利用中まで
                // Takes the second line after the marker, minus its text up to ":". If the marker
                // was missing, ReadLine returns null at the end of the file and the added item is
                // empty text.
                for(int i=0;i<2;i++)
                {
                    sList=file.ReadLine();
                    if(i==1)
                    {
                        sList=ItemFromLine(sList,":");
                    }
                }
                file.Close();
                AddComboBoxBashoDelegate AddComboBoxBasho2 = new AddComboBoxBashoDelegate(AddComboBoxBasho);
                // Controls belong to the UI thread, so each item goes through Invoke. Invoke
                // blocks the Task until the item is added, which keeps the items in file order.
                this.Invoke(AddComboBoxBasho2, new object[]{sList});
                iIndex++;
            }while(iIndex<1000);
            SendEnabledDelegate SendEnabled2 = new SendEnabledDelegate(SendEnabled);
            this.Invoke(SendEnabled2);
            // Save and print are always re-enabled, but the combo only when at least one file was
            // read; with none it stays disabled.
            if(iIndex>0)
            {
                SendEnabledComBashoDelegate SEcom = new SendEnabledComBashoDelegate(SendEnabledComBasho);
                this.Invoke(SEcom);
            }
        }
        void EnabledMainKinou(bool bEnabled)
        {
            btn_save.Enabled=bEnabled;
            btn_print.Enabled=bEnabled;
        }
        void AddComboBoxBasho(string sList)
        {
            com_basho.Items.Add(sList);
        }
        void SendEnabled()
        {
            EnabledMainKinou(true);
        }
        void SendEnabledComBasho()
        {
            com_basho.Enabled=true;
        }
        void btn_save_Click(object sender, EventArgs e)
        {
            SaveZikenbo(true,-1);
        }
        /// <summary>
        /// Returns 1 for Yes, -1 for Cancel, and 0 when there are no changes or the answer is No.
        /// m_bHenkou is not reset here.
        /// </summary>
        int CheckSave()
        {
            if(m_bHenkou)
            {
                DialogResult dr = MessageBox.Show("変更を保存しますか？", "質問", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk);

                if (dr == System.Windows.Forms.DialogResult.Yes)//はいならする
                {
                    return 1;
                }
                else if (dr == System.Windows.Forms.DialogResult.Cancel)
                {
                    return -1;
                }
            }
            return 0;
        }
    }
}
