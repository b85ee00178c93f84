/********************************************************************************************************/
/* 項目名稱：売上入力画面　
/*********************************************************************************************************/
using System;
using System.Data;
using System.Windows.Forms;


using Microsoft.Win32;



namespace LANROREX
{
	// ''' <summary>
	// ''' 売上入力画面の実装クラス　
	// ''' </summary>
	// ''' <remarks></remarks>
	
	public partial class Uriage : System.Windows.Forms.Form
	{

		/// <summary>
		/// Taxes the amount in txt_hou_kei at the rate in txt_parsent, rounds the tax with the
		/// selected rule, and shows both the tax and the amount plus tax with separators. Example:
		/// 12,345 at 10 gives 1,234.5, which becomes 1,234 when truncated, 1,235 when rounded and
		/// 1,235 when rounded up.
		/// </summary>
		private void TotalZei()
		{
			//金額入力が０のケース
			double dHKei;
			// An empty amount box counts as zero, so the tax and the total still show "0". Any
			// other text goes to double.Parse, which by default accepts thousands separators, so a
			// box already shown as "12,345" parses as 12345.
			if (this.txt_hou_kei.Text == "") {
				dHKei = 0;
			}
			else {
				dHKei = double.Parse(this.txt_hou_kei.Text);
			}

			// The rate box has no empty check, so an empty or non-numeric rate makes double.Parse
			// throw here before any box is written.
			double dParsent = double.Parse(this.txt_parsent.Text);
			double dZei = dHKei * dParsent / 100;

			// The rounding buttons are tested in order, and if none is checked the tax keeps its
			// fraction.
			if (this.r_kirisute.Checked) {
				dZei = Math.Floor(dZei);
			}
			else if (this.r_shishagonyu.Checked) {
				// 四捨五入：端数0.5は切上げ（Math.Round の既定は偶数への丸めで、2.5 が 2 になる）
				dZei = Math.Round(dZei, MidpointRounding.AwayFromZero);
			}
			else if (this.r_kiriage.Checked) {
				dZei = Math.Ceiling(dZei);
			}

			// The tax is written raw first and then replaced with its separated form.
			// AddCommaMainasutaiou keeps a leading minus, so a negative amount shows a negative
			// tax.
			this.txt_zei.Text = dZei.ToString();

			//売上入力画面の消費税金額
			this.txt_zei.Text = AddCommaMainasutaiou(this.txt_zei.Text);

			// The tax-included amount adds the already rounded tax, so it matches the two figures
			// on screen: 12,345 + 1,234 = 13,579 when truncating.
			double dKeizeikomi = dHKei + dZei;

			// The result goes into txt_hou_zeikei, which TotalGoukei reads as one of its three
			// addends. For the grand total to include a new tax, TotalZei has to run first.
			string sKeizeikomi = dKeizeikomi.ToString();
			this.txt_hou_zeikei.Text = AddCommaMainasutaiou(sKeizeikomi);
		}
		//小計の合計を計算する
		private void TotalGoukei()
		{
			// The grand total is the tax-included amount plus the expense subtotal plus the other
			// subtotal, each read back from its formatted box. Blank boxes count as 0, and
			// comma-separated text parses directly because double.Parse allows thousands
			// separators.
			double dHouKeizeikomi;
			if (this.txt_hou_zeikei.Text == "") {
				dHouKeizeikomi = 0;
			}
			else {
				dHouKeizeikomi = double.Parse(this.txt_hou_zeikei.Text);
			}

			double dZipKei;
			if (this.txt_zippi_kei.Text == "") {
				dZipKei = 0;
			}
			else {
				dZipKei = double.Parse(this.txt_zippi_kei.Text);
			}

			double dSonotaKei;
			if (this.txt_sonota_kei.Text == "") {
				dSonotaKei = 0;
			}
			else {
				dSonotaKei = double.Parse(this.txt_sonota_kei.Text);
			}

            // Example: 13,579 + 2,000 + 500 gives 16079, shown as "16,079".
            double dGoukei = dHouKeizeikomi + dZipKei + dSonotaKei;

            string sTemp = dGoukei.ToString();
            this.txt_goukei.Text = AddCommaMainasutaiou(sTemp);
		}

		//3桁ごとにコンマを付ける
		private string AddComma(string sInput)
		{
			// The loop walks the string from its last character back, counting positions from 1,
			// and puts a comma before the third and sixth characters from the right. Characters
			// are not checked to be digits. Example: for "1234567", positions 3 and 6 are '5' and
			// '2', giving "1,234,567".
			string sReturn = "";
			string sBuff = "";
			int iLen = sInput.Length;
			int iCount = 1;
			for (int iTemp = iLen; iTemp > 0; iTemp--) {
				sBuff = sInput.Substring((iTemp - 1), 1);
				// The length tests prevent a leading comma: in "123" the third character is the
				// first one, so a comma there would give ",123". Only two separators are placed,
				// which covers up to nine characters.
				if (iCount == 3 & iLen > 3) {
					sBuff = ("," + sBuff);
				}
				else if (iCount == 6 & iLen > 6) {
					sBuff = ("," + sBuff);
				}
				iCount += 1;

				// Prepending each piece rebuilds the string in its original left-to-right order.
				sReturn = sBuff + sReturn;
			}

			return sReturn;
		}

