/*
 * Lists the case folders kept under User\ZK\<year>\<month>\<number> below the data root, creates
 * the next case for the current month with its three text files, and opens the sales document
 * dialog for a selected case. LoadZikenList fills m_lZiken and the list box in step, so one row
 * index picks the same folder in both; btn_new_Click and btn_shomen_Click rely on that pairing.
 * m_DataSeteiKaisou must be set before the form loads, because every path starts from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Zikenbo : Form
    {
        public int m_iMode;
        /// <summary>
        /// Data root; the whole User\ZK tree is read and written beneath it.
        /// </summary>
        public string m_DataSeteiKaisou;

        // リストの行ごとの事件フォルダ（User\ZK\<yyyy>\<MM>\<NN>、末尾の「\」なし）
        private List<string> m_lZiken = new List<string>();

        /// <summary>
        /// 事件簿画面のインスタンス作成
        /// </summary>
        public Zikenbo()
        {
            InitializeComponent();
        }

        private void Zikenbo_Load(object sender, EventArgs e)
        {
            LoadZikenList();
        }

        /// <summary>
        /// 事件フォルダを、バックアップ（ZKBackup）と同じく年2000～2099、月01～12、番号00～99の順に、
        /// 月ごとに最初の欠番まで読んでリストに出す
        /// </summary>
        private void LoadZikenList()
        {
            // Both lists are cleared together so that list box row i keeps matching m_lZiken[i].
            lBox_Ziken.Items.Clear();
            m_lZiken.Clear();
            for (int iNen = 2000; iNen < 2100; iNen++)
            {
                for (int iTsuki = 1; iTsuki < 13; iTsuki++)
                {
                    string sTsuki = m_DataSeteiKaisou + "\\User\\ZK\\" + iNen.ToString() + "\\" + iTsuki.ToString("d2") + "\\";
                    // Each month stops at its first missing number: with 00, 01 and 03 present,
                    // only 00 and 01 are listed.
                    for (int iNo = 0; iNo < 100 && Directory.Exists(sTsuki + iNo.ToString("d2")); iNo++)
                    {
                        m_lZiken.Add(sTsuki + iNo.ToString("d2"));
                        lBox_Ziken.Items.Add(ZikenLine(sTsuki + iNo.ToString("d2")));
                    }
                }
            }
        }

        /// <summary>
        /// リストの1行：番号（yyyy/MM/NN）、事件名（zk.txt の0行目）と売上書面が書く状況（6～10行目）
        /// </summary>
        private string ZikenLine(string sFolder)
        {
            string[] sGyou = File.ReadAllLines(sFolder + "\\zk.txt", Encoding.GetEncoding("shift_jis"));
            // The last ten characters are year, month and number, so ...\ZK\2024\05\03 gives
            // 2024/05/03.
            string sLine = sFolder.Substring(sFolder.Length - 10).Replace("\\", "/");
            // Index 1 holds 事件名:<name>; everything after its first colon is shown.
            sLine += "　" + sGyou[1].Substring(sGyou[1].IndexOf(':') + 1);
            // Indexes 7 to 11 are the 回数, 請求, 領収, 報酬税抜 and 報酬税込 lines that btn_new_Click writes,
            // so zk.txt needs at least twelve lines.
            for (int i = 7; i < 12; i++)
            {
                sLine += "　" + sGyou[i];
            }
            return sLine;
        }

        /// <summary>
        /// 今月の次の空き番号に事件を作る：zk.txt（見出しと12行）、mm.txt（見積書）、sr.txt（請求書・領収書1～3）
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            if (txt_zikenmei.Text == "")
            {
                MessageBox.Show("事件名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string sTsuki = m_DataSeteiKaisou + "\\User\\ZK\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString("d2") + "\\";
            int iNo = 0;
            // Takes the first free number, the same gap at which LoadZikenList stops, so the new
            // folder is listed after the reload.
            while (iNo < 100 && Directory.Exists(sTsuki + iNo.ToString("d2")))
            {
                iNo++;
            }
            // Numbers 00 to 99 all exist for this month.
            if (iNo == 100)
            {
                MessageBox.Show("今月の事件は100件までです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string sFolder = sTsuki + iNo.ToString("d2");
            Directory.CreateDirectory(sFolder);

            // zk.txt の6～10行目は売上書面（SaveHoushuu）が書き直す
            string[] sZk = { "#【ジケンボ】#", "事件名:" + txt_zikenmei.Text, "", "", "", "", "",
                "回数:", "請求:", "領収:", "報酬税抜:", "報酬税込:", "" };
            File.WriteAllLines(sFolder + "\\zk.txt", sZk, Encoding.GetEncoding("shift_jis"));
            StreamWriter sw = new StreamWriter(sFolder + "\\mm.txt", false, Encoding.GetEncoding("shift_jis"));
            Uriage.WriteKaraShomen(sw, "#【M】#");
            sw.Close();
            sw = new StreamWriter(sFolder + "\\sr.txt", false, Encoding.GetEncoding("shift_jis"));
            Uriage.WriteKaraShomen(sw, "#【SR1】#");
            Uriage.WriteKaraShomen(sw, "#【SR2】#");
            Uriage.WriteKaraShomen(sw, "#【SR3】#");
            sw.Close();

            txt_zikenmei.Text = "";
            LoadZikenList();
            // Selects the new case's row by its folder path, which also enables the document
            // buttons.
            lBox_Ziken.SelectedIndex = m_lZiken.IndexOf(sFolder);
        }

        private void lBox_Ziken_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The document buttons work only with a row selected, because btn_shomen_Click indexes
            // m_lZiken with that row.
            g_shomen.Enabled = (lBox_Ziken.SelectedIndex >= 0);
        }

        /// <summary>
        /// 選んだ事件の書面を開く（ボタンの Tag が売上書面のモード 510～516）
        /// </summary>
        private void btn_shomen_Click(object sender, EventArgs e)
        {
            int iIndex = lBox_Ziken.SelectedIndex;
            Uriage Ur = new Uriage();
            // Each button's Tag is a string that holds the mode number.
            Ur.m_iMode = int.Parse((string)((Button)sender).Tag);
            Ur.m_DataSeteiKaisou = m_DataSeteiKaisou;
            // The stored folders have no trailing backslash, so one is added here.
            Ur.m_ZikenboKaisou = m_lZiken[iIndex] + "\\";
            Ur.ShowDialog(this);
            Ur.Dispose();
            // 請求書・領収書の保存・印刷で変わった状況を読み直す
            lBox_Ziken.Items[iIndex] = ZikenLine(m_lZiken[iIndex]);
            // Selects the row again after its text is replaced, so the buttons stay tied to the
            // same case.
            lBox_Ziken.SelectedIndex = iIndex;
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
