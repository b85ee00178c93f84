/*
 * Draws parts of a printed page onto the Graphics of a PrintPageEventArgs, and handles edit
 * tracking and keyboard focus for the Uriage form. The drawing helpers are called with the same
 * PrintPageEventArgs. One draws a small ruled box. One stamps a seal image whose position depends
 * on m_iPrintType and the two account fields. The rest shrink a font step by step until a string
 * fits a given width and then draw it. Every TextChanged and CheckedChanged handler here only sets
 * m_bHenkou to true, and none of this code clears it. The PreviewKeyDown handlers move focus
 * through a grid of text boxes with the arrow keys and Return.
 */
using System.Data.Common;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class Uriage : Form
    {

        #region メソッド

        // 印紙税欄の線
        private void DrawLineInshizei( PrintPageEventArgs e )
        {
            // A thin pen, 0.2 wide in whatever PageUnit the printer Graphics uses, with an
            // explicitly solid dash style so the box prints as continuous rules.
            Pen pen = new Pen( Color.FromArgb( 0, 0, 0 ), (float) 0.2 );
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            Point[] points = new Point[] 
                    { new Point( 164, 9 ), new Point( 164, 22 ), new Point( 197, 22 ), new Point( 197, 9 ) };

            // The four segments go corner to corner through (164,9), (164,22), (197,22) and
            // (197,9), drawing the left, bottom, right and top sides of a 33 by 13 rectangle.
            e.Graphics.DrawLine( pen, 164, 9, 164, 22 );
            e.Graphics.DrawLine( pen, 164, 22, 197, 22 );
            e.Graphics.DrawLine( pen, 197, 22, 197, 9 );
            e.Graphics.DrawLine( pen, 197, 9, 164, 9 );
        }


        // 印鑑を押す
        private void DrawInei( PrintPageEventArgs e )
        {
            // With no image file, the user is told and the method returns before drawing anything.
            // It also skips the HasMorePages assignment at the end, so the page still prints, just
            // without the seal.
            if ( !File.Exists( m_sIneiPath ) ) {
                // 印鑑無し
                MessageBox.Show( "印鑑の画像が削除された可能性があります。" + "\n\r" + "印刷に印鑑は表示されません。",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }

            // The seal is reloaded from m_sIneiPath on every call. It is disposed at the end only
            // after DrawImage has finished with it.
            System.Drawing.Image image1 = new System.Drawing.Bitmap( m_sIneiPath );

            // PixelOffsetMode.Half is set on the shared page Graphics and is not restored, so any
            // drawing done after this call on the same page also uses it.
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            //印鑑位置  x y px
            int x = 178;
            // The 0 is only a placeholder; every branch below assigns y.
            int y = 0;

            // Type 0 puts the seal at y 252, and any type other than 0 or 1 puts it at 241. Type 1
            // starts lower at 265 and moves up when the account lines are a single space.
            if ( m_iPrintType == 0 ) {
				y = 252;
			}
			else if ( m_iPrintType == 1 ) {
                y = 265;
                // The Kouza1 test is nested inside the Kouza2 test. So with Kouza2 " " and Kouza1
                // "x", y is 258. With both " ", y is 241. With Kouza1 " " but Kouza2 filled, y
                // stays 265. Only an exact single space counts as blank here, not an empty string.
                if ( m_sp_Kouza2 == " " ) {
                    y = 258;
                    if ( m_sp_Kouza1 == " " ) {
                        y = 241;
                    }
                }
			} else {
				x = 178;
                y = 241;
            }

            // The image is scaled to a 25 by 25 square with its top-left corner at (x,y), whatever
            // the bitmap's own size or aspect ratio.
            e.Graphics.DrawImage( image1, x, y, 25, 25 );
            
            // Marks the page as the last one. Code that runs later in the same PrintPage handler
            // can still set it back to true.
            e.HasMorePages = false;
            image1.Dispose();
        }


        // 切捨て処理有り
        private void PrintOut( float fFontSize, string sOutput, double PxlPerMm, 
            double dMaxWidthPxl, int x, int y, PrintPageEventArgs e )
        {
            // 無区切り
            Font font_naiyo = new Font( "ＭＳ 明朝", fFontSize );
            // Starting at the requested size, the font shrinks by 0.01 point per pass until the
            // measured text fits. Shrinking from 10.5 to 8.0 takes about 250 measurements. If the
            // string never fits, the loop ends on the last font it built, just above size 0. A
            // starting size of 0 or less makes the Font constructor on the line before throw,
            // because Font rejects non-positive sizes.
            for ( ; fFontSize > 0; fFontSize = fFontSize - 0.01f ) {
                font_naiyo = new Font( "ＭＳ 明朝", fFontSize );

                // TextRenderer measures in device pixels of the printer Graphics, with its default
                // padding, so the width compared below is a little wider than the ink itself.
                int iStrLenPxl = TextRenderer.MeasureText( e.Graphics, sOutput, font_naiyo ).Width;

                // The pixel width is scaled by 0.35 and by PxlPerMm, then compared with
                // dMaxWidthPxl. For example, 200 px at PxlPerMm 4 gives 280, so it fits only when
                // dMaxWidthPxl is above 280. An equal value keeps shrinking.
                if ( iStrLenPxl * 0.35 * PxlPerMm < dMaxWidthPxl ) {
                    break;
                }
            }

            // The whole string is drawn at the fitted size with its top-left at (x,y). Nothing is
            // cut off; fitting is done only by reducing the font size.
            e.Graphics.DrawString( sOutput, font_naiyo, Brushes.Black, x, y );
        }


        // 切捨て処理有り
        private void PrintOutRight( float fFontSize, string sOutput, double PxlPerMm,
            double dMaxWidthPxl, int x, int y, PrintPageEventArgs e )
        {
            // 無区切り
            Font font_naiyo = new Font( "ＭＳ 明朝", fFontSize );
            // Same shrink-to-fit search as PrintOut: 0.01-point steps, stopping at the first size
            // whose scaled width is under dMaxWidthPxl.
            for ( ; fFontSize > 0; fFontSize = fFontSize - 0.01f ) {
                font_naiyo = new Font( "ＭＳ 明朝", fFontSize );

                int iStrLenPxl = TextRenderer.MeasureText( e.Graphics, sOutput, font_naiyo ).Width;

                if ( iStrLenPxl * 0.35 * PxlPerMm < dMaxWidthPxl ) {
                    break;
                }
            }

            StringFormat sf = new StringFormat();
            // With Far alignment and no layout rectangle, DrawString treats x as the right edge of
            // left-to-right text, so the text ends at x and grows leftward.
            sf.Alignment = StringAlignment.Far;

            // Drawn with the fitted font, so a long string shrinks toward the left edge instead of
            // running past x.
            e.Graphics.DrawString( sOutput, font_naiyo, Brushes.Black, x, y, sf );
        }


        // 切捨て処理有り
        private void PrintOutUnderline( float fFontSize, string sOutput, double PxlPerMm,
            double dMaxWidthPxl, int x, int y, PrintPageEventArgs e )
        {
            // 無区切り
            Font font_naiyo = new Font( "ＭＳ 明朝", fFontSize );
            // Width is fitted using the plain font. The underlined font is built afterwards at the
            // same size, and underlining does not change the advance width.
            for ( ; fFontSize > 0; fFontSize = fFontSize - 0.01f ) {
                font_naiyo = new Font( "ＭＳ 明朝", fFontSize );

                int iStrLenPxl = TextRenderer.MeasureText( e.Graphics, sOutput, font_naiyo ).Width;

                if ( iStrLenPxl * 0.35 * PxlPerMm < dMaxWidthPxl ) {
                    break;
                }
            }
            // The underline belongs to the font style, so it spans exactly the drawn text and
            // needs no separate line drawing.
            Font font_line = new Font( font_naiyo, FontStyle.Underline );

            e.Graphics.DrawString( sOutput, font_line, Brushes.Black, x, y );
        }


        private void btn_back_Click( object sender, EventArgs e )
        {
            // Closes this form. The change flag is not checked here.
            Close();
        }

        private void r_inari_CheckedChanged( object sender, EventArgs e )
        {
            // Like every TextChanged and CheckedChanged handler below, this only raises m_bHenkou.
            // The flag records that some input was touched, even if the value is later changed
            // back. Setting it again when it is already true has no further effect.
            m_bHenkou = true;
        }

        private void r_innashi_CheckedChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_client_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zikenmei_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_kou1_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_kou2_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_kou3_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_kou4_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_kou5_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_ki1_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_ki2_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_ki3_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_ki4_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_hou_ki5_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_kou1_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_kou2_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_kou3_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_kou4_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_kou5_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_kou6_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_ki1_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_ki2_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_ki3_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_ki4_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_ki5_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_zippi_ki6_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_sonota_kou1_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_sonota_kou2_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_sonota_kou3_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_sonota_ki1_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_sonota_ki2_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_sonota_ki3_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_ziki_title1_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_ziki_title2_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_ziki_title3_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void r_kazei_CheckedChanged( object sender, EventArgs e )
        {
            // Both radio buttons of a pair set the flag. Selecting one also fires CheckedChanged
            // on the one being cleared, so a single click runs two of these handlers.
            m_bHenkou = true;
        }

        private void r_hikazei_CheckedChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_kouza1_number_TextChanged( object sender, EventArgs e )
        {
            // The account number and name-holder boxes take part in the same flag. Their printed
            // counterparts, m_sp_Kouza1 and m_sp_Kouza2, decide where DrawInei places the seal.
            m_bHenkou = true;
        }

        private void txt_kouza1_meigi_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_kouza2_number_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_kouza2_meigi_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void c_heishafutan_CheckedChanged( object sender, EventArgs e )
        {
            // A checkbox change is treated the same as a text edit: any toggle, including toggling
            // back, leaves m_bHenkou true.
            m_bHenkou = true;
        }

        private void txt_jyusho_TextChanged( object sender, EventArgs e )
        {
            // Changes to the address, name, representative, telephone and fax boxes set the same
            // single flag, so there is no record of which field changed.
            m_bHenkou = true;
        }

        private void txt_meishou_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_daihyou_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_tel_TextChanged( object sender, EventArgs e )
        {
            m_bHenkou = true;
        }

        private void txt_fax_TextChanged( object sender, EventArgs e )
        {
            // The last of the edit handlers; like the rest it never resets m_bHenkou to false.
            m_bHenkou = true;
        }


        #region フォーカス移動

        /// <summary>
        /// The boxes form a grid. txt_client and txt_zikenmei sit on top, followed by rows of hou
        /// and then zippi fields, each row with kou, kin and ki columns. Up and Down stay in a
        /// column, Left and Right move along a row, and Return moves right and then wraps to the
        /// next row's kou box. Keys with no matching case are left alone.
        /// </summary>
        private void txt_client_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // KeyData includes modifier keys, so Shift+Down or Ctrl+Return match none of these
            // cases and focus stays put.
            if ( e.KeyData == Keys.Down )
                txt_zikenmei.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zikenmei.Focus();
        }

        private void txt_zikenmei_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Up leads back to txt_client, while Down and Return both go to the first hou row,
            // entering the grid at its kou column.
            if ( e.KeyData == Keys.Down )
                txt_hou_kou1.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_client.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kou1.Focus();
        }

        private void txt_hou_kou1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // A kou box has no Left case, because it is the leftmost column. Return behaves like
            // Right and moves to the kin box in the same row.
            if ( e.KeyData == Keys.Down )
                txt_hou_kou2.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zikenmei.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_kin1.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kin1.Focus();
        }

        private void txt_hou_kin1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Up from any box in the first hou row goes to txt_zikenmei, the single field above
            // the grid.
            if ( e.KeyData == Keys.Down )
                txt_hou_kin2.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zikenmei.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kou1.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_ki1.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_ki1.Focus();
        }

        private void txt_hou_ki1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // A ki box has no Right case, because it is the rightmost column. Return wraps to the
            // next row's kou box, here txt_hou_kou2.
            if ( e.KeyData == Keys.Down )
                txt_hou_ki2.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zikenmei.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kin1.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kou2.Focus();
        }

        private void txt_hou_kou2_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Rows 2 to 4 repeat the row-1 pattern, with Up now going to the same column one row
            // higher.
            if ( e.KeyData == Keys.Down )
                txt_hou_kou3.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kou1.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_kin2.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kin2.Focus();
        }

        private void txt_hou_kin2_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_kin3.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kin1.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kou2.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_ki2.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_ki2.Focus();
        }

        private void txt_hou_ki2_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_ki3.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_ki1.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kin2.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kou3.Focus();
        }

        private void txt_hou_kou3_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_kou4.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kou2.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_kin3.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kin3.Focus();
        }

        private void txt_hou_kin3_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_kin4.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kin2.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kou3.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_ki3.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_ki3.Focus();
        }

        private void txt_hou_ki3_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_ki4.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_ki2.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kin3.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kou4.Focus();
        }

        private void txt_hou_kou4_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_kou5.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kou3.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_kin4.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kin4.Focus();
        }

        private void txt_hou_kin4_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_kin5.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kin3.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kou4.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_ki4.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_ki4.Focus();
        }

        private void txt_hou_ki4_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_hou_ki5.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_ki3.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kin4.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kou5.Focus();
        }

        private void txt_hou_kou5_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // The fifth hou row is the last in its block, so Down crosses into the first zippi row
            // in the same column.
            if ( e.KeyData == Keys.Down )
                txt_zippi_kou1.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kou4.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_kin5.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_kin5.Focus();
        }

        private void txt_hou_kin5_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Down from the last hou kin box lands on txt_zippi_kin1, and that box's Up comes back
            // here, so the two blocks link column by column.
            if ( e.KeyData == Keys.Down )
                txt_zippi_kin1.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kin4.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kou5.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_hou_ki5.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_hou_ki5.Focus();
        }

        private void txt_hou_ki5_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Return from the last hou ki box wraps into the zippi block at txt_zippi_kou1,
            // matching the Return wrap inside each block.
            if ( e.KeyData == Keys.Down )
                txt_zippi_ki1.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_ki4.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_hou_kin5.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kou1.Focus();
        }

        private void txt_zippi_kou1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Up from the first zippi row returns to the last hou row, the mirror of the Down
            // moves from hou row 5.
            if ( e.KeyData == Keys.Down )
                txt_zippi_kou2.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kou5.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_kin1.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kin1.Focus();
        }

        private void txt_zippi_kin1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Each kin box has all four arrows plus Return, because it is the middle column.
            if ( e.KeyData == Keys.Down )
                txt_zippi_kin2.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_kin5.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kou1.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_ki1.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_ki1.Focus();
        }

        private void txt_zippi_ki1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Up from txt_zippi_ki1 returns to txt_hou_ki5, keeping the ki column continuous
            // across the two blocks.
            if ( e.KeyData == Keys.Down )
                txt_zippi_ki2.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_hou_ki5.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kin1.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kou2.Focus();
        }

        private void txt_zippi_kou2_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_kou3.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kou1.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_kin2.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kin2.Focus();
        }

        private void txt_zippi_kin2_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_kin3.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kin1.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kou2.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_ki2.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_ki2.Focus();
        }

        private void txt_zippi_ki2_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_ki3.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_ki1.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kin2.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kou3.Focus();
        }

        private void txt_zippi_kou3_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_kou4.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kou2.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_kin3.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kin3.Focus();
        }

        private void txt_zippi_kin3_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_kin4.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kin2.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kou3.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_ki3.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_ki3.Focus();
        }

        private void txt_zippi_ki3_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_ki4.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_ki2.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kin3.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kou4.Focus();
        }

        private void txt_zippi_kou4_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_kou5.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kou3.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_kin4.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kin4.Focus();
        }

        private void txt_zippi_kin4_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_kin5.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kin3.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kou4.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_ki4.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_ki4.Focus();
        }

        private void txt_zippi_ki4_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_ki5.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_ki3.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kin4.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kou5.Focus();
        }

        private void txt_zippi_kou5_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // The zippi block has six rows, one more than the hou block, so row 5 still moves Down
            // to a sixth zippi row.
            if ( e.KeyData == Keys.Down )
                txt_zippi_kou6.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kou4.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_kin5.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kin5.Focus();
        }

        private void txt_zippi_kin5_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_kin6.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kin4.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kou5.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_ki5.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_ki5.Focus();
        }

        private void txt_zippi_ki5_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            if ( e.KeyData == Keys.Down )
                txt_zippi_ki6.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_ki4.Focus();
            else if ( e.KeyData == Keys.Left )
                txt_zippi_kin5.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kou6.Focus();
        }

        private void txt_zippi_kou6_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // The kou box of the sixth zippi row moves Down to the first sonota row. This is the
            // only handler shown that leads out of the zippi block.
            if ( e.KeyData == Keys.Down )
                txt_sonota_kou1.Focus();
            else if ( e.KeyData == Keys.Up )
                txt_zippi_kou5.Focus();
            else if ( e.KeyData == Keys.Right )
                txt_zippi_kin6.Focus();
            else if ( e.KeyData == Keys.Return )
                txt_zippi_kin6.Focus();
        }
        #endregion

        #endregion


    }
}
