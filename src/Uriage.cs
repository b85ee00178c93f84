using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
	public partial class Uriage : Form
	{
		public int m_iMode;
		public string m_DataSeteiKaisou;
		public string m_ZikenboKaisou;

		private bool m_bHenkou;
		private bool m_bNumFirst = true;
		// NumericUpDownの値が余計に変更されないようにするためのフラグ
		private bool m_bNumLoad = true;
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
			bool bSeikyu = !(m_iMode == 512 || m_iMode == 514 || m_iMode == 516);
			bool bMitsumori = (m_iMode == 510);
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
			LoadSaveData(bSeikyu, 0);
			// 保存実績（S は0行目、R は2行目）が空なら、まだ保存していない書面
			string[] sGyou = File.ReadAllLines(DirFileInit(true), Encoding.GetEncoding("shift_jis"));
			string sSiyou = "#【M】#";
			if (!bMitsumori)
			{
				sSiyou = "#【SR" + ((m_iMode - 509) / 2).ToString() + "】#";
			}
			int iHozon = Array.IndexOf(sGyou, sSiyou) + (bSeikyu ? 1 : 3);
			if (ItemFromLine(sGyou[iHozon], ":") == "")
			{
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
			for (int i = 0; i < 6; i++)
			{
				sLine = sr.ReadLine();
			}
			sr.Close();
			m_sIneiPath = ItemFromLine(sLine, ":");
			g_in.Enabled = File.Exists(m_sIneiPath);

			m_bHenkou = false;
		}

		/// <summary>
		/// 閉じる前の保存確認（キャンセルなら閉じない）
		/// </summary>
		private void Uriage_FormClosing(object sender, FormClosingEventArgs e)
		{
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
			Directory.CreateDirectory(m_DataSeteiKaisou + "\\User\\ZK");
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
		/// Fills the form from a saved record. bSeikyu picks which of two stored copies of some
		/// fields is used, and iMitsuType picks the file and how much of the record is applied: 1
		/// loads only the line items and totals, 2 stops after the third extra item.
		/// </summary>
		private void LoadSaveData(bool bSeikyu, int iMitsuType)
		{
			string value = "";
			int num = 0;
			string path = "";
			string text = "";
			// Type 1 and type 2 both use the same section marker, but they read from different
			// files.
			if (iMitsuType == 1)
			{
				text = "#【M】#";
				path = m_ZikenboKaisou + "mm.txt";
			}
			else if (iMitsuType == 2)
			{
				text = "#【M】#";
				int num2 = (int)num_teikei.Value;
				// The template number is padded to two digits, so template 3 is read from
				// "03.txt".
				path = m_DataSeteiKaisou + "\\User\\ZK\\TK\\" + num2.ToString("d2") + ".txt";
			}
			else
			{
				// An m_iMode that matches none of these leaves the marker empty. The skip loop
				// then stops only on an empty line or at end of file.
				if (m_iMode == 510)
				{
					text = "#【M】#";
				}
				else if (m_iMode == 511 || m_iMode == 512)
				{
					text = "#【SR1】#";
				}
				else if (m_iMode == 513 || m_iMode == 514)
				{
					text = "#【SR2】#";
				}
				else if (m_iMode == 515 || m_iMode == 516)
				{
					text = "#【SR3】#";
				}
				path = DirFileInit(true);
			}
			StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
			// Skips lines up to and including the section marker chosen above. If the marker is
			// never found, the loop stops at end of file and the field loop below reads past it.
			while ((value = streamReader.ReadLine()) != text && streamReader.Peek() != -1)
			{
			}
			// Fields are read by position after the marker: the line count from the marker decides
			// which control gets a value, so inserting or removing a line in the file shifts every
			// later field.
			while (num < 127)
			{
				// ItemFromLine is given whatever ReadLine returns, including null once the file
				// runs out before 127 lines.
				value = streamReader.ReadLine();
				value = ItemFromLine(value, ":");
				// Field 4 is used only for the bSeikyu case and field 5 only for the other case.
				// Type 2 ignores field 4, so a template does not overwrite the client name.
				if (num == 4)
				{
					if (bSeikyu && iMitsuType != 2)
					{
						txt_client.Text = value;
					}
				}
				else if (num == 5)
				{
					if (!bSeikyu)
					{
						txt_client.Text = value;
					}
				}
				else if (num == 6)
				{
					txt_zikenmei.Text = value;
				}
				else if (num == 7)
				{
					txt_hou_kou1.Text = value;
				}
				else if (num == 8)
				{
					txt_hou_kou2.Text = value;
				}
				else if (num == 9)
				{
					txt_hou_kou3.Text = value;
				}
				else if (num == 10)
				{
					txt_hou_kou4.Text = value;
				}
				else if (num == 11)
				{
					txt_hou_kou5.Text = value;
				}
				else if (num == 12)
				{
					txt_hou_kin1.Text = value;
				}
				else if (num == 13)
				{
					txt_hou_kin2.Text = value;
				}
				else if (num == 14)
				{
					txt_hou_kin3.Text = value;
				}
				else if (num == 15)
				{
					txt_hou_kin4.Text = value;
				}
				else if (num == 16)
				{
					txt_hou_kin5.Text = value;
				}
				else if (num == 17)
				{
					// Fields 17 to 21 and fields 22 to 26 hold two versions of the same five
					// columns. Only the set that matches bSeikyu is shown.
					if (bSeikyu)
					{
						txt_hou_ki1.Text = value;
					}
				}
				else if (num == 18)
				{
					if (bSeikyu)
					{
						txt_hou_ki2.Text = value;
					}
				}
				else if (num == 19)
				{
					if (bSeikyu)
					{
						txt_hou_ki3.Text = value;
					}
				}
				else if (num == 20)
				{
					if (bSeikyu)
					{
						txt_hou_ki4.Text = value;
					}
				}
				else if (num == 21)
				{
					if (bSeikyu)
					{
						txt_hou_ki5.Text = value;
					}
				}
				else if (num == 22)
				{
					if (!bSeikyu)
					{
						txt_hou_ki1.Text = value;
					}
				}
				else if (num == 23)
				{
					if (!bSeikyu)
					{
						txt_hou_ki2.Text = value;
					}
				}
				else if (num == 24)
				{
					if (!bSeikyu)
					{
						txt_hou_ki3.Text = value;
					}
				}
				else if (num == 25)
				{
					if (!bSeikyu)
					{
						txt_hou_ki4.Text = value;
					}
				}
				else if (num == 26)
				{
					if (!bSeikyu)
					{
						txt_hou_ki5.Text = value;
					}
				}
				else if (num == 27)
				{
					// Empty totals are shown as "0" so that the later double.Parse of these boxes
					// does not fail on an empty string.
					if (value == "")
					{
						value = "0";
					}
					txt_hou_kei.Text = value;
				}
				else if (num == 28)
				{
					if (value == "")
					{
						value = "0";
					}
					txt_zei.Text = value;
				}
				else if (num == 29)
				{
					if (value == "")
					{
						value = "0";
					}
					txt_hou_zeikei.Text = value;
				}
				else if (num == 30)
				{
					txt_zippi_kou1.Text = value;
				}
				else if (num == 31)
				{
					txt_zippi_kou2.Text = value;
				}
				else if (num == 32)
				{
					txt_zippi_kou3.Text = value;
				}
				else if (num == 33)
				{
					txt_zippi_kou4.Text = value;
				}
				else if (num == 34)
				{
					txt_zippi_kou5.Text = value;
				}
				else if (num == 35)
				{
					txt_zippi_kou6.Text = value;
				}
				else if (num == 36)
				{
					txt_zippi_kin1.Text = value;
				}
				else if (num == 37)
				{
					txt_zippi_kin2.Text = value;
				}
				else if (num == 38)
				{
					txt_zippi_kin3.Text = value;
				}
				else if (num == 39)
				{
					txt_zippi_kin4.Text = value;
				}
				else if (num == 40)
				{
					txt_zippi_kin5.Text = value;
				}
				else if (num == 41)
				{
					txt_zippi_kin6.Text = value;
				}
				else if (num == 42)
				{
					if (bSeikyu)
					{
						txt_zippi_ki1.Text = value;
					}
				}
				else if (num == 43)
				{
					if (bSeikyu)
					{
						txt_zippi_ki2.Text = value;
					}
				}
				else if (num == 44)
				{
					if (bSeikyu)
					{
						txt_zippi_ki3.Text = value;
					}
				}
				else if (num == 45)
				{
					if (bSeikyu)
					{
						txt_zippi_ki4.Text = value;
					}
				}
				else if (num == 46)
				{
					if (bSeikyu)
					{
						txt_zippi_ki5.Text = value;
					}
				}
				else if (num == 47)
				{
					if (bSeikyu)
					{
						txt_zippi_ki6.Text = value;
					}
				}
				else if (num == 48)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki1.Text = value;
					}
				}
				else if (num == 49)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki2.Text = value;
					}
				}
				else if (num == 50)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki3.Text = value;
					}
				}
				else if (num == 51)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki4.Text = value;
					}
				}
				else if (num == 52)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki5.Text = value;
					}
				}
				else if (num == 53)
				{
					if (!bSeikyu)
					{
						txt_zippi_ki6.Text = value;
					}
				}
				else if (num == 54)
				{
					if (value == "")
					{
						value = "0";
					}
					txt_zippi_kei.Text = value;
				}
				else if (num == 55)
				{
					txt_sonota_kou1.Text = value;
				}
				else if (num == 56)
				{
					txt_sonota_kou2.Text = value;
				}
				else if (num == 57)
				{
					txt_sonota_kou3.Text = value;
				}
				else if (num == 58)
				{
					txt_sonota_kin1.Text = value;
				}
				else if (num == 59)
				{
					txt_sonota_kin2.Text = value;
				}
				else if (num == 60)
				{
					txt_sonota_kin3.Text = value;
				}
				else if (num == 61)
				{
					if (bSeikyu)
					{
						txt_sonota_ki1.Text = value;
					}
				}
				else if (num == 62)
				{
					if (bSeikyu)
					{
						txt_sonota_ki2.Text = value;
					}
				}
				else if (num == 63)
				{
					if (bSeikyu)
					{
						txt_sonota_ki3.Text = value;
					}
				}
				else if (num == 64)
				{
					if (!bSeikyu)
					{
						txt_sonota_ki1.Text = value;
					}
				}
				else if (num == 65)
				{
					if (!bSeikyu)
					{
						txt_sonota_ki2.Text = value;
					}
				}
				else if (num == 66)
				{
					if (!bSeikyu)
					{
						txt_sonota_ki3.Text = value;
					}
				}
				else if (num == 67)
				{
					if (value == "")
					{
						value = "0";
					}
					txt_sonota_kei.Text = value;
				}
				else if (num == 68)
				{
					if (value == "")
					{
						value = "0";
					}
					txt_goukei.Text = value;
				}
				else if (num == 69)
				{
					// Memo, issue date, deadline, tax settings, account and sender fields apply
					// only when iMitsuType is not 1. Type 1 keeps whatever the form already shows
					// for them.
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_bikou1.Text = value;
						}
					}
				}
				else if (num == 70)
				{
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_bikou2.Text = value;
						}
					}
				}
				else if (num == 71)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_bikou1.Text = value;
					}
				}
				else if (num == 72)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_bikou2.Text = value;
					}
				}
				else if (num == 73)
				{
					if (iMitsuType != 1)
					{
						txt_ziki_title1.Text = value;
					}
				}
				else if (num == 74)
				{
					if (iMitsuType != 1)
					{
						// まだ保存していない書面の空の時期金額は画面の初期値に。空のままでは計算（btn_ziki2/3、
						// CheckBunkatsu、TotalZei の税率）で例外になる
						if (value == "")
						{
							value = "0";
						}
						txt_ziki_kin1.Text = value;
					}
				}
				else if (num == 75)
				{
					if (iMitsuType != 1)
					{
						// An empty title disables the matching title and amount boxes, so an
						// unused extra row cannot be edited.
						if (value != "")
						{
							txt_ziki_title2.Enabled = true;
							txt_ziki_kin2.Enabled = true;
						}
						else
						{
							txt_ziki_title2.Enabled = false;
							txt_ziki_kin2.Enabled = false;
						}
						txt_ziki_title2.Text = value;
					}
				}
				else if (num == 76)
				{
					if (iMitsuType != 1)
					{
						if (value == "")
						{
							value = "0";
						}
						txt_ziki_kin2.Text = value;
					}
				}
				else if (num == 77)
				{
					if (iMitsuType != 1)
					{
						if (value != "")
						{
							txt_ziki_title3.Enabled = true;
							txt_ziki_kin3.Enabled = true;
						}
						else
						{
							txt_ziki_title3.Enabled = false;
							txt_ziki_kin3.Enabled = false;
						}
						txt_ziki_title3.Text = value;
					}
				}
				else if (num == 78)
				{
					if (iMitsuType != 1)
					{
						if (value == "")
						{
							value = "0";
						}
						txt_ziki_kin3.Text = value;
						// A type 2 template ends at field 78. Stopping here leaves the issue date,
						// tax, account and sender fields as they were before the load.
						if (iMitsuType == 2)
						{
							break;
						}
					}
				}
				else if (num == 79)
				{
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_hakkou_nen.Text = value;
						}
					}
				}
				else if (num == 80)
				{
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_hakkou_gatsu.Text = value;
						}
					}
				}
				else if (num == 81)
				{
					if (iMitsuType != 1)
					{
						if (bSeikyu)
						{
							txt_hakkou_bi.Text = value;
						}
					}
				}
				else if (num == 82)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_hakkou_nen.Text = value;
					}
				}
				else if (num == 83)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_hakkou_gatsu.Text = value;
					}
				}
				else if (num == 84)
				{
					if (iMitsuType != 1 && !bSeikyu)
					{
						txt_hakkou_bi.Text = value;
					}
				}
				else if (num == 85)
				{
					if (iMitsuType != 1)
					{
						// 空の有効期限も画面の初期値に
						if (value == "")
						{
							value = "3";
						}
						txt_mitsumorikigen.Text = value;
					}
				}
				else if (num == 86)
				{
					if (iMitsuType != 1)
					{
						txt_kigen_nen.Text = value;
					}
				}
				else if (num == 87)
				{
					if (iMitsuType != 1)
					{
						txt_kigen_gatsu.Text = value;
					}
				}
				else if (num == 88)
				{
					if (iMitsuType != 1)
					{
						txt_kigen_bi.Text = value;
					}
				}
				else if (num == 89)
				{
					if (iMitsuType != 1)
					{
						// Only the exact text "1" selects the taxable option. Any other value,
						// including an empty one, selects the non-taxable option.
						if (value == "1")
						{
							r_kazei.Checked = true;
						}
						else
						{
							r_hikazei.Checked = true;
						}
					}
				}
				else if (num == 90)
				{
					if (iMitsuType != 1)
					{
						// 空の税率も画面の初期値に
						if (value == "")
						{
							value = "10";
						}
						txt_parsent.Text = value;
					}
				}
				else if (num == 91)
				{
					if (iMitsuType != 1)
					{
						// "sute" and "si" select two of the rounding options. Any other text falls
						// through to the third.
						if (value == "sute")
						{
							r_kirisute.Checked = true;
						}
						else if (value == "si")
						{
							r_shishagonyu.Checked = true;
						}
						else
						{
							r_kiriage.Checked = true;
						}
					}
				}
				else if (num == 92)
				{
					if (iMitsuType != 1)
					{
						txt_kouza1_number.Text = value;
					}
				}
				else if (num == 93)
				{
					if (iMitsuType != 1)
					{
						txt_kouza1_meigi.Text = value;
					}
				}
				else if (num == 94)
				{
					if (iMitsuType != 1)
					{
						txt_kouza2_number.Text = value;
					}
				}
				else if (num == 95)
				{
					if (iMitsuType != 1)
					{
						txt_kouza2_meigi.Text = value;
					}
				}
				else if (num == 96)
				{
					if (iMitsuType != 1)
					{
						if (value == "")
						{
							value = "3";
						}
						txt_mitsumorikigen.Text = value;
					}
				}
				else if (num == 97)
				{
					if (iMitsuType != 1)
					{
						if (value == "1")
						{
							c_heishafutan.Checked = true;
						}
						else
						{
							c_heishafutan.Checked = false;
						}
					}
				}
				else if (num == 98)
				{
					if (iMitsuType != 1)
					{
						// 空の支払期限も画面の初期値に
						if (value == "")
						{
							value = "14";
						}
						txt_hyoujunnkigen.Text = value;
					}
				}
				else if (num == 99)
				{
					if (iMitsuType != 1)
					{
						txt_jyusho.Text = value;
					}
				}
				else if (num == 100)
				{
					if (iMitsuType != 1)
					{
						txt_meishou.Text = value;
					}
				}
				else if (num == 101)
				{
					if (iMitsuType != 1)
					{
						txt_daihyou.Text = value;
					}
				}
				else if (num == 102)
				{
					if (iMitsuType != 1)
					{
						if (value == "1")
						{
							r_inari.Checked = true;
						}
						else
						{
							r_innashi.Checked = true;
						}
					}
				}
				else if (num == 103)
				{
					if (iMitsuType != 1)
					{
						txt_tel.Text = value;
					}
				}
				else if (num == 104)
				{
					if (iMitsuType != 1)
					{
						txt_fax.Text = value;
					}
				}
				else if (num == 105)
				{
					txt_hou_date1.Text = value;
				}
				else if (num == 106)
				{
					txt_hou_date2.Text = value;
				}
				else if (num == 107)
				{
					txt_hou_date3.Text = value;
				}
				else if (num == 108)
				{
					txt_hou_date4.Text = value;
				}
				else if (num == 109)
				{
					txt_hou_date5.Text = value;
				}
				else if (num == 110)
				{
					txt_zippi_date1.Text = value;
				}
				else if (num == 111)
				{
					txt_zippi_date2.Text = value;
				}
				else if (num == 112)
				{
					txt_zippi_date3.Text = value;
				}
				else if (num == 113)
				{
					txt_zippi_date4.Text = value;
				}
				else if (num == 114)
				{
					txt_zippi_date5.Text = value;
				}
				else if (num == 115)
				{
					txt_zippi_date6.Text = value;
				}
				else if (num == 116)
				{
					txt_sonota_date1.Text = value;
				}
				else if (num == 117)
				{
					txt_sonota_date2.Text = value;
				}
				else if (num == 118)
				{
					txt_sonota_date3.Text = value;
				}
				else if (num == 119)
				{
					if (value == "1")
					{
						c_zei1.Checked = true;
					}
					else
					{
						c_zei1.Checked = false;
					}
				}
				else if (num == 120)
				{
					if (value == "1")
					{
						c_zei2.Checked = true;
					}
					else
					{
						c_zei2.Checked = false;
					}
				}
				else if (num == 121)
				{
					if (value == "1")
					{
						c_zei3.Checked = true;
					}
					else
					{
						c_zei3.Checked = false;
					}
				}
				else if (num == 122)
				{
					if (value == "1")
					{
						c_zei4.Checked = true;
					}
					else
					{
						c_zei4.Checked = false;
					}
				}
				else if (num == 123)
				{
					if (value == "1")
					{
						c_zei5.Checked = true;
					}
					else
					{
						c_zei5.Checked = false;
					}
				}
				else if (num == 124)
				{
					if (value == "1")
					{
						c_zei6.Checked = true;
					}
					else
					{
						c_zei6.Checked = false;
					}
				}
				else if (num == 125)
				{
					txt_uchizei.Text = value;
				}
				else if (num == 126)
				{
					txt_tourokunum.Text = value;
				}
				num++;
			}
			// Totals are recalculated from the values just loaded instead of relying only on the
			// stored totals.
			streamReader.Close();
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
			string text = "";
			int num = 0;
			path = m_DataSeteiKaisou + "\\User\\ZK\\yk.txt";
			if (!File.Exists(path))
			{
				return;
			}
			StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
			// Discards the header line. The fixed-position fields start on the line after it.
			text = streamReader.ReadLine();
			for (;;)
			{
				text = streamReader.ReadLine();
				text = ItemFromLine(text, ":");
				if (num == 1)
				{
					if (text == "1")
					{
						r_kazei.Checked = true;
					}
					else
					{
						r_hikazei.Checked = true;
					}
				}
				else if (num == 2)
				{
					txt_parsent.Text = text;
				}
				else if (num == 3)
				{
					if (text == "sute")
					{
						r_kirisute.Checked = true;
					}
					else if (text == "si")
					{
						r_shishagonyu.Checked = true;
					}
					else
					{
						r_kiriage.Checked = true;
					}
				}
				else if (num == 4)
				{
					txt_kouza1_number.Text = text;
				}
				else if (num == 5)
				{
					txt_kouza1_meigi.Text = text;
				}
				else if (num == 6)
				{
					txt_kouza2_number.Text = text;
				}
				else if (num == 7)
				{
					txt_kouza2_meigi.Text = text;
				}
				else if (num == 8)
				{
					txt_mitsumorikigen.Text = text;
				}
				else if (num == 9)
				{
					if (text == "1")
					{
						c_heishafutan.Checked = true;
					}
					else
					{
						c_heishafutan.Checked = false;
					}
				}
				else if (num == 10)
				{
					txt_hyoujunnkigen.Text = text;
				}
				else if (num == 11)
				{
					txt_jyusho.Text = text;
				}
				else if (num == 12)
				{
					txt_meishou.Text = text;
				}
				else if (num == 13)
				{
					txt_daihyou.Text = text;
				}
				else if (num == 14)
				{
					if (text == "1")
					{
						r_inari.Checked = true;
					}
					else
					{
						r_innashi.Checked = true;
					}
				}
				else if (num == 15)
				{
					txt_tel.Text = text;
				}
				else if (num == 16)
				{
					txt_fax.Text = text;
				}
				else if (num == 17)
				{
					txt_tourokunum.Text = text;
				}
				num++;
				// Exactly 18 lines are read after the header. A shorter file passes null to
				// ItemFromLine.
				if (num >= 18)
				{
					break;
				}
			}
			streamReader.Close();
		}

		private void SetToday()
		{
			// The year is stored as two digits based on 2000, so 2024 is shown as "24".
			int num = DateTime.Now.Year - 2000;
			int num2 = DateTime.Now.Month;
			int num3 = DateTime.Now.Day;
			txt_hakkou_nen.Text = num.ToString();
			txt_hakkou_gatsu.Text = num2.ToString();
			txt_hakkou_bi.Text = num3.ToString();
			// Only the modes 511, 513 and 515 fill in a deadline. It is today's date plus the
			// number of days in txt_hyoujunnkigen, with an empty box counted as 0 days.
			if (m_iMode == 511 || m_iMode == 513 || m_iMode == 515)
			{
				DateTime now = DateTime.Now;
				string s = txt_hyoujunnkigen.Text;
				if (s == "")
				{
					s = "0";
				}
				// int.Parse throws if the days box holds anything that is not an integer.
				int num4 = int.Parse(s);
				// The deadline uses calendar days, so with 30 days, 20 Jan becomes 19 Feb.
				now = now.AddDays(num4);
				num = now.Year - 2000;
				num2 = now.Month;
				num3 = now.Day;
				txt_kigen_nen.Text = num.ToString();
				txt_kigen_gatsu.Text = num2.ToString();
				txt_kigen_bi.Text = num3.ToString();
			}
		}

		/// <summary>
		/// Removes the commas when the box gets focus so the raw number can be edited. Leave puts
		/// them back.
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
		/// Returns the input with every ASCII comma removed. Other characters, including the
		/// ideographic comma, are kept.
		/// </summary>
		private string CutCamma(string sInput)
		{
			string text = "";
			string text2 = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				text = sInput.Substring(i, 1);
				if (text == ",")
				{
					text = "";
				}
				text2 += text;
			}
			return text2;
		}

		/// <summary>
		/// The TextChanged handlers replace Text, which fires TextChanged again. Each step is meant
		/// to give the same result the second time, so the nested call does not change the value
		/// further. The caret is moved to the end because replacing Text resets it.
		/// </summary>
		private void txt_hou_kin1_TextChanged(object sender, EventArgs e)
		{
			txt_hou_kin1.Text = KingakuChange(txt_hou_kin1.Text);
			txt_hou_kin1.Text = SeigouseiMainasu(txt_hou_kin1.Text);
			txt_hou_kin1.Select(txt_hou_kin1.Text.Length, 0);
			// Any edit, including a cleanup done only by this handler, marks the form as changed.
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
			// The tax box accepts no minus sign, so it uses the version of the cleanup that drops
			// hyphens.
			txt_zei.Text = KingakuChangeNotMainasu(txt_zei.Text);
			txt_zei.Text = Seigousei(txt_zei.Text);
			txt_zei.Select(txt_zei.Text.Length, 0);
			m_bHenkou = true;
		}

		/// <summary>
		/// Converts full-width characters, then keeps only digits, a minus sign and commas. It
		/// collapses runs of minus signs and drops one trailing minus sign. Example: "１２－－" becomes
		/// "12--", then "12-", then "12".
		/// </summary>
		private string KingakuChange(string sInput)
		{
			string text = "";
			if (sInput.Length == 0)
			{
				return text;
			}
			text = ConvertToHankakuOrHifunOrComma(sInput);
			text = CutDoubleHaifun(text);
			// A lone "-" is kept so the user can start typing a negative number.
			if (text.Length > 1)
			{
				text = CutLastHaifun(text);
			}
			return text;
		}

		private string KingakuChangeNotMainasu(string sInput)
		{
			string text = "";
			if (sInput.Length == 0)
			{
				return text;
			}
			text = ConvertToHankakuOrComma(sInput);
			return text;
		}

		/// <summary>
		/// Keeps one leading minus sign and removes any other minus signs and commas before the
		/// first non-zero digit. Leading zeros are cut down to a single zero, and "-0" becomes "0".
		/// Example: "-00,5" becomes "-05". Everything from the first non-zero digit onward is
		/// copied unchanged.
		/// </summary>
		private string SeigouseiMainasu(string sInput)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			bool flag = false;
			bool flag2 = false;
			if (sInput.Length == 0)
			{
				text = "";
				return text;
			}
			if (sInput.Substring(0, 1) == "-")
			{
				flag2 = true;
				text2 = "-";
				if (sInput.Length == 1)
				{
					text = "-";
					return text;
				}
				text2 = sInput.Substring(1, sInput.Length - 1);
			}
			else
			{
				text2 = sInput;
			}
			for (int i = 0; i < text2.Length; i++)
			{
				text4 = text2.Substring(i, 1);
				if (text4 == "-" || text4 == ",")
				{
					text4 = "";
				}
				else if (text4 == "0")
				{
					if (!flag)
					{
						flag = true;
					}
					else
					{
						text4 = "";
					}
				}
				else
				{
					// The rest of the text, starting at the first significant digit, replaces
					// everything collected so far, so a kept "0" is dropped in that case.
					text3 = text2.Substring(i, text2.Length - i);
					break;
				}
				text3 += text4;
			}
			if (flag2)
			{
				text = "-" + text3;
			}
			else
			{
				text = text3;
			}
			if (text == "-0")
			{
				text = "0";
			}
			return text;
		}

		/// <summary>
		/// Removes every minus sign, zero and comma before the first other character, and keeps the
		/// rest as it is. An input made only of those characters becomes empty. For example, "0"
		/// becomes "".
		/// </summary>
		private string Seigousei(string sInput)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			if (sInput.Length == 0)
			{
				return "";
			}
			text = sInput;
			for (int i = 0; i < text.Length; i++)
			{
				text3 = text.Substring(i, 1);
				if (!(text3 == "-"))
				{
					if (!(text3 == "0"))
					{
						if (!(text3 == ","))
						{
							text2 = text.Substring(i, text.Length - i);
							break;
						}
					}
				}
				text3 = "";
				text2 += text3;
			}
			return text2;
		}

		/// <summary>
		/// Keeps only digits, converting full-width 0 to 9 into ASCII digits. Every other character
		/// is dropped.
		/// </summary>
		private string ConvertToHankaku(string sInput)
		{
			string text = "";
			string text2 = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				text = sInput.Substring(i, 1);
				if (text == "１")
				{
					text = "1";
				}
				else if (text == "２")
				{
					text = "2";
				}
				else if (text == "３")
				{
					text = "3";
				}
				else if (text == "４")
				{
					text = "4";
				}
				else if (text == "５")
				{
					text = "5";
				}
				else if (text == "６")
				{
					text = "6";
				}
				else if (text == "７")
				{
					text = "7";
				}
				else if (text == "８")
				{
					text = "8";
				}
				else if (text == "９")
				{
					text = "9";
				}
				else if (text == "０")
				{
					text = "0";
				}
				else if (!(text == "0") && !(text == "1") && !(text == "2") && !(text == "3") && !(text == "4") && !(text == "5") && !(text == "6") && !(text == "7") && !(text == "8") && !(text == "9"))
				{
					text = "";
				}
				text2 += text;
			}
			return text2;
		}

		/// <summary>
		/// Works like ConvertToHankaku, but also keeps the ASCII comma.
		/// </summary>
		private string ConvertToHankakuOrComma(string sInput)
		{
			string text = "";
			string text2 = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				text = sInput.Substring(i, 1);
				if (text == "１")
				{
					text = "1";
				}
				else if (text == "２")
				{
					text = "2";
				}
				else if (text == "３")
				{
					text = "3";
				}
				else if (text == "４")
				{
					text = "4";
				}
				else if (text == "５")
				{
					text = "5";
				}
				else if (text == "６")
				{
					text = "6";
				}
				else if (text == "７")
				{
					text = "7";
				}
				else if (text == "８")
				{
					text = "8";
				}
				else if (text == "９")
				{
					text = "9";
				}
				else if (text == "０")
				{
					text = "0";
				}
				else if (!(text == "0") && !(text == "1") && !(text == "2") && !(text == "3") && !(text == "4") && !(text == "5") && !(text == "6") && !(text == "7") && !(text == "8") && !(text == "9") && !(text == ","))
				{
					text = "";
				}
				text2 += text;
			}
			return text2;
		}

		/// <summary>
		/// Also maps the full-width hyphen-minus to "-" and the ideographic comma to ",", so text
		/// typed in Japanese input mode stays usable.
		/// </summary>
		private string ConvertToHankakuOrHifunOrComma(string sInput)
		{
			string text = "";
			string text2 = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				text = sInput.Substring(i, 1);
				if (text == "１")
				{
					text = "1";
				}
				else if (text == "２")
				{
					text = "2";
				}
				else if (text == "３")
				{
					text = "3";
				}
				else if (text == "４")
				{
					text = "4";
				}
				else if (text == "５")
				{
					text = "5";
				}
				else if (text == "６")
				{
					text = "6";
				}
				else if (text == "７")
				{
					text = "7";
				}
				else if (text == "８")
				{
					text = "8";
				}
				else if (text == "９")
				{
					text = "9";
				}
				else if (text == "０")
				{
					text = "0";
				}
				else if (text == "－")
				{
					text = "-";
				}
				else if (text == "、")
				{
					text = ",";
				}
				else if (!(text == "0") && !(text == "1") && !(text == "2") && !(text == "3") && !(text == "4") && !(text == "5") && !(text == "6") && !(text == "7") && !(text == "8") && !(text == "9") && !(text == "-") && !(text == ","))
				{
					text = "";
				}
				text2 += text;
			}
			return text2;
		}

		/// <summary>
		/// Drops any hyphen that directly follows another hyphen, so "1--2" becomes "1-2". text
		/// holds the last character that was kept.
		/// </summary>
		private string CutDoubleHaifun(string sInput)
		{
			string text = "";
			string text2 = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				string text3 = sInput.Substring(i, 1);
				if (text == "-" && text3 == "-")
				{
					text3 = "";
				}
				else
				{
					text = text3;
				}
				text2 += text3;
			}
			return text2;
		}

		private string CutLastHaifun(string sInput)
		{
			string result = sInput;
			if (sInput.Length > 0 && sInput.Substring(sInput.Length - 1, 1) == "-")
			{
				result = sInput.Substring(0, sInput.Length - 1);
			}
			return result;
		}

		/// <summary>
		/// Converts full-width digits and the full-width slash to ASCII. Unlike the amount
		/// converters, it keeps every other character.
		/// </summary>
		private string ConvertToHankakuDate(string sInput)
		{
			string text = "";
			string text2 = "";
			for (int i = 0; i < sInput.Length; i++)
			{
				text = sInput.Substring(i, 1);
				if (text == "１")
				{
					text = "1";
				}
				else if (text == "２")
				{
					text = "2";
				}
				else if (text == "３")
				{
					text = "3";
				}
				else if (text == "４")
				{
					text = "4";
				}
				else if (text == "５")
				{
					text = "5";
				}
				else if (text == "６")
				{
					text = "6";
				}
				else if (text == "７")
				{
					text = "7";
				}
				else if (text == "８")
				{
					text = "8";
				}
				else if (text == "９")
				{
					text = "9";
				}
				else if (text == "０")
				{
					text = "0";
				}
				else if (text == "／")
				{
					text = "/";
				}
				text2 += text;
			}
			return text2;
		}

		/// <summary>
		/// On leave, commas are added back and the fee total, tax, grand total and consumption tax
		/// are recalculated in that order, because each step reads the boxes that the earlier ones
		/// fill in.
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

		private void txt_zei_Leave(object sender, EventArgs e)
		{
			txt_zei.Text = AddCommaMainasutaiou(txt_zei.Text);
			double num;
			// The boxes hold comma-formatted text. double.Parse with the current culture accepts
			// group separators such as "1,234", but any other non-numeric text throws.
			if (txt_hou_kei.Text == "")
			{
				num = 0.0;
			}
			else
			{
				num = double.Parse(txt_hou_kei.Text);
			}
			double num2;
			if (txt_zei.Text == "")
			{
				num2 = 0.0;
			}
			else
			{
				num2 = double.Parse(txt_zei.Text);
			}
			// The fee total plus the typed tax gives the taxed fee total. For example, 10,000 plus
			// 1,000 gives 11,000.
			double num3 = num + num2;
			string s = num3.ToString();
			txt_hou_zeikei.Text = AddCommaMainasutaiou(s);
			TotalGoukei();
			TotalShouhizei();
		}

		/// <summary>
		/// Adds the five fee amounts, counting empty boxes as 0, and writes the comma-formatted sum
		/// to the fee total box. For example, "1,000" plus an empty box plus "-200" gives 800.
		/// </summary>
		private void TotalHhoushu()
		{
			double num;
			if (txt_hou_kin1.Text == "")
			{
				num = 0.0;
			}
			else
			{
				num = double.Parse(txt_hou_kin1.Text);
			}
			double num2;
			if (txt_hou_kin2.Text == "")
			{
				num2 = 0.0;
			}
			else
			{
				num2 = double.Parse(txt_hou_kin2.Text);
			}
			double num3;
			if (txt_hou_kin3.Text == "")
			{
				num3 = 0.0;
			}
			else
			{
				num3 = double.Parse(txt_hou_kin3.Text);
			}
			double num4;
			if (txt_hou_kin4.Text == "")
			{
				num4 = 0.0;
			}
			else
			{
				num4 = double.Parse(txt_hou_kin4.Text);
			}
			double num5;
			if (txt_hou_kin5.Text == "")
			{
				num5 = 0.0;
			}
			else
			{
				num5 = double.Parse(txt_hou_kin5.Text);
			}
			double num6 = num + num2 + num3 + num4 + num5;
			string s = num6.ToString();
			txt_hou_kei.Text = AddCommaMainasutaiou(s);
		}
	}
}
