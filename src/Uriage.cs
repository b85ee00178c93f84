/*
 * Edits one billing document (an estimate, one of three invoices or one of three receipts) chosen
 * by m_iMode, stored as a marked section in a case file. Uriage_Load shapes the screen for the
 * mode, and LoadSaveData fills the controls from the section's fixed line layout. If the section's
 * save record is empty, LoadYokuTukauData and then SetToday supply defaults. Amount boxes are
 * filtered on every keystroke by a chain of character converters, lose their commas on Enter, and
 * on Leave are re-formatted and the totals recomputed. btn_touroku_Click writes the defaults file
 * in the same order LoadYokuTukauData reads it, and FormClosing uses CheckSave to decide whether
 * to save, close or stay open.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
	public partial class Uriage : Form
	{
		/// <summary>
		/// Set before the form loads; every mode branch reads it. The pairs 511/512, 513/514 and
		/// 515/516 share one file section, and only 511, 513 and 515 get a due date from SetToday.
		/// </summary>
		public int m_iMode;
		/// <summary>
		/// Base folder: init.txt sits directly in it, and the defaults file yk.txt and the
		/// templates TK\00.txt to TK\99.txt sit under User\ZK.
		/// </summary>
		public string m_DataSeteiKaisou;
		/// <summary>
		/// Joined to "mm.txt" with no separator added, so this value has to end with its own path
		/// separator.
		/// </summary>
		public string m_ZikenboKaisou;

		/// <summary>
		/// Set to true by the amount TextChanged handlers. Uriage_Load clears it as its last step,
		/// because filling the boxes during loading fires those same handlers.
		/// </summary>
		private bool m_bHenkou;
		private bool m_bNumFirst = true;
		// NumericUpDownの値が余計に変更されないようにするためのフラグ
		private bool m_bNumLoad = true;
		/// <summary>
		/// Taken from the sixth line of init.txt. The g_in group is enabled only when a file exists
		/// at this path.
		/// </summary>
		private string m_sIneiPath = "";
		private string m_sHouzin = "", m_sName = "", m_sSeiki = "", m_sTel = "", m_sFax = "";

		// 印刷用
		private int m_iPrintType;
		private bool m_bp_Kigen;
		private string m_sp_Title = "", m_sp_Ziken = "", m_sp_Atena = "";
		private string m_sp_H1_1 = "", m_sp_H1_2 = "", m_sp_H1_3 = "", m_sp_H1_4 = "";
		private string m_sp_H2_1 = "", m_sp_H2_2 = "", m_sp_H2_3 = "", m_sp_H2_4 = "";
		private string m_sp_H3_1 = "", m_sp_H3_2 = "", m_sp_H3_3 = "", m_sp_H3_4 = "";
		private string m_sp_H4_1 = "", m_sp_H4_2 = "", m_sp_H4_3 = "", m_sp_H4_4 = "";
		private string m_sp_H5_1 = "", m_sp_H5_2 = "", m_sp_H5_3 = "", m_sp_H5_4 = "";
		private string m_sp_H_Kei = "", m_sp_H_Zeikomi = "", m_sp_H_Zei = "";
		private string m_sp_Z1_1 = "", m_sp_Z1_2 = "", m_sp_Z1_3 = "", m_sp_Z1_4 = "";
		private string m_sp_Z2_1 = "", m_sp_Z2_2 = "", m_sp_Z2_3 = "", m_sp_Z2_4 = "";
		private string m_sp_Z3_1 = "", m_sp_Z3_2 = "", m_sp_Z3_3 = "", m_sp_Z3_4 = "";
		private string m_sp_Z4_1 = "", m_sp_Z4_2 = "", m_sp_Z4_3 = "", m_sp_Z4_4 = "";
		private string m_sp_Z5_1 = "", m_sp_Z5_2 = "", m_sp_Z5_3 = "", m_sp_Z5_4 = "";
		private string m_sp_Z6_1 = "", m_sp_Z6_2 = "", m_sp_Z6_3 = "", m_sp_Z6_4 = "";
		private string m_sp_Z_Kei = "", m_sp_Z_Zei = "";
		private string m_sp_ZippiKazei1_t = "", m_sp_ZippiKazei2_t = "", m_sp_ZippiKazei3_t = "", m_sp_ZippiKazei4_t = "", m_sp_ZippiKazei5_t = "", m_sp_ZippiKazei6_t = "";
		private string m_sp_S1_1 = "", m_sp_S1_2 = "", m_sp_S1_3 = "", m_sp_S1_4 = "";
		private string m_sp_S2_1 = "", m_sp_S2_2 = "", m_sp_S2_3 = "", m_sp_S2_4 = "";
		private string m_sp_S3_1 = "", m_sp_S3_2 = "", m_sp_S3_3 = "", m_sp_S3_4 = "";
		private string m_sp_S_Kei = "", m_sp_Total = "", m_sp_Total_Zei = "";
		private string m_sp_Bikou1 = "", m_sp_Bikou2 = "", m_sp_Inshizei1 = "", m_sp_Inshizei2 = "";
		private string m_sp_Ziki1 = "", m_sp_Ziki2 = "", m_sp_Ziki3 = "", m_sp_Ziki1_t = "", m_sp_Ziki2_t = "", m_sp_Ziki3_t = "";
		private string m_sp_Day1 = "", m_sp_Day2 = "", m_sp_Yuukou = "", m_sp_Kouza1 = "", m_sp_Kouza2 = "", m_sp_Futan = "";
		private string m_sp_Zibun1 = "", m_sp_Zibun2 = "", m_sp_Zibun3 = "", m_sp_Tourokunum = "";

		/// <summary>
		/// 売上書面画面のインスタンス作成
		/// </summary>
		public Uriage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 書面（510:見積書、511/513/515:請求書1～3、512/514/516:領収書1～3）に合わせて画面を整え、
		/// 事件フォルダの書面を読み込む
		/// </summary>
		private void Uriage_Load(object sender, EventArgs e)
		{
			// True for the estimate and the invoices, false only for receipts. For 512 it is
			// false, so the receipt slots of the shared section are read.
			bool bSeikyu = !(m_iMode == 512 || m_iMode == 514 || m_iMode == 516);
			// True only for mode 510.
			bool bMitsumori = (m_iMode == 510);
			// Narrows bSeikyu to the invoices 511, 513 and 515.
			bool bSeikyusho = (bSeikyu && !bMitsumori);
			if (bMitsumori)
			{
				l_title.Text = "見積書";
			}
			else if (bSeikyusho)
			{
				l_title.Text = "請求書";
			}
			else
			{
				l_title.Text = "領収書";
			}
			// 定型（#【M】#）は見積書だけ。請求書・領収書では同じ場所に「見積書をコピー」
			num_teikei.Visible = bMitsumori;
			btn_teikei.Visible = bMitsumori;
			btn_mitusmori_copy.Visible = !bMitsumori;
			// 同じ場所に、見積書は有効期限、請求書は支払期限、領収書はどちらもなし
			ll_kigen.Visible = bSeikyu;
			txt_mitsumorikigen.Visible = bMitsumori;
			l_kagetsuyuukou.Visible = bMitsumori;
			l_kigen_20.Visible = bSeikyusho;
			txt_kigen_nen.Visible = bSeikyusho;
			l_kigen_nen.Visible = bSeikyusho;
			txt_kigen_gatsu.Visible = bSeikyusho;
			l_kigen_gatsu.Visible = bSeikyusho;
			txt_kigen_bi.Visible = bSeikyusho;
			l_kigen_bi.Visible = bSeikyusho;
			// 振込口座・手数料・支払期限は請求書、印紙税は領収書
			txt_kouza1_number.Enabled = bSeikyusho;
			txt_kouza1_meigi.Enabled = bSeikyusho;
			txt_kouza2_number.Enabled = bSeikyusho;
			txt_kouza2_meigi.Enabled = bSeikyusho;
			c_heishafutan.Enabled = bSeikyusho;
			txt_hyoujunnkigen.Enabled = bSeikyusho;
			g_inshizei.Enabled = !bSeikyu;

			// LoadUserAtena は発行者欄を消すので、書面の読込より前
			LoadUserAtena();
			// Type 0 reads this form's own section of the case file.
			LoadSaveData(bSeikyu, 0);
			// 保存実績（S は0行目、R は2行目）が空なら、まだ保存していない書面
			string[] sGyou = File.ReadAllLines(DirFileInit(true), Encoding.GetEncoding("shift_jis"));
			string sSiyou = "#【M】#";
			if (!bMitsumori)
			{
				// Section marker from the mode: 511 gives (511-509)/2 = 1, so SR1, and 512 gives
				// 3/2 = 1 in integer division, also SR1. Likewise 513/514 give SR2 and 515/516
				// give SR3, matching the marker LoadSaveData picks.
				sSiyou = "#【SR" + ((m_iMode - 509) / 2).ToString() + "】#";
			}
			// The save record is one line after the marker for the estimate or invoices (slot 0)
			// and three lines after it for receipts (slot 2). If the marker is absent, IndexOf
			// gives -1 and the index becomes 0 or 2.
			int iHozon = Array.IndexOf(sGyou, sSiyou) + (bSeikyu ? 1 : 3);
			if (ItemFromLine(sGyou[iHozon], ":") == "")
			{
				// Defaults come before SetToday because SetToday reads txt_hyoujunnkigen, which
				// the defaults file may have just set.
				LoadYokuTukauData();
				SetToday();
			}
			// 読み込んだ支払時期2・3に合わせて②③のボタン
			btn_ziki3.Enabled = txt_ziki_title2.Enabled;
			btn_ziki2.Enabled = !txt_ziki_title3.Enabled;
			LoadComboBasho();

			// 定型ファイルは num_teikei で確認なしに開くので、無ければ空で作る
			string sTeikei = m_DataSeteiKaisou + "\\User\\ZK\\TK";
			Directory.CreateDirectory(sTeikei);
			// Names run 00.txt to 99.txt through the "d2" format, the same format LoadSaveData
			// uses for the num_teikei value.
			for (int i = 0; i < 100; i++)
			{
				string sFile = sTeikei + "\\" + i.ToString("d2") + ".txt";
				if (!File.Exists(sFile))
				{
					StreamWriter sw = new StreamWriter(sFile, false, Encoding.GetEncoding("shift_jis"));
					WriteKaraShomen(sw, "#【M】#");
					sw.Close();
				}
			}

			// 印影の画像（init.txt の6行目「IneiDir:」）
			StreamReader sr = new StreamReader(m_DataSeteiKaisou + "\\init.txt", Encoding.GetEncoding("shift_jis"));
			string sLine = "";
			// After six reads, sLine holds the sixth line of init.txt.
			for (int i = 0; i < 6; i++)
			{
				sLine = sr.ReadLine();
			}
			sr.Close();
			m_sIneiPath = ItemFromLine(sLine, ":");
			g_in.Enabled = File.Exists(m_sIneiPath);

			// Reset last, so changes made by the load itself do not count as user edits.
			m_bHenkou = false;
		}

		/// <summary>
		/// 閉じる前の保存確認（キャンセルなら閉じない）
		/// </summary>
		private void Uriage_FormClosing(object sender, FormClosingEventArgs e)
		{
			// CheckSave returns -1 to keep the form open and 1 to save first; any other result
			// closes without saving.
			int iCheck = CheckSave();
			if (iCheck == -1)
			{
				e.Cancel = true;
			}
			else if (iCheck == 1)
			{
				SaveZikenbo(false, -1);
			}
		}

		/// <summary>
		/// 設定・表示を「よく使う」（User\ZK\yk.txt）として登録する。LoadYokuTukauData が読む順
		/// </summary>
		private void btn_touroku_Click(object sender, EventArgs e)
		{
			// Eighteen "key:value" entries follow the header line. Their positions 0 to 17 are the
			// field numbers LoadYokuTukauData uses, so adding or moving one here means changing
			// the reader too.
			string[] sKoumoku = {
				"保存実績:1",
				"課税:" + (r_kazei.Checked ? "1" : "0"),
				"税率:" + txt_parsent.Text,
				"税処理:" + (r_kirisute.Checked ? "sute" : (r_shishagonyu.Checked ? "si" : "age")),
				"口座11:" + txt_kouza1_number.Text,
				"口座12:" + txt_kouza1_meigi.Text,
				"口座21:" + txt_kouza2_number.Text,
				"口座22:" + txt_kouza2_meigi.Text,
				"有効期限:" + txt_mitsumorikigen.Text,
				"負担:" + (c_heishafutan.Checked ? "1" : "0"),
				"支払期限:" + txt_hyoujunnkigen.Text,
				"住所:" + txt_jyusho.Text,
				"名称:" + txt_meishou.Text,
				"代表:" + txt_daihyou.Text,
				"印鑑:" + (r_inari.Checked ? "1" : "0"),
				"電話:" + txt_tel.Text,
				"FAX:" + txt_fax.Text,
				"登録番号:" + txt_tourokunum.Text };
			// StreamWriter does not create missing folders, so the folder is created first.
			Directory.CreateDirectory(m_DataSeteiKaisou + "\\User\\ZK");
			// append is false, so each registration replaces the whole file.
			StreamWriter sw = new StreamWriter(m_DataSeteiKaisou + "\\User\\ZK\\yk.txt", false, Encoding.GetEncoding("shift_jis"));
			sw.WriteLine("#【ヨクツカウ】#");
			foreach (string s in sKoumoku)
			{
				sw.WriteLine(s);
			}
			sw.Close();
			MessageBox.Show("保存しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Fills the screen from one section, read by line position. iMitsuType 0 reads this form's
		/// own section of DirFileInit(true), 1 reads the estimate section of mm.txt, and 2 reads
		/// the template numbered by num_teikei. Estimates and invoices ("S") share their layout
		/// with receipts ("R"): paired slots hold the S and R versions of the same field, and
		/// bSeikyu picks which slot fills the shared control. Positions 0 to 3 are never applied
		/// here.
		/// </summary>
		private void LoadSaveData(bool bSeikyu, int iMitsuType)
		{
			string sBuff = "";
			int iGyou = 0;
			string path = "";
			string sSiyou = "";
			if (iMitsuType == 1)
			{
				sSiyou = "#【M】#";
				path = m_ZikenboKaisou + "mm.txt";
			}
			else if (iMitsuType == 2)
			{
				sSiyou = "#【M】#";
				// The decimal value is cut to an int, so 7 opens "07.txt".
				int iTeikei = (int)num_teikei.Value;
				path = m_DataSeteiKaisou + "\\User\\ZK\\TK\\" + iTeikei.ToString("d2") + ".txt";
			}
			else
			{
				if (m_iMode == 510)
				{
					sSiyou = "#【M】#";
				}
				else if (m_iMode == 511 || m_iMode == 512)
				{
					sSiyou = "#【SR1】#";
				}
				else if (m_iMode == 513 || m_iMode == 514)
				{
					sSiyou = "#【SR2】#";
				}
				else if (m_iMode == 515 || m_iMode == 516)
				{
					sSiyou = "#【SR3】#";
				}
				path = DirFileInit(true);
			}
			StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
			// Skips lines until the marker itself has been read, or until Peek reports the end of
			// the stream.
			while ((sBuff = streamReader.ReadLine()) != sSiyou && streamReader.Peek() != -1)
			{
			}
			// Reads the 127 lines that follow the marker, numbered 0 to 126.
			while (iGyou < 127)
			{
				sBuff = streamReader.ReadLine();
				sBuff = ItemFromLine(sBuff, ":");
				if (iGyou == 4)
				{
					// Position 4 is the S client slot. A template load leaves the client already
					// on screen.
					if (bSeikyu && iMitsuType != 2)
					{
						txt_client.Text = sBuff;
					}
				}
				else if (iGyou == 5)
				{
					// Position 5 is the R client slot.
					if (!bSeikyu)
					{
						txt_client.Text = sBuff;
					}
				}
				else if (iGyou == 6)
				{
					// Positions 6 to 16 (case name, fee items and fee amounts) are shared by S and
					// R.
					txt_zikenmei.Text = sBuff;
				}
				else if (iGyou == 7)
				{
					txt_hou_kou1.Text = sBuff;
				}
				else if (iGyou == 8)
				{
					txt_hou_kou2.Text = sBuff;
				}
				else if (iGyou == 9)
				{
					txt_hou_kou3.Text = sBuff;
				}
				else if (iGyou == 10)
				{
					txt_hou_kou4.Text = sBuff;
				}
				else if (iGyou == 11)
				{
					txt_hou_kou5.Text = sBuff;
				}
				else if (iGyou == 12)
				{
					txt_hou_kin1.Text = sBuff;
				}
				else if (iGyou == 13)
				{
					txt_hou_kin2.Text = sBuff;
				}
				else if (iGyou == 14)
				{
					txt_hou_kin3.Text = sBuff;
				}
				else if (iGyou == 15)
				{
					txt_hou_kin4.Text = sBuff;
				}
				else if (iGyou == 16)
				{
					txt_hou_kin5.Text = sBuff;
				}
				else if (iGyou == 17)
				{
					// Fee periods: positions 17 to 21 are the S slots and 22 to 26 the R slots.
					if (bSeikyu)
					{
						txt_hou_ki1.Text = sBuff;
					}
				}
				else if (iGyou == 18)
				{
					if (bSeikyu)
					{
						txt_hou_ki2.Text = sBuff;
					}
				}
				else if (iGyou == 19)
				{
					if (bSeikyu)
					{
						txt_hou_ki3.Text = sBuff;
					}
				}
				else if (iGyou == 20)
				{
					if (bSeikyu)
					{
						txt_hou_ki4.Text = sBuff;
					}
				}
				else if (iGyou == 21)
				{
					if (bSeikyu)
					{
						txt_hou_ki5.Text = sBuff;
					}
				}
				else if (iGyou == 22)
				{
					if (!bSeikyu)
					{
						txt_hou_ki1.Text = sBuff;
					}
				}
				else if (iGyou == 23)
				{
					if (!bSeikyu)
					{
						txt_hou_ki2.Text = sBuff;
					}
				}
				else if (iGyou == 24)
				{
					if (!bSeikyu)
					{
						txt_hou_ki3.Text = sBuff;
					}
				}
				else if (iGyou == 25)
				{
					if (!bSeikyu)
					{
						txt_hou_ki4.Text = sBuff;
					}
				}
				else if (iGyou == 26)
				{
					if (!bSeikyu)
					{
						txt_hou_ki5.Text = sBuff;
					}
				}
				else if (iGyou == 27)
				{
					// Empty totals become "0" so later arithmetic on the box has a number to
					// parse.
					if (sBuff == "")
					{
						sBuff = "0";
					}
					txt_hou_kei.Text = sBuff;
				}
				else if (iGyou == 28)
				{
					if (sBuff == "")
					{
						sBuff = "0";
					}
					txt_zei.Text = sBuff;
				}
				else if (iGyou == 29)
				{
					if (sBuff == "")
					{
						sBuff = "0";
					}
					txt_hou_zeikei.Text = sBuff;
				}
				else if (iGyou == 30)
				{
					// Positions 30 to 41 hold six shared expense items and their amounts.
					txt_zippi_kou1.Text = sBuff;
				}
				else if (iGyou == 31)
				{
					txt_zippi_kou2.Text = sBuff;
				}
				else if (iGyou == 32)
				{
					txt_zippi_kou3.Text = sBuff;
				}
				else if (iGyou == 33)
				{
					txt_zippi_kou4.Text = sBuff;
				}
				else if (iGyou == 34)
				{
					txt_zippi_kou5.Text = sBuff;
				}
				else if (iGyou == 35)
				{
					txt_zippi_kou6.Text = sBuff;
				}
				else if (iGyou == 36)
				{
					txt_zippi_kin1.Text = sBuff;
				}
				else if (iGyou == 37)
				{
					txt_zippi_kin2.Text = sBuff;
				}
				else if (iGyou == 38)
				{
					txt_zippi_kin3.Text = sBuff;
				}
				else if (iGyou == 39)
				{
					txt_zippi_kin4.Text = sBuff;
				}
				else if (iGyou == 40)
				{
					txt_zippi_kin5.Text = sBuff;
				}
				else if (iGyou == 41)
				{
					txt_zippi_kin6.Text = sBuff;
				}
				else if (iGyou == 42)
				{
					// Expense periods: positions 42 to 47 are the S slots and 48 to 53 the R
					// slots.
					if (bSeikyu)
					{
						txt_zippi_ki1.Text = sBuff;
					}
				}
				else if (iGyou == 43)
				{
					if (bSeikyu)
					{
						txt_zippi_ki2.Text = sBuff;
					}
				}
				else if (iGyou == 44)
				{
					if (bSeikyu)
					{
						txt_zippi_ki3.Text = sBuff;
					}
				}
				else if (iGyou == 45)
				{
					if (bSeikyu)
					{
						txt_zippi_ki4.Text = sBuff;
					}
				}
				else if (iGyou == 46)
				{
					if (bSeikyu)
					{
						txt_zippi_ki5.Text = sBuff;
					}
				}
				else if (iGyou == 47)
				{
					if (bSeikyu)
					{
						txt_zippi_ki6.Text = sBuff;
					}
				}
				else if (iGyou == 48)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki1.Text = sBuff;
					}
				}
				else if (iGyou == 49)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki2.Text = sBuff;
					}
				}
				else if (iGyou == 50)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki3.Text = sBuff;
					}
				}
				else if (iGyou == 51)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki4.Text = sBuff;
					}
				}
				else if (iGyou == 52)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki5.Text = sBuff;
					}
				}
				else if (iGyou == 53)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki6.Text = sBuff;
					}
				}
				else if (iGyou == 54)
				{
					if (sBuff == "")
					{
						sBuff = "0";
					}
					txt_zippi_kei.Text = sBuff;
				}
				else if (iGyou == 55)
				{
					// Positions 55 to 60 hold three shared "other" items and their amounts.
					txt_sonota_kou1.Text = sBuff;
				}
				else if (iGyou == 56)
				{
					txt_sonota_kou2.Text = sBuff;
				}
				else if (iGyou == 57)
				{
					txt_sonota_kou3.Text = sBuff;
				}
				else if (iGyou == 58)
				{
					txt_sonota_kin1.Text = sBuff;
				}
				else if (iGyou == 59)
				{
					txt_sonota_kin2.Text = sBuff;
				}
				else if (iGyou == 60)
				{
					txt_sonota_kin3.Text = sBuff;
				}
				else if (iGyou == 61)
				{
					// "Other" periods: positions 61 to 63 are the S slots and 64 to 66 the R
					// slots.
					if (bSeikyu)
					{
						txt_sonota_ki1.Text = sBuff;
					}
				}
				else if (iGyou == 62)
				{
					if (bSeikyu)
					{
						txt_sonota_ki2.Text = sBuff;
					}
				}
				else if (iGyou == 63)
				{
					if (bSeikyu)
					{
						txt_sonota_ki3.Text = sBuff;
					}
				}
				else if (iGyou == 64)
				{
					if (!bSeikyu)
					{
						txt_sonota_ki1.Text = sBuff;
					}
				}
				else if (iGyou == 65)
				{
					if (!bSeikyu)
					{
						txt_sonota_ki2.Text = sBuff;
					}
				}
				else if (iGyou == 66)
				{
					if (!bSeikyu)
					{
						txt_sonota_ki3.Text = sBuff;
					}
				}
				else if (iGyou == 67)
				{
					if (sBuff == "")
					{
						sBuff = "0";
					}
					txt_sonota_kei.Text = sBuff;
				}
				else if (iGyou == 68)
				{
					if (sBuff == "")
					{
						sBuff = "0";
					}
					txt_goukei.Text = sBuff;
				}
				else if (iGyou == 69)
				{
					// From position 69 on, lines guarded by iMitsuType != 1 are skipped when
					// copying from the estimate. Notes, payment terms, issue date and issuer
					// settings of the current document therefore stay. Notes are 69 to 70 for S
					// and 71 to 72 for R.
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_bikou1.Text = sBuff;
						}
					}
				}
				else if (iGyou == 70)
				{
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_bikou2.Text = sBuff;
						}
					}
				}
				else if (iGyou == 71)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_bikou1.Text = sBuff;
					}
				}
				else if (iGyou == 72)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_bikou2.Text = sBuff;
					}
				}
				else if (iGyou == 73)
				{
					if (iMitsuType != 1)
					{
						// Positions 73 to 78 hold up to three payment-time titles with their
						// amounts.
						txt_ziki_title1.Text = sBuff;
					}
				}
				else if (iGyou == 74)
				{
					if (iMitsuType != 1)
					{
						// まだ保存していない書面の空の時期金額は画面の初期値に。空のままでは計算（btn_ziki2/3、
						// CheckBunkatsu、TotalZei の税率）で例外になる
						if (sBuff == "")
						{
							sBuff = "0";
						}
						txt_ziki_kin1.Text = sBuff;
					}
				}
				else if (iGyou == 75)
				{
					if (iMitsuType != 1)
					{
						// A non-empty second title enables its title and amount boxes, and an
						// empty one disables both. Uriage_Load reads this Enabled state to set
						// btn_ziki2 and btn_ziki3.
						if (sBuff != "")
						{
							txt_ziki_title2.Enabled = true;
							txt_ziki_kin2.Enabled = true;
						}
						else
						{
							txt_ziki_title2.Enabled = false;
							txt_ziki_kin2.Enabled = false;
						}
						txt_ziki_title2.Text = sBuff;
					}
				}
				else if (iGyou == 76)
				{
					if (iMitsuType != 1)
					{
						if (sBuff == "")
						{
							sBuff = "0";
						}
						txt_ziki_kin2.Text = sBuff;
					}
				}
				else if (iGyou == 77)
				{
					if (iMitsuType != 1)
					{
						if (sBuff != "")
						{
							txt_ziki_title3.Enabled = true;
							txt_ziki_kin3.Enabled = true;
						}
						else
						{
							txt_ziki_title3.Enabled = false;
							txt_ziki_kin3.Enabled = false;
						}
						txt_ziki_title3.Text = sBuff;
					}
				}
				else if (iGyou == 78)
				{
					if (iMitsuType != 1)
					{
						if (sBuff == "")
						{
							sBuff = "0";
						}
						txt_ziki_kin3.Text = sBuff;
						// A template stops here. Positions 79 to 126 are never read, so the issue
						// date, settings, line dates, tax checks, txt_uchizei and txt_tourokunum
						// keep their screen values.
						if (iMitsuType == 2)
						{
							break;
						}
					}
				}
				else if (iGyou == 79)
				{
					if (iMitsuType != 1)
					{
						// Issue date: positions 79 to 81 are the S slots and 82 to 84 the R slots.
						if (bSeikyu)
						{
							txt_hakkou_nen.Text = sBuff;
						}
					}
				}
				else if (iGyou == 80)
				{
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_hakkou_gatsu.Text = sBuff;
						}
					}
				}
				else if (iGyou == 81)
				{
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_hakkou_bi.Text = sBuff;
						}
					}
				}
				else if (iGyou == 82)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_hakkou_nen.Text = sBuff;
					}
				}
				else if (iGyou == 83)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_hakkou_gatsu.Text = sBuff;
					}
				}
				else if (iGyou == 84)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_hakkou_bi.Text = sBuff;
					}
				}
				else if (iGyou == 85)
				{
					if (iMitsuType != 1)
					{
						// 空の有効期限も画面の初期値に
						if (sBuff == "")
						{
							sBuff = "3";
						}
						txt_mitsumorikigen.Text = sBuff;
					}
				}
				else if (iGyou == 86)
				{
					if (iMitsuType != 1)
					{
						// Positions 86 to 88 hold the due date as year, month and day.
						txt_kigen_nen.Text = sBuff;
					}
				}
				else if (iGyou == 87)
				{
					if (iMitsuType != 1)
					{
						txt_kigen_gatsu.Text = sBuff;
					}
				}
				else if (iGyou == 88)
				{
					if (iMitsuType != 1)
					{
						txt_kigen_bi.Text = sBuff;
					}
				}
				else if (iGyou == 89)
				{
					if (iMitsuType != 1)
					{
						// Only "1" selects taxable; any other value, including empty, selects
						// non-taxable.
						if (sBuff == "1")
						{
							r_kazei.Checked = true;
						}
						else
						{
							r_hikazei.Checked = true;
						}
					}
				}
				else if (iGyou == 90)
				{
					if (iMitsuType != 1)
					{
						// 空の税率も画面の初期値に
						if (sBuff == "")
						{
							sBuff = "10";
						}
						txt_parsent.Text = sBuff;
					}
				}
				else if (iGyou == 91)
				{
					if (iMitsuType != 1)
					{
						// Rounding codes as written by btn_touroku_Click. Anything other than sute
						// or si, including empty, selects round-up.
						if (sBuff == "sute")
						{
							r_kirisute.Checked = true;
						}
						else if (sBuff == "si")
						{
							r_shishagonyu.Checked = true;
						}
						else
						{
							r_kiriage.Checked = true;
						}
					}
				}
				else if (iGyou == 92)
				{
					if (iMitsuType != 1)
					{
						// Positions 92 to 95 hold two transfer accounts, each as number then
						// holder.
						txt_kouza1_number.Text = sBuff;
					}
				}
				else if (iGyou == 93)
				{
					if (iMitsuType != 1)
					{
						txt_kouza1_meigi.Text = sBuff;
					}
				}
				else if (iGyou == 94)
				{
					if (iMitsuType != 1)
					{
						txt_kouza2_number.Text = sBuff;
					}
				}
				else if (iGyou == 95)
				{
					if (iMitsuType != 1)
					{
						txt_kouza2_meigi.Text = sBuff;
					}
				}
				else if (iGyou == 96)
				{
					if (iMitsuType != 1)
					{
						if (sBuff == "")
						{
							sBuff = "3";
						}
						// Position 96 fills txt_mitsumorikigen again after position 85, so in a
						// full read the value from position 96 is the one left in the box.
						txt_mitsumorikigen.Text = sBuff;
					}
				}
				else if (iGyou == 97)
				{
					if (iMitsuType != 1)
					{
						// The fee-burden box is checked only for exactly "1".
						if (sBuff == "1")
						{
							c_heishafutan.Checked = true;
						}
						else
						{
							c_heishafutan.Checked = false;
						}
					}
				}
				else if (iGyou == 98)
				{
					if (iMitsuType != 1)
					{
						// 空の支払期限も画面の初期値に
						if (sBuff == "")
						{
							sBuff = "14";
						}
						txt_hyoujunnkigen.Text = sBuff;
					}
				}
				else if (iGyou == 99)
				{
					if (iMitsuType != 1)
					{
						// Positions 99 to 104 hold the issuer's address, name, representative,
						// seal choice, phone and fax.
						txt_jyusho.Text = sBuff;
					}
				}
				else if (iGyou == 100)
				{
					if (iMitsuType != 1)
					{
						txt_meishou.Text = sBuff;
					}
				}
				else if (iGyou == 101)
				{
					if (iMitsuType != 1)
					{
						txt_daihyou.Text = sBuff;
					}
				}
				else if (iGyou == 102)
				{
					if (iMitsuType != 1)
					{
						// Only "1" selects the seal; anything else selects no seal.
						if (sBuff == "1")
						{
							r_inari.Checked = true;
						}
						else
						{
							r_innashi.Checked = true;
						}
					}
				}
				else if (iGyou == 103)
				{
					if (iMitsuType != 1)
					{
						txt_tel.Text = sBuff;
					}
				}
				else if (iGyou == 104)
				{
					if (iMitsuType != 1)
					{
						txt_fax.Text = sBuff;
					}
				}
				else if (iGyou == 105)
				{
					// Positions 105 to 118 hold the dates for the five fee rows, six expense rows
					// and three other rows.
					txt_hou_date1.Text = sBuff;
				}
				else if (iGyou == 106)
				{
					txt_hou_date2.Text = sBuff;
				}
				else if (iGyou == 107)
				{
					txt_hou_date3.Text = sBuff;
				}
				else if (iGyou == 108)
				{
					txt_hou_date4.Text = sBuff;
				}
				else if (iGyou == 109)
				{
					txt_hou_date5.Text = sBuff;
				}
				else if (iGyou == 110)
				{
					txt_zippi_date1.Text = sBuff;
				}
				else if (iGyou == 111)
				{
					txt_zippi_date2.Text = sBuff;
				}
				else if (iGyou == 112)
				{
					txt_zippi_date3.Text = sBuff;
				}
				else if (iGyou == 113)
				{
					txt_zippi_date4.Text = sBuff;
				}
				else if (iGyou == 114)
				{
					txt_zippi_date5.Text = sBuff;
				}
				else if (iGyou == 115)
				{
					txt_zippi_date6.Text = sBuff;
				}
				else if (iGyou == 116)
				{
					txt_sonota_date1.Text = sBuff;
				}
				else if (iGyou == 117)
				{
					txt_sonota_date2.Text = sBuff;
				}
				else if (iGyou == 118)
				{
					txt_sonota_date3.Text = sBuff;
				}
				else if (iGyou == 119)
				{
					if (sBuff == "1")
					{
						// Positions 119 to 124 set c_zei1 to c_zei6, each checked only for exactly
						// "1".
						c_zei1.Checked = true;
					}
					else
					{
						c_zei1.Checked = false;
					}
				}
				else if (iGyou == 120)
				{
					if (sBuff == "1")
					{
						c_zei2.Checked = true;
					}
					else
					{
						c_zei2.Checked = false;
					}
				}
				else if (iGyou == 121)
				{
					if (sBuff == "1")
					{
						c_zei3.Checked = true;
					}
					else
					{
						c_zei3.Checked = false;
					}
				}
				else if (iGyou == 122)
				{
					if (sBuff == "1")
					{
						c_zei4.Checked = true;
					}
					else
					{
						c_zei4.Checked = false;
					}
				}
				else if (iGyou == 123)
				{
					if (sBuff == "1")
					{
						c_zei5.Checked = true;
					}
					else
					{
						c_zei5.Checked = false;
					}
				}
				else if (iGyou == 124)
				{
					if (sBuff == "1")
					{
						c_zei6.Checked = true;
					}
					else
					{
						c_zei6.Checked = false;
					}
				}
				else if (iGyou == 125)
				{
					txt_uchizei.Text = sBuff;
				}
				else if (iGyou == 126)
				{
					txt_tourokunum.Text = sBuff;
				}
				iGyou++;
			}
			streamReader.Close();
			// Recomputed after every box is filled, so it sees the whole loaded document.
			TotalShouhizei();
		}

		/// <summary>
		/// Loads common defaults from yk.txt, if that file exists. The first line is skipped, and
		/// the next 18 lines are read in order as fields 0 to 17. Field 0 is read but never
		/// applied.
		/// </summary>
		private void LoadYokuTukauData()
		{
			string path = "";
			string sBuff = "";
			int iGyou = 0;
			path = m_DataSeteiKaisou + "\\User\\ZK\\yk.txt";
			// Without the file the screen keeps its current values.
			if (!File.Exists(path))
			{
				return;
			}
			StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
			// Discards the header line written by btn_touroku_Click.
			sBuff = streamReader.ReadLine();
			for (;;)
			{
				sBuff = streamReader.ReadLine();
				sBuff = ItemFromLine(sBuff, ":");
				if (iGyou == 1)
				{
					// Each field is decoded the same way as the matching position in LoadSaveData,
					// for example "1" for taxable and the sute/si/other rounding codes.
					if (sBuff == "1")
					{
						r_kazei.Checked = true;
					}
					else
					{
						r_hikazei.Checked = true;
					}
				}
				else if (iGyou == 2)
				{
					txt_parsent.Text = sBuff;
				}
				else if (iGyou == 3)
				{
					if (sBuff == "sute")
					{
						r_kirisute.Checked = true;
					}
					else if (sBuff == "si")
					{
						r_shishagonyu.Checked = true;
					}
					else
					{
						r_kiriage.Checked = true;
					}
				}
				else if (iGyou == 4)
				{
					txt_kouza1_number.Text = sBuff;
				}
				else if (iGyou == 5)
				{
					txt_kouza1_meigi.Text = sBuff;
				}
				else if (iGyou == 6)
				{
					txt_kouza2_number.Text = sBuff;
				}
				else if (iGyou == 7)
				{
					txt_kouza2_meigi.Text = sBuff;
				}
				else if (iGyou == 8)
				{
					txt_mitsumorikigen.Text = sBuff;
				}
				else if (iGyou == 9)
				{
					if (sBuff == "1")
					{
						c_heishafutan.Checked = true;
					}
					else
					{
						c_heishafutan.Checked = false;
					}
				}
				else if (iGyou == 10)
				{
					txt_hyoujunnkigen.Text = sBuff;
				}
				else if (iGyou == 11)
				{
					txt_jyusho.Text = sBuff;
				}
				else if (iGyou == 12)
				{
					txt_meishou.Text = sBuff;
				}
				else if (iGyou == 13)
				{
					txt_daihyou.Text = sBuff;
				}
				else if (iGyou == 14)
				{
					if (sBuff == "1")
					{
						r_inari.Checked = true;
					}
					else
					{
						r_innashi.Checked = true;
					}
				}
				else if (iGyou == 15)
				{
					txt_tel.Text = sBuff;
				}
				else if (iGyou == 16)
				{
					txt_fax.Text = sBuff;
				}
				else if (iGyou == 17)
				{
					txt_tourokunum.Text = sBuff;
				}
				iGyou++;
				// Exactly 18 lines are read after the header. A shorter file passes null to
				// ItemFromLine.
				if (iGyou >= 18)
				{
					break;
				}
			}
			streamReader.Close();
		}

		/// <summary>
		/// Fills the issue date with today. For invoices it also sets the due date to today plus
		/// the number of days in txt_hyoujunnkigen. The year is stored as its last two digits of
		/// the 2000s: a year of 20xx is written as xx.
		/// </summary>
		private void SetToday()
		{
			int iNen = DateTime.Now.Year - 2000;
			int iTuki = DateTime.Now.Month;
			int iHi = DateTime.Now.Day;
			txt_hakkou_nen.Text = iNen.ToString();
			txt_hakkou_gatsu.Text = iTuki.ToString();
			txt_hakkou_bi.Text = iHi.ToString();
			// Only invoices get a due date, and only they show the due-date boxes.
			if (m_iMode == 511 || m_iMode == 513 || m_iMode == 515)
			{
				DateTime now = DateTime.Now;
				string sNissu = txt_hyoujunnkigen.Text;
				// An empty day count means zero days, so the due date equals today.
				if (sNissu == "")
				{
					sNissu = "0";
				}
				// int.Parse throws for text that is not a plain integer.
				int iNissu = int.Parse(sNissu);
				// AddDays carries over month and year ends: 14 days from the 25th of a 31-day
				// month gives the 8th of the next month.
				now = now.AddDays(iNissu);
				iNen = now.Year - 2000;
				iTuki = now.Month;
				iHi = now.Day;
				txt_kigen_nen.Text = iNen.ToString();
				txt_kigen_gatsu.Text = iTuki.ToString();
				txt_kigen_bi.Text = iHi.ToString();
			}
		}

		/// <summary>
		/// Each _Enter handler strips the commas added on Leave, so the user edits bare digits; an
		/// empty box is left alone.
		/// </summary>
		private void txt_hou_kin1_Enter(object sender, EventArgs e)
		{
			if (txt_hou_kin1.Text.Length == 0)
			{
				return;
			}
			txt_hou_kin1.Text = CutCamma(txt_hou_kin1.Text);
		}

		private void txt_hou_kin2_Enter(object sender, EventArgs e)
		{
			if (txt_hou_kin2.Text.Length == 0)
			{
				return;
			}
			txt_hou_kin2.Text = CutCamma(txt_hou_kin2.Text);
		}

		private void txt_hou_kin3_Enter(object sender, EventArgs e)
		{
			if (txt_hou_kin3.Text.Length == 0)
			{
				return;
			}
			txt_hou_kin3.Text = CutCamma(txt_hou_kin3.Text);
		}

		private void txt_hou_kin4_Enter(object sender, EventArgs e)
		{
			if (txt_hou_kin4.Text.Length == 0)
			{
				return;
			}
			txt_hou_kin4.Text = CutCamma(txt_hou_kin4.Text);
		}

		private void txt_hou_kin5_Enter(object sender, EventArgs e)
		{
			if (txt_hou_kin5.Text.Length == 0)
			{
				return;
			}
			txt_hou_kin5.Text = CutCamma(txt_hou_kin5.Text);
		}

		private void txt_zei_Enter(object sender, EventArgs e)
		{
			if (txt_zei.Text.Length == 0)
			{
				return;
			}
			txt_zei.Text = CutCamma(txt_zei.Text);
		}

		/// <summary>
		/// Removes every comma, so "1,234,567" becomes "1234567".
		/// </summary>
		private string CutCamma(string sInput)
		{
			string sMoji = "";
			string sReturn = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				sMoji = sInput.Substring(i, 1);
				if (sMoji == ",")
				{
					sMoji = "";
				}
				sReturn += sMoji;
			}
			return sReturn;
		}

		/// <summary>
		/// Each keystroke's text is filtered by KingakuChange, then cleaned of extra leading zeros
		/// by SeigouseiMainasu. Because replacing Text moves the caret, Select puts it back at the
		/// end.
		/// </summary>
		private void txt_hou_kin1_TextChanged(object sender, EventArgs e)
		{
			txt_hou_kin1.Text = KingakuChange(txt_hou_kin1.Text);
			txt_hou_kin1.Text = SeigouseiMainasu(txt_hou_kin1.Text);
			txt_hou_kin1.Select(txt_hou_kin1.Text.Length, 0);
			m_bHenkou = true;
		}

		private void txt_hou_kin2_TextChanged(object sender, EventArgs e)
		{
			txt_hou_kin2.Text = KingakuChange(txt_hou_kin2.Text);
			txt_hou_kin2.Text = SeigouseiMainasu(txt_hou_kin2.Text);
			txt_hou_kin2.Select(txt_hou_kin2.Text.Length, 0);
			m_bHenkou = true;
		}

		private void txt_hou_kin3_TextChanged(object sender, EventArgs e)
		{
			txt_hou_kin3.Text = KingakuChange(txt_hou_kin3.Text);
			txt_hou_kin3.Text = SeigouseiMainasu(txt_hou_kin3.Text);
			txt_hou_kin3.Select(txt_hou_kin3.Text.Length, 0);
			m_bHenkou = true;
		}

		private void txt_hou_kin4_TextChanged(object sender, EventArgs e)
		{
			txt_hou_kin4.Text = KingakuChange(txt_hou_kin4.Text);
			txt_hou_kin4.Text = SeigouseiMainasu(txt_hou_kin4.Text);
			txt_hou_kin4.Select(txt_hou_kin4.Text.Length, 0);
			m_bHenkou = true;
		}

		private void txt_hou_kin5_TextChanged(object sender, EventArgs e)
		{
			txt_hou_kin5.Text = KingakuChange(txt_hou_kin5.Text);
			txt_hou_kin5.Text = SeigouseiMainasu(txt_hou_kin5.Text);
			txt_hou_kin5.Select(txt_hou_kin5.Text.Length, 0);
			m_bHenkou = true;
		}

		private void txt_zei_TextChanged(object sender, EventArgs e)
		{
			// The tax box allows no minus: the digit-and-comma filter runs first, then Seigousei
			// strips leading hyphens, zeros and commas.
			txt_zei.Text = KingakuChangeNotMainasu(txt_zei.Text);
			txt_zei.Text = Seigousei(txt_zei.Text);
			txt_zei.Select(txt_zei.Text.Length, 0);
			m_bHenkou = true;
		}

		/// <summary>
		/// Example: "１２－－３－" becomes "12--3-" after conversion, "12-3-" after collapsing hyphens,
		/// and "12-3" after the trailing hyphen is cut. Empty input returns empty.
		/// </summary>
		private string KingakuChange(string sInput)
		{
			string sReturn = "";
			if (sInput.Length == 0)
			{
				return sReturn;
			}
			sReturn = ConvertToHankakuOrHifunOrComma(sInput);
			sReturn = CutDoubleHaifun(sReturn);
			// A single "-" is kept, so a negative amount can be started by typing the minus first.
			if (sReturn.Length > 1)
			{
				sReturn = CutLastHaifun(sReturn);
			}
			return sReturn;
		}

		private string KingakuChangeNotMainasu(string sInput)
		{
			string sReturn = "";
			if (sInput.Length == 0)
			{
				return sReturn;
			}
			sReturn = ConvertToHankakuOrComma(sInput);
			return sReturn;
		}

		/// <summary>
		/// Keeps one leading minus, then scans the rest. Hyphens, commas and repeated zeros are
		/// dropped until the first other character, and everything from that character on is kept
		/// unchanged. Example: "-0,05" gives bMainasu; "0" is kept, "," and the second "0" are
		/// dropped, and "5" replaces the kept text, so the result is "-5".
		/// </summary>
		private string SeigouseiMainasu(string sInput)
		{
			string sReturn = "";
			string sSuuchi = "";
			string sSeigou = "";
			string sMoji = "";
			bool bZero = false;
			bool bMainasu = false;
			if (sInput.Length == 0)
			{
				sReturn = "";
				return sReturn;
			}
			if (sInput.Substring(0, 1) == "-")
			{
				bMainasu = true;
				sSuuchi = "-";
				// A lone "-" is returned as is, so the user can keep typing.
				if (sInput.Length == 1)
				{
					sReturn = "-";
					return sReturn;
				}
				sSuuchi = sInput.Substring(1, sInput.Length - 1);
			}
			else
			{
				sSuuchi = sInput;
			}
			for (int i = 0; i < sSuuchi.Length; i++)
			{
				sMoji = sSuuchi.Substring(i, 1);
				if (sMoji == "-" || sMoji == ",")
				{
					sMoji = "";
				}
				else if (sMoji == "0")
				{
					// Only the first zero is kept, so "000" becomes "0".
					if (!bZero)
					{
						bZero = true;
					}
					else
					{
						sMoji = "";
					}
				}
				else
				{
					// This replaces, rather than appends to, what was kept so far, so "007"
					// becomes "7".
					sSeigou = sSuuchi.Substring(i, sSuuchi.Length - i);
					break;
				}
				sSeigou += sMoji;
			}
			if (bMainasu)
			{
				sReturn = "-" + sSeigou;
			}
			else
			{
				sReturn = sSeigou;
			}
			// A negative zero is shown as plain "0".
			if (sReturn == "-0")
			{
				sReturn = "0";
			}
			return sReturn;
		}

		/// <summary>
		/// Returns the input from its first character that is not "-", "0" or ",". If every
		/// character is one of those three, the result is empty: "0,012" gives "12", and "000"
		/// gives "".
		/// </summary>
		private string Seigousei(string sInput)
		{
			string sBuff = "";
			string sReturn = "";
			string sMoji = "";
			if (sInput.Length == 0)
			{
				return "";
			}
			sBuff = sInput;
			for (int i = 0; i < sBuff.Length; i++)
			{
				sMoji = sBuff.Substring(i, 1);
				if (!(sMoji == "-"))
				{
					if (!(sMoji == "0"))
					{
						if (!(sMoji == ","))
						{
							sReturn = sBuff.Substring(i, sBuff.Length - i);
							break;
						}
					}
				}
				sMoji = "";
				sReturn += sMoji;
			}
			return sReturn;
		}

		/// <summary>
		/// Converts full-width digits to ASCII and drops every other non-digit, so "１a2" becomes
		/// "12".
		/// </summary>
		private string ConvertToHankaku(string sInput)
		{
			string sMoji = "";
			string sReturn = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				sMoji = sInput.Substring(i, 1);
				if (sMoji == "１")
				{
					sMoji = "1";
				}
				else if (sMoji == "２")
				{
					sMoji = "2";
				}
				else if (sMoji == "３")
				{
					sMoji = "3";
				}
				else if (sMoji == "４")
				{
					sMoji = "4";
				}
				else if (sMoji == "５")
				{
					sMoji = "5";
				}
				else if (sMoji == "６")
				{
					sMoji = "6";
				}
				else if (sMoji == "７")
				{
					sMoji = "7";
				}
				else if (sMoji == "８")
				{
					sMoji = "8";
				}
				else if (sMoji == "９")
				{
					sMoji = "9";
				}
				else if (sMoji == "０")
				{
					sMoji = "0";
				}
				else if (!(sMoji == "0") && !(sMoji == "1") && !(sMoji == "2") && !(sMoji == "3") && !(sMoji == "4") && !(sMoji == "5") && !(sMoji == "6") && !(sMoji == "7") && !(sMoji == "8") && !(sMoji == "9"))
				{
					sMoji = "";
				}
				sReturn += sMoji;
			}
			return sReturn;
		}

		/// <summary>
		/// Like ConvertToHankaku, but also keeps the ASCII comma.
		/// </summary>
		private string ConvertToHankakuOrComma(string sInput)
		{
			string sMoji = "";
			string sReturn = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				sMoji = sInput.Substring(i, 1);
				if (sMoji == "１")
				{
					sMoji = "1";
				}
				else if (sMoji == "２")
				{
					sMoji = "2";
				}
				else if (sMoji == "３")
				{
					sMoji = "3";
				}
				else if (sMoji == "４")
				{
					sMoji = "4";
				}
				else if (sMoji == "５")
				{
					sMoji = "5";
				}
				else if (sMoji == "６")
				{
					sMoji = "6";
				}
				else if (sMoji == "７")
				{
					sMoji = "7";
				}
				else if (sMoji == "８")
				{
					sMoji = "8";
				}
				else if (sMoji == "９")
				{
					sMoji = "9";
				}
				else if (sMoji == "０")
				{
					sMoji = "0";
				}
				else if (!(sMoji == "0") && !(sMoji == "1") && !(sMoji == "2") && !(sMoji == "3") && !(sMoji == "4") && !(sMoji == "5") && !(sMoji == "6") && !(sMoji == "7") && !(sMoji == "8") && !(sMoji == "9") && !(sMoji == ","))
				{
					sMoji = "";
				}
				sReturn += sMoji;
			}
			return sReturn;
		}

		/// <summary>
		/// Also turns the full-width minus into "-" and "、" into ",", and keeps ASCII "-" and ","
		/// as they are. All other non-digits are dropped.
		/// </summary>
		private string ConvertToHankakuOrHifunOrComma(string sInput)
		{
			string sMoji = "";
			string sReturn = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				sMoji = sInput.Substring(i, 1);
				if (sMoji == "１")
				{
					sMoji = "1";
				}
				else if (sMoji == "２")
				{
					sMoji = "2";
				}
				else if (sMoji == "３")
				{
					sMoji = "3";
				}
				else if (sMoji == "４")
				{
					sMoji = "4";
				}
				else if (sMoji == "５")
				{
					sMoji = "5";
				}
				else if (sMoji == "６")
				{
					sMoji = "6";
				}
				else if (sMoji == "７")
				{
					sMoji = "7";
				}
				else if (sMoji == "８")
				{
					sMoji = "8";
				}
				else if (sMoji == "９")
				{
					sMoji = "9";
				}
				else if (sMoji == "０")
				{
					sMoji = "0";
				}
				else if (sMoji == "－")
				{
					sMoji = "-";
				}
				else if (sMoji == "、")
				{
					sMoji = ",";
				}
				else if (!(sMoji == "0") && !(sMoji == "1") && !(sMoji == "2") && !(sMoji == "3") && !(sMoji == "4") && !(sMoji == "5") && !(sMoji == "6") && !(sMoji == "7") && !(sMoji == "8") && !(sMoji == "9") && !(sMoji == "-") && !(sMoji == ","))
				{
					sMoji = "";
				}
				sReturn += sMoji;
			}
			return sReturn;
		}

		/// <summary>
		/// Drops any hyphen that directly follows another hyphen, so "1--2" becomes "1-2". sMaeMoji
		/// holds the last character that was kept.
		/// </summary>
		private string CutDoubleHaifun(string sInput)
		{
			string sMaeMoji = "";
			string sReturn = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				string sMoji = sInput.Substring(i, 1);
				if (sMaeMoji == "-" && sMoji == "-")
				{
					sMoji = "";
				}
				else
				{
					// A dropped hyphen does not update sMaeMoji, so longer runs also collapse:
					// "1---2" becomes "1-2".
					sMaeMoji = sMoji;
				}
				sReturn += sMoji;
			}
			return sReturn;
		}

		/// <summary>
		/// Removes one trailing hyphen at most. In KingakuChange, CutDoubleHaifun runs first, so
		/// one removal is enough there.
		/// </summary>
		private string CutLastHaifun(string sInput)
		{
			string sReturn = sInput;
			if (sInput.Length > 0 && sInput.Substring(sInput.Length - 1, 1) == "-")
			{
				sReturn = sInput.Substring(0, sInput.Length - 1);
			}
			return sReturn;
		}

		/// <summary>
		/// Converts full-width digits and "／" to ASCII and keeps every other character unchanged,
		/// unlike the amount filters, which drop them.
		/// </summary>
		private string ConvertToHankakuDate(string sInput)
		{
			string sMoji = "";
			string sReturn = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				sMoji = sInput.Substring(i, 1);
				if (sMoji == "１")
				{
					sMoji = "1";
				}
				else if (sMoji == "２")
				{
					sMoji = "2";
				}
				else if (sMoji == "３")
				{
					sMoji = "3";
				}
				else if (sMoji == "４")
				{
					sMoji = "4";
				}
				else if (sMoji == "５")
				{
					sMoji = "5";
				}
				else if (sMoji == "６")
				{
					sMoji = "6";
				}
				else if (sMoji == "７")
				{
					sMoji = "7";
				}
				else if (sMoji == "８")
				{
					sMoji = "8";
				}
				else if (sMoji == "９")
				{
					sMoji = "9";
				}
				else if (sMoji == "０")
				{
					sMoji = "0";
				}
				else if (sMoji == "／")
				{
					sMoji = "/";
				}
				sReturn += sMoji;
			}
			return sReturn;
		}

		/// <summary>
		/// After formatting the box, TotalHhoushu refreshes txt_hou_kei first, and then the
		/// remaining totals are recomputed in this fixed order.
		/// </summary>
		private void txt_hou_kin1_Leave(object sender, EventArgs e)
		{
			txt_hou_kin1.Text = AddCommaMainasutaiou(txt_hou_kin1.Text);
			TotalHhoushu();
			TotalZei();
			TotalGoukei();
			TotalShouhizei();
		}

		private void txt_hou_kin2_Leave(object sender, EventArgs e)
		{
			txt_hou_kin2.Text = AddCommaMainasutaiou(txt_hou_kin2.Text);
			TotalHhoushu();
			TotalZei();
			TotalGoukei();
			TotalShouhizei();
		}

		private void txt_hou_kin3_Leave(object sender, EventArgs e)
		{
			txt_hou_kin3.Text = AddCommaMainasutaiou(txt_hou_kin3.Text);
			TotalHhoushu();
			TotalZei();
			TotalGoukei();
			TotalShouhizei();
		}

		private void txt_hou_kin4_Leave(object sender, EventArgs e)
		{
			txt_hou_kin4.Text = AddCommaMainasutaiou(txt_hou_kin4.Text);
			TotalHhoushu();
			TotalZei();
			TotalGoukei();
			TotalShouhizei();
		}

		private void txt_hou_kin5_Leave(object sender, EventArgs e)
		{
			txt_hou_kin5.Text = AddCommaMainasutaiou(txt_hou_kin5.Text);
			TotalHhoushu();
			TotalZei();
			TotalGoukei();
			TotalShouhizei();
		}

		/// <summary>
		/// Tax entered by hand is kept: this handler does not call TotalZei. It only adds the tax
		/// to the fee subtotal to get the tax-included total.
		/// </summary>
		private void txt_zei_Leave(object sender, EventArgs e)
		{
			txt_zei.Text = AddCommaMainasutaiou(txt_zei.Text);
			double dHKei;
			if (txt_hou_kei.Text == "")
			{
				dHKei = 0.0;
			}
			else
			{
				// double.Parse(string) accepts group separators, so comma-formatted text such as
				// "100,000" parses under a culture whose group separator is a comma.
				dHKei = double.Parse(txt_hou_kei.Text);
			}
			double dZei;
			if (txt_zei.Text == "")
			{
				dZei = 0.0;
			}
			else
			{
				dZei = double.Parse(txt_zei.Text);
			}
			// Example: a subtotal of "100,000" and tax of "10,000" give 110000, which is formatted
			// back into txt_hou_zeikei.
			double dKeizeikomi = dHKei + dZei;
			string sKeizeikomi = dKeizeikomi.ToString();
			txt_hou_zeikei.Text = AddCommaMainasutaiou(sKeizeikomi);
			TotalGoukei();
			TotalShouhizei();
		}

		/// <summary>
		/// Sums the five fee amounts into txt_hou_kei, counting an empty box as zero.
		/// </summary>
		private void TotalHhoushu()
		{
			double dHou1;
			if (txt_hou_kin1.Text == "")
			{
				dHou1 = 0.0;
			}
			else
			{
				dHou1 = double.Parse(txt_hou_kin1.Text);
			}
			double dHou2;
			if (txt_hou_kin2.Text == "")
			{
				dHou2 = 0.0;
			}
			else
			{
				dHou2 = double.Parse(txt_hou_kin2.Text);
			}
			double dHou3;
			if (txt_hou_kin3.Text == "")
			{
				dHou3 = 0.0;
			}
			else
			{
				dHou3 = double.Parse(txt_hou_kin3.Text);
			}
			double dHou4;
			if (txt_hou_kin4.Text == "")
			{
				dHou4 = 0.0;
			}
			else
			{
				dHou4 = double.Parse(txt_hou_kin4.Text);
			}
			double dHou5;
			if (txt_hou_kin5.Text == "")
			{
				dHou5 = 0.0;
			}
			else
			{
				dHou5 = double.Parse(txt_hou_kin5.Text);
			}
			// Example: "50,000", "" and "-5,000" in the first three boxes, with the rest empty,
			// give 45000.
			double dTemp = dHou1 + dHou2 + dHou3 + dHou4 + dHou5;
			string sTemp = dTemp.ToString();
			txt_hou_kei.Text = AddCommaMainasutaiou(sTemp);
		}
	}
}
