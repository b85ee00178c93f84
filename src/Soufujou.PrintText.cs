/*
 * Builds the text of a printed cover sheet from the form's fields and draws it onto a print page.
 * SetPrintText reads the controls once and stores formatted strings and per-row alignment codes in
 * member fields. PrintMidashi or PrintMidashiFax draws the header block from those fields,
 * PrintData draws the 25 body rows, and DrawLine rules a line under each row. These print methods
 * read only the stored fields, so SetPrintText has to run first, or they print whatever values the
 * fields held before. The remaining handlers move focus between the title box and the body rows
 * with the arrow keys.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;

namespace LANROREX
{
	public partial class Soufujou : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies every input control into the m_s… and m_iTA… fields that the print methods draw
		/// from. Blank inputs are swapped for runs of spaces or bare labels, so the printed layout
		/// keeps its blanks for filling in by hand.
		/// </summary>
		private void SetPrintText()
		{
			// With no name entered, 28 spaces stand in for it, so the honorific still sits at the
			// same offset after a blank run.
			if( txt_atena.Text == "") 
			{
				m_sAtesaki = "                            " + txt_keishou.Text;
			} 
			else 
			{
				m_sAtesaki = txt_atena.Text + " " + txt_keishou.Text;
			}
			string sGengou;
			string sMonth;
			string sDay;
			string sTime;
			string sMin;

			int iTime;
			int iMin;


			// m_sSoufuNumber is written only when m_iSoufuType is 1, and a blank number becomes 14
			// spaces inside the brackets. For any other type, the field keeps whatever value it
			// already held.
			if( m_iSoufuType == 1 ) 
			{
				string s = txt_soufunumber.Text;
				if (s == "") 
				{
					s = "              ";
				}
				m_sSoufuNumber = "（To：" + s + "）";
			}
			// Every date and time part starts as three spaces, and a typed value replaces it. A
			// blank year leaves the era text followed by three spaces.
			sGengou = com_gengou.Text + "   ";
			sMonth  = "   ";
			sDay    = "   ";
			sTime   = "   ";
			sMin    = "   ";

			if( txt_year.Text != "" ) 
			{
				sGengou = com_gengou.Text + txt_year.Text;
			}
			if( txt_month.Text != "" ) 
			{
				sMonth  = txt_month.Text;
			}
			if( txt_day.Text != "" ) 
			{
				sDay    = txt_day.Text;
			}
			// Text that is not an integer is printed as typed. "d2" pads the result to two
			// digits, so 9 becomes "09".
			if( txt_hour.Text != "" ) 
			{
				if( int.TryParse(txt_hour.Text, out iTime) )
				{
					sTime = iTime.ToString("d2");
				}
				else
				{
					sTime = txt_hour.Text;
				}
			}
			if( txt_minute.Text != "" ) 
			{
				if( int.TryParse(txt_minute.Text, out iMin) )
				{
					sMin = iMin.ToString("d2");
				}
				else
				{
					sMin = txt_minute.Text;
				}
			}
			// Type 0 prints the date only. Any other type adds hour:minute, e.g. hour "9" and
			// minute "5" give "…日 09:05". Values are not range-checked, so "25" prints as 25.
			if( m_iSoufuType == 0 ) 
			{
				m_sDay = sGengou + "年" + sMonth + "月" + sDay + "日";
			} 
			else 
			{
				m_sDay = sGengou + "年" + sMonth + "月" + sDay + "日 " + sTime + ":" + sMin;
			}

			// The postcode comes first and is separated by one space. Once txt_post_Enter has
			// filled in "〒", this field is not empty, so the address gets that prefix unless the
			// user deletes it.
			if( txt_post.Text == "" ) 
			{
				m_sAddress = txt_address.Text;
			} 
			else 
			{
				m_sAddress = txt_post.Text + " " + txt_address.Text;
			}
			if( txt_daihyou.Text == "" ) 
			{
				m_sSashidashi = txt_meishou.Text;
			} 
			else 
			{
				m_sSashidashi = txt_meishou.Text + " " + txt_daihyou.Text;
			}
			string sTel;
			string sKeitai;
			sTel = txt_tel.Text;
			sKeitai = txt_keitai.Text;
			// Both numbers give "tel／mobile", and a mobile number alone takes the whole slot. With
			// neither number, sTel stays empty.
			if(sKeitai != "" )
			{
				if(sTel != "")
				{
					sTel += "／" + sKeitai;
				}
				else
				{
					sTel = sKeitai;
				}
			}
			// The label is always prepended, so an empty value leaves just "TEL：", "FAX：" or
			// "Mail：". The header methods test for those exact strings to decide whether to skip a
			// line.
			m_sTel = "TEL：" + sTel;
			m_sFax = "FAX：" + txt_fax.Text;
			m_sMail = "Mail：" + txt_mail.Text;

			m_sHyoudai = txt_hyoudai.Text;
			// A blank count still prints the label, with spaces where the number would be.
			if( txt_honshiwofukumu.Text == "" ) 
			{
				m_sHonshiwofukumu = "送信枚数：本紙を含む    枚";
			} 
			else 
			{
				m_sHonshiwofukumu = "送信枚数：本紙を含む " + txt_honshiwofukumu.Text + " 枚";
			}

			// The 25 body rows are copied verbatim, including any line breaks, and PrintData later
			// draws them in this order.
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

			// Alignment codes are 1 for centre and 2 for right, and anything else counts as 0
			// (left). SelectionAlignment reports the paragraph at the current selection or caret,
			// so one code stands for each whole box. PrintData maps these codes to x positions.
			if(rt_T1.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA1 = 1;
			} 
			else if(rt_T1.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA1 = 2;
			}
			else 
			{
				m_iTA1 = 0;
			}

			if(rt_T2.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA2 = 1;
			} 
			else if(rt_T2.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA2 = 2;
			}
			else 
			{
				m_iTA2 = 0;
			}

			if(rt_T3.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA3 = 1;
			} 
			else if(rt_T3.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA3 = 2;
			}
			else 
			{
				m_iTA3 = 0;
			}
			if(rt_T4.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA4 = 1;
			} 
			else if(rt_T4.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA4 = 2;
			}
			else 
			{
				m_iTA4 = 0;
			}

			if(rt_T5.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA5 = 1;
			} 
			else if(rt_T5.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA5 = 2;
			}
			else 
			{
				m_iTA5 = 0;
			}

			if(rt_T6.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA6 = 1;
			} 
			else if(rt_T6.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA6 = 2;
			}
			else 
			{
				m_iTA6 = 0;
			}

			if(rt_T7.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA7 = 1;
			} 
			else if(rt_T7.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA7 = 2;
			}
			else 
			{
				m_iTA7 = 0;
			}
			if(rt_T8.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA8 = 1;
			} 
			else if(rt_T8.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA8 = 2;
			}
			else 
			{
				m_iTA8 = 0;
			}

			if(rt_T9.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA9 = 1;
			} 
			else if(rt_T9.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA9 = 2;
			}
			else 
			{
				m_iTA9 = 0;
			}

			if(rt_T10.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA10 = 1;
			} 
			else if(rt_T10.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA10 = 2;
			}
			else 
			{
				m_iTA10 = 0;
			}

			if(rt_T11.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA11 = 1;
			} 
			else if(rt_T11.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA11 = 2;
			}
			else 
			{
				m_iTA11 = 0;
			}
			if(rt_T12.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA12 = 1;
			} 
			else if(rt_T12.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA12 = 2;
			}
			else 
			{
				m_iTA12 = 0;
			}

			if(rt_T13.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA13 = 1;
			} 
			else if(rt_T13.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA13 = 2;
			}
			else 
			{
				m_iTA13 = 0;
			}

			if(rt_T14.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA14 = 1;
			} 
			else if(rt_T14.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA14 = 2;
			}
			else 
			{
				m_iTA14 = 0;
			}

			if(rt_T15.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA15 = 1;
			} 
			else if(rt_T15.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA15 = 2;
			}
			else 
			{
				m_iTA15 = 0;
			}
			if(rt_T16.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA16 = 1;
			} 
			else if(rt_T16.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA16 = 2;
			}
			else 
			{
				m_iTA16 = 0;
			}

			if(rt_T17.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA17 = 1;
			} 
			else if(rt_T17.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA17 = 2;
			}
			else 
			{
				m_iTA17 = 0;
			}

			if(rt_T18.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA18 = 1;
			} 
			else if(rt_T18.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA18 = 2;
			}
			else 
			{
				m_iTA18 = 0;
			}

			if(rt_T19.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA19 = 1;
			} 
			else if(rt_T19.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA19 = 2;
			}
			else 
			{
				m_iTA19 = 0;
			}
			if(rt_T20.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA20 = 1;
			} 
			else if(rt_T20.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA20 = 2;
			}
			else 
			{
				m_iTA20 = 0;
			}

			if(rt_T21.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA21 = 1;
			} 
			else if(rt_T21.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA21 = 2;
			}
			else 
			{
				m_iTA21 = 0;
			}

			if(rt_T22.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA22 = 1;
			} 
			else if(rt_T22.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA22 = 2;
			}
			else 
			{
				m_iTA22 = 0;
			}

			if(rt_T23.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA23 = 1;
			} 
			else if(rt_T23.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA23 = 2;
			}
			else 
			{
				m_iTA23 = 0;
			}
			if(rt_T24.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA24 = 1;
			} 
			else if(rt_T24.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA24 = 2;
			}
			else 
			{
				m_iTA24 = 0;
			}

			if(rt_T25.SelectionAlignment == HorizontalAlignment.Center ) 
			{
				m_iTA25 = 1;
			} 
			else if(rt_T25.SelectionAlignment == HorizontalAlignment.Right )
			{
				m_iTA25 = 2;
			}
			else 
			{
				m_iTA25 = 0;
			}

		}

		/// <summary>
		/// Draws the header for the non-fax layout. The addressee is underlined at the left, the
		/// date is right-aligned at xpos, and the sender block runs down from y 42 in steps of 5,
		/// with the title centred below. Each text is drawn through the PrintOut helpers, which may
		/// shrink the font to fit LP.dMaxWidthPxl.
		/// </summary>
		private void PrintMidashi(LayoutParameter LP, double PxlPerMmX, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// xpos is the right edge for every right-aligned line, because PrintOutRight draws
			// with far alignment.
			int xpos = 188;
			int d = 0;
			LP.x = 20;
			LP.y = 29;
			LP.sOutput = m_sAtesaki;
			// m_sAtesaki is never empty after SetPrintText, since it always holds padding or a
			// name plus the honorific, so this line is drawn whenever SetPrintText has run.
			if(LP.sOutput != "") 
			{
				PrintOutUnderline(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}
			
			LP.x = xpos;
			LP.y = 29;
			LP.sOutput = m_sDay;
			if(LP.sOutput != "") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}

			LP.x = xpos;
			LP.y = 42;
			LP.sOutput = m_sAddress;
			if(LP.sOutput != "") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				// d counts how far the remaining sender lines move up. Each skipped line adds 5,
				// so an empty address and an empty sender name give d = 10, and TEL, FAX and Mail
				// land at 42, 47 and 52.
				d = d+5;
			}

			LP.x = xpos;
			LP.y = 47-d;
			LP.sOutput = m_sSashidashi;
			if(LP.sOutput != "") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				d = d+5;
			}

			LP.x = xpos;
			LP.y = 52-d;
			LP.sOutput = m_sTel;
			// The empty test compares against the bare label that SetPrintText always puts in
			// front.
			if(LP.sOutput != "TEL：") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				d = d+5;
			}

			LP.x = xpos;
			LP.y = 57-d;
			LP.sOutput = m_sFax;
			if(LP.sOutput != "FAX：") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				d = d+5;
			}
			LP.x = xpos;
			LP.y  =62-d;
			LP.sOutput = m_sMail;
			if(LP.sOutput != "Mail：") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}

			// x 105 is the centre point for PrintOutCenter. The title's y stays fixed whatever d
			// has become.
			LP.x = 105;
			LP.y = 79;
			LP.sOutput = m_sHyoudai;
			if(LP.sOutput != "") 
			{
				PrintOutCenter(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}
		}

		/// <summary>
		/// Draws the fax layout's header. The date comes first at the top right, the addressee is
		/// underlined below it, and the bracketed number from m_sSoufuNumber follows. After the
		/// same collapsing sender block as PrintMidashi, the title and the page-count line are
		/// centred lower down.
		/// </summary>
		private void PrintMidashiFax(LayoutParameter LP, double PxlPerMmX, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int xpos = 188;
			int d = 0;
			LP.x = xpos;
			LP.y = 20;
			LP.sOutput = m_sDay;
			if(LP.sOutput != "") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}

			LP.x = 20;
			LP.y = 25;
			LP.sOutput = m_sAtesaki;
			if(LP.sOutput != "") 
			{
				PrintOutUnderline(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}

			// With m_iSoufuType not 1, SetPrintText leaves this field untouched. An empty string
			// skips the line, and any earlier value is printed as it stands.
			LP.x = 20;
			LP.y = 30;
			LP.sOutput = m_sSoufuNumber;
			if(LP.sOutput != "") 
			{
				PrintOut(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}

			LP.x = xpos;
			LP.y = 42;
			LP.sOutput = m_sAddress;
			if(LP.sOutput != "") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				d = d+5;
			}

			LP.x = xpos;
			LP.y = 47-d;
			LP.sOutput = m_sSashidashi;
			if(LP.sOutput != "") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				d = d+5;
			}

			LP.x = xpos;
			LP.y = 52-d;
			LP.sOutput = m_sTel;
			if(LP.sOutput != "TEL：") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				d = d+5;
			}

			LP.x = xpos;
			LP.y = 57-d;
			LP.sOutput = m_sFax;
			if(LP.sOutput != "FAX：") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			} 
			else 
			{
				d = d+5;
			}

			LP.x = xpos;
			LP.y = 62-d;
			LP.sOutput = m_sMail;
			if(LP.sOutput != "Mail：") 
			{
				PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}

			LP.x = 105;
			LP.y = 74;
			LP.sOutput = m_sHyoudai;
			if(LP.sOutput != "") 
			{
				PrintOutCenter(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}

			// This line always carries at least the label text, because SetPrintText never leaves
			// it empty.
			LP.x = 105;
			LP.y = 84;
			LP.sOutput = m_sHonshiwofukumu;
			if(LP.sOutput != "") 
			{
				PrintOutCenter(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
			}
		}

		/// <summary>
		/// Draws the 25 stored body rows, each at its own alignment. Before that, it widens the fit
		/// limit that the helpers receive for these rows. Rows with empty text are skipped but keep
		/// their slot, so later rows do not move up.
		/// </summary>
		private bool PrintData(LayoutParameter LP, double PxlPerMmX, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int iTA = 0;

			// Every PrintOut helper shrinks the font until the measured text, converted as in
			// PrintOut, falls below this limit.
			LP.dMaxWidthPxl = 220 * PxlPerMmX;

			for( int i = 0; i < 25; i++ )
			{
				// Rows sit 7 apart, from y 96 for row 0 to y 264 for row 24. DrawLine's rules fall
				// 5 below each row's y.
				LP.y = 96 + i * 7;
				if( i == 0 ) 
				{
					LP.sOutput = m_sT1;
					iTA = m_iTA1;
				} 
				else if( i == 1 ) 
				{
					LP.sOutput = m_sT2;
					iTA = m_iTA2;
				} 
				else if( i == 2 ) 
				{
					LP.sOutput = m_sT3;
					iTA = m_iTA3;
				} 
				else if( i == 3 ) 
				{
					LP.sOutput = m_sT4;
					iTA = m_iTA4;
				} 
				else if( i == 4 ) 
				{
					LP.sOutput = m_sT5;
					iTA = m_iTA5;
				} 
				else if( i == 5 ) 
				{
					LP.sOutput = m_sT6;
					iTA = m_iTA6;
				} 
				else if( i == 6 ) 
				{
					LP.sOutput = m_sT7;
					iTA = m_iTA7;
				} 
				else if( i == 7 ) 
				{
					LP.sOutput = m_sT8;
					iTA = m_iTA8;
				} 
				else if( i == 8 ) 
				{
					LP.sOutput = m_sT9;
					iTA = m_iTA9;
				} 
				else if( i == 9 ) 
				{
					LP.sOutput = m_sT10;
					iTA = m_iTA10;
				} 
				else if( i == 10 ) 
				{
					LP.sOutput = m_sT11;
					iTA = m_iTA11;
				} 
				else if( i == 11 ) 
				{
					LP.sOutput = m_sT12;
					iTA = m_iTA12;
				} 
				else if( i == 12 ) 
				{
					LP.sOutput = m_sT13;
					iTA = m_iTA13;
				} 
				else if( i == 13 ) 
				{
					LP.sOutput = m_sT14;
					iTA = m_iTA14;
				} 
				else if( i == 14 ) 
				{
					LP.sOutput = m_sT15;
					iTA = m_iTA15;
				} 
				else if( i == 15 ) 
				{
					LP.sOutput = m_sT16;
					iTA = m_iTA16;
				} 
				else if( i == 16 ) 
				{
					LP.sOutput = m_sT17;
					iTA = m_iTA17;
				} 
				else if( i == 17 ) 
				{
					LP.sOutput = m_sT18;
					iTA = m_iTA18;
				} 
				else if( i == 18 ) 
				{
					LP.sOutput = m_sT19;
					iTA = m_iTA19;
				} 
				else if( i == 19 ) 
				{
					LP.sOutput = m_sT20;
					iTA = m_iTA20;
				} 
				else if( i == 20 ) 
				{
					LP.sOutput = m_sT21;
					iTA = m_iTA21;
				} 
				else if( i == 21 ) 
				{
					LP.sOutput = m_sT22;
					iTA = m_iTA22;
				} 
				else if( i == 22 ) 
				{
					LP.sOutput = m_sT23;
					iTA = m_iTA23;
				} 
				else if( i == 23 ) 
				{
					LP.sOutput = m_sT24;
					iTA = m_iTA24;
				} 
				else if( i == 24 ) 
				{
					LP.sOutput = m_sT25;
					iTA = m_iTA25;
				} 
				// iTA 0 anchors text at x 20 on its left side, 1 centres it on 105, and any other
				// value right-aligns it at 190.
				if(LP.sOutput != "") 
				{
					if(iTA == 0) 
					{
						LP.x = 20; 
						PrintOut(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
					} 
					else if(iTA == 1) 
					{
						LP.x = 105; 
						PrintOutCenter(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
					} 
					else 
					{
						LP.x = 190; 
						PrintOutRight(LP.iFontMax, LP.sOutput, PxlPerMmX, LP.dMaxWidthPxl, LP.x, LP.y, e);
					}
				}
			}
			// No path returns false, so callers always see true.
			return true;
		}
			
		/// <summary>
		/// Draws text left-anchored at (x, y). It starts at fFontSize and lowers the size by 0.01
		/// until the measured width fits under dMaxWidthPxl, then draws with the first size that
		/// fits.
		/// </summary>
		private void PrintOut(float fFontSize, string sOutput, double PxlPerMm, double dMaxWidthPxl, int x, int y, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Font  f = new Font("ＭＳ 明朝",fFontSize);

            // If no size fits, the loop stops once i drops to 0 or below, and f keeps the last,
            // smallest size tried. The float step can drift, so the sizes tried need not be exact
            // multiples of 0.01.
            for(float i = fFontSize; i > 0; i -= (float)0.01)
            {
				f = new Font("ＭＳ 明朝",i);

				int iLenPxl = TextRenderer.MeasureText(e.Graphics, sOutput, f).Width;
				// Measured width is scaled by 0.35 and then by PxlPerMm before the comparison. A
				// width of 400 gives 140, and with PxlPerMm 4 that gives 560, which is then tested
				// against dMaxWidthPxl.
				double dLenMm = iLenPxl * 0.35;
				double dTotalPxl = dLenMm * PxlPerMm;

                if(dTotalPxl < dMaxWidthPxl)
                {
					break;
                }
            }

			// Only the font size is fitted, so text that fits still starts at x, with nothing else
			// clipping or wrapping it.
			e.Graphics.DrawString(sOutput,f, Brushes.Black, x, y);
		}

		/// <summary>
		/// Same shrink-to-fit loop as PrintOut, but the text is drawn so that it ends at x instead
		/// of starting there.
		/// </summary>
		private void PrintOutRight(float fFontSize, string sOutput, double PxlPerMm, double dMaxWidthPxl, int x, int y, System.Drawing.Printing.PrintPageEventArgs e)
		{
    		Font f = new Font("ＭＳ 明朝",fFontSize);
    		for(float i = fFontSize; i > 0; i -= (float)0.01)
    		{
    			f = new Font("ＭＳ 明朝",i);

				int iLenPxl = TextRenderer.MeasureText(e.Graphics, sOutput, f).Width;
    			double dLenMm = iLenPxl * 0.35;
    			double dTotalPxl = dLenMm * PxlPerMm;

                if(dTotalPxl < dMaxWidthPxl)
                {
                    break;
                }
    		}
    		    
    		StringFormat sf = new StringFormat();
    		// Far alignment treats the point x as the right end of the line for left-to-right
    		// text, which lets every header line share one right margin.
    		sf.Alignment = StringAlignment.Far;
    
    		e.Graphics.DrawString(sOutput,f, Brushes.Black, x, y,sf);
		}

		/// <summary>
		/// Same shrink-to-fit loop, with the text drawn so that its middle sits on x.
		/// </summary>
		private void PrintOutCenter(float fFontSize, string sOutput, double PxlPerMm, double dMaxWidthPxl, int x, int y, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Font f = new Font("ＭＳ 明朝",fFontSize);
			for(float i = fFontSize; i > 0; i -= (float)0.01)
			{
				f = new Font("ＭＳ 明朝",i);

				int iLenPxl = TextRenderer.MeasureText(e.Graphics, sOutput, f).Width;
				double dLenMm = iLenPxl * 0.35;
				double dTotalPxl = dLenMm * PxlPerMm;

				if(dTotalPxl < dMaxWidthPxl)
				{
					break;
				}
			}

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;

			e.Graphics.DrawString(sOutput,f, Brushes.Black, x, y,sf);
		}

		/// <summary>
		/// Same shrink-to-fit loop as PrintOut, but the text is drawn in an underlined version of
		/// the fitted font.
		/// </summary>
		private void PrintOutUnderline(float fFontSize, string sOutput, double PxlPerMm, double dMaxWidthPxl, int x, int y, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Font f = new Font("ＭＳ 明朝",fFontSize);
			// This underlined font is built from the starting size and is replaced after the loop,
			// so only the one built from the fitted size is drawn.
			Font myFont = new Font(f, FontStyle.Underline);
			for(float i = fFontSize; i > 0; i -= (float)0.01)
			{
				f = new Font("ＭＳ 明朝",i);

				int iLenPxl = TextRenderer.MeasureText(e.Graphics, sOutput, f).Width;
				double dLenMm = iLenPxl * 0.35;
				double dTotalPxl = dLenMm * PxlPerMm;

				if(dTotalPxl < dMaxWidthPxl)
				{
					break;
				}
			}
			// Measuring uses the plain font and drawing uses the underlined copy at the same size,
			// so the fit is judged without the underline.
			myFont = new Font(f, FontStyle.Underline);

			e.Graphics.DrawString(sOutput, myFont, Brushes.Black, x, y);
		}


		/// 枠線描画
		private void DrawLine(System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Draws 25 rules from x 19 to x 190, starting at y 101 and stepping by 7. The last
			// rule sits at y 269, each 5 below a row from PrintData.
			int iYpoint = 101;
			Pen pen1 = new Pen(Color.Black , 0.2f);
			pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;		

			for(int i = 0; i < 25; i++)
			{
				e.Graphics.DrawLine(pen1, 19, iYpoint, 190, iYpoint);
				iYpoint = iYpoint + 7;
			}
		}
		/// <summary>
		/// When the postcode box gains focus while empty, it is seeded with the postal mark. That
		/// mark then travels into m_sAddress through SetPrintText.
		/// </summary>
		private void txt_post_Enter(object sender, System.EventArgs e)
		{
			if( txt_post.Text == "")
				txt_post.Text = "〒";
		}

		/// <summary>
		/// Down from the title moves focus into the first body row. KeyData must equal Keys.Down
		/// exactly, so Shift+Down or Ctrl+Down is not caught.
		/// </summary>
		private void txt_hyoudai_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Down) 
			{
				rt_T1.Focus();
			}
		}

		/// <summary>
		/// Up and Down move focus to the neighbouring field, and other keys pass through unchanged.
		/// The following handlers repeat this pattern, each linking one body row to the rows above
		/// and below.
		/// </summary>
		private void rt_T1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				txt_hyoudai.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T2.Focus();
			} 
		}

		private void rt_T2_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T1.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T3.Focus();
			} 
		}

		private void rt_T3_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T2.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T4.Focus();
			} 
		}

		private void rt_T4_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T3.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T5.Focus();
			} 
		}

		private void rt_T5_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T4.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T6.Focus();
			} 
		}

		private void rt_T6_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T5.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T7.Focus();
			} 
		}

		private void rt_T7_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T6.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T8.Focus();
			} 
		}

		private void rt_T8_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T7.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T9.Focus();
			} 
		}

		private void rt_T9_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T8.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T10.Focus();
			} 
		}

		private void rt_T10_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T9.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T11.Focus();
			} 
		}

		private void rt_T11_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T10.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T12.Focus();
			} 
		}

		private void rt_T12_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T11.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T13.Focus();
			} 
		}

		private void rt_T13_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T12.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T14.Focus();
			} 
		}

		private void rt_T14_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T13.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T15.Focus();
			} 
		}

		private void rt_T15_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T14.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T16.Focus();
			} 
		}

		private void rt_T16_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T15.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T17.Focus();
			} 
		}

		private void rt_T17_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T16.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T18.Focus();
			} 
		}

		private void rt_T18_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T17.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T19.Focus();
			} 
		}

		/// <summary>
		/// Down from row 19 moves focus to row 20.
		/// </summary>
		private void rt_T19_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if(e.KeyData == Keys.Up) 
			{
				rt_T18.Focus();
			} 
			else if(e.KeyData == Keys.Down) 
			{
				rt_T20.Focus();
			} 
		}

	}
}