		//マイナス対応のコンマ区切り
		private string AddCommaMainasutaiou(string sInput)
		{
			// Empty input returns "" at once, which also keeps Substring(0, 1) below from throwing
			// on an empty string.
			string sReturn = "";
			string sKigo = "";
			if (sInput.Length == 0) {
				return sReturn;
			}

			// Existing separators are stripped first, so formatting text that is already formatted
			// does not add a second set of commas.
			sInput = CutCamma(sInput);

			// The minus is split off before AddComma because AddComma counts every character:
			// "-123" would otherwise become "-,123". A lone "-" returns "", so an unfinished
			// negative entry clears the box.
			if (sInput.Substring(0, 1) == "-") {
				sKigo = "-";
				if (sInput.Length == 1) {
					sReturn = "";
					return sReturn;
				}
				sReturn = sInput.Substring(1, (sInput.Length - 1));
			}
			else {
				sReturn = sInput;
			}

			// Example: "-1234567" splits into the sign "-" and digits formatted as "1,234,567",
			// giving "-1,234,567".
			sReturn = sKigo + AddComma(sReturn);

			return sReturn;
		}
		//金額のコンマを取り消す
		private void txt_zippi_kin1_Enter(System.Object sender, System.EventArgs e)
		{
			// An empty box is skipped; otherwise the separators are removed so the user edits bare
			// digits.
			if (this.txt_zippi_kin1.Text.Length == 0) {
				return;
			}
			// Assigning Text raises TextChanged, and txt_zippi_kin1_TextChanged unticks c_zei1, so
			// the tick is saved before the write and put back after it.
			bool bZei = this.c_zei1.Checked;
			this.txt_zippi_kin1.Text = CutCamma(this.txt_zippi_kin1.Text);
			// Only the commas change here, so the tax box keeps its tick.
			this.c_zei1.Checked = bZei;
		}

