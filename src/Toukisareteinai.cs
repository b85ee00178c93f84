/*
 * Collects data for a certificate request form, shows it in a print preview and prints it on A4
 * paper. On load, a worker task scans numbered person files under the folder chosen by m_iMode,
 * m_iClNo and m_DataSeteiKaisou, and posts each entry to a list box through Invoke. Choosing an
 * entry parses that file by line position into the text boxes. Preview and print first call
 * ClearPrintText and then SetPrintText, which copy the text boxes into the m_ print fields.
 * PrintPage then reads those fields through three layout methods and draws each item with PrintOut
 * in millimetre coordinates. The three public setup fields must hold their values before Load
 * runs, because the load reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LANROREX
{
	public partial class Toukisareteinai : Form
	{
		/// <summary>
		/// Only builds the controls. The public setup fields are first read in Load, so they can be
		/// assigned after construction and before the form is shown.
		/// </summary>
		public Toukisareteinai()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The list fills asynchronously, so the form appears before any entries do.
		/// </summary>
		private void Toukisareteinai_Load(object sender, EventArgs e)
		{
			this.LoadToukiList();
		}

		private void LoadToukiList()
		{
			// Clearing first keeps a reload from appending to the old entries.
			this.list_shoumei.Items.Clear();
			// The agent checkbox and the three buttons stay disabled until the task finishes and
			// SendEnabledMsgMainKinou turns them back on. This stops a preview or an agent load
			// from starting while the list is still filling.
			this.EnabledTouki(false);
			ToukiParameter toukiParameter;
			toukiParameter.folder = this.m_DataSeteiKaisou;
			toukiParameter.iClNo = this.m_iClNo;
			toukiParameter.iMode = this.m_iMode;
			// bDairi false sends the final file count to m_HTCnt and makes the task select the
			// first entry of list_shoumei.
			toukiParameter.bDairi = false;
			// ToukiParameter is a struct, so boxing it as the task state gives the task its own
			// copy of these four values.
			Task task = new Task(new Action<object>(this.LoadToukiListTask), toukiParameter);
			task.Start();
		}

		/// <summary>
		/// Runs on a worker task. It scans HT\0000.txt, HT\0001.txt and so on under the chosen
		/// folder until a file is missing, a file is empty, or 1000 files have been read. For each
		/// file it adds the text after the first ':' on the line following the marker line to the
		/// list. Every UI change goes through Invoke, because this thread does not own the
		/// controls.
		/// </summary>
		private void LoadToukiListTask(object Parameter)
		{
			ToukiParameter toukiParameter = (ToukiParameter)Parameter;
			// sTag marks the line just before the entry's label line. Both selection handlers look
			// for the same marker in these files.
			string sLine = "";
			string sTag = "#【ヒト0000】#";
			string sFolder = toukiParameter.folder;
			string sFileName = "";
			// Only modes 400 (client folder CLnnnn) and 500 (User folder) build a subfolder. Any
			// other mode scans HT directly under the data folder. The value assigned to sFileName here
			// is overwritten inside the loop.
			if (toukiParameter.iMode == 400)
			{
				sFolder = sFolder + "\\List\\CL" + toukiParameter.iClNo.ToString("d4") + "\\";
				sFileName = sFolder + "cl.txt";
			}
			else if (toukiParameter.iMode == 500)
			{
				sFolder += "\\User\\";
				sFileName = sFolder + "us.txt";
			}
			// iNo is both the next file number and, after the loop, the count of entries added,
			// because it is incremented only after an entry has been posted. Example: files 0000
			// to 0002 exist and 0003 does not, so the loop breaks at iNo = 3 with three entries
			// added.
			int iNo = 0;
			do
			{
				sFileName = sFolder + "HT\\" + iNo.ToString("d4") + ".txt";
				if (!File.Exists(sFileName))
				{
					break;
				}
				// Files are read as Shift_JIS text.
				StreamReader streamReader = new StreamReader(sFileName, Encoding.GetEncoding("shift_jis"));
				// An empty file ends the scan rather than being skipped, so no higher-numbered
				// file is read after it.
				if (streamReader.Peek() == -1)
				{
					streamReader.Close();
					break;
				}
				// Reads line by line until the marker has just been read or nothing is left to
				// read. After a found marker, the reader stands on the line that follows it.
				do
				{
					sLine = streamReader.ReadLine();
				}
				while (streamReader.Peek() != -1 && !(sLine == sTag));
				sLine = streamReader.ReadLine();
				// Keeps only the text after the first ':', so for a line such as "key:value" the
				// list shows "value".
				sLine = this.ItemFromLine(sLine, ":");
				streamReader.Close();
				// Invoke runs AddListBox on the UI thread and waits for it, so entries arrive in
				// file-number order. The selection handlers depend on that order, because they
				// turn the selected index straight back into a file number.
				Toukisareteinai.AddListBoxDelegate addListBoxDelegate = new Toukisareteinai.AddListBoxDelegate(this.AddListBox);
				base.Invoke(addListBoxDelegate, new object[]
				{
					sLine
				});
				iNo++;
			}
			while (iNo < 1000);
			// The count is stored separately for the agent list and the main list. CheckSelectList
			// uses these counts to decide whether choosing an entry is required.
			if (!toukiParameter.bDairi)
			{
				this.m_HTCnt = iNo;
			}
			else
			{
				this.m_HTCnt_d = iNo;
			}
			// The message box is shown from the worker thread and blocks it. The buttons are
			// re-enabled only after it is dismissed.
			if (iNo == 0)
			{
				string sMsg = "顧客";
				string sHito = "証明者";
				// The wording follows the form's m_iMode, not the task parameter's iMode.
				if (this.m_iMode == 500)
				{
					sMsg = "ユーザー";
					sHito = "代理人";
				}
				sMsg = sMsg + "情報の「人」に登録しておくと、\r\n" + sHito + "をリストからロードできます。\r\n（ロードせず、下記に直接入力してもＯＫです。）";
				MessageBox.Show(sMsg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (toukiParameter.bDairi)
			{
				// Selecting the first entry raises the list's SelectedIndexChanged handler, so the
				// agent fields are filled without a click.
				Toukisareteinai.SendSelectMsgDairiDelegate sendSelectMsgDairiDelegate = new Toukisareteinai.SendSelectMsgDairiDelegate(this.SendSelectMsgDairi);
				base.Invoke(sendSelectMsgDairiDelegate);
			}
			else
			{
				// Selecting the first certified person also fills the requester fields, because
				// that handler writes both blocks.
				Toukisareteinai.SendSelectMsgSashidashiDelegate sendSelectMsgSashidashiDelegate = new Toukisareteinai.SendSelectMsgSashidashiDelegate(this.SendSelectMsg);
				base.Invoke(sendSelectMsgSashidashiDelegate);
			}
			// This runs last, after the entries and any message box, so the controls return only
			// once the list is complete.
			Toukisareteinai.SendEnabledMsgMainKinouDelegate sendEnabledMsgMainKinouDelegate = new Toukisareteinai.SendEnabledMsgMainKinouDelegate(this.SendEnabledMsgMainKinou);
			base.Invoke(sendEnabledMsgMainKinouDelegate);
		}

		private void SendSelectMsg()
		{
			// The guard is needed because SetSelected with index 0 on an empty list throws.
			if (this.list_shoumei.Items.Count > 0)
			{
				this.list_shoumei.SetSelected(0, true);
			}
		}

		private void SendSelectMsgDairi()
		{
			if (this.list_dairi.Items.Count > 0)
			{
				this.list_dairi.SetSelected(0, true);
			}
		}

		private void SendEnabledMsgMainKinou()
		{
			this.EnabledTouki(true);
		}

		/// <summary>
		/// The list boxes themselves stay enabled. Only the agent checkbox and the cancel, preview
		/// and print buttons are switched.
		/// </summary>
		private void EnabledTouki(bool bE)
		{
			this.c_dairi.Enabled = bE;
			this.btn_cancel.Enabled = bE;
			this.btn_preview.Enabled = bE;
			this.btn_print.Enabled = bE;
		}

		/// <summary>
		/// The target list is chosen from c_dairi at the time each item arrives, not from the
		/// task's parameter. Toggling the checkbox while a load is running splits the entries
		/// between the two lists.
		/// </summary>
		private void AddListBox(string sList)
		{
			if (!this.c_dairi.Checked)
			{
				this.list_shoumei.Items.Add(sList);
				return;
			}
			this.list_dairi.Items.Add(sList);
		}

		/// <summary>
		/// Returns everything after the first occurrence of sKugiri. The +1 assumes a one-character
		/// separator. A line without it yields "", and a null line throws.
		/// </summary>
		private string ItemFromLine(string sBuff, string sKugiri)
		{
			int iPos = sBuff.IndexOf(sKugiri);
			if (iPos != -1)
			{
				// Example: ItemFromLine("A:B:C", ":") finds ':' at index 1 and returns "B:C".
				sBuff = sBuff.Substring(iPos + 1);
			}
			else
			{
				sBuff = "";
			}
			return sBuff;
		}

		/// <summary>
		/// Runs before each new selection, so values from the previously chosen person do not
		/// survive where the new file has fewer lines.
		/// </summary>
		private void ClearTextShoumei()
		{
			this.txt_s_furi.Clear();
			this.txt_s_shimei.Clear();
			this.txt_s_jyusho.Clear();
			this.txt_s_keitai.Clear();
			this.txt_s_tel.Clear();
			this.txt_s_keitai.Clear();
			this.txt_furi_sei.Clear();
			this.txt_furi_mei.Clear();
			this.txt_sei.Clear();
			this.txt_mei.Clear();
			this.txt_todoufuken.Clear();
			this.txt_shichouson.Clear();
			this.txt_ika.Clear();
			this.txt_nengo.Clear();
			this.txt_wareki.Clear();
			this.txt_gatsu.Clear();
			this.txt_nichi.Clear();
			this.txt_seireki.Clear();
			this.txt_hon_todoufuken.Clear();
			this.txt_hon_shichouson.Clear();
			this.txt_hon_ika.Clear();
		}

		/// <summary>
		/// Reads the selected person's file by its list index. This relies on the list order
		/// matching the file numbers 0000, 0001 and so on that LoadToukiListTask produced. Fields
		/// are taken by their line position after the marker (8 = surname furigana … 48 =
		/// registered domicile rest), and reading stops at line 48.
		/// </summary>
		private void list_shoumei_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.list_shoumei.SelectedIndex == -1)
			{
				return;
			}
			// Selecting a certified person also overwrites the requester's furigana, name, address
			// and phone, because the same file lines feed both blocks.
			this.ClearTextShoumei();
			int selectedIndex = this.list_shoumei.SelectedIndex;
			string fileName;
			// Mode 400 reads from the client folder. Every other mode reads from the User folder.
			if (this.m_iMode == 400)
			{
				fileName = this.GetFileName(this.m_DataSeteiKaisou, this.m_iClNo, selectedIndex, true);
			}
			else
			{
				fileName = this.GetFileName(this.m_DataSeteiKaisou, this.m_iClNo, selectedIndex, false);
			}
			string sTag = "#【ヒト0000】#";
			string sLine = "";
			StreamReader streamReader = new StreamReader(fileName, Encoding.GetEncoding("shift_jis"));
			do
			{
				sLine = streamReader.ReadLine();
			}
			while (streamReader.Peek() != -1 && !(sLine == sTag));
			// iGyou counts lines after the marker, starting at 1, so each field is bound to a
			// fixed position. A line inserted into the file shifts every later field.
			int iGyou = 0;
			string sTodoufuken = "";
			string sShichouson = "";
			string sNasiJyusho = "";
			string sRenketsu = "";
			string sHonIka = "";
			string sSeiki = "";
			while (streamReader.Peek() != -1)
			{
				sLine = streamReader.ReadLine();
				sLine = this.ItemFromLine(sLine, ":");
				iGyou++;
				if (iGyou == 8)
				{
					this.txt_furi_sei.Text = sLine;
				}
				else if (iGyou == 9)
				{
					this.txt_furi_mei.Text = sLine;
					// The parts are joined with one space, so "A" and "B" become "A B".
					this.txt_s_furi.Text = this.txt_furi_sei.Text + " " + this.txt_furi_mei.Text;
				}
				else if (iGyou == 10)
				{
					this.txt_sei.Text = sLine;
				}
				else if (iGyou == 11)
				{
					this.txt_mei.Text = sLine;
					this.txt_s_shimei.Text = this.txt_sei.Text + " " + this.txt_mei.Text;
				}
				else if (iGyou == 12)
				{
					this.txt_seireki.Text = sLine;
				}
				else if (iGyou == 13)
				{
					this.txt_nengo.Text = sLine;
				}
				else if (iGyou == 14)
				{
					this.txt_wareki.Text = sLine;
				}
				else if (iGyou == 15)
				{
					this.txt_gatsu.Text = sLine;
				}
				else if (iGyou == 16)
				{
					this.txt_nichi.Text = sLine;
				}
				else if (iGyou == 18)
				{
					// sTodoufuken also becomes the prefix of the with-prefecture address variant
					// built below.
					sTodoufuken = sLine;
					this.txt_todoufuken.Text = sTodoufuken;
				}
				else if (iGyou == 19)
				{
					this.txt_shichouson.Text = sLine;
					sShichouson = sLine;
				}
				else if (iGyou == 20)
				{
					sRenketsu = sLine;
				}
				else if (iGyou == 21)
				{
					sRenketsu += sLine;
				}
				else if (iGyou == 22)
				{
					sRenketsu += sLine;
				}
				else if (iGyou == 23)
				{
					sRenketsu += sLine;
				}
				else if (iGyou == 24)
				{
					sNasiJyusho = sLine;
				}
				else if (iGyou == 25)
				{
					sNasiJyusho += sLine;
				}
				else if (iGyou == 26)
				{
					sSeiki = sLine;
				}
				else if (iGyou == 27)
				{
					this.txt_s_tel.Text = sLine;
				}
				else if (iGyou == 29)
				{
					this.txt_s_keitai.Text = sLine;
				}
				else if (iGyou == 45)
				{
					this.txt_hon_todoufuken.Text = sLine;
				}
				else if (iGyou == 46)
				{
					this.txt_hon_shichouson.Text = sLine;
				}
				else if (iGyou == 47)
				{
					sHonIka = sLine;
				}
				else if (iGyou == 48)
				{
					this.txt_hon_ika.Text = sHonIka + sLine;
				}
				if (iGyou >= 48)
				{
					break;
				}
			}
			streamReader.Close();
			// The address rest is the concatenation of lines 20 to 23, unless line 26 starts with
			// the municipality and is longer. In that case line 26, minus the municipality prefix,
			// is used instead.
			this.txt_ika.Text = this.SeikiJyusho(sRenketsu, sShichouson, sSeiki);
			// The two requester address variants differ only in the prefecture prefix.
			// c_todouruken chooses which one is shown.
			this.m_tAriJyusho = sTodoufuken + sNasiJyusho;
			this.m_tNasiJyusho = sNasiJyusho;
			this.CeckSeikyuJyusho();
		}

		/// <summary>
		/// Example: sShichouson "港区" and sSeiki "港区芝1-1" give "芝1-1". If sSeiki equals the
		/// municipality or does not start with it, sRenketsu is kept.
		/// </summary>
		private string SeikiJyusho(string sRenketsu, string sShichouson, string sSeiki)
		{
			string sIka = sRenketsu;
			if (sSeiki != "")
			{
				// An empty sShichouson has IndexOf 0, so any non-empty sSeiki is then used whole.
				// Example: sShichouson "" and sSeiki "X1" give "X1".
				if (sSeiki.IndexOf(sShichouson) == 0 && sSeiki.Length > sShichouson.Length)
				{
					sIka = sSeiki.Substring(sShichouson.Length);
				}
			}
			return sIka;
		}

		/// <summary>
		/// Example: folder "D", iClNo 12, iSubNo 3 and bSashidashi true give
		/// "D\List\CL0012\HT\0003.txt". With false, iClNo is ignored and the result is
		/// "D\User\HT\0003.txt".
		/// </summary>
		private string GetFileName(string folder, int iClNo, int iSubNo, bool bSashidashi)
		{
			string sFileName = "";
			if (bSashidashi)
			{
				sFileName = string.Concat(new string[]
				{
					folder,
					"\\List\\CL",
					iClNo.ToString("d4"),
					"\\HT\\",
					iSubNo.ToString("d4"),
					".txt"
				});
			}
			else if (!bSashidashi)
			{
				sFileName = folder + "\\User\\HT\\" + iSubNo.ToString("d4") + ".txt";
			}
			return sFileName;
		}

		private void CeckSeikyuJyusho()
		{
			// Runs both after a selection and on each toggle of the checkbox, so a hand-edited
			// requester address is replaced by the stored variant whenever the checkbox changes.
			if (this.c_todouruken.Checked)
			{
				this.txt_s_jyusho.Text = this.m_tAriJyusho;
				return;
			}
			this.txt_s_jyusho.Text = this.m_tNasiJyusho;
		}

		private void c_todouruken_CheckedChanged(object sender, EventArgs e)
		{
			this.CeckSeikyuJyusho();
		}

		private void c_s_keitai_CheckedChanged(object sender, EventArgs e)
		{
			// Only one phone box is editable at a time. SetPrintText picks the box to print from
			// the same checkbox.
			if (!this.c_s_keitai.Checked)
			{
				this.txt_s_tel.Enabled = true;
				this.txt_s_keitai.Enabled = false;
				return;
			}
			this.txt_s_tel.Enabled = false;
			this.txt_s_keitai.Enabled = true;
		}

		private void c_seireki_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.c_seireki.Checked)
			{
				this.txt_nengo.Enabled = true;
				this.txt_wareki.Enabled = true;
				this.txt_seireki.Enabled = false;
				// SetPrintText reads c_seireki.Checked directly rather than m_bSeireki.
				this.m_bSeireki = false;
				return;
			}
			this.txt_nengo.Enabled = false;
			this.txt_wareki.Enabled = false;
			this.txt_seireki.Enabled = true;
			this.m_bSeireki = true;
		}

		private void ClearTextDairi()
		{
			// txt_d_jyusho is not cleared here, because CeckSeikyuJyushoDairi overwrites it at the
			// end of the handler.
			this.txt_d_furi.Clear();
			this.txt_d_shimei.Clear();
			this.txt_d_tel.Clear();
			this.txt_d_keitai.Clear();
		}

		/// <summary>
		/// The agent is always read from the User folder, matching LoadDairiList's mode 500. Only
		/// lines up to 29 are needed.
		/// </summary>
		private void list_dairi_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.list_dairi.SelectedIndex == -1)
			{
				return;
			}
			this.ClearTextDairi();
			int selectedIndex = this.list_dairi.SelectedIndex;
			// The final false selects the User folder, so m_iClNo plays no part in the path.
			string fileName = this.GetFileName(this.m_DataSeteiKaisou, this.m_iClNo, selectedIndex, false);
			string sTag = "#【ヒト0000】#";
			string sLine = "";
			StreamReader streamReader = new StreamReader(fileName, Encoding.GetEncoding("shift_jis"));
			do
			{
				sLine = streamReader.ReadLine();
			}
			while (streamReader.Peek() != -1 && !(sLine == sTag));
			int iGyou = 0;
			string sFuriSei = "";
			string sSei = "";
			string sTodoufuken = "";
			string sNasiJyusho = "";
			while (streamReader.Peek() != -1)
			{
				sLine = streamReader.ReadLine();
				sLine = this.ItemFromLine(sLine, ":");
				iGyou++;
				if (iGyou == 8)
				{
					sFuriSei = sLine;
				}
				else if (iGyou == 9)
				{
					this.txt_d_furi.Text = sFuriSei + " " + sLine;
				}
				else if (iGyou == 10)
				{
					sSei = sLine;
				}
				else if (iGyou == 11)
				{
					this.txt_d_shimei.Text = sSei + " " + sLine;
				}
				else if (iGyou == 18)
				{
					sTodoufuken = sLine;
				}
				else if (iGyou == 24)
				{
					sNasiJyusho = sLine;
				}
				else if (iGyou == 25)
				{
					sNasiJyusho += sLine;
				}
				else if (iGyou == 27)
				{
					this.txt_d_tel.Text = sLine;
				}
				else if (iGyou == 29)
				{
					this.txt_d_keitai.Text = sLine;
				}
				if (iGyou >= 29)
				{
					break;
				}
			}
			streamReader.Close();
			this.m_tAriJyusho_d = sTodoufuken + sNasiJyusho;
			this.m_tNasiJyusho_d = sNasiJyusho;
			this.CeckSeikyuJyushoDairi();
		}

		private void CeckSeikyuJyushoDairi()
		{
			if (this.c_d_todoufuken.Checked)
			{
				this.txt_d_jyusho.Text = this.m_tAriJyusho_d;
				return;
			}
			this.txt_d_jyusho.Text = this.m_tNasiJyusho_d;
		}

		private void c_d_todoufuken_CheckedChanged(object sender, EventArgs e)
		{
			this.CeckSeikyuJyushoDairi();
		}

		/// <summary>
		/// The agent list is loaded only on the first check. Later toggles keep the existing list
		/// and only flip m_bDairi.
		/// </summary>
		private void c_dairi_CheckedChanged(object sender, EventArgs e)
		{
			if (this.c_dairi.Checked)
			{
				if (this.m_bFirst)
				{
					this.m_bFirst = false;
					this.LoadDairiList();
				}
				// m_bDairi decides whether PrintPage draws the agent block.
				this.m_bDairi = true;
				return;
			}
			this.m_bDairi = false;
		}

		private void LoadDairiList()
		{
			// The parameters are fixed: client number 0 and mode 500 point at the User folder.
			// bDairi true sends the count to m_HTCnt_d and selects the first agent. AddListBox
			// routes the entries into list_dairi, because c_dairi is checked here and EnabledTouki
			// keeps it disabled during the load.
			this.list_dairi.Items.Clear();
			this.EnabledTouki(false);
			ToukiParameter toukiParameter;
			toukiParameter.folder = this.m_DataSeteiKaisou;
			toukiParameter.iClNo = 0;
			toukiParameter.iMode = 500;
			toukiParameter.bDairi = true;
			Task task = new Task(new Action<object>(this.LoadToukiListTask), toukiParameter);
			task.Start();
		}

		private void c_d_keitai_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.c_d_keitai.Checked)
			{
				this.txt_d_tel.Enabled = true;
				this.txt_d_keitai.Enabled = false;
				return;
			}
			this.txt_d_tel.Enabled = false;
			this.txt_d_keitai.Enabled = true;
		}

		private void r_1_CheckedChanged(object sender, EventArgs e)
		{
			// The four radio buttons map to m_iShoumeiType 0 to 3, which picks the tick row in
			// GetLayoutSeikyusha. The field's default of 0 matches r_1, which starts checked.
			if (this.r_1.Checked)
			{
				this.m_iShoumeiType = 0;
			}
		}

		private void r_2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.r_2.Checked)
			{
				this.m_iShoumeiType = 1;
			}
		}

		private void r_3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.r_3.Checked)
			{
				this.m_iShoumeiType = 2;
			}
		}

		private void r_4_CheckedChanged(object sender, EventArgs e)
		{
			if (this.r_4.Checked)
			{
				this.m_iShoumeiType = 3;
			}
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			// Returns from the preview to the input controls.
			this.ShowView(true);
		}

		/// <summary>
		/// Shared with printing: it validates the selection, rebuilds every print field from the
		/// controls, and falls back to the printer's default paper (after a warning) when no A4
		/// size exists. Zero margins keep the millimetre coordinates relative to the paper edge.
		/// </summary>
		private void btn_preview_Click(object sender, EventArgs e)
		{
			if (!this.CheckSelectList())
			{
				return;
			}
			this.ClearPrintText();
			this.SetPrintText();
			// A new PrintDocument is created each time and starts from the default printer's
			// settings.
			PrintDocument printDocument = new PrintDocument();
			bool bA4 = false;
			foreach (PaperSize paperSize in printDocument.PrinterSettings.PaperSizes)
			{
				if (paperSize.Kind == PaperKind.A4)
				{
					bA4 = true;
					printDocument.DefaultPageSettings.PaperSize = paperSize;
					break;
				}
			}
			if (!bA4)
			{
				MessageBox.Show("お使いのプリンターは、\n\r選択した用紙サイズに対応していない可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			printDocument.DocumentName = "登記されていない" + this.SetDocumentName();
			printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
			// PrintPage reads the m_ print fields when the page is rendered, so the two calls
			// above must run before the preview is built.
			printDocument.PrintPage += new PrintPageEventHandler(this.PrintPage);
			this.previewC.Document = printDocument;
			// Forces the preview control to render the new document.
			this.previewC.InvalidatePreview();
			this.ShowView(false);
		}

		/// <summary>
		/// Switches between the input controls and the preview. The second half shows the cancel
		/// button and preview exactly when the inputs are hidden.
		/// </summary>
		private void ShowView(bool bNomal)
		{
			this.list_shoumei.Visible = bNomal;
			this.l_s_furi.Visible = bNomal;
			this.txt_s_furi.Visible = bNomal;
			this.l_seikyuu.Visible = bNomal;
			this.txt_s_shimei.Visible = bNomal;
			this.c_honnin.Visible = bNomal;
			this.l_s_jyusho.Visible = bNomal;
			this.txt_s_jyusho.Visible = bNomal;
			this.c_todouruken.Visible = bNomal;
			this.l_s_tel.Visible = bNomal;
			this.txt_s_tel.Visible = bNomal;
			this.c_s_keitai.Visible = bNomal;
			this.txt_s_keitai.Visible = bNomal;
			this.l_furi.Visible = bNomal;
			this.txt_furi_sei.Visible = bNomal;
			this.txt_furi_mei.Visible = bNomal;
			this.l_shoumeisha.Visible = bNomal;
			this.txt_sei.Visible = bNomal;
			this.txt_mei.Visible = bNomal;
			this.l_birth.Visible = bNomal;
			this.txt_nengo.Visible = bNomal;
			this.txt_wareki.Visible = bNomal;
			this.l_nen.Visible = bNomal;
			this.txt_gatsu.Visible = bNomal;
			this.l_gatsu.Visible = bNomal;
			this.txt_nichi.Visible = bNomal;
			this.l_nichi.Visible = bNomal;
			this.c_seireki.Visible = bNomal;
			this.txt_seireki.Visible = bNomal;
			this.l_jyusho.Visible = bNomal;
			this.txt_todoufuken.Visible = bNomal;
			this.txt_shichouson.Visible = bNomal;
			this.txt_ika.Visible = bNomal;
			this.ll_honseki.Visible = bNomal;
			this.txt_hon_todoufuken.Visible = bNomal;
			this.txt_hon_shichouson.Visible = bNomal;
			this.txt_hon_ika.Visible = bNomal;
			this.c_kokuseki.Visible = bNomal;
			this.l_naiyou.Visible = bNomal;
			this.num_maisu.Visible = bNomal;
			this.r_1.Visible = bNomal;
			this.r_2.Visible = bNomal;
			this.r_3.Visible = bNomal;
			this.r_4.Visible = bNomal;
			this.l_line_tate.Visible = bNomal;
			this.list_dairi.Visible = bNomal;
			this.c_dairi.Visible = bNomal;
			this.txt_d_shimei.Visible = bNomal;
			this.l_d_furi.Visible = bNomal;
			this.txt_d_furi.Visible = bNomal;
			this.l_d_jyusho.Visible = bNomal;
			this.c_d_todoufuken.Visible = bNomal;
			this.txt_d_jyusho.Visible = bNomal;
			this.l_d_tel.Visible = bNomal;
			this.txt_d_tel.Visible = bNomal;
			this.c_d_keitai.Visible = bNomal;
			this.txt_d_keitai.Visible = bNomal;
			this.c_youshi.Visible = bNomal;
			this.btn_preview.Visible = bNomal;
			// The flip is the same as bNomal = !bNomal.
			if (bNomal)
			{
				bNomal = false;
			}
			else
			{
				bNomal = true;
			}
			this.btn_cancel.Visible = bNomal;
			this.previewC.Visible = bNomal;
		}

		/// <summary>
		/// A selection is demanded only when the list actually loaded entries. With empty lists,
		/// hand-typed values go straight to print.
		/// </summary>
		private bool CheckSelectList()
		{
			if (this.list_shoumei.SelectedIndex == -1 && this.m_HTCnt > 0)
			{
				MessageBox.Show("証明者を選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (this.list_dairi.SelectedIndex == -1 && this.c_dairi.Checked && this.m_HTCnt_d > 0)
			{
				MessageBox.Show("代理人を選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}

		private void ClearPrintText()
		{
			// Every print field is reset, so fields that SetPrintText fills only conditionally
			// print empty instead of keeping the last run's values. The agent fields, left alone
			// when c_dairi is unchecked, are one example.
			this.m_sFri_s = "";
			this.m_sName_s = "";
			this.m_sJyusho_s = "";
			this.m_sTel_s = "";
			this.m_sHonnin_s = "";
			this.m_sMaisu = "";
			this.m_iShubetsu = 0;
			this.m_sFri = "";
			this.m_sName = "";
			this.m_sTodoufuken = "";
			this.m_sShichouson = "";
			this.m_sIka = "";
			this.m_iNengou = 0;
			this.m_Nen = "";
			this.m_Gatsu = "";
			this.m_Nichi = "";
			this.m_hon_Todoufuken = "";
			this.m_hon_Shichouson = "";
			this.m_hon_Ika = "";
			this.m_sFri_d = "";
			this.m_sName_d = "";
			this.m_sJyusho_d = "";
			this.m_sTel_d = "";
			this.m_bSenyouYoushi = false;
			this.m_bKokuseki = false;
		}

		/// <summary>
		/// Zero-pads iInput to iKeta digits (2, 3 or 4) and replaces each leading zero with "X", so
		/// the print cells can stay blank. For example, (7, 2) gives "X7" and (0, 2) gives "XX".
		/// Another iKeta leaves the text empty, and Substring then throws. A value with more digits
		/// than iKeta is cut to its first iKeta digits.
		/// </summary>
		private string ConvertKetasu(int iInput, int iKeta)
		{
			string sSuuji = "";
			string sMoji = "";
			string sResult = "";
			bool bNotZero = false;
			if (iKeta == 2)
			{
				sSuuji = iInput.ToString("d2");
			}
			else if (iKeta == 3)
			{
				sSuuji = iInput.ToString("d3");
			}
			else if (iKeta == 4)
			{
				sSuuji = iInput.ToString("d4");
			}
			// Example: (105, 4) gives "0105". Only the first '0' comes before a non-zero digit, so
			// the result is "X105" and the inner zero stays.
			for (int i = 0; i < iKeta; i++)
			{
				sMoji = sSuuji.Substring(i, 1);
				if (sMoji != "0")
				{
					bNotZero = true;
				}
				if (!bNotZero && sMoji == "0")
				{
					sMoji = "X";
				}
				sResult += sMoji;
			}
			return sResult;
		}

		/// <summary>
		/// int.Parse runs after full-width digits are converted to half-width; a year of "元" (the
		/// first year of an era) counts as 1. Other non-digit text that skipped the Leave
		/// validation throws here. An empty field counts as 0 and prints as blank
		/// cells.
		/// </summary>
		private void SetPrintText()
		{
			this.m_sFri_s = this.txt_s_furi.Text;
			this.m_sName_s = this.txt_s_shimei.Text;
			this.m_sJyusho_s = this.txt_s_jyusho.Text;
			if (!this.c_s_keitai.Checked)
			{
				this.m_sTel_s = this.txt_s_tel.Text;
			}
			else
			{
				this.m_sTel_s = this.txt_s_keitai.Text;
			}
			// The tick is printed only when this text is non-empty, since PrintPage skips empty
			// outputs.
			if (this.c_honnin.Checked)
			{
				this.m_sHonnin_s = "レ";
			}
			else
			{
				this.m_sHonnin_s = "";
			}
			// num_maisu is limited to 1 to 99, so the count always fits two cells: 12 copies gives
			// "12" and 3 gives "X3".
			int iMaisu = (int)this.num_maisu.Value;
			this.m_sMaisu = this.ConvertKetasu(iMaisu, 2);
			this.m_sFri = this.txt_furi_sei.Text + " " + this.txt_furi_mei.Text;
			this.m_sName = this.txt_sei.Text + " " + this.txt_mei.Text;
			this.m_sTodoufuken = this.txt_todoufuken.Text;
			this.m_sShichouson = this.txt_shichouson.Text;
			this.m_sIka = this.txt_ika.Text;
			if (this.c_seireki.Checked)
			{
				// m_iNengou 0 puts the era tick at the fallback position. Example: a year of 1985
				// gives m_Nen "1985".
				this.m_iNengou = 0;
				string sSeireki = this.txt_seireki.Text;
				int iSeireki = 0;
				if (sSeireki != "")
				{
					iSeireki = int.Parse(this.ConvertToHankaku(sSeireki));
				}
				this.m_Nen = this.ConvertKetasu(iSeireki, 4);
			}
			else
			{
				// Only these five exact era names map to 1 to 5. Any other text, including an
				// empty field, gives 0 and places the tick at the fallback position.
				if (this.txt_nengo.Text == "明治")
				{
					this.m_iNengou = 1;
				}
				else if (this.txt_nengo.Text == "大正")
				{
					this.m_iNengou = 2;
				}
				else if (this.txt_nengo.Text == "昭和")
				{
					this.m_iNengou = 3;
				}
				else if (this.txt_nengo.Text == "平成")
				{
					this.m_iNengou = 4;
				}
				else if (this.txt_nengo.Text == "令和")
				{
					this.m_iNengou = 5;
				}
				else
				{
					this.m_iNengou = 0;
				}
				string sWareki = this.txt_wareki.Text;
				if (sWareki == "元")
				{
					sWareki = "1";
				}
				int iWareki = 0;
				if (sWareki != "")
				{
					iWareki = int.Parse(this.ConvertToHankaku(sWareki));
				}
				// Example: "元" becomes 1, giving m_Nen "XXX1".
				this.m_Nen = this.ConvertKetasu(iWareki, 4);
			}
			string sGatsuNichi = "";
			int iGatsuNichi = 0;
			sGatsuNichi = this.txt_gatsu.Text;
			if (sGatsuNichi != "")
			{
				iGatsuNichi = int.Parse(this.ConvertToHankaku(sGatsuNichi));
			}
			// Example: month 3 gives "X3", so only the second month cell is printed.
			this.m_Gatsu = this.ConvertKetasu(iGatsuNichi, 2);
			sGatsuNichi = this.txt_nichi.Text;
			// iGatsuNichi is reset for an empty day, so the month's value cannot carry over.
			if (sGatsuNichi != "")
			{
				iGatsuNichi = int.Parse(this.ConvertToHankaku(sGatsuNichi));
			}
			else
			{
				iGatsuNichi = 0;
			}
			this.m_Nichi = this.ConvertKetasu(iGatsuNichi, 2);
			this.m_hon_Todoufuken = this.txt_hon_todoufuken.Text;
			this.m_hon_Shichouson = this.txt_hon_shichouson.Text;
			this.m_hon_Ika = this.txt_hon_ika.Text;
			// Without an agent, the agent fields keep the empty values from ClearPrintText.
			if (this.c_dairi.Checked)
			{
				this.m_sFri_d = this.txt_d_furi.Text;
				this.m_sName_d = this.txt_d_shimei.Text;
				this.m_sJyusho_d = this.txt_d_jyusho.Text;
				if (!this.c_d_keitai.Checked)
				{
					this.m_sTel_d = this.txt_d_tel.Text;
				}
				else
				{
					this.m_sTel_d = this.txt_d_keitai.Text;
				}
			}
			// m_bSenyouYoushi true makes PrintPage skip the form image and draw the text only.
			if (this.c_youshi.Checked)
			{
				this.m_bSenyouYoushi = true;
			}
			if (this.c_kokuseki.Checked)
			{
				this.m_bKokuseki = true;
			}
		}

		/// <summary>
		/// Removes '/' and ':' from the current local date-time string to build the document name.
		/// Other culture-specific separators are kept.
		/// </summary>
		private string SetDocumentName()
		{
			string sNow = DateTime.Now.ToString();
			string sResult = "";
			for (int i = 0; i < sNow.Length; i++)
			{
				string sMoji = sNow.Substring(i, 1);
				if (sMoji == "/" || sMoji == ":")
				{
					sMoji = "";
				}
				sResult += sMoji;
			}
			return sResult;
		}

		private void btn_print_Click(object sender, EventArgs e)
		{
			if (!this.CheckSelectList())
			{
				return;
			}
			this.ClearPrintText();
			this.SetPrintText();
			PrintDocument printDocument = new PrintDocument();
			bool bA4 = false;
			foreach (PaperSize paperSize in printDocument.PrinterSettings.PaperSizes)
			{
				if (paperSize.Kind == PaperKind.A4)
				{
					bA4 = true;
					printDocument.DefaultPageSettings.PaperSize = paperSize;
					break;
				}
			}
			if (!bA4)
			{
				MessageBox.Show("お使いのプリンターは、\n\r選択した用紙サイズに対応していない可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			printDocument.DocumentName = "登記されていない" + this.SetDocumentName();
			printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
			// Copies is reset to 1 before the dialog opens, and the dialog may change it.
			printDocument.DefaultPageSettings.PrinterSettings.Copies = 1;
			printDocument.PrintPage += new PrintPageEventHandler(this.PrintPage);
			PrintDialog printDialog = new PrintDialog();
			printDialog.Document = printDocument;
			this.m_bPrint = true;
			// The document is printed only when the dialog returns OK. Cancelling prints nothing.
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument.Print();
			}
			this.m_bPrint = false;
			// The input view returns in both cases, which also hides a preview shown earlier.
			this.ShowView(true);
		}

		/// <summary>
		/// Returns the layout for requester item i from 0 to 7. x and y are millimetres, iFontMax
		/// is the starting size in points, and dMaxWidthPxl is the width limit for PrintOut.
		/// Indices 0 to 4 are the address, furigana, name, phone and the c_honnin tick. Indices 5
		/// and 6 are the two copy-count digits, and 7 is the certificate-type tick.
		/// </summary>
		private LayoutParameter GetLayoutSeikyusha(LayoutParameter LP, double PxlPerMmX, int i)
		{
			if (i == 0)
			{
				LP.iFontMax = 12;
				LP.x = 59;
				LP.y = 35;
				LP.sOutput = this.m_sJyusho_s;
				// Example: at 300 dpi, PxlPerMmX is about 11.81, so the 100 mm limit is about
				// 1181.
				LP.dMaxWidthPxl = 100.0 * PxlPerMmX;
			}
			else if (i == 1)
			{
				LP.iFontMax = 9;
				LP.x = 59;
				LP.y = 41;
				LP.sOutput = this.m_sFri_s;
				LP.dMaxWidthPxl = 100.0 * PxlPerMmX;
			}
			else if (i == 2)
			{
				LP.iFontMax = 12;
				LP.x = 59;
				LP.y = 47;
				LP.sOutput = this.m_sName_s;
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
			}
			else if (i == 3)
			{
				LP.iFontMax = 12;
				LP.x = 125;
				LP.y = 48;
				LP.sOutput = this.m_sTel_s;
				LP.dMaxWidthPxl = 30.0 * PxlPerMmX;
			}
			else if (i == 4)
			{
				LP.iFontMax = 14;
				LP.x = 56;
				LP.y = 53;
				LP.sOutput = this.m_sHonnin_s;
				LP.dMaxWidthPxl = 20.0 * PxlPerMmX;
			}
			else if (i == 5 || i == 6)
			{
				LP.iFontMax = 18;
				LP.y = 138;
				// Both copy-count digits share the font, row and 20 mm limit; only x differs.
				LP.dMaxWidthPxl = 20.0 * PxlPerMmX;
				if (i == 5)
				{
					LP.x = 32;
				}
				else if (i == 6)
				{
					LP.x = 36;
				}
				// m_sMaisu is always two characters. A leading zero is stored as "X" and printed
				// as blank, so 5 copies prints only "5" in the second cell (x = 36).
				string sMoji = this.m_sMaisu.Substring(i - 5, 1);
				if (sMoji == "X")
				{
					LP.sOutput = "";
				}
				else
				{
					LP.sOutput = sMoji;
				}
			}
			else if (i == 7)
			{
				LP.iFontMax = 14;
				LP.x = 33;
				// One tick row per certificate type, 6 mm apart. Any value other than 0 to 2 uses
				// the last row.
				if (this.m_iShoumeiType == 0)
				{
					LP.y = 110;
				}
				else if (this.m_iShoumeiType == 1)
				{
					LP.y = 116;
				}
				else if (this.m_iShoumeiType == 2)
				{
					LP.y = 122;
				}
				else
				{
					LP.y = 128;
				}
				LP.dMaxWidthPxl = 30.0 * PxlPerMmX;
				LP.sOutput = "レ";
			}
			return LP;
		}

		/// <summary>
		/// Returns the layout for certified-person item i from 0 to 36. Index 0 is the name, 1 the
		/// era tick, 2 to 5 the year digits, 6 and 7 the month and 8 and 9 the day. Indices 10 to
		/// 13 are the prefecture cells, 14 the municipality and 15 the address rest. Indices 16 to
		/// 21 are the same three parts for the domicile, 22 is the c_kokuseki tick and 23 onward
		/// are the furigana cells.
		/// </summary>
		private LayoutParameter GetLayoutShoumeisha(LayoutParameter LP, double PxlPerMmX, int i)
		{
			if (i == 0)
			{
				LP.iFontMax = 16;
				LP.x = 49;
				LP.y = 161;
				LP.sOutput = this.m_sName;
				LP.dMaxWidthPxl = 150.0 * PxlPerMmX;
			}
			else if (i == 1)
			{
				LP.iFontMax = 16;
				// The era tick moves right with m_iNengou, at 45, 52, 60, 68 and 76 mm for eras 1
				// to 5. Value 0, used both for a Western year and for an unrecognised era, lands
				// at 84.
				if (this.m_iNengou == 1)
				{
					LP.x = 45;
				}
				else if (this.m_iNengou == 2)
				{
					LP.x = 52;
				}
				else if (this.m_iNengou == 3)
				{
					LP.x = 60;
				}
				else if (this.m_iNengou == 4)
				{
					LP.x = 68;
				}
				else if (this.m_iNengou == 5)
				{
					LP.x = 76;
				}
				else
				{
					LP.x = 84;
				}
				LP.y = 173;
				LP.sOutput = "レ";
				LP.dMaxWidthPxl = 30.0 * PxlPerMmX;
			}
			else if (2 <= i && i <= 5)
			{
				LP.iFontMax = 16;
				LP.y = 173;
				// The four year cells sit 8 mm apart on the same row as the era tick.
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
				if (i == 2)
				{
					LP.x = 95;
				}
				else if (i == 3)
				{
					LP.x = 103;
				}
				else if (i == 4)
				{
					LP.x = 111;
				}
				else if (i == 5)
				{
					LP.x = 119;
				}
				// m_Nen is four characters from ConvertKetasu. For example, Heisei year 5 becomes
				// "XXX5", so only the cell at x = 119 is filled.
				string sMoji = this.m_Nen.Substring(i - 2, 1);
				if (sMoji == "X")
				{
					LP.sOutput = "";
				}
				else
				{
					LP.sOutput = sMoji;
				}
			}
			else if (6 <= i && i <= 7)
			{
				LP.iFontMax = 16;
				LP.y = 173;
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
				if (i == 6)
				{
					LP.x = 136;
				}
				else if (i == 7)
				{
					LP.x = 144;
				}
				// The same blank-cell rule as for the year applies: m_Gatsu "X3" fills only the
				// cell at x = 144.
				string sMoji = this.m_Gatsu.Substring(i - 6, 1);
				if (sMoji == "X")
				{
					LP.sOutput = "";
				}
				else
				{
					LP.sOutput = sMoji;
				}
			}
			else if (8 <= i && i <= 9)
			{
				LP.iFontMax = 16;
				LP.y = 173;
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
				if (i == 8)
				{
					LP.x = 160;
				}
				else if (i == 9)
				{
					LP.x = 168;
				}
				// Example: day 15 gives "15", which fills the cells at x = 160 and x = 168.
				string sMoji = this.m_Nichi.Substring(i - 8, 1);
				if (sMoji == "X")
				{
					LP.sOutput = "";
				}
				else
				{
					LP.sOutput = sMoji;
				}
			}
			else if (10 <= i && i <= 13)
			{
				LP.iFontMax = 16;
				LP.y = 188;
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
				if (i == 10)
				{
					LP.x = 47;
				}
				else if (i == 11)
				{
					LP.x = 57;
				}
				else if (i == 12)
				{
					LP.x = 67;
				}
				else if (i == 13)
				{
					LP.x = 77;
				}
				string sMoji = "";
				// The prefecture prints one character per cell across four cells. Characters
				// beyond the fourth are dropped, and missing ones leave their cells blank;
				// txt_todoufuken is capped at 4 characters.
				if (this.m_sTodoufuken.Length > i - 10)
				{
					sMoji = this.m_sTodoufuken.Substring(i - 10, 1);
				}
				LP.sOutput = sMoji;
			}
			else if (i == 14)
			{
				LP.iFontMax = 16;
				LP.x = 89;
				LP.y = 188;
				// The municipality is printed whole in one call, shrunk by PrintOut until it fits
				// 90 mm.
				LP.sOutput = this.m_sShichouson;
				LP.dMaxWidthPxl = 90.0 * PxlPerMmX;
			}
			else if (i == 15)
			{
				LP.iFontMax = 16;
				LP.x = 49;
				LP.y = 202;
				LP.sOutput = this.m_sIka;
				LP.dMaxWidthPxl = 150.0 * PxlPerMmX;
			}
			else if (16 <= i && i <= 19)
			{
				LP.iFontMax = 16;
				LP.y = 216;
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
				if (i == 16)
				{
					LP.x = 47;
				}
				else if (i == 17)
				{
					LP.x = 57;
				}
				else if (i == 18)
				{
					LP.x = 67;
				}
				else if (i == 19)
				{
					LP.x = 77;
				}
				string sMoji = "";
				// The same four-cell rule applies as for the address prefecture.
				// txt_hon_todoufuken is also limited to 4 characters.
				if (this.m_hon_Todoufuken.Length > i - 16)
				{
					sMoji = this.m_hon_Todoufuken.Substring(i - 16, 1);
				}
				LP.sOutput = sMoji;
			}
			else if (i == 20)
			{
				LP.iFontMax = 16;
				LP.x = 89;
				LP.y = 216;
				LP.sOutput = this.m_hon_Shichouson;
				LP.dMaxWidthPxl = 90.0 * PxlPerMmX;
			}
			else if (i == 21)
			{
				LP.iFontMax = 16;
				LP.x = 49;
				LP.y = 230;
				LP.sOutput = this.m_hon_Ika;
				LP.dMaxWidthPxl = 150.0 * PxlPerMmX;
			}
			else if (i == 22)
			{
				// When c_kokuseki is unchecked, only sOutput is cleared and the other fields keep
				// the previous index's values. PrintPage skips empty text, so those values are
				// never drawn.
				if (this.m_bKokuseki)
				{
					LP.iFontMax = 14;
					LP.x = 28;
					LP.y = 226;
					LP.dMaxWidthPxl = 30.0 * PxlPerMmX;
					LP.sOutput = "レ";
				}
				else
				{
					LP.sOutput = "";
				}
			}
			else
			{
				// Indices 23 to 36 lay furigana one character per cell at 7 mm steps on y = 139.
				// Index 35 and above all fall to x = 179, so characters past the fourteenth are
				// not reached: the caller stops at 36.
				LP.iFontMax = 14;
				LP.y = 139;
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
				if (i == 23)
				{
					LP.x = 97;
				}
				else if (i == 24)
				{
					LP.x = 104;
				}
				else if (i == 25)
				{
					LP.x = 111;
				}
				else if (i == 26)
				{
					LP.x = 118;
				}
				else if (i == 27)
				{
					LP.x = 125;
				}
				else if (i == 28)
				{
					LP.x = 132;
				}
				else if (i == 29)
				{
					LP.x = 139;
				}
				else if (i == 30)
				{
					LP.x = 146;
				}
				else if (i == 31)
				{
					LP.x = 153;
				}
				else if (i == 32)
				{
					LP.x = 160;
				}
				else if (i == 33)
				{
					LP.x = 167;
				}
				else if (i == 34)
				{
					LP.x = 174;
				}
				else
				{
					LP.x = 179;
				}
				string sMoji = "";
				// The length check keeps Substring from throwing when the furigana is shorter than
				// the cell index.
				if (this.m_sFri.Length > i - 23)
				{
					sMoji = this.m_sFri.Substring(i - 23, 1);
				}
				LP.sOutput = sMoji;
			}
			return LP;
		}

		/// <summary>
		/// Returns the agent layout for i from 0 to 4: address, furigana, name, phone and a fixed
		/// tick at (33, 95) mm. The text items use the same x positions as the requester block on
		/// lower rows.
		/// </summary>
		private LayoutParameter GetLayoutDairinin(LayoutParameter LP, double PxlPerMmX, int i)
		{
			if (i == 0)
			{
				LP.iFontMax = 12;
				LP.x = 59;
				LP.y = 61;
				LP.sOutput = this.m_sJyusho_d;
				LP.dMaxWidthPxl = 100.0 * PxlPerMmX;
			}
			else if (i == 1)
			{
				LP.iFontMax = 9;
				LP.x = 59;
				LP.y = 67;
				LP.sOutput = this.m_sFri_d;
				LP.dMaxWidthPxl = 100.0 * PxlPerMmX;
			}
			else if (i == 2)
			{
				LP.iFontMax = 12;
				LP.x = 59;
				LP.y = 72;
				LP.sOutput = this.m_sName_d;
				LP.dMaxWidthPxl = 40.0 * PxlPerMmX;
			}
			else if (i == 3)
			{
				LP.iFontMax = 12;
				LP.x = 125;
				LP.y = 74;
				LP.sOutput = this.m_sTel_d;
				LP.dMaxWidthPxl = 30.0 * PxlPerMmX;
			}
			else if (i == 4)
			{
				LP.iFontMax = 14;
				LP.x = 33;
				LP.y = 95;
				LP.dMaxWidthPxl = 30.0 * PxlPerMmX;
				LP.sOutput = "レ";
			}
			return LP;
		}

		/// <summary>
		/// Draws one A4 page: either the embedded form image with text on top, or text only for a
		/// preprinted form. All layout coordinates are millimetres from the page's top-left corner,
		/// because PageUnit is set to Millimeter before anything is drawn.
		/// </summary>
		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			// Device pixels per millimetre. For example, 600 dpi / 25.4 gives about 23.6. Each
			// layout's width limit is a count of millimetres times this value, so limits and
			// measurements share one unit.
			double dPxlPerMm = (double)e.Graphics.DpiX / 25.4;
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			if (!this.m_bSenyouYoushi)
			{
				// The form image is read from a manifest resource embedded in the running
				// assembly.
				Image image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("LANROREX.Touki.bmp"));
				e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
				// The image is stretched to 208 x 295 mm at offset (-1, -2), which is slightly
				// larger than A4's 210 x 297 minus the offset. The text coordinates in the layout
				// methods are tuned against this placement, so moving the image shifts every field
				// relative to the printed boxes.
				e.Graphics.DrawImage(image, -1, -2, 208, 295);
				// Each document is a single page. HasMorePages is also false by default when the
				// image is skipped.
				e.HasMorePages = false;
				image.Dispose();
			}
			// The struct must be fully assigned before it is passed by value to the first layout
			// call.
			LayoutParameter layoutParameter;
			layoutParameter.iFontMax = 0;
			layoutParameter.x = 0;
			layoutParameter.y = 0;
			layoutParameter.sOutput = "";
			layoutParameter.dMaxWidthPxl = 0.0;
			// The loop bounds must equal the number of cases each layout method handles: 8 for the
			// requester, 37 for the certified person (indices 23 to 36 are furigana cells) and 5
			// for the agent. LayoutParameter is passed back in each time, so a case that does not
			// set a field keeps the value left by the previous index.
			for (int i = 0; i < 8; i++)
			{
				layoutParameter = this.GetLayoutSeikyusha(layoutParameter, dPxlPerMm, i);
				if (layoutParameter.sOutput != "")
				{
					this.PrintOut(layoutParameter.iFontMax, layoutParameter.sOutput, dPxlPerMm, layoutParameter.dMaxWidthPxl, layoutParameter.x, layoutParameter.y, e);
				}
			}
			for (int i = 0; i < 37; i++)
			{
				layoutParameter = this.GetLayoutShoumeisha(layoutParameter, dPxlPerMm, i);
				if (layoutParameter.sOutput != "")
				{
					this.PrintOut(layoutParameter.iFontMax, layoutParameter.sOutput, dPxlPerMm, layoutParameter.dMaxWidthPxl, layoutParameter.x, layoutParameter.y, e);
				}
			}
			// The agent block is printed only while the agent checkbox is ticked, because m_bDairi
			// follows c_dairi.
			if (this.m_bDairi)
			{
				for (int i = 0; i < 5; i++)
				{
					layoutParameter = this.GetLayoutDairinin(layoutParameter, dPxlPerMm, i);
					if (layoutParameter.sOutput != "")
					{
						this.PrintOut(layoutParameter.iFontMax, layoutParameter.sOutput, dPxlPerMm, layoutParameter.dMaxWidthPxl, layoutParameter.x, layoutParameter.y, e);
					}
				}
			}
		}

		/// <summary>
		/// Shrinks the font from fFontSize down in steps of 0.01 pt until the measured text fits
		/// within dMaxWidthPxl, then draws at (x, y) mm. The measured width is scaled by 0.35 and
		/// by pixels per millimetre before it is compared. If nothing fits before the size reaches
		/// zero, the last font created is used.
		/// </summary>
		private void PrintOut(float fFontSize, string sOutput, double PxlPerMm, double dMaxWidthPxl, int x, int y, PrintPageEventArgs e)
		{
			Font font = new Font("ＭＳ 明朝", fFontSize);
			float fSize = fFontSize;
			while (fSize > 0f)
			{
				font = new Font("ＭＳ 明朝", fSize);
				// Example: with about 23.62 pixels per millimetre, a measured width of 200 gives
				// 200 × 0.35 × 23.62 ≈ 1654. That is below the 100 mm limit of about 2362, so the
				// starting size is kept.
				if ((double)TextRenderer.MeasureText(e.Graphics, sOutput, font).Width * 0.35 * PxlPerMm < dMaxWidthPxl)
				{
					break;
				}
				// Each 0.01 pt step creates a new Font, so shrinking from 12 pt to 6 pt takes
				// about 600 tries.
				fSize -= 0.01f;
			}
			// With PageUnit in millimetres, (x, y) is the text's top-left corner, measured in
			// millimetres from the page corner.
			e.Graphics.DrawString(sOutput, font, Brushes.Black, (float)x, (float)y);
		}

		/// <summary>
		/// The Western year must be exactly four digits. Full-width digits are accepted through
		/// ConvertToHankaku. An empty field passes both checks.
		/// </summary>
		private void txt_seireki_Leave(object sender, EventArgs e)
		{
			if (!this.CheckSuzi(this.txt_seireki.Text))
			{
				MessageBox.Show("西暦には数字を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.txt_seireki.Text = "";
				return;
			}
			// Example: "１９８" passes the digit check but has length 3, so it is rejected and
			// cleared.
			if (this.txt_seireki.Text != "" && this.txt_seireki.Text.Length != 4)
			{
				MessageBox.Show("西暦の桁数に誤りがあります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.txt_seireki.Text = "";
			}
		}

		private void txt_wareki_Leave(object sender, EventArgs e)
		{
			// Unlike the Western year, only digits are checked here, and the designer's MaxLength
			// of 2 limits the length. Month and day follow the same rule.
			if (!this.CheckSuzi(this.txt_wareki.Text))
			{
				MessageBox.Show("年には数字を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.txt_wareki.Text = "";
			}
		}

		private void txt_gatsu_Leave(object sender, EventArgs e)
		{
			if (!this.CheckSuzi(this.txt_gatsu.Text))
			{
				MessageBox.Show("月には数字を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.txt_gatsu.Text = "";
			}
		}

		private void txt_nichi_Leave(object sender, EventArgs e)
		{
			if (!this.CheckSuzi(this.txt_nichi.Text))
			{
				MessageBox.Show("日には数字を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.txt_nichi.Text = "";
			}
		}

		/// <summary>
		/// An empty input counts as valid, so clearing a field never raises an error.
		/// </summary>
		private bool CheckSuzi(string sInput)
		{
			// Example: "１２" converts to "12" and passes, while "1a" fails because 'a' is not a
			// digit.
			if (sInput == "")
			{
				return true;
			}
			return this.CheckHankaku(this.ConvertToHankaku(sInput));
		}

		/// <summary>
		/// Only the full-width digits ０ to ９ are mapped. Every other character passes through
		/// unchanged.
		/// </summary>
		private string ConvertToHankaku(string sInput)
		{
			// Example: "１９８５" becomes "1985", and "１a" becomes "1a".
			string sMoji = "";
			string sResult = "";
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
				sResult += sMoji;
			}
			return sResult;
		}

		/// <summary>
		/// Returns true only when every character is an ASCII digit, so no sign, space or decimal
		/// point passes. An empty string also returns true, because the loop never runs.
		/// </summary>
		private bool CheckHankaku(string sInput)
		{
			bool bHankaku = true;
			for (int i = 0; i < sInput.Length; i++)
			{
				string sMoji = sInput.Substring(i, 1);
				if (!(sMoji == "1") && !(sMoji == "2") && !(sMoji == "3") && !(sMoji == "4") && !(sMoji == "5") && !(sMoji == "6") && !(sMoji == "7") && !(sMoji == "8") && !(sMoji == "9") && !(sMoji == "0"))
				{
					bHankaku = false;
				}
			}
			return bHankaku;
		}

		/// <summary>
		/// Alternately stashes the domicile fields into the m_hon_*_stok members and clears them,
		/// then restores them. Printing reads the text boxes, so stashed values are not printed.
		/// </summary>
		private void ll_honseki_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// m_bHonseki starts true, so the first click stashes and clears the fields and the
			// second click puts them back.
			if (this.m_bHonseki)
			{
				this.m_hon_Todoufuken_stok = this.txt_hon_todoufuken.Text;
				this.m_hon_Shichouson_stok = this.txt_hon_shichouson.Text;
				this.m_hon_Ika_stok = this.txt_hon_ika.Text;
				this.txt_hon_todoufuken.Text = "";
				this.txt_hon_shichouson.Text = "";
				this.txt_hon_ika.Text = "";
				this.m_bHonseki = false;
				return;
			}
			this.txt_hon_todoufuken.Text = this.m_hon_Todoufuken_stok;
			this.txt_hon_shichouson.Text = this.m_hon_Shichouson_stok;
			this.txt_hon_ika.Text = this.m_hon_Ika_stok;
			this.m_bHonseki = true;
		}

		private void btn_close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// When disposing, releases the designer components, then lets the base form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btn_preview and btn_cancel share one position, and previewC overlaps the input area;
		/// ShowView switches which set is visible, and previewC and btn_cancel start hidden.
		/// num_maisu is limited to 1 to 99, and txt_todoufuken and txt_hon_todoufuken to 4
		/// characters, matching the printed cells.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Toukisareteinai));
			this.previewC = new PrintPreviewControl();
			this.list_shoumei = new ListBox();
			this.list_dairi = new ListBox();
			this.l_shoumeisha = new Label();
			this.txt_todoufuken = new TextBox();
			this.txt_sei = new TextBox();
			this.txt_furi_sei = new TextBox();
			this.txt_shichouson = new TextBox();
			this.txt_ika = new TextBox();
			this.l_jyusho = new Label();
			this.l_furi = new Label();
			this.txt_furi_mei = new TextBox();
			this.txt_mei = new TextBox();
			this.l_birth = new Label();
			this.txt_nengo = new TextBox();
			this.txt_wareki = new TextBox();
			this.txt_gatsu = new TextBox();
			this.l_nen = new Label();
			this.l_gatsu = new Label();
			this.txt_nichi = new TextBox();
			this.l_nichi = new Label();
			this.c_seireki = new CheckBox();
			this.txt_seireki = new TextBox();
			this.txt_hon_todoufuken = new TextBox();
			this.txt_hon_shichouson = new TextBox();
			this.txt_hon_ika = new TextBox();
			this.c_kokuseki = new CheckBox();
			this.l_seikyuu = new Label();
			this.l_s_jyusho = new Label();
			this.txt_s_jyusho = new TextBox();
			this.c_todouruken = new CheckBox();
			this.l_s_furi = new Label();
			this.txt_s_furi = new TextBox();
			this.txt_s_shimei = new TextBox();
			this.l_s_tel = new Label();
			this.txt_s_tel = new TextBox();
			this.l_naiyou = new Label();
			this.c_s_keitai = new CheckBox();
			this.txt_s_keitai = new TextBox();
			this.c_honnin = new CheckBox();
			this.r_1 = new RadioButton();
			this.r_2 = new RadioButton();
			this.r_3 = new RadioButton();
			this.r_4 = new RadioButton();
			this.num_maisu = new NumericUpDown();
			this.l_line_tate = new Label();
			this.c_dairi = new CheckBox();
			this.l_d_furi = new Label();
			this.txt_d_furi = new TextBox();
			this.txt_d_shimei = new TextBox();
			this.txt_d_jyusho = new TextBox();
			this.l_d_jyusho = new Label();
			this.c_d_todoufuken = new CheckBox();
			this.l_d_tel = new Label();
			this.txt_d_tel = new TextBox();
			this.c_d_keitai = new CheckBox();
			this.txt_d_keitai = new TextBox();
			this.btn_preview = new Button();
			this.btn_cancel = new Button();
			this.btn_print = new Button();
			this.c_youshi = new CheckBox();
			this.ll_honseki = new LinkLabel();
			this.btn_close = new Button();
			((ISupportInitialize)this.num_maisu).BeginInit();
			base.SuspendLayout();
			this.previewC.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.previewC.Location = new Point(28, 17);
			this.previewC.Margin = new Padding(3, 4, 3, 4);
			this.previewC.Name = "previewC";
			this.previewC.Size = new Size(964, 476);
			this.previewC.TabIndex = 0;
			this.previewC.Visible = false;
			this.list_shoumei.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.list_shoumei.FormattingEnabled = true;
			this.list_shoumei.ItemHeight = 19;
			this.list_shoumei.Location = new Point(29, 17);
			this.list_shoumei.Margin = new Padding(3, 4, 3, 4);
			this.list_shoumei.Name = "list_shoumei";
			this.list_shoumei.Size = new Size(468, 175);
			this.list_shoumei.TabIndex = 1;
			this.list_shoumei.SelectedIndexChanged += new EventHandler(this.list_shoumei_SelectedIndexChanged);
			this.list_dairi.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.list_dairi.FormattingEnabled = true;
			this.list_dairi.ItemHeight = 19;
			this.list_dairi.Location = new Point(524, 17);
			this.list_dairi.Margin = new Padding(3, 4, 3, 4);
			this.list_dairi.Name = "list_dairi";
			this.list_dairi.Size = new Size(468, 175);
			this.list_dairi.TabIndex = 2;
			this.list_dairi.SelectedIndexChanged += new EventHandler(this.list_dairi_SelectedIndexChanged);
			this.l_shoumeisha.AutoSize = true;
			this.l_shoumeisha.Font = new Font("Meiryo UI", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 128);
			this.l_shoumeisha.Location = new Point(25, 330);
			this.l_shoumeisha.Name = "l_shoumeisha";
			this.l_shoumeisha.Size = new Size(54, 19);
			this.l_shoumeisha.TabIndex = 3;
			this.l_shoumeisha.Text = "証明者";
			this.txt_todoufuken.Location = new Point(69, 389);
			this.txt_todoufuken.MaxLength = 4;
			this.txt_todoufuken.Name = "txt_todoufuken";
			this.txt_todoufuken.Size = new Size(58, 23);
			this.txt_todoufuken.TabIndex = 4;
			this.txt_sei.Location = new Point(154, 360);
			this.txt_sei.MaxLength = 50;
			this.txt_sei.Name = "txt_sei";
			this.txt_sei.Size = new Size(124, 23);
			this.txt_sei.TabIndex = 5;
			this.txt_furi_sei.Location = new Point(154, 331);
			this.txt_furi_sei.MaxLength = 50;
			this.txt_furi_sei.Name = "txt_furi_sei";
			this.txt_furi_sei.Size = new Size(124, 23);
			this.txt_furi_sei.TabIndex = 6;
			this.txt_shichouson.Location = new Point(133, 389);
			this.txt_shichouson.MaxLength = 50;
			this.txt_shichouson.Name = "txt_shichouson";
			this.txt_shichouson.Size = new Size(119, 23);
			this.txt_shichouson.TabIndex = 7;
			this.txt_ika.Location = new Point(258, 389);
			this.txt_ika.MaxLength = 100;
			this.txt_ika.Name = "txt_ika";
			this.txt_ika.Size = new Size(237, 23);
			this.txt_ika.TabIndex = 8;
			this.l_jyusho.AutoSize = true;
			this.l_jyusho.Location = new Point(25, 392);
			this.l_jyusho.Name = "l_jyusho";
			this.l_jyusho.Size = new Size(31, 15);
			this.l_jyusho.TabIndex = 9;
			this.l_jyusho.Text = "住所";
			this.l_furi.AutoSize = true;
			this.l_furi.Location = new Point(106, 334);
			this.l_furi.Name = "l_furi";
			this.l_furi.Size = new Size(42, 15);
			this.l_furi.TabIndex = 10;
			this.l_furi.Text = "フリガナ";
			this.txt_furi_mei.Location = new Point(284, 331);
			this.txt_furi_mei.MaxLength = 50;
			this.txt_furi_mei.Name = "txt_furi_mei";
			this.txt_furi_mei.Size = new Size(110, 23);
			this.txt_furi_mei.TabIndex = 11;
			this.txt_mei.Location = new Point(284, 360);
			this.txt_mei.MaxLength = 50;
			this.txt_mei.Name = "txt_mei";
			this.txt_mei.Size = new Size(110, 23);
			this.txt_mei.TabIndex = 13;
			this.l_birth.AutoSize = true;
			this.l_birth.Location = new Point(26, 421);
			this.l_birth.Name = "l_birth";
			this.l_birth.Size = new Size(55, 15);
			this.l_birth.TabIndex = 14;
			this.l_birth.Text = "生年月日";
			this.txt_nengo.Location = new Point(87, 418);
			this.txt_nengo.MaxLength = 2;
			this.txt_nengo.Name = "txt_nengo";
			this.txt_nengo.Size = new Size(48, 23);
			this.txt_nengo.TabIndex = 15;
			this.txt_wareki.Location = new Point(141, 418);
			this.txt_wareki.MaxLength = 2;
			this.txt_wareki.Name = "txt_wareki";
			this.txt_wareki.Size = new Size(42, 23);
			this.txt_wareki.TabIndex = 16;
			this.txt_wareki.Leave += new EventHandler(this.txt_wareki_Leave);
			this.txt_gatsu.Location = new Point(214, 418);
			this.txt_gatsu.MaxLength = 2;
			this.txt_gatsu.Name = "txt_gatsu";
			this.txt_gatsu.Size = new Size(38, 23);
			this.txt_gatsu.TabIndex = 17;
			this.txt_gatsu.Leave += new EventHandler(this.txt_gatsu_Leave);
			this.l_nen.AutoSize = true;
			this.l_nen.Location = new Point(189, 421);
			this.l_nen.Name = "l_nen";
			this.l_nen.Size = new Size(19, 15);
			this.l_nen.TabIndex = 18;
			this.l_nen.Text = "年";
			this.l_gatsu.AutoSize = true;
			this.l_gatsu.Location = new Point(259, 421);
			this.l_gatsu.Name = "l_gatsu";
			this.l_gatsu.Size = new Size(19, 15);
			this.l_gatsu.TabIndex = 19;
			this.l_gatsu.Text = "月";
			this.txt_nichi.Location = new Point(284, 418);
			this.txt_nichi.MaxLength = 2;
			this.txt_nichi.Name = "txt_nichi";
			this.txt_nichi.Size = new Size(41, 23);
			this.txt_nichi.TabIndex = 20;
			this.txt_nichi.Leave += new EventHandler(this.txt_nichi_Leave);
			this.l_nichi.AutoSize = true;
			this.l_nichi.Location = new Point(331, 421);
			this.l_nichi.Name = "l_nichi";
			this.l_nichi.Size = new Size(19, 15);
			this.l_nichi.TabIndex = 21;
			this.l_nichi.Text = "日";
			this.c_seireki.AutoSize = true;
			this.c_seireki.Location = new Point(356, 420);
			this.c_seireki.Name = "c_seireki";
			this.c_seireki.Size = new Size(79, 19);
			this.c_seireki.TabIndex = 22;
			this.c_seireki.Text = "西暦を使う";
			this.c_seireki.UseVisualStyleBackColor = true;
			this.c_seireki.CheckedChanged += new EventHandler(this.c_seireki_CheckedChanged);
			this.txt_seireki.Enabled = false;
			this.txt_seireki.Location = new Point(434, 418);
			this.txt_seireki.MaxLength = 4;
			this.txt_seireki.Name = "txt_seireki";
			this.txt_seireki.Size = new Size(63, 23);
			this.txt_seireki.TabIndex = 23;
			this.txt_seireki.Leave += new EventHandler(this.txt_seireki_Leave);
			this.txt_hon_todoufuken.Location = new Point(67, 449);
			this.txt_hon_todoufuken.MaxLength = 4;
			this.txt_hon_todoufuken.Name = "txt_hon_todoufuken";
			this.txt_hon_todoufuken.Size = new Size(60, 23);
			this.txt_hon_todoufuken.TabIndex = 25;
			this.txt_hon_shichouson.Location = new Point(133, 449);
			this.txt_hon_shichouson.MaxLength = 50;
			this.txt_hon_shichouson.Name = "txt_hon_shichouson";
			this.txt_hon_shichouson.Size = new Size(119, 23);
			this.txt_hon_shichouson.TabIndex = 26;
			this.txt_hon_ika.Location = new Point(258, 449);
			this.txt_hon_ika.MaxLength = 100;
			this.txt_hon_ika.Name = "txt_hon_ika";
			this.txt_hon_ika.Size = new Size(239, 23);
			this.txt_hon_ika.TabIndex = 27;
			this.c_kokuseki.AutoSize = true;
			this.c_kokuseki.Location = new Point(69, 480);
			this.c_kokuseki.Name = "c_kokuseki";
			this.c_kokuseki.Size = new Size(50, 19);
			this.c_kokuseki.TabIndex = 28;
			this.c_kokuseki.Text = "国籍";
			this.c_kokuseki.UseVisualStyleBackColor = true;
			this.l_seikyuu.AutoSize = true;
			this.l_seikyuu.Font = new Font("Meiryo UI", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 128);
			this.l_seikyuu.Location = new Point(27, 214);
			this.l_seikyuu.Name = "l_seikyuu";
			this.l_seikyuu.Size = new Size(54, 19);
			this.l_seikyuu.TabIndex = 30;
			this.l_seikyuu.Text = "請求者";
			this.l_s_jyusho.AutoSize = true;
			this.l_s_jyusho.Location = new Point(26, 276);
			this.l_s_jyusho.Name = "l_s_jyusho";
			this.l_s_jyusho.Size = new Size(31, 15);
			this.l_s_jyusho.TabIndex = 31;
			this.l_s_jyusho.Text = "住所";
			this.txt_s_jyusho.Location = new Point(69, 273);
			this.txt_s_jyusho.MaxLength = 150;
			this.txt_s_jyusho.Name = "txt_s_jyusho";
			this.txt_s_jyusho.Size = new Size(304, 23);
			this.txt_s_jyusho.TabIndex = 32;
			this.c_todouruken.AutoSize = true;
			this.c_todouruken.Location = new Point(385, 275);
			this.c_todouruken.Name = "c_todouruken";
			this.c_todouruken.Size = new Size(74, 19);
			this.c_todouruken.TabIndex = 33;
			this.c_todouruken.Text = "都道府県";
			this.c_todouruken.UseVisualStyleBackColor = true;
			this.c_todouruken.CheckedChanged += new EventHandler(this.c_todouruken_CheckedChanged);
			this.l_s_furi.AutoSize = true;
			this.l_s_furi.Location = new Point(106, 218);
			this.l_s_furi.Name = "l_s_furi";
			this.l_s_furi.Size = new Size(42, 15);
			this.l_s_furi.TabIndex = 34;
			this.l_s_furi.Text = "フリガナ";
			this.txt_s_furi.Location = new Point(154, 215);
			this.txt_s_furi.MaxLength = 100;
			this.txt_s_furi.Name = "txt_s_furi";
			this.txt_s_furi.Size = new Size(240, 23);
			this.txt_s_furi.TabIndex = 35;
			this.txt_s_shimei.Location = new Point(154, 244);
			this.txt_s_shimei.MaxLength = 100;
			this.txt_s_shimei.Name = "txt_s_shimei";
			this.txt_s_shimei.Size = new Size(240, 23);
			this.txt_s_shimei.TabIndex = 37;
			this.l_s_tel.AutoSize = true;
			this.l_s_tel.Location = new Point(26, 305);
			this.l_s_tel.Name = "l_s_tel";
			this.l_s_tel.Size = new Size(31, 15);
			this.l_s_tel.TabIndex = 38;
			this.l_s_tel.Text = "電話";
			this.txt_s_tel.Location = new Point(69, 302);
			this.txt_s_tel.MaxLength = 15;
			this.txt_s_tel.Name = "txt_s_tel";
			this.txt_s_tel.Size = new Size(144, 23);
			this.txt_s_tel.TabIndex = 39;
			this.l_naiyou.AutoSize = true;
			this.l_naiyou.Font = new Font("Meiryo UI", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 128);
			this.l_naiyou.Location = new Point(25, 511);
			this.l_naiyou.Name = "l_naiyou";
			this.l_naiyou.Size = new Size(69, 19);
			this.l_naiyou.TabIndex = 40;
			this.l_naiyou.Text = "請求内容";
			this.c_s_keitai.AutoSize = true;
			this.c_s_keitai.Location = new Point(242, 304);
			this.c_s_keitai.Name = "c_s_keitai";
			this.c_s_keitai.Size = new Size(79, 19);
			this.c_s_keitai.TabIndex = 41;
			this.c_s_keitai.Text = "携帯を使う";
			this.c_s_keitai.UseVisualStyleBackColor = true;
			this.c_s_keitai.CheckedChanged += new EventHandler(this.c_s_keitai_CheckedChanged);
			this.txt_s_keitai.Enabled = false;
			this.txt_s_keitai.Location = new Point(327, 302);
			this.txt_s_keitai.MaxLength = 15;
			this.txt_s_keitai.Name = "txt_s_keitai";
			this.txt_s_keitai.Size = new Size(170, 23);
			this.txt_s_keitai.TabIndex = 42;
			this.c_honnin.AutoSize = true;
			this.c_honnin.Checked = true;
			this.c_honnin.CheckState = CheckState.Checked;
			this.c_honnin.Location = new Point(409, 246);
			this.c_honnin.Name = "c_honnin";
			this.c_honnin.Size = new Size(50, 19);
			this.c_honnin.TabIndex = 43;
			this.c_honnin.Text = "本人";
			this.c_honnin.UseVisualStyleBackColor = true;
			this.r_1.AutoSize = true;
			this.r_1.Checked = true;
			this.r_1.Location = new Point(174, 513);
			this.r_1.Name = "r_1";
			this.r_1.Size = new Size(57, 19);
			this.r_1.TabIndex = 44;
			this.r_1.TabStop = true;
			this.r_1.Text = "成、保";
			this.r_1.UseVisualStyleBackColor = true;
			this.r_1.CheckedChanged += new EventHandler(this.r_1_CheckedChanged);
			this.r_2.AutoSize = true;
			this.r_2.Location = new Point(238, 513);
			this.r_2.Name = "r_2";
			this.r_2.Size = new Size(77, 19);
			this.r_2.TabIndex = 45;
			this.r_2.Text = "成、保、補";
			this.r_2.UseVisualStyleBackColor = true;
			this.r_2.CheckedChanged += new EventHandler(this.r_2_CheckedChanged);
			this.r_3.AutoSize = true;
			this.r_3.Location = new Point(321, 513);
			this.r_3.Name = "r_3";
			this.r_3.Size = new Size(109, 19);
			this.r_3.TabIndex = 46;
			this.r_3.Text = "成、保、補、任後";
			this.r_3.UseVisualStyleBackColor = true;
			this.r_3.CheckedChanged += new EventHandler(this.r_3_CheckedChanged);
			this.r_4.AutoSize = true;
			this.r_4.Location = new Point(436, 513);
			this.r_4.Name = "r_4";
			this.r_4.Size = new Size(56, 19);
			this.r_4.TabIndex = 47;
			this.r_4.Text = "その他";
			this.r_4.UseVisualStyleBackColor = true;
			this.r_4.CheckedChanged += new EventHandler(this.r_4_CheckedChanged);
			this.num_maisu.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.num_maisu.Location = new Point(106, 509);
			this.num_maisu.Maximum = new decimal(new int[]
			{
				99,
				0,
				0,
				0
			});
			this.num_maisu.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.num_maisu.Name = "num_maisu";
			this.num_maisu.Size = new Size(53, 27);
			this.num_maisu.TabIndex = 48;
			this.num_maisu.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.l_line_tate.BorderStyle = BorderStyle.FixedSingle;
			this.l_line_tate.Location = new Point(510, 17);
			this.l_line_tate.Name = "l_line_tate";
			this.l_line_tate.Size = new Size(1, 500);
			this.l_line_tate.TabIndex = 49;
			this.c_dairi.AutoSize = true;
			this.c_dairi.Font = new Font("Meiryo UI", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 128);
			this.c_dairi.Location = new Point(524, 217);
			this.c_dairi.Name = "c_dairi";
			this.c_dairi.Size = new Size(164, 23);
			this.c_dairi.TabIndex = 50;
			this.c_dairi.Text = "代理人が委任を受ける";
			this.c_dairi.UseVisualStyleBackColor = true;
			this.c_dairi.CheckedChanged += new EventHandler(this.c_dairi_CheckedChanged);
			this.l_d_furi.AutoSize = true;
			this.l_d_furi.Location = new Point(710, 218);
			this.l_d_furi.Name = "l_d_furi";
			this.l_d_furi.Size = new Size(42, 15);
			this.l_d_furi.TabIndex = 51;
			this.l_d_furi.Text = "フリガナ";
			this.txt_d_furi.Location = new Point(758, 215);
			this.txt_d_furi.MaxLength = 100;
			this.txt_d_furi.Name = "txt_d_furi";
			this.txt_d_furi.Size = new Size(234, 23);
			this.txt_d_furi.TabIndex = 52;
			this.txt_d_shimei.Location = new Point(758, 244);
			this.txt_d_shimei.MaxLength = 100;
			this.txt_d_shimei.Name = "txt_d_shimei";
			this.txt_d_shimei.Size = new Size(234, 23);
			this.txt_d_shimei.TabIndex = 53;
			this.txt_d_jyusho.Location = new Point(558, 273);
			this.txt_d_jyusho.MaxLength = 150;
			this.txt_d_jyusho.Name = "txt_d_jyusho";
			this.txt_d_jyusho.Size = new Size(304, 23);
			this.txt_d_jyusho.TabIndex = 54;
			this.l_d_jyusho.AutoSize = true;
			this.l_d_jyusho.Location = new Point(521, 276);
			this.l_d_jyusho.Name = "l_d_jyusho";
			this.l_d_jyusho.Size = new Size(31, 15);
			this.l_d_jyusho.TabIndex = 55;
			this.l_d_jyusho.Text = "住所";
			this.c_d_todoufuken.AutoSize = true;
			this.c_d_todoufuken.Location = new Point(877, 275);
			this.c_d_todoufuken.Name = "c_d_todoufuken";
			this.c_d_todoufuken.Size = new Size(74, 19);
			this.c_d_todoufuken.TabIndex = 56;
			this.c_d_todoufuken.Text = "都道府県";
			this.c_d_todoufuken.UseVisualStyleBackColor = true;
			this.c_d_todoufuken.CheckedChanged += new EventHandler(this.c_d_todoufuken_CheckedChanged);
			this.l_d_tel.AutoSize = true;
			this.l_d_tel.Location = new Point(521, 305);
			this.l_d_tel.Name = "l_d_tel";
			this.l_d_tel.Size = new Size(31, 15);
			this.l_d_tel.TabIndex = 57;
			this.l_d_tel.Text = "電話";
			this.txt_d_tel.Location = new Point(558, 302);
			this.txt_d_tel.MaxLength = 15;
			this.txt_d_tel.Name = "txt_d_tel";
			this.txt_d_tel.Size = new Size(144, 23);
			this.txt_d_tel.TabIndex = 58;
			this.c_d_keitai.AutoSize = true;
			this.c_d_keitai.Location = new Point(736, 304);
			this.c_d_keitai.Name = "c_d_keitai";
			this.c_d_keitai.Size = new Size(79, 19);
			this.c_d_keitai.TabIndex = 59;
			this.c_d_keitai.Text = "携帯を使う";
			this.c_d_keitai.UseVisualStyleBackColor = true;
			this.c_d_keitai.CheckedChanged += new EventHandler(this.c_d_keitai_CheckedChanged);
			this.txt_d_keitai.Enabled = false;
			this.txt_d_keitai.Location = new Point(822, 302);
			this.txt_d_keitai.MaxLength = 15;
			this.txt_d_keitai.Name = "txt_d_keitai";
			this.txt_d_keitai.Size = new Size(170, 23);
			this.txt_d_keitai.TabIndex = 60;
			this.btn_preview.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btn_preview.Location = new Point(670, 499);
			this.btn_preview.Name = "btn_preview";
			this.btn_preview.Size = new Size(146, 90);
			this.btn_preview.TabIndex = 61;
			this.btn_preview.Text = "印刷プレビュー";
			this.btn_preview.UseVisualStyleBackColor = true;
			this.btn_preview.Click += new EventHandler(this.btn_preview_Click);
			this.btn_cancel.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btn_cancel.Location = new Point(670, 499);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new Size(146, 90);
			this.btn_cancel.TabIndex = 62;
			this.btn_cancel.Text = "キャンセル";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Visible = false;
			this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
			this.btn_print.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btn_print.Location = new Point(846, 499);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new Size(146, 90);
			this.btn_print.TabIndex = 63;
			this.btn_print.Text = "印刷";
			this.btn_print.UseVisualStyleBackColor = true;
			this.btn_print.Click += new EventHandler(this.btn_print_Click);
			this.c_youshi.AutoSize = true;
			this.c_youshi.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.c_youshi.Location = new Point(524, 387);
			this.c_youshi.Name = "c_youshi";
			this.c_youshi.Size = new Size(154, 23);
			this.c_youshi.TabIndex = 64;
			this.c_youshi.Text = "専用用紙に印刷する";
			this.c_youshi.UseVisualStyleBackColor = true;
			this.ll_honseki.AutoSize = true;
			this.ll_honseki.Location = new Point(26, 452);
			this.ll_honseki.Name = "ll_honseki";
			this.ll_honseki.Size = new Size(31, 15);
			this.ll_honseki.TabIndex = 65;
			this.ll_honseki.TabStop = true;
			this.ll_honseki.Text = "本籍";
			this.ll_honseki.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ll_honseki_LinkClicked);
			this.btn_close.Font = new Font("Meiryo UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btn_close.Location = new Point(28, 546);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new Size(81, 43);
			this.btn_close.TabIndex = 66;
			this.btn_close.Text = "戻る";
			this.btn_close.UseVisualStyleBackColor = true;
			this.btn_close.Click += new EventHandler(this.btn_close_Click);
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.GradientInactiveCaption;
			base.ClientSize = new Size(1019, 602);
			base.Controls.Add(this.btn_close);
			base.Controls.Add(this.ll_honseki);
			base.Controls.Add(this.c_youshi);
			base.Controls.Add(this.btn_print);
			base.Controls.Add(this.btn_preview);
			base.Controls.Add(this.txt_d_keitai);
			base.Controls.Add(this.c_d_keitai);
			base.Controls.Add(this.txt_d_tel);
			base.Controls.Add(this.l_d_tel);
			base.Controls.Add(this.c_d_todoufuken);
			base.Controls.Add(this.l_d_jyusho);
			base.Controls.Add(this.txt_d_jyusho);
			base.Controls.Add(this.txt_d_shimei);
			base.Controls.Add(this.txt_d_furi);
			base.Controls.Add(this.l_d_furi);
			base.Controls.Add(this.c_dairi);
			base.Controls.Add(this.l_line_tate);
			base.Controls.Add(this.num_maisu);
			base.Controls.Add(this.r_4);
			base.Controls.Add(this.r_3);
			base.Controls.Add(this.r_2);
			base.Controls.Add(this.r_1);
			base.Controls.Add(this.c_honnin);
			base.Controls.Add(this.txt_s_keitai);
			base.Controls.Add(this.c_s_keitai);
			base.Controls.Add(this.l_naiyou);
			base.Controls.Add(this.txt_s_tel);
			base.Controls.Add(this.l_s_tel);
			base.Controls.Add(this.txt_s_shimei);
			base.Controls.Add(this.txt_s_furi);
			base.Controls.Add(this.l_s_furi);
			base.Controls.Add(this.c_todouruken);
			base.Controls.Add(this.txt_s_jyusho);
			base.Controls.Add(this.l_s_jyusho);
			base.Controls.Add(this.l_seikyuu);
			base.Controls.Add(this.c_kokuseki);
			base.Controls.Add(this.txt_hon_ika);
			base.Controls.Add(this.txt_hon_shichouson);
			base.Controls.Add(this.txt_hon_todoufuken);
			base.Controls.Add(this.txt_seireki);
			base.Controls.Add(this.c_seireki);
			base.Controls.Add(this.l_nichi);
			base.Controls.Add(this.txt_nichi);
			base.Controls.Add(this.l_gatsu);
			base.Controls.Add(this.l_nen);
			base.Controls.Add(this.txt_gatsu);
			base.Controls.Add(this.txt_wareki);
			base.Controls.Add(this.txt_nengo);
			base.Controls.Add(this.l_birth);
			base.Controls.Add(this.txt_mei);
			base.Controls.Add(this.txt_furi_mei);
			base.Controls.Add(this.l_furi);
			base.Controls.Add(this.l_jyusho);
			base.Controls.Add(this.txt_ika);
			base.Controls.Add(this.txt_shichouson);
			base.Controls.Add(this.txt_furi_sei);
			base.Controls.Add(this.txt_sei);
			base.Controls.Add(this.txt_todoufuken);
			base.Controls.Add(this.l_shoumeisha);
			base.Controls.Add(this.list_dairi);
			base.Controls.Add(this.list_shoumei);
			base.Controls.Add(this.previewC);
			base.Controls.Add(this.btn_cancel);
			this.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "Toukisareteinai";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "登記されていないことの証明書";
			base.Load += new EventHandler(this.Toukisareteinai_Load);
			((ISupportInitialize)this.num_maisu).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// 400 selects the List\CLnnnn client folder. 500 selects the User folder and changes the
		/// wording of the empty-list message.
		/// </summary>
		public int m_iMode;

		/// <summary>
		/// Written as four digits in the client folder name, so 12 becomes "CL0012". It is used
		/// only in mode 400.
		/// </summary>
		public int m_iClNo;

		/// <summary>
		/// Every file path is built by appending backslash-separated parts to this folder.
		/// </summary>
		public string m_DataSeteiKaisou;

		/// <summary>
		/// The number of entries the last main-list load found. CheckSelectList demands a selection
		/// only when it is above zero.
		/// </summary>
		private int m_HTCnt;

		private int m_HTCnt_d;

		/// <summary>
		/// These two fields are the requester's address with and without the prefecture prefix.
		/// CeckSeikyuJyusho shows one of them.
		/// </summary>
		public string m_tAriJyusho;

		public string m_tNasiJyusho;

		/// <summary>
		/// The agent's address variants, shown by CeckSeikyuJyushoDairi.
		/// </summary>
		public string m_tAriJyusho_d;

		public string m_tNasiJyusho_d;

		/// <summary>
		/// Set by the r_1 to r_4 handlers.
		/// </summary>
		public int m_iShoumeiType;

		private bool m_bPrint;

		/// <summary>
		/// Mirrors c_dairi. PrintPage draws the agent block only when it is true.
		/// </summary>
		private bool m_bDairi;

		public string m_sFri_s;

		public string m_sName_s;

		public string m_sJyusho_s;

		public string m_sTel_s;

		public string m_sHonnin_s;

		/// <summary>
		/// Two characters from ConvertKetasu, one for each printed cell.
		/// </summary>
		public string m_sMaisu;

		public int m_iShubetsu;

		public string m_sFri;

		public string m_sName;

		public string m_sTodoufuken;

		public string m_sShichouson;

		public string m_sIka;

		/// <summary>
		/// True until the agent list has been loaded once.
		/// </summary>
		public bool m_bFirst = true;

		public bool m_bHonseki = true;

		public bool m_bSeireki;

		/// <summary>
		/// Holds 1 to 5 for the recognised eras, and 0 for a Western year or an unrecognised era.
		/// GetLayoutShoumeisha turns it into the tick's x position.
		/// </summary>
		public int m_iNengou;

		/// <summary>
		/// m_Nen holds four characters and m_Gatsu and m_Nichi hold two, all with leading zeros
		/// replaced by "X".
		/// </summary>
		public string m_Nen;

		public string m_Gatsu;

		public string m_Nichi;

		public string m_hon_Todoufuken;

		public string m_hon_Shichouson;

		public string m_hon_Ika;

		/// <summary>
		/// These three fields hold the domicile values hidden by ll_honseki until the next click
		/// restores them.
		/// </summary>
		public string m_hon_Todoufuken_stok;

		public string m_hon_Shichouson_stok;

		public string m_hon_Ika_stok;

		public string m_sFri_d;

		public string m_sName_d;

		public string m_sJyusho_d;

		public string m_sTel_d;

		public bool m_bKokuseki;

		/// <summary>
		/// When true, PrintPage draws only the text, for paper that already carries the form.
		/// </summary>
		public bool m_bSenyouYoushi;

		private IContainer components;

		private PrintPreviewControl previewC;

		private ListBox list_shoumei;

		private ListBox list_dairi;

		private Label l_shoumeisha;

		private TextBox txt_todoufuken;

		private TextBox txt_sei;

		private TextBox txt_furi_sei;

		private TextBox txt_shichouson;

		private TextBox txt_ika;

		private Label l_jyusho;

		private Label l_furi;

		private TextBox txt_furi_mei;

		private TextBox txt_mei;

		private Label l_birth;

		private TextBox txt_nengo;

		private TextBox txt_wareki;

		private TextBox txt_gatsu;

		private Label l_nen;

		private Label l_gatsu;

		private TextBox txt_nichi;

		private Label l_nichi;

		private CheckBox c_seireki;

		private TextBox txt_seireki;

		private TextBox txt_hon_todoufuken;

		private TextBox txt_hon_shichouson;

		private TextBox txt_hon_ika;

		private CheckBox c_kokuseki;

		private Label l_seikyuu;

		private Label l_s_jyusho;

		private TextBox txt_s_jyusho;

		private CheckBox c_todouruken;

		private Label l_s_furi;

		private TextBox txt_s_furi;

		private TextBox txt_s_shimei;

		private Label l_s_tel;

		private TextBox txt_s_tel;

		private Label l_naiyou;

		private CheckBox c_s_keitai;

		private TextBox txt_s_keitai;

		private CheckBox c_honnin;

		private RadioButton r_1;

		private RadioButton r_2;

		private RadioButton r_3;

		private RadioButton r_4;

		private NumericUpDown num_maisu;

		private Label l_line_tate;

		private CheckBox c_dairi;

		private Label l_d_furi;

		private TextBox txt_d_furi;

		private TextBox txt_d_shimei;

		private TextBox txt_d_jyusho;

		private Label l_d_jyusho;

		private CheckBox c_d_todoufuken;

		private Label l_d_tel;

		private TextBox txt_d_tel;

		private CheckBox c_d_keitai;

		private TextBox txt_d_keitai;

		private Button btn_preview;

		private Button btn_cancel;

		private Button btn_print;

		private CheckBox c_youshi;

		private LinkLabel ll_honseki;

		private Button btn_close;

		/// <summary>
		/// These delegate types wrap the methods that the worker task runs on the UI thread through
		/// Invoke.
		/// </summary>
		private delegate void AddListBoxDelegate(string sList);

		private delegate void SendEnabledMsgMainKinouDelegate();

		private delegate void SendSelectMsgDairiDelegate();

		private delegate void SendSelectMsgDelegate();

		private delegate void SendSelectMsgSashidashiDelegate();
	}
}
