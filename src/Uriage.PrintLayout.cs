/*
 * Supplies the page layout of a printed form. Each GetLayout method takes a LayoutParameter and,
 * for an index, fills in a position, a font-size limit, the text to print and sometimes a width
 * limit, then returns it. The text is read from the form's m_sp_ fields at call time, and
 * m_iPrintType, m_bp_Kigen, m_sp_Kouza2 and m_sp_Inshizei1 move or blank some entries. Width
 * limits are written as millimetre counts and multiplied by PxlPerMmX to get pixels, while x and y
 * are stored as plain numbers. DrawLineHyou rules a grid in the same coordinate space, so its
 * lines frame the rows and columns placed by GetLayoutKoumoku and GetLayoutKingaku.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace LANROREX
{
	public partial class Uriage : Form
	{
        /// <summary>
        /// Maps index i (0 to 76) to one text item of the table and its surroundings: the title,
        /// m_sp_Ziken, the column headings at y 54, and the rows of three sections (H1–H5, Z1–Z6,
        /// S1–S3), spaced 7 apart. It also places their subtotal labels, the total label, two
        /// remark lines, and single characters stacked at x 14 that form vertical side labels.
        /// Within a row, the item text sits at x 37, the date at x 24 and the note at x 138, and Z
        /// rows also get m_sp_ZippiKazei text at x 103.
        /// </summary>
        LayoutParameter GetLayoutKoumoku(LayoutParameter LP, double PxlPerMmX, int i)
        {
            // Only branches that set dMaxWidthPxl limit the width; the others keep whatever
            // dMaxWidthPxl the incoming LP carried, so the caller decides that value. The title
            // has the largest font limit, 24, and moves from x 87 to 92 for any m_iPrintType other
            // than 0. For example, a 100 mm width with PxlPerMmX 3.0 gives a 300-pixel limit.
            if (i == 0) { LP.iFontMax = 24; LP.x = 87; if (m_iPrintType != 0) { LP.x = 92; } LP.y = 11; LP.sOutput = m_sp_Title; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
            else if (i == 1) { LP.iFontMax = 11; LP.x = 11; LP.y = 40; LP.sOutput = m_sp_Ziken; LP.dMaxWidthPxl = 198 * PxlPerMmX; }
            else if (i == 2) { LP.iFontMax = 11; LP.x = 64; LP.y = 54; LP.sOutput = "項目"; }
            else if (i == 3) { LP.iFontMax = 11; LP.x = 115; LP.y = 54; LP.sOutput = "金額"; }
            else if (i == 4) { LP.iFontMax = 11; LP.x = 166; LP.y = 54; LP.sOutput = "記"; }
            else if (i == 5) { LP.iFontMax = 11; LP.x = 14; LP.y = 81; LP.sOutput = "報"; }
            else if (i == 6) { LP.iFontMax = 11; LP.x = 14; LP.y = 87; LP.sOutput = "酬"; }
            else if (i == 7) { LP.iFontMax = 11; LP.x = 37; LP.y = 63; LP.sOutput = m_sp_H1_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 8) { LP.iFontMax = 11; LP.x = 138; LP.y = 63; LP.sOutput = m_sp_H1_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 9) { LP.iFontMax = 11; LP.x = 37; LP.y = 70; LP.sOutput = m_sp_H2_1; LP.dMaxWidthPxl = 90 * PxlPerMmX; }
            else if (i == 10) { LP.iFontMax = 11; LP.x = 138; LP.y = 70; LP.sOutput = m_sp_H2_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 11) { LP.iFontMax = 11; LP.x = 37; LP.y = 77; LP.sOutput = m_sp_H3_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 12) { LP.iFontMax = 11; LP.x = 138; LP.y = 77; LP.sOutput = m_sp_H3_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 13) { LP.iFontMax = 11; LP.x = 37; LP.y = 84; LP.sOutput = m_sp_H4_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 14) { LP.iFontMax = 11; LP.x = 138; LP.y = 84; LP.sOutput = m_sp_H4_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 15) { LP.iFontMax = 11; LP.x = 37; LP.y = 91; LP.sOutput = m_sp_H5_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 16) { LP.iFontMax = 11; LP.x = 138; LP.y = 91; LP.sOutput = m_sp_H5_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 17) { LP.iFontMax = 11; LP.x = 62; LP.y = 99; LP.sOutput = "報酬計"; }
            else if (i == 18) { LP.iFontMax = 11; LP.x = 57; LP.y = 107; LP.sOutput = "消費税込計"; }
            else if (i == 19) { LP.iFontMax = 11; LP.x = 138; LP.y = 107; LP.sOutput = m_sp_H_Zei; }
            else if (i == 20) { LP.iFontMax = 11; LP.x = 14; LP.y = 122; LP.sOutput = "実"; }
            else if (i == 21) { LP.iFontMax = 11; LP.x = 14; LP.y = 128; LP.sOutput = "費"; }
            else if (i == 22) { LP.iFontMax = 11; LP.x = 14; LP.y = 134; LP.sOutput = "・"; }
            else if (i == 23) { LP.iFontMax = 11; LP.x = 14; LP.y = 140; LP.sOutput = "立"; }
            else if (i == 24) { LP.iFontMax = 11; LP.x = 14; LP.y = 146; LP.sOutput = "替"; }
            else if (i == 25) { LP.iFontMax = 11; LP.x = 14; LP.y = 152; LP.sOutput = "金"; }
            else if (i == 26) { LP.iFontMax = 11; LP.x = 37; LP.y = 114; LP.sOutput = m_sp_Z1_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 27) { LP.iFontMax = 11; LP.x = 138; LP.y = 114; LP.sOutput = m_sp_Z1_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 28) { LP.iFontMax = 11; LP.x = 37; LP.y = 121; LP.sOutput = m_sp_Z2_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 29) { LP.iFontMax = 11; LP.x = 138; LP.y = 121; LP.sOutput = m_sp_Z2_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 30) { LP.iFontMax = 11; LP.x = 37; LP.y = 128; LP.sOutput = m_sp_Z3_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 31) { LP.iFontMax = 11; LP.x = 138; LP.y = 128; LP.sOutput = m_sp_Z3_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 32) { LP.iFontMax = 11; LP.x = 37; LP.y = 135; LP.sOutput = m_sp_Z4_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 33) { LP.iFontMax = 11; LP.x = 138; LP.y = 135; LP.sOutput = m_sp_Z4_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 34) { LP.iFontMax = 11; LP.x = 37; LP.y = 142; LP.sOutput = m_sp_Z5_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 35) { LP.iFontMax = 11; LP.x = 138; LP.y = 142; LP.sOutput = m_sp_Z5_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 36) { LP.iFontMax = 11; LP.x = 37; LP.y = 149; LP.sOutput = m_sp_Z6_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 37) { LP.iFontMax = 11; LP.x = 138; LP.y = 149; LP.sOutput = m_sp_Z6_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 38) { LP.iFontMax = 11; LP.x = 62; LP.y = 157; LP.sOutput = "実費計"; }
            else if (i == 39) { LP.iFontMax = 11; LP.x = 14; LP.y = 169; LP.sOutput = "そ"; }
            else if (i == 40) { LP.iFontMax = 11; LP.x = 14; LP.y = 176; LP.sOutput = "の"; }
            else if (i == 41) { LP.iFontMax = 11; LP.x = 14; LP.y = 183; LP.sOutput = "他"; }
            else if (i == 42) { LP.iFontMax = 11; LP.x = 37; LP.y = 165; LP.sOutput = m_sp_S1_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 43) { LP.iFontMax = 11; LP.x = 138; LP.y = 165; LP.sOutput = m_sp_S1_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 44) { LP.iFontMax = 11; LP.x = 37; LP.y = 172; LP.sOutput = m_sp_S2_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 45) { LP.iFontMax = 11; LP.x = 138; LP.y = 172; LP.sOutput = m_sp_S2_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 46) { LP.iFontMax = 11; LP.x = 37; LP.y = 179; LP.sOutput = m_sp_S3_1; LP.dMaxWidthPxl = 92 * PxlPerMmX; }
            else if (i == 47) { LP.iFontMax = 11; LP.x = 138; LP.y = 179; LP.sOutput = m_sp_S3_3; LP.dMaxWidthPxl = 85 * PxlPerMmX; }
            else if (i == 48) { LP.iFontMax = 11; LP.x = 59; LP.y = 186; LP.sOutput = "その他計"; }
            else if (i == 49) { LP.iFontMax = 11; LP.x = 50; LP.y = 194; LP.sOutput = "合計"; if (m_iPrintType == 1) { LP.x = 35; LP.sOutput = "合計 【 請求金額 】"; } }
            else if (i == 50) { LP.iFontMax = 11; LP.x = 14; LP.y = 203; LP.sOutput = "備"; }
            else if (i == 51) { LP.iFontMax = 11; LP.x = 14; LP.y = 209; LP.sOutput = "考"; }
            else if (i == 52) { LP.iFontMax = 11; LP.x = 24; LP.y = 202; LP.sOutput = m_sp_Bikou1; LP.dMaxWidthPxl = 230 * PxlPerMmX; }
            else if (i == 53) { LP.iFontMax = 11; LP.x = 24; LP.y = 210; LP.sOutput = m_sp_Bikou2; LP.dMaxWidthPxl = 230 * PxlPerMmX; }
            else if (i == 54) { LP.iFontMax = 11; LP.x = 25; LP.y = 54; LP.sOutput = "日付"; }
            else if (i == 55) { LP.iFontMax = 11; LP.x = 24; LP.y = 63; LP.sOutput = m_sp_H1_4; }
            else if (i == 56) { LP.iFontMax = 11; LP.x = 24; LP.y = 70; LP.sOutput = m_sp_H2_4; }
            else if (i == 57) { LP.iFontMax = 11; LP.x = 24; LP.y = 77; LP.sOutput = m_sp_H3_4; }
            else if (i == 58) { LP.iFontMax = 11; LP.x = 24; LP.y = 84; LP.sOutput = m_sp_H4_4; }
            else if (i == 59) { LP.iFontMax = 11; LP.x = 24; LP.y = 91; LP.sOutput = m_sp_H5_4; }
            else if (i == 60) { LP.iFontMax = 11; LP.x = 24; LP.y = 114; LP.sOutput = m_sp_Z1_4; }
            else if (i == 61) { LP.iFontMax = 11; LP.x = 24; LP.y = 121; LP.sOutput = m_sp_Z2_4; }
            else if (i == 62) { LP.iFontMax = 11; LP.x = 24; LP.y = 128; LP.sOutput = m_sp_Z3_4; }
            else if (i == 63) { LP.iFontMax = 11; LP.x = 24; LP.y = 135; LP.sOutput = m_sp_Z4_4; }
            else if (i == 64) { LP.iFontMax = 11; LP.x = 24; LP.y = 142; LP.sOutput = m_sp_Z5_4; }
            else if (i == 65) { LP.iFontMax = 11; LP.x = 24; LP.y = 149; LP.sOutput = m_sp_Z6_4; }
            else if (i == 66) { LP.iFontMax = 11; LP.x = 24; LP.y = 165; LP.sOutput = m_sp_S1_4; }
            else if (i == 67) { LP.iFontMax = 11; LP.x = 24; LP.y = 172; LP.sOutput = m_sp_S2_4; }
            else if (i == 68) { LP.iFontMax = 11; LP.x = 24; LP.y = 179; LP.sOutput = m_sp_S3_4; }
            else if (i == 69) { LP.iFontMax = 11; LP.x = 138; LP.y = 157; LP.sOutput = m_sp_Z_Zei; }
            else if (i == 70) { LP.iFontMax = 11; LP.x = 138; LP.y = 194; LP.sOutput = m_sp_Total_Zei; }
            else if (i == 71) { LP.iFontMax = 11; LP.x = 103; LP.y = 114; LP.sOutput = m_sp_ZippiKazei1_t; }
            else if (i == 72) { LP.iFontMax = 11; LP.x = 103; LP.y = 121; LP.sOutput = m_sp_ZippiKazei2_t; }
            else if (i == 73) { LP.iFontMax = 11; LP.x = 103; LP.y = 128; LP.sOutput = m_sp_ZippiKazei3_t; }
            else if (i == 74) { LP.iFontMax = 11; LP.x = 103; LP.y = 135; LP.sOutput = m_sp_ZippiKazei4_t; }
            else if (i == 75) { LP.iFontMax = 11; LP.x = 103; LP.y = 142; LP.sOutput = m_sp_ZippiKazei5_t; }
            else if (i == 76) { LP.iFontMax = 11; LP.x = 103; LP.y = 149; LP.sOutput = m_sp_ZippiKazei6_t; }
            // An i outside 0–76 matches no branch, so LP is returned with none of its members
            // changed.
            return LP;
        }

        /// <summary>
        /// Places m_sp_Atena at x 11, y 29, between the title (y 11) and the m_sp_Ziken line (y
        /// 40). PxlPerMmX is not used, so no width limit is set and dMaxWidthPxl keeps its incoming
        /// value.
        /// </summary>
        LayoutParameter GetLayoutAtena(LayoutParameter LP, double PxlPerMmX)
		{
			LP.iFontMax = 11; LP.x = 11; LP.y = 29; LP.sOutput = m_sp_Atena;
			return LP;
		}

		/// <summary>
		/// Places the amount column: every entry uses x 134 and a 35 mm width limit, and each index
		/// lines up with a row of GetLayoutKoumoku. Indexes 0–4 (y 63–91) sit beside H1–H5, 5 and 6
		/// (y 99, 107) beside the two subtotal labels, and 7–12 beside Z1–Z6. Index 13 (y 157)
		/// matches the next subtotal, 14–16 sit beside S1–S3, 17 is at 186 and 18 at 194 beside the
		/// total label.
		/// </summary>
		LayoutParameter GetLayoutKingaku(LayoutParameter LP, double PxlPerMmX, int i)
		{
			// The total at i 18 is the only amount with a font limit of 12 instead of 11.
			if(i == 0) { LP.iFontMax = 11; LP.x = 134; LP.y = 63; LP.sOutput = m_sp_H1_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 1) { LP.iFontMax = 11; LP.x = 134; LP.y = 70; LP.sOutput = m_sp_H2_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 2) { LP.iFontMax = 11; LP.x = 134; LP.y = 77; LP.sOutput = m_sp_H3_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 3) { LP.iFontMax = 11; LP.x = 134; LP.y = 84; LP.sOutput = m_sp_H4_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 4) { LP.iFontMax = 11; LP.x = 134; LP.y = 91; LP.sOutput = m_sp_H5_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 5) { LP.iFontMax = 11; LP.x = 134; LP.y = 99; LP.sOutput = m_sp_H_Kei; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 6) { LP.iFontMax = 11; LP.x = 134; LP.y = 107; LP.sOutput = m_sp_H_Zeikomi; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 7) { LP.iFontMax = 11; LP.x = 134; LP.y = 114; LP.sOutput = m_sp_Z1_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 8) { LP.iFontMax = 11; LP.x = 134; LP.y = 121; LP.sOutput = m_sp_Z2_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 9) { LP.iFontMax = 11; LP.x = 134; LP.y = 128; LP.sOutput = m_sp_Z3_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 10) { LP.iFontMax = 11; LP.x = 134; LP.y = 135; LP.sOutput = m_sp_Z4_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 11) { LP.iFontMax = 11; LP.x = 134; LP.y = 142; LP.sOutput = m_sp_Z5_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 12) { LP.iFontMax = 11; LP.x = 134; LP.y = 149; LP.sOutput = m_sp_Z6_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 13) { LP.iFontMax = 11; LP.x = 134; LP.y = 157; LP.sOutput = m_sp_Z_Kei; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 14) { LP.iFontMax = 11; LP.x = 134; LP.y = 165; LP.sOutput = m_sp_S1_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 15) { LP.iFontMax = 11; LP.x = 134; LP.y = 172; LP.sOutput = m_sp_S2_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 16) { LP.iFontMax = 11; LP.x = 134; LP.y = 179; LP.sOutput = m_sp_S3_2; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 17) { LP.iFontMax = 11; LP.x = 134; LP.y = 186; LP.sOutput = m_sp_S_Kei; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			else if(i == 18) { LP.iFontMax = 12; LP.x = 134; LP.y = 194; LP.sOutput = m_sp_Total; LP.dMaxWidthPxl = 35 * PxlPerMmX; }
			// Indexes beyond 18 leave LP unchanged.
			return LP;
		}

		/// <summary>
		/// Fills two small lines at the top right (x 164, y 12 and 17) with the smallest font limit
		/// in this file, 8.
		/// </summary>
		LayoutParameter GetLayoutInshizei(LayoutParameter LP, double PxlPerMmX, int i)
		{
			// Only the first line is tested: when m_sp_Inshizei1 is empty, neither i 0 nor i 1 is
			// set, so m_sp_Inshizei2 is not placed even if it has text. A null m_sp_Inshizei1 is
			// not equal to "" and passes the test.
			if(m_sp_Inshizei1 != "")
			{
				if(i == 0) { LP.iFontMax = 8; LP.x = 164; LP.y = 12; LP.sOutput = m_sp_Inshizei1; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
				else if(i == 1) { LP.iFontMax = 8; LP.x = 164; LP.y = 17; LP.sOutput = m_sp_Inshizei2; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
			}
			// When the test fails, LP comes back unchanged for every i.
			return LP;
		}

		/// <summary>
		/// One of four layouts for the area below the table, which start at y 220 or 228 and fill
		/// it differently. Here a fixed heading sits at y 220, the three m_sp_Ziki texts sit side
		/// by side at x 15, 80 and 145 on y 228, and m_sp_Day1 and m_sp_Yuukou share y 240. The
		/// m_sp_Zibun lines run at x 92 from y 252 in steps of 7, with m_sp_Tourokunum level with
		/// the first at x 11.
		/// </summary>
		LayoutParameter GetLayoutMitsumori(LayoutParameter LP, double PxlPerMmX, int i)
		{
			if(i == 0) { LP.iFontMax = 11; LP.x = 11; LP.y = 220; LP.sOutput = "お支払いの時期"; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
			else if(i == 1) { LP.iFontMax = 11; LP.x = 15; LP.y = 228; LP.sOutput = m_sp_Ziki1; LP.dMaxWidthPxl = 70 * PxlPerMmX; }
            else if (i == 2) { LP.iFontMax = 11; LP.x = 80; LP.y = 228; LP.sOutput = m_sp_Ziki2; LP.dMaxWidthPxl = 70 * PxlPerMmX; }
            else if (i == 3) { LP.iFontMax = 11; LP.x = 145; LP.y = 228; LP.sOutput = m_sp_Ziki3; LP.dMaxWidthPxl = 70 * PxlPerMmX; }
            else if (i == 4) { LP.iFontMax = 11; LP.x = 11; LP.y = 240; LP.sOutput = m_sp_Day1; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
            else if (i == 5) { LP.iFontMax = 11; LP.x = 80; LP.y = 240; LP.sOutput = m_sp_Yuukou; LP.dMaxWidthPxl = 80 * PxlPerMmX; }
            else if (i == 6) { LP.iFontMax = 11; LP.x = 92; LP.y = 252; LP.sOutput = m_sp_Zibun1; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
            else if (i == 7) { LP.iFontMax = 11; LP.x = 92; LP.y = 259; LP.sOutput = m_sp_Zibun2; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
            else if (i == 8) { LP.iFontMax = 11; LP.x = 92; LP.y = 266; LP.sOutput = m_sp_Zibun3; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
            else if (i == 9) { LP.iFontMax = 11; LP.x = 11; LP.y = 252; LP.sOutput = m_sp_Tourokunum; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
            // Indexes beyond 9 leave LP unchanged.
            return LP;
		}

		/// <summary>
		/// Places a heading at y 220, m_sp_Kouza1 and m_sp_Kouza2 on rows 228 and 235, and
		/// m_sp_Futan indented to x 25 at 242. The two days follow at 252, and the m_sp_Zibun lines
		/// start at 265, with m_sp_Tourokunum beside the first.
		/// </summary>
		LayoutParameter GetLayoutSeikyuuFrikomi(LayoutParameter LP, double PxlPerMmX, int i)
		{
			// Every entry from i 3 on moves up 7 when m_sp_Kouza2 is exactly one space. Seven is
			// the distance between the two Kouza rows, so the later rows close the gap that line
			// would leave: m_sp_Futan moves from 242 to 235, the Kouza2 row, and m_sp_Zibun1 from
			// 265 to 258. An empty or longer blank m_sp_Kouza2 does not cause the shift.
			if(i == 0) { LP.iFontMax = 11; LP.x = 11; LP.y = 220; LP.sOutput = "お支払い口座"; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
            else if (i == 1) { LP.iFontMax = 11; LP.x = 15; LP.y = 228; LP.sOutput = m_sp_Kouza1; LP.dMaxWidthPxl = 220 * PxlPerMmX; }
            else if (i == 2) { LP.iFontMax = 11; LP.x = 15; LP.y = 235; LP.sOutput = m_sp_Kouza2; LP.dMaxWidthPxl = 220 * PxlPerMmX; }
            else if (i == 3) { LP.iFontMax = 11; LP.x = 25; LP.y = 242; if (m_sp_Kouza2 == " ") { LP.y = LP.y - 7; } LP.sOutput = m_sp_Futan; LP.dMaxWidthPxl = 200 * PxlPerMmX; }
            else if (i == 4) { LP.iFontMax = 11; LP.x = 11; LP.y = 252; if (m_sp_Kouza2 == " ") { LP.y = LP.y - 7; } LP.sOutput = m_sp_Day1; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
            else if (i == 5) { LP.iFontMax = 11; LP.x = 80; LP.y = 252; if (m_sp_Kouza2 == " ") { LP.y = LP.y - 7; } LP.sOutput = m_sp_Day2; if (! m_bp_Kigen) { LP.sOutput = ""; } LP.dMaxWidthPxl = 100 * PxlPerMmX; }
            else if (i == 6) { LP.iFontMax = 11; LP.x = 92; LP.y = 265; if (m_sp_Kouza2 == " ") { LP.y = LP.y - 7; } LP.sOutput = m_sp_Zibun1; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
            else if (i == 7) { LP.iFontMax = 11; LP.x = 92; LP.y = 272; if (m_sp_Kouza2 == " ") { LP.y = LP.y - 7; } LP.sOutput = m_sp_Zibun2; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
            else if (i == 8) { LP.iFontMax = 11; LP.x = 92; LP.y = 279; if (m_sp_Kouza2 == " ") { LP.y = LP.y - 7; } LP.sOutput = m_sp_Zibun3; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
            else if (i == 9) { LP.iFontMax = 11; LP.x = 11; LP.y = 265; if (m_sp_Kouza2 == " ") { LP.y = LP.y - 7; } LP.sOutput = m_sp_Tourokunum; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			// m_sp_Day2 is printed only while m_bp_Kigen is true; otherwise i 5 keeps its position
			// and width but gets empty text. Indexes beyond 9 leave LP unchanged.
			return LP;
		}

        /// <summary>
        /// A shorter bottom layout with no heading: the two days start at y 228, and the m_sp_Zibun
        /// lines sit at x 92 on rows 240, 248 and 255. m_sp_Tourokunum is level with the first
        /// m_sp_Zibun line at x 11. As in GetLayoutSeikyuuFrikomi, m_sp_Day2 becomes empty text
        /// when m_bp_Kigen is false.
        /// </summary>
        LayoutParameter GetLayoutSeikyuuGenkin(LayoutParameter LP, double PxlPerMmX, int i)
		{
			if (i == 0) { LP.iFontMax = 11; LP.x = 11; LP.y = 228; LP.sOutput = m_sp_Day1; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
			else if (i == 1) { LP.iFontMax = 11; LP.x = 80; LP.y = 228; LP.sOutput = m_sp_Day2; if (! m_bp_Kigen) { LP.sOutput = ""; } LP.dMaxWidthPxl = 100 * PxlPerMmX; }
			else if (i == 2) { LP.iFontMax = 11; LP.x = 92; LP.y = 240; LP.sOutput = m_sp_Zibun1; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			else if (i == 3) { LP.iFontMax = 11; LP.x = 92; LP.y = 248; LP.sOutput = m_sp_Zibun2; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			else if (i == 4) { LP.iFontMax = 11; LP.x = 92; LP.y = 255; LP.sOutput = m_sp_Zibun3; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			else if (i == 5) { LP.iFontMax = 11; LP.x = 11; LP.y = 240; LP.sOutput = m_sp_Tourokunum; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			// Indexes beyond 5 leave LP unchanged.
			return LP;
		}

		/// <summary>
		/// Like GetLayoutSeikyuuGenkin but without m_sp_Day2, so no m_bp_Kigen test is needed.
		/// m_sp_Tourokunum moves to x 92, y 269, which is 14 below the third m_sp_Zibun line
		/// instead of beside the first.
		/// </summary>
		LayoutParameter GetLayoutRyoushu(LayoutParameter LP, double PxlPerMmX, int i)
		{
			if (i == 0) { LP.iFontMax = 11; LP.x = 11; LP.y = 228; LP.sOutput = m_sp_Day1; LP.dMaxWidthPxl = 100 * PxlPerMmX; }
			else if (i == 1) { LP.iFontMax = 11; LP.x = 92; LP.y = 240; LP.sOutput = m_sp_Zibun1; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			else if (i == 2) { LP.iFontMax = 11; LP.x = 92; LP.y = 248; LP.sOutput = m_sp_Zibun2; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			else if (i == 3) { LP.iFontMax = 11; LP.x = 92; LP.y = 255; LP.sOutput = m_sp_Zibun3; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			else if (i == 4) { LP.iFontMax = 11; LP.x = 92; LP.y = 269; LP.sOutput = m_sp_Tourokunum; LP.dMaxWidthPxl = 125 * PxlPerMmX; }
			// Indexes beyond 4 leave LP unchanged.
			return LP;
		}

		/// <summary>
		/// Draws the table grid in the same numbers used for text positions, so each line falls
		/// between rows placed by GetLayoutKoumoku and GetLayoutKingaku; the page unit of
		/// e.Graphics decides how large one unit prints. Three pen widths separate the main
		/// divisions, the single-row separators and the doubled rules above subtotals.
		/// </summary>
		void DrawLineHyou(PrintPageEventArgs e)
		{
			// The 0.75 pen draws the outer frame and the main divisions.
			Pen p = new Pen(Color.Black, 0.75F);
			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			// The outer frame runs from (11, 52) to (197, 216), enclosing everything from the
			// headings at y 54 down to the second remark line at 210.
			Point[] points = { new Point(11, 52), new Point(11, 216), new Point(197, 216), new Point(197, 52) };
			e.Graphics.DrawPolygon(p, points);
			// Horizontal rules sit at 61 under the headings, and at 112 after the first section
			// and its subtotal rows at 99 and 107. Further rules sit at 163 after the second
			// section, 192 after the third, and 200 between the total row (194) and the remarks.
			e.Graphics.DrawLine(p, 11, 61, 197, 61);
			e.Graphics.DrawLine(p, 11, 112, 197, 112);
			e.Graphics.DrawLine(p, 11, 163, 197, 163);
			e.Graphics.DrawLine(p, 11, 192, 197, 192);
			e.Graphics.DrawLine(p, 11, 200, 197, 200);
			// The rule at 23 bounds the column of stacked side characters at x 14. It stops at 192
			// and resumes at 200, leaving the total row open across it.
			e.Graphics.DrawLine(p, 23, 52, 23, 192);
			e.Graphics.DrawLine(p, 23, 200, 23, 216);
			// The rules at 102 and 137 separate the item text (x 37) from the amount cell, where
			// the m_sp_ZippiKazei text sits at 103, and that cell from the notes at x 138. They
			// end at 200, leaving the remark rows undivided.
			e.Graphics.DrawLine(p, 102, 52, 102, 200);
			e.Graphics.DrawLine(p, 137, 52, 137, 200);
			// The rule at 36 separates the date column (x 24) from the item text (x 37), again
			// only down to 192.
			e.Graphics.DrawLine(p, 36, 52, 36, 192);

			// The 0.3 pen draws thin separators between single rows, starting at x 23 so the
			// side-label column stays open. They fall at 68–89 in the first section, 119–147 in
			// the second, 170 and 177 in the third, and at 208 between the remark lines at 202 and
			// 210.
			Pen q = new Pen(Color.Black, 0.3F);
			q.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			e.Graphics.DrawLine(q, 23, 68, 197, 68);
			e.Graphics.DrawLine(q, 23, 75, 197, 75);
			e.Graphics.DrawLine(q, 23, 82, 197, 82);
			e.Graphics.DrawLine(q, 23, 89, 197, 89);
			e.Graphics.DrawLine(q, 23, 119, 197, 119);
			e.Graphics.DrawLine(q, 23, 126, 197, 126);
			e.Graphics.DrawLine(q, 23, 133, 197, 133);
			e.Graphics.DrawLine(q, 23, 140, 197, 140);
			e.Graphics.DrawLine(q, 23, 147, 197, 147);
			e.Graphics.DrawLine(q, 23, 170, 197, 170);
			e.Graphics.DrawLine(q, 23, 177, 197, 177);
			e.Graphics.DrawLine(q, 23, 208, 197, 208);

			// The 0.2 pen draws pairs of lines one unit apart (96/97, 104/105, 154/155, 184/185),
			// making a doubled rule just above each subtotal row at 99, 107, 157 and 186.
			Pen r = new Pen(Color.Black, 0.2F);
			r.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			e.Graphics.DrawLine(r, 23, 96, 197, 96);
			e.Graphics.DrawLine(r, 23, 97, 197, 97);
			e.Graphics.DrawLine(r, 23, 104, 197, 104);
			e.Graphics.DrawLine(r, 23, 105, 197, 105);
			e.Graphics.DrawLine(r, 23, 154, 197, 154);
			e.Graphics.DrawLine(r, 23, 155, 197, 155);
			e.Graphics.DrawLine(r, 23, 184, 197, 184);
			e.Graphics.DrawLine(r, 23, 185, 197, 185);
		}

	}
}