		/// <summary>
		/// Rows 2 to 6 repeat the row-1 Enter handler, each paired with its own c_zei box.
		/// </summary>
		private void txt_zippi_kin2_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_zippi_kin2.Text.Length == 0) {
				return;
			}
			bool bZei = this.c_zei2.Checked;
			this.txt_zippi_kin2.Text = CutCamma(this.txt_zippi_kin2.Text);
			this.c_zei2.Checked = bZei;
		}

		private void txt_zippi_kin3_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_zippi_kin3.Text.Length == 0) {
				return;
			}
			bool bZei = this.c_zei3.Checked;
			this.txt_zippi_kin3.Text = CutCamma(this.txt_zippi_kin3.Text);
			this.c_zei3.Checked = bZei;
		}

		private void txt_zippi_kin4_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_zippi_kin4.Text.Length == 0) {
				return;
			}
			bool bZei = this.c_zei4.Checked;
			this.txt_zippi_kin4.Text = CutCamma(this.txt_zippi_kin4.Text);
			this.c_zei4.Checked = bZei;
		}

		private void txt_zippi_kin5_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_zippi_kin5.Text.Length == 0) {
				return;
			}
			bool bZei = this.c_zei5.Checked;
			this.txt_zippi_kin5.Text = CutCamma(this.txt_zippi_kin5.Text);
			this.c_zei5.Checked = bZei;
		}

		private void txt_zippi_kin6_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_zippi_kin6.Text.Length == 0) {
				return;
			}
			bool bZei = this.c_zei6.Checked;
			this.txt_zippi_kin6.Text = CutCamma(this.txt_zippi_kin6.Text);
			this.c_zei6.Checked = bZei;
		}

		//変更があったことを通知する
		private void txt_zippi_kin1_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Each edit passes the text through KingakuChange and then SeigouseiMainasu. Writing
			// Text back moves the caret to the start, so Select(Length, 0) puts it back at the end
			// for further typing.
			this.txt_zippi_kin1.Text = KingakuChange(this.txt_zippi_kin1.Text);
			this.txt_zippi_kin1.Text = SeigouseiMainasu(this.txt_zippi_kin1.Text);
			this.txt_zippi_kin1.Select(this.txt_zippi_kin1.Text.Length, 0);

			// A real edit to the amount clears the row's tax tick and marks the form as changed.
			// The Enter and Leave handlers restore the tick around their own Text writes, so only
			// user edits clear it.
			this.c_zei1.Checked = false;
			this.m_bHenkou = true;
		}

		/// <summary>
		/// Rows 2 to 6 follow the same steps, each with its own box and c_zei pair.
		/// </summary>
		private void txt_zippi_kin2_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_zippi_kin2.Text = KingakuChange(this.txt_zippi_kin2.Text);
			this.txt_zippi_kin2.Text = SeigouseiMainasu(this.txt_zippi_kin2.Text);
			this.txt_zippi_kin2.Select(this.txt_zippi_kin2.Text.Length, 0);

			this.c_zei2.Checked = false;
			this.m_bHenkou = true;
		}

		private void txt_zippi_kin3_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_zippi_kin3.Text = KingakuChange(this.txt_zippi_kin3.Text);
			this.txt_zippi_kin3.Text = SeigouseiMainasu(this.txt_zippi_kin3.Text);
			this.txt_zippi_kin3.Select(this.txt_zippi_kin3.Text.Length, 0);

			this.c_zei3.Checked = false;
			this.m_bHenkou = true;
		}

		private void txt_zippi_kin4_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_zippi_kin4.Text = KingakuChange(this.txt_zippi_kin4.Text);
			this.txt_zippi_kin4.Text = SeigouseiMainasu(this.txt_zippi_kin4.Text);
			this.txt_zippi_kin4.Select(this.txt_zippi_kin4.Text.Length, 0);

			this.c_zei4.Checked = false;
			this.m_bHenkou = true;
		}

		private void txt_zippi_kin5_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_zippi_kin5.Text = KingakuChange(this.txt_zippi_kin5.Text);
			this.txt_zippi_kin5.Text = SeigouseiMainasu(this.txt_zippi_kin5.Text);
			this.txt_zippi_kin5.Select(this.txt_zippi_kin5.Text.Length, 0);

			this.c_zei5.Checked = false;
			this.m_bHenkou = true;
		}

		private void txt_zippi_kin6_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_zippi_kin6.Text = KingakuChange(this.txt_zippi_kin6.Text);
			this.txt_zippi_kin6.Text = SeigouseiMainasu(this.txt_zippi_kin6.Text);
			this.txt_zippi_kin6.Select(this.txt_zippi_kin6.Text.Length, 0);

			this.c_zei6.Checked = false;
			this.m_bHenkou = true;
		}

		//入力項目からフォーカスが外れた後、対象値をコンマ区切りにしてtextboxに格納する 　
		private void txt_zippi_kin1_Leave(System.Object sender, System.EventArgs e)
		{
			// Leave formats the row and restores the tick that the Text write cleared. It then
			// recomputes the expense subtotal before the grand total, because TotalGoukei reads
			// txt_zippi_kei.
			bool bZei = this.c_zei1.Checked;
			this.txt_zippi_kin1.Text = AddCommaMainasutaiou(this.txt_zippi_kin1.Text);
			this.c_zei1.Checked = bZei;

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalZippi();
			TotalGoukei();

			// Leaving the box counts as a change even when the text was not edited.
			this.m_bHenkou = true;
		}

		/// <summary>
		/// Rows 2 to 6 use the same order: format, restore tick, subtotal, grand total.
		/// </summary>
		private void txt_zippi_kin2_Leave(System.Object sender, System.EventArgs e)
		{
			bool bZei = this.c_zei2.Checked;
			this.txt_zippi_kin2.Text = AddCommaMainasutaiou(this.txt_zippi_kin2.Text);
			this.c_zei2.Checked = bZei;

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalZippi();
			TotalGoukei();

			this.m_bHenkou = true;
		}

		private void txt_zippi_kin3_Leave(System.Object sender, System.EventArgs e)
		{
			bool bZei = this.c_zei3.Checked;
			this.txt_zippi_kin3.Text = AddCommaMainasutaiou(this.txt_zippi_kin3.Text);
			this.c_zei3.Checked = bZei;

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalZippi();
			TotalGoukei();

			this.m_bHenkou = true;
		}

		private void txt_zippi_kin4_Leave(System.Object sender, System.EventArgs e)
		{
			bool bZei = this.c_zei4.Checked;
			this.txt_zippi_kin4.Text = AddCommaMainasutaiou(this.txt_zippi_kin4.Text);
			this.c_zei4.Checked = bZei;

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalZippi();
			TotalGoukei();

			this.m_bHenkou = true;
		}

		private void txt_zippi_kin5_Leave(System.Object sender, System.EventArgs e)
		{
			bool bZei = this.c_zei5.Checked;
			this.txt_zippi_kin5.Text = AddCommaMainasutaiou(this.txt_zippi_kin5.Text);
			this.c_zei5.Checked = bZei;

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalZippi();
			TotalGoukei();

			this.m_bHenkou = true;
		}

		private void txt_zippi_kin6_Leave(System.Object sender, System.EventArgs e)
		{
			bool bZei = this.c_zei6.Checked;
			this.txt_zippi_kin6.Text = AddCommaMainasutaiou(this.txt_zippi_kin6.Text);
			this.c_zei6.Checked = bZei;

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalZippi();
			TotalGoukei();

			this.m_bHenkou = true;
		}

		//ミ小計の合計計算
		private void TotalZippi()
		{
			// The six expense rows are summed, and a blank row counts as 0. Formatted rows parse
			// because double.Parse accepts separators. Example: "1,000", "" and "2,500" with three
			// more blanks give 3500, shown as "3,500".
			double dZippi1;
			if (this.txt_zippi_kin1.Text == "") {
				dZippi1 = 0;
			}
			else {
				dZippi1 = double.Parse(this.txt_zippi_kin1.Text);
			}

			double dZippi2;
			if (this.txt_zippi_kin2.Text == "") {
				dZippi2 = 0;
			}
			else {
				dZippi2 = double.Parse(this.txt_zippi_kin2.Text);
			}

			double dZippi3;
			if (this.txt_zippi_kin3.Text == "") {
				dZippi3 = 0;
			}
			else {
				dZippi3 = double.Parse(this.txt_zippi_kin3.Text);
			}

			double dZippi4;
			if (this.txt_zippi_kin4.Text == "") {
				dZippi4 = 0;
			}
			else {
				dZippi4 = double.Parse(this.txt_zippi_kin4.Text);
			}

			double dZippi5;
			if (this.txt_zippi_kin5.Text == "") {
				dZippi5 = 0;
			}
			else {
				dZippi5 = double.Parse(this.txt_zippi_kin5.Text);
			}

			double dZippi6;
			if (this.txt_zippi_kin6.Text == "") {
				dZippi6 = 0;
			}
			else {
				dZippi6 = double.Parse(this.txt_zippi_kin6.Text);
			}

			double dTemp = dZippi1 + dZippi2 + dZippi3 + dZippi4 + dZippi5 + dZippi6;

			// The subtotal is stored formatted, and TotalGoukei later parses this same text.
			string sTemp = dTemp.ToString();
			this.txt_zippi_kei.Text = AddCommaMainasutaiou(sTemp);

		}

		//金額のコンマを取り消す
		private void txt_sonota_kin1_Enter(System.Object sender, System.EventArgs e)
		{
			// The other-cost boxes have no tax tick, so Enter only strips separators from a
			// non-empty box.
			if (this.txt_sonota_kin1.Text.Length == 0) {
				return;
			}
			this.txt_sonota_kin1.Text = CutCamma(this.txt_sonota_kin1.Text);
		}

		private void txt_sonota_kin2_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_sonota_kin2.Text.Length == 0) {
				return;
			}
			this.txt_sonota_kin2.Text = CutCamma(this.txt_sonota_kin2.Text);
		}

		private void txt_sonota_kin3_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_sonota_kin3.Text.Length == 0) {
				return;
			}
			this.txt_sonota_kin3.Text = CutCamma(this.txt_sonota_kin3.Text);
		}

		//変更があったことを通知する
		private void txt_sonota_kin1_TextChanged(System.Object sender, System.EventArgs e)
		{
			// These follow the same keystroke path as the expense rows: normalise, check, move the
			// caret to the end, mark the form changed.
			this.txt_sonota_kin1.Text = KingakuChange(this.txt_sonota_kin1.Text);
			this.txt_sonota_kin1.Text = SeigouseiMainasu(this.txt_sonota_kin1.Text);
			this.txt_sonota_kin1.Select(this.txt_sonota_kin1.Text.Length, 0);
			this.m_bHenkou = true;
		}

		private void txt_sonota_kin2_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_sonota_kin2.Text = KingakuChange(this.txt_sonota_kin2.Text);
			this.txt_sonota_kin2.Text = SeigouseiMainasu(this.txt_sonota_kin2.Text);
			this.txt_sonota_kin2.Select(this.txt_sonota_kin2.Text.Length, 0);
			this.m_bHenkou = true;
		}

		private void txt_sonota_kin3_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_sonota_kin3.Text = KingakuChange(this.txt_sonota_kin3.Text);
			this.txt_sonota_kin3.Text = SeigouseiMainasu(this.txt_sonota_kin3.Text);
			this.txt_sonota_kin3.Select(this.txt_sonota_kin3.Text.Length, 0);
			this.m_bHenkou = true;
		}

		//入力項目からフォーカスが外れた後、対象値をコンマ区切りにしてtextboxに格納する 　
		private void txt_sonota_kin1_Leave(System.Object sender, System.EventArgs e)
		{
			// The steps are format, then the other-cost subtotal, then the grand total, in that
			// order because TotalGoukei reads txt_sonota_kei.
			this.txt_sonota_kin1.Text = AddCommaMainasutaiou(this.txt_sonota_kin1.Text);

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalSonota();
			TotalGoukei();
			this.m_bHenkou = true;
		}

		private void txt_sonota_kin2_Leave(System.Object sender, System.EventArgs e)
		{
			this.txt_sonota_kin2.Text = AddCommaMainasutaiou(this.txt_sonota_kin2.Text);

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalSonota();
			TotalGoukei();
			this.m_bHenkou = true;
		}

		private void txt_sonota_kin3_Leave(System.Object sender, System.EventArgs e)
		{
			this.txt_sonota_kin3.Text = AddCommaMainasutaiou(this.txt_sonota_kin3.Text);

			//ミ小計の合計の計算メソッドを呼ぶ
			TotalSonota();
			TotalGoukei();
			this.m_bHenkou = true;
		}
		//ミ小計の合計計算
		private void TotalSonota()
		{
			// The three other-cost rows are summed the same way as in TotalZippi, with a blank row
			// counting as 0.
			double dSonota1;
			if (this.txt_sonota_kin1.Text == "") {
				dSonota1 = 0;
			}
			else {
				dSonota1 = double.Parse(this.txt_sonota_kin1.Text);
			}

			double dSonota2;
			if (this.txt_sonota_kin2.Text == "") {
				dSonota2 = 0;
			}
			else {
				dSonota2 = double.Parse(this.txt_sonota_kin2.Text);
			}

			double dSonota3;
			if (this.txt_sonota_kin3.Text == "") {
				dSonota3 = 0;
			}
			else {
				dSonota3 = double.Parse(this.txt_sonota_kin3.Text);
			}

			double dTemp = dSonota1 + dSonota2 + dSonota3;

			string sTemp = dTemp.ToString();
			this.txt_sonota_kei.Text = AddCommaMainasutaiou(sTemp);

		}

		//金額のコンマを取り消す
		private void txt_tool_zeikomi_Enter(System.Object sender, System.EventArgs e)
		{
			// The conversion tool boxes strip separators on entry, like the amount boxes do.
			if (this.txt_tool_zeikomi.Text.Length == 0) {
				return;
			}
			this.txt_tool_zeikomi.Text = CutCamma(this.txt_tool_zeikomi.Text);
		}

		private void txt_tool_zeinuki_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_tool_zeinuki.Text.Length == 0) {
				return;
			}
			this.txt_tool_zeinuki.Text = CutCamma(this.txt_tool_zeinuki.Text);
		}


		//変更があったことを通知する
		private void txt_tool_zeikomi_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The tool boxes use KingakuChangeNotMainasu and Seigousei instead of the minus-aware
			// pair. They do not set m_bHenkou, so using the tool does not mark the form as
			// changed.
			this.txt_tool_zeikomi.Text = KingakuChangeNotMainasu(this.txt_tool_zeikomi.Text);
			this.txt_tool_zeikomi.Text = Seigousei(this.txt_tool_zeikomi.Text);
			this.txt_tool_zeikomi.Select(this.txt_tool_zeikomi.Text.Length, 0);
		}

		private void txt_tool_zeinuki_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_tool_zeinuki.Text = KingakuChangeNotMainasu(this.txt_tool_zeinuki.Text);
			this.txt_tool_zeinuki.Text = Seigousei(this.txt_tool_zeinuki.Text);
			this.txt_tool_zeinuki.Select(this.txt_tool_zeinuki.Text.Length, 0);
		}

		//税込金額から税抜金額を算出する
		private void btn_tool_zeinuki_Click(System.Object sender, System.EventArgs e)
		{
			// The result box is cleared first, so an empty tax-included box leaves the result
			// blank rather than stale.
			this.txt_tool_zeinuki.Text = "";
			if (this.txt_tool_zeikomi.Text.Length == 0) {
				return;
			}

			// Separators are removed here because the box may still show its Leave formatting when
			// the button is clicked.
			string sBuff = CutCamma(this.txt_tool_zeikomi.Text);
			double dValue = double.Parse(sBuff);
			double parsent = double.Parse(this.txt_parsent.Text);
			// Dividing by (100 + rate) / 100 backs the tax out of the amount: 125 at a rate of 25
			// gives 125 / 1.25 = 100.
			dValue = dValue / ((100 + parsent) / 100);

			if (this.r_kirisute.Checked) {
				dValue = Math.Ceiling(dValue);
			}
			else if (this.r_shishagonyu.Checked) {
				dValue = Math.Round(dValue);
			}
			else if (this.r_kiriage.Checked) {
				dValue = Math.Floor(dValue);
			}

			sBuff = dValue.ToString();
			this.txt_tool_zeinuki.Text = AddComma(sBuff);
		}

		//金額のコンマを取り消す
		private void txt_uchiwake_kin1_Enter(System.Object sender, System.EventArgs e)
		{
			// The breakdown price boxes strip separators on entry.
			if (this.txt_uchiwake_kin1.Text.Length == 0) {
				return;
			}
			this.txt_uchiwake_kin1.Text = CutCamma(this.txt_uchiwake_kin1.Text);
		}

		private void txt_uchiwake_kin2_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_uchiwake_kin2.Text.Length == 0) {
				return;
			}
			this.txt_uchiwake_kin2.Text = CutCamma(this.txt_uchiwake_kin2.Text);
		}

		private void txt_uchiwake_kin3_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_uchiwake_kin3.Text.Length == 0) {
				return;
			}
			this.txt_uchiwake_kin3.Text = CutCamma(this.txt_uchiwake_kin3.Text);
		}

		//半角全角を変換する
		private void txt_uchiwake_kin1_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Price boxes take the minus-aware KingakuChange and SeigouseiMainasu path, but unlike
			// the expense rows they do not set m_bHenkou.
			this.txt_uchiwake_kin1.Text = KingakuChange(this.txt_uchiwake_kin1.Text);
			this.txt_uchiwake_kin1.Text = SeigouseiMainasu(this.txt_uchiwake_kin1.Text);
			this.txt_uchiwake_kin1.Select(this.txt_uchiwake_kin1.Text.Length, 0);
		}

		private void txt_uchiwake_kin2_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_uchiwake_kin2.Text = KingakuChange(this.txt_uchiwake_kin2.Text);
			this.txt_uchiwake_kin2.Text = SeigouseiMainasu(this.txt_uchiwake_kin2.Text);
			this.txt_uchiwake_kin2.Select(this.txt_uchiwake_kin2.Text.Length, 0);
		}

		private void txt_uchiwake_kin3_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_uchiwake_kin3.Text = KingakuChange(this.txt_uchiwake_kin3.Text);
			this.txt_uchiwake_kin3.Text = SeigouseiMainasu(this.txt_uchiwake_kin3.Text);
			this.txt_uchiwake_kin3.Select(this.txt_uchiwake_kin3.Text.Length, 0);
		}

		private void txt_uchiwake_kosuu1_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Quantity boxes go through the NotMainasu path with Seigousei, the same pair the tool
			// boxes use.
			this.txt_uchiwake_kosuu1.Text = KingakuChangeNotMainasu(this.txt_uchiwake_kosuu1.Text);
			this.txt_uchiwake_kosuu1.Text = Seigousei(this.txt_uchiwake_kosuu1.Text);
			this.txt_uchiwake_kosuu1.Select(this.txt_uchiwake_kosuu1.Text.Length, 0);
		}

		private void txt_uchiwake_kosuu2_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_uchiwake_kosuu2.Text = KingakuChangeNotMainasu(this.txt_uchiwake_kosuu2.Text);
			this.txt_uchiwake_kosuu2.Text = Seigousei(this.txt_uchiwake_kosuu2.Text);
			this.txt_uchiwake_kosuu2.Select(this.txt_uchiwake_kosuu2.Text.Length, 0);
		}

		private void txt_uchiwake_kosuu3_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_uchiwake_kosuu3.Text = KingakuChangeNotMainasu(this.txt_uchiwake_kosuu3.Text);
			this.txt_uchiwake_kosuu3.Text = Seigousei(this.txt_uchiwake_kosuu3.Text);
			this.txt_uchiwake_kosuu3.Select(this.txt_uchiwake_kosuu3.Text.Length, 0);
		}

		//入力項目からフォーカスが外れた後、対象値をコンマ区切りにしてtextboxに格納する  
		private void txt_tool_zeikomi_Leave(System.Object sender, System.EventArgs e)
		{
			// The tool boxes are reformatted with plain AddComma when focus leaves.
			this.txt_tool_zeikomi.Text = AddComma(this.txt_tool_zeikomi.Text);
		}

		private void txt_tool_zeinuki_Leave(System.Object sender, System.EventArgs e)
		{
			this.txt_tool_zeinuki.Text = AddComma(this.txt_tool_zeinuki.Text);
		}

		/// <summary>
		/// Leaving a price box recomputes that row's total and then the breakdown total. Only after
		/// that is the price reformatted, because TotalUchiwake1 has left it without separators for
		/// int.Parse.
		/// </summary>
		private void txt_uchiwake_kin1_Leave(System.Object sender, System.EventArgs e)
		{
			TotalUchiwake1();
			TotalUchiwakeKei();
			// Only text longer than three characters can need a separator, so shorter values are
			// left as they are.
			if (this.txt_uchiwake_kin1.Text.Length > 3)
				this.txt_uchiwake_kin1.Text = AddCommaMainasutaiou(this.txt_uchiwake_kin1.Text);
		}

		private void txt_uchiwake_kin2_Leave(System.Object sender, System.EventArgs e)
		{
			TotalUchiwake2();
			TotalUchiwakeKei();
			if (this.txt_uchiwake_kin2.Text.Length > 3)
				this.txt_uchiwake_kin2.Text = AddCommaMainasutaiou(this.txt_uchiwake_kin2.Text);
		}

		private void txt_uchiwake_kin3_Leave(System.Object sender, System.EventArgs e)
		{
			TotalUchiwake3();
			TotalUchiwakeKei();
			if (this.txt_uchiwake_kin3.Text.Length > 3)
				this.txt_uchiwake_kin3.Text = AddCommaMainasutaiou(this.txt_uchiwake_kin3.Text);
		}

		/// <summary>
		/// Leaving a quantity box runs the same recompute for its row. It then reformats the row's
		/// price box, which TotalUchiwake1 left without separators.
		/// </summary>
		private void txt_uchiwake_kosuu1_Leave(System.Object sender, System.EventArgs e)
		{
			TotalUchiwake1();
			TotalUchiwakeKei();
			if (this.txt_uchiwake_kin1.Text.Length > 3)
				this.txt_uchiwake_kin1.Text = AddCommaMainasutaiou(this.txt_uchiwake_kin1.Text);
		}

		private void txt_uchiwake_kosuu2_Leave(System.Object sender, System.EventArgs e)
		{
			TotalUchiwake2();
			TotalUchiwakeKei();
			if (this.txt_uchiwake_kin2.Text.Length > 3)
				this.txt_uchiwake_kin2.Text = AddCommaMainasutaiou(this.txt_uchiwake_kin2.Text);
		}

		private void txt_uchiwake_kosuu3_Leave(System.Object sender, System.EventArgs e)
		{
			TotalUchiwake3();
			TotalUchiwakeKei();
			if (this.txt_uchiwake_kin3.Text.Length > 3)
				this.txt_uchiwake_kin3.Text = AddCommaMainasutaiou(this.txt_uchiwake_kin3.Text);
		}

		/// <summary>
		/// Row total is price × quantity, computed in int. If either box is empty the method
		/// returns at once and the row total keeps its old text. Example: "1,200" × "3" gives 1200
		/// × 3 = 3600, shown as "3,600".
		/// </summary>
		private void TotalUchiwake1()
		{
			if (this.txt_uchiwake_kin1.Text.Length == 0 | this.txt_uchiwake_kosuu1.Text.Length == 0)
				return;

			// int.Parse(string) rejects thousands separators, unlike double.Parse. So the price is
			// stripped in place first, and the box stays bare until the caller reformats it.
			this.txt_uchiwake_kin1.Text = CutCamma(this.txt_uchiwake_kin1.Text);

			int iKin;
			if (this.txt_uchiwake_kin1.Text == "") {
				iKin = 0;
			}
			else {
				iKin = int.Parse(this.txt_uchiwake_kin1.Text);
			}

			int iKosuu;
			if (this.txt_uchiwake_kosuu1.Text == "") {
				iKosuu = 0;
			}
			else {
				iKosuu = int.Parse(this.txt_uchiwake_kosuu1.Text);
			}
			int iKei = iKin * iKosuu;

			string sKei = iKei.ToString();
			this.txt_uchiwake_kei1.Text = AddCommaMainasutaiou(sKei);
		}

		/// <summary>
		/// Rows 2 and 3 follow the same steps with their own boxes.
		/// </summary>
		private void TotalUchiwake2()
		{
			if (this.txt_uchiwake_kin2.Text.Length == 0 | this.txt_uchiwake_kosuu2.Text.Length == 0)
				return;
			this.txt_uchiwake_kin2.Text = CutCamma(this.txt_uchiwake_kin2.Text);

			int iKin;
			if (this.txt_uchiwake_kin2.Text == "") {
				iKin = 0;
			}
			else {
				iKin = int.Parse(this.txt_uchiwake_kin2.Text);
			}

			int iKosuu;
			if (this.txt_uchiwake_kosuu2.Text == "") {
				iKosuu = 0;
			}
			else {
				iKosuu = int.Parse(this.txt_uchiwake_kosuu2.Text);
			}
			int iKei = iKin * iKosuu;

			string sKei = iKei.ToString();
			this.txt_uchiwake_kei2.Text = AddCommaMainasutaiou(sKei);
		}

		private void TotalUchiwake3()
		{
			if (this.txt_uchiwake_kin3.Text.Length == 0 | this.txt_uchiwake_kosuu3.Text.Length == 0)
				return;
			this.txt_uchiwake_kin3.Text = CutCamma(this.txt_uchiwake_kin3.Text);

			int iKin;
			if (this.txt_uchiwake_kin3.Text == "") {
				iKin = 0;
			}
			else {
				iKin = int.Parse(this.txt_uchiwake_kin3.Text);
			}

			int iKosuu;
			if (this.txt_uchiwake_kosuu3.Text == "") {
				iKosuu = 0;
			}
			else {
				iKosuu = int.Parse(this.txt_uchiwake_kosuu3.Text);
			}

			int iKei = iKin * iKosuu;

			string sKei = iKei.ToString();
			this.txt_uchiwake_kei3.Text = AddCommaMainasutaiou(sKei);
		}

		//内訳の合計
		private void TotalUchiwakeKei()
		{

			// Each row total is stripped before int.Parse and written back formatted afterwards,
			// and blank rows count as 0. The Length > 3 test is enough because a value with a
			// separator has at least five characters, such as "1,000".
			int iKei1;
			if (this.txt_uchiwake_kei1.Text == "") {
				iKei1 = 0;
			}
			else {
				if (this.txt_uchiwake_kei1.Text.Length > 3)
					this.txt_uchiwake_kei1.Text = CutCamma(this.txt_uchiwake_kei1.Text);

				iKei1 = int.Parse(this.txt_uchiwake_kei1.Text);

				this.txt_uchiwake_kei1.Text = AddCommaMainasutaiou(this.txt_uchiwake_kei1.Text);
			}

			int iKei2;
			if (this.txt_uchiwake_kei2.Text == "") {
				iKei2 = 0;
			}
			else {
				if (this.txt_uchiwake_kei2.Text.Length > 3)
					this.txt_uchiwake_kei2.Text = CutCamma(this.txt_uchiwake_kei2.Text);

				iKei2 = int.Parse(this.txt_uchiwake_kei2.Text);

				this.txt_uchiwake_kei2.Text = AddCommaMainasutaiou(this.txt_uchiwake_kei2.Text);
			}

			int iKei3;
			if (this.txt_uchiwake_kei3.Text == "") {
				iKei3 = 0;
			}
			else {
				if (this.txt_uchiwake_kei3.Text.Length > 3)
					this.txt_uchiwake_kei3.Text = CutCamma(this.txt_uchiwake_kei3.Text);
				iKei3 = int.Parse(this.txt_uchiwake_kei3.Text);

				this.txt_uchiwake_kei3.Text = AddCommaMainasutaiou(this.txt_uchiwake_kei3.Text);
			}

			// Example: 3,600 plus a blank row plus 900 gives 4500, shown as "4,500".
			int iKei = iKei1 + iKei2 + iKei3;

			string sKei = iKei.ToString();

			this.txt_uchiwake_goukei.Text = AddCommaMainasutaiou(sKei);
		}

		private void txt_uchiwake_goukei_Enter(System.Object sender, System.EventArgs e)
		{
			// The breakdown total can also be edited by hand, and an empty box is skipped on
			// entry.
			if (txt_uchiwake_goukei.Text.Length == 0) {
				return;
			}
			this.txt_uchiwake_goukei.Text = CutCamma(this.txt_uchiwake_goukei.Text);
		}

		//半角全角を変換する
		private void txt_uchiwake_goukei_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Hand edits take the non-minus path, while Leave formats with the minus-aware
			// routine.
			this.txt_uchiwake_goukei.Text = KingakuChangeNotMainasu(this.txt_uchiwake_goukei.Text);
			this.txt_uchiwake_goukei.Text = Seigousei(this.txt_uchiwake_goukei.Text);
			this.txt_uchiwake_goukei.Select(this.txt_uchiwake_goukei.Text.Length, 0);
		}
		private void txt_uchiwake_goukei_Leave(System.Object sender, System.EventArgs e)
		{
			this.txt_uchiwake_goukei.Text = AddCommaMainasutaiou(this.txt_uchiwake_goukei.Text);
		}


		private void txt_bikou1_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The remark boxes only mark the form as changed.
			this.m_bHenkou = true;
		}

		private void txt_bikou2_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.m_bHenkou = true;
		}

        private void txt_mitsumorikigen_TextChanged(object sender, EventArgs e)
        {
            // Each edit of this box is passed through ConvertToHankaku and marks the form as
            // changed.
            this.txt_mitsumorikigen.Text = ConvertToHankaku(this.txt_mitsumorikigen.Text);
            this.m_bHenkou = true;
        }

        //金額のコンマを取り消す
        private void txt_ziki_kin1_Enter(System.Object sender, System.EventArgs e)
		{
			// The installment boxes strip separators on entry.
			if (this.txt_ziki_kin1.Text.Length == 0) {
				return;
			}
			this.txt_ziki_kin1.Text = CutCamma(this.txt_ziki_kin1.Text);
		}

		private void txt_ziki_kin2_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_ziki_kin2.Text.Length == 0) {
				return;
			}
			this.txt_ziki_kin2.Text = CutCamma(this.txt_ziki_kin2.Text);
		}

		private void txt_ziki_kin3_Enter(System.Object sender, System.EventArgs e)
		{
			if (this.txt_ziki_kin3.Text.Length == 0) {
				return;
			}
			this.txt_ziki_kin3.Text = CutCamma(this.txt_ziki_kin3.Text);
		}

		//変更があったことを通知する
		private void txt_ziki_kin1_TextChanged(System.Object sender, System.EventArgs e)
		{
			// These follow the same keystroke path as the other amount boxes and mark the form as
			// changed.
			this.txt_ziki_kin1.Text = KingakuChange(this.txt_ziki_kin1.Text);
			this.txt_ziki_kin1.Text = SeigouseiMainasu(this.txt_ziki_kin1.Text);
			this.txt_ziki_kin1.Select(this.txt_ziki_kin1.Text.Length, 0);
			this.m_bHenkou = true;
		}

		private void txt_ziki_kin2_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_ziki_kin2.Text = KingakuChange(this.txt_ziki_kin2.Text);
			this.txt_ziki_kin2.Text = SeigouseiMainasu(this.txt_ziki_kin2.Text);
			this.txt_ziki_kin2.Select(this.txt_ziki_kin2.Text.Length, 0);
			this.m_bHenkou = true;
		}

		private void txt_ziki_kin3_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.txt_ziki_kin3.Text = KingakuChange(this.txt_ziki_kin3.Text);
			this.txt_ziki_kin3.Text = SeigouseiMainasu(this.txt_ziki_kin3.Text);
			this.txt_ziki_kin3.Select(this.txt_ziki_kin3.Text.Length, 0);
			this.m_bHenkou = true;
		}
		//入力項目からフォーカスが外れた後、対象値をコンマ区切りにしてtextboxに格納する  
		private void txt_ziki_kin1_Leave(System.Object sender, System.EventArgs e)
		{
			// An installment left empty, or holding only "-", becomes "0". btn_ziki2_Click and
			// btn_ziki3_Click test for that value, and int.Parse can read it.
			this.txt_ziki_kin1.Text = AddCommaMainasutaiou(this.txt_ziki_kin1.Text);
			if (this.txt_ziki_kin1.Text == "") {
				this.txt_ziki_kin1.Text = "0";
			}
		}

		private void txt_ziki_kin2_Leave(System.Object sender, System.EventArgs e)
		{
			this.txt_ziki_kin2.Text = AddCommaMainasutaiou(this.txt_ziki_kin2.Text);
			if (this.txt_ziki_kin2.Text == "") {
				this.txt_ziki_kin2.Text = "0";
			}
		}

		private void txt_ziki_kin3_Leave(System.Object sender, System.EventArgs e)
		{
			this.txt_ziki_kin3.Text = AddCommaMainasutaiou(this.txt_ziki_kin3.Text);
			if (this.txt_ziki_kin3.Text == "") {
				this.txt_ziki_kin3.Text = "0";
			}
		}
		//二回自動計算を使わない場合は、デフォット０を入る
		private void btn_ziki2_Click(System.Object sender, System.EventArgs e)
		{
			// The button toggles the second installment row, and whether the row is open is read
			// from txt_ziki_title2.Enabled.
			if (!this.txt_ziki_title2.Enabled) {
				this.txt_ziki_title2.Enabled = true;
				this.txt_ziki_kin2.Enabled = true;
				this.btn_ziki3.Enabled = true;
				// Only an untouched row (text "0") is auto-filled, so an amount the user already
				// typed is kept. The fill is the grand total minus the first installment, for
				// example 100,000 − 30,000 = 70,000.
				if (this.txt_ziki_kin2.Text == "0") {
					//"，"を外し値をIntに変換して計算する
					string CutgoukeiDouble = CutCamma(this.txt_goukei.Text);
					string CutzikiDouble = CutCamma(this.txt_ziki_kin1.Text);
					int dgoukei = int.Parse(CutgoukeiDouble);
					int dziki = int.Parse(CutzikiDouble);
					string diffgoukeiziki = (dgoukei - dziki).ToString();
					this.txt_ziki_kin2.Text = AddCommaMainasutaiou(diffgoukeiziki);
				}
			}
			else {
				// Closing row 2 resets it to "0" and disables btn_ziki3, so the third row can only
				// be opened while the second is open.
				this.txt_ziki_title2.Enabled = false;
				this.txt_ziki_kin2.Enabled = false;
				this.txt_ziki_title2.Text = "";
				this.txt_ziki_kin2.Text = "0";
				this.btn_ziki3.Enabled = false;
			}
		}

		private void btn_ziki3_Click(System.Object sender, System.EventArgs e)
		{
			if (!this.txt_ziki_title3.Enabled) {
				this.txt_ziki_title3.Enabled = true;
				this.txt_ziki_kin3.Enabled = true;
				// While row 3 is open, btn_ziki2 is disabled so row 2 cannot be closed underneath
				// it; closing row 3 turns btn_ziki2 back on.
				this.btn_ziki2.Enabled = false;
				if (this.txt_ziki_kin3.Text == "0") {
					//"，"を外し値をIntに変換して計算する
					string CutgoukeiDouble = CutCamma(this.txt_goukei.Text);
					string CutzikiDouble = CutCamma(this.txt_ziki_kin1.Text);
					string CutziiDouble2 = CutCamma(this.txt_ziki_kin2.Text);
					int dgoukei = int.Parse(CutgoukeiDouble);
					int dziki = int.Parse(CutzikiDouble);
					int dkin2 = int.Parse(CutziiDouble2);
					// The fill is total − first − second, for example 100,000 − 30,000 − 40,000 =
					// 30,000.
					string diffgoukeiziki = (dgoukei - dziki - dkin2).ToString();
					this.txt_ziki_kin3.Text = AddCommaMainasutaiou(diffgoukeiziki);
				}
			}
			else {
				this.txt_ziki_title3.Enabled = false;
				this.txt_ziki_kin3.Enabled = false;
				this.txt_ziki_title3.Text = "";
				this.txt_ziki_kin3.Text = "0";
				this.btn_ziki2.Enabled = true;
			}
		}
        //発行年月日入力チェック
        private void txt_hakkou_nen_TextChanged(object sender, EventArgs e)
        {
            // Each date part is passed through ConvertToHankaku on every edit and marks the form
            // as changed.
            this.txt_hakkou_nen.Text = ConvertToHankaku(this.txt_hakkou_nen.Text);
            m_bHenkou = true;
        }

        private void txt_hakkou_gatsu_TextChanged(object sender, EventArgs e)
        {
            this.txt_hakkou_gatsu.Text = ConvertToHankaku(this.txt_hakkou_gatsu.Text);
            m_bHenkou = true;
        }

        private void txt_hakkou_bi_TextChanged(object sender, EventArgs e)
        {
            this.txt_hakkou_bi.Text = ConvertToHankaku(this.txt_hakkou_bi.Text);
            m_bHenkou = true;
        }
        #region Validation event
        private void txt_hakkou_nen_Leave(object sender, EventArgs e)
        {
            // AutoKigen runs after leaving any of the three date parts, but only when m_iMode is
            // 511, 513 or 515.
            this.txt_hakkou_nen.Text = Change00(txt_hakkou_nen.Text);

            if (m_iMode == 511 || m_iMode == 513 || m_iMode == 515)
            {
                AutoKigen();
            }

        }

        private void txt_hakkou_gatsu_Leave(object sender, EventArgs e)
        {
            // A month that fails CheckMiniMax with selector 1 is cleared before AutoKigen runs.
            this.txt_hakkou_gatsu.Text = Change0(txt_hakkou_gatsu.Text);

            //月以上月以下のチェック
            if (!CheckMiniMax(txt_hakkou_gatsu.Text, 1))
            {
                txt_hakkou_gatsu.Text = "";
            }

            if (m_iMode == 511 || m_iMode == 513 || m_iMode == 515)
            {
                AutoKigen();
            }
        }

        private void txt_hakkou_bi_Leave(object sender, EventArgs e)
        {
            // The day is checked with CheckMiniMax selector 2 and is cleared on failure in the
            // same way.
            this.txt_hakkou_bi.Text = Change0(txt_hakkou_bi.Text);

            //月以上月以下のチェック
            if (!CheckMiniMax(txt_hakkou_bi.Text, 2))
            {
                txt_hakkou_bi.Text = "";
            }

            if (m_iMode == 511 || m_iMode == 513 || m_iMode == 515)
            {
                AutoKigen();
            }
        }
        #endregion

    }
}
