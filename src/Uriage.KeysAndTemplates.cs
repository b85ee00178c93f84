/*
 * Handles keyboard focus movement and the numbered template control on the Uriage form. Each
 * PreviewKeyDown handler maps Up, Down, Left, Right and Enter on one text box to a Focus call on a
 * neighbouring box, so the boxes act like a grid where Enter walks left to right and then on to
 * the next row; keys a handler does not list are left to normal processing. The num_teikei control
 * works through two flags, m_bNumFirst and m_bNumLoad, and a block of m_sp_ fields. While
 * m_bNumFirst is set, its first value change snapshots the content boxes through SaveStokData, and
 * each change loads the chosen number through LoadSaveData while m_bNumLoad is set. Leaving the
 * control either commits a number through SaveZikenbo or restores the snapshot with
 * ReturnStokData, while btn_teikei_Click calls SaveZikenbo for the current number without asking.
 */
using System;
using System.Windows.Forms;

namespace LANROREX
{
	///*************************************************************
	///* 　システム名　　 : 柱状体システム（保守用）
	///* 　サブシステム名 : 売上郡
	///* 　ファイル名　　 : Uriage.cs
	///* 　概要　　　　　 : 売上書面_見積書
	///*************************************************************
	public partial class Uriage : System.Windows.Forms.Form 
    {
        #region Uriage_スコープイベント
        /// <summary>
        /// The zippi boxes form rows of three columns: kou, kin and ki. In the last zippi row, Down
        /// leaves the block for the first sonota row in the same column, and both Right and Enter
        /// step to the ki column. KeyData includes modifier bits, so a key pressed with Shift, Ctrl
        /// or Alt matches none of these branches and focus stays where it is.
        /// </summary>
        private void txt_zippi_kin6_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_kin1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_zippi_kin5.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_zippi_kou6.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_zippi_ki6.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_zippi_ki6.Focus();
            }
        }
        /// <summary>
        /// The ki column is the rightmost, so it has no Right branch. Enter instead wraps to the
        /// kou column of the next row, here the first sonota row, and this is how Enter walks the
        /// whole table one row after another.
        /// </summary>
        private void txt_zippi_ki6_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_ki1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_zippi_ki5.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_zippi_kin6.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_kou1.Focus();
            }
        }
        /// <summary>
        /// The first sonota item box has no Left branch because nothing sits to its left. Up climbs
        /// back into the item box of the last zippi row.
        /// </summary>
        private void txt_sonota_kou1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_kou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_zippi_kou6.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_sonota_kin1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_kin1.Focus();
            }
        }
        /// <summary>
        /// In the middle column of the first sonota row, Up goes to the matching amount box of the
        /// last zippi row, so vertical moves keep the column across the block boundary.
        /// </summary>
        private void txt_sonota_kin1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_zippi_kin6.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_sonota_kou1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_sonota_ki1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_ki1.Focus();
            }
        }
        /// <summary>
        /// Down and Up stay in the ki column. Enter wraps to the kou box of sonota row two,
        /// continuing the row-by-row Enter chain.
        /// </summary>
        private void txt_sonota_ki1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_ki2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_zippi_ki6.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_sonota_kin1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_kou2.Focus();
            }
        }
        /// <summary>
        /// Rows two and three of the sonota block repeat the row-one pattern; only the targets
        /// shift to the neighbouring row numbers.
        /// </summary>
        private void txt_sonota_kou2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_kou3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_sonota_kou1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_sonota_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_kin2.Focus();
            }
        }
        /// <summary>
        /// Right and Enter both lead to the ki box of the same row, and Left returns to the kou
        /// box.
        /// </summary>
        private void txt_sonota_kin2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_kin3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_sonota_kin1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_sonota_kou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_sonota_ki2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_ki2.Focus();
            }
        }
        /// <summary>
        /// Enter from the end of row two wraps to the kou box of row three.
        /// </summary>
        private void txt_sonota_ki2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_sonota_ki3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_sonota_ki1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_sonota_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_kou3.Focus();
            }
        }
        /// <summary>
        /// Down from any column of the last sonota row lands on txt_bikou1, since the note boxes
        /// below form a single column.
        /// </summary>
        private void txt_sonota_kou3_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_bikou1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_sonota_kou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_sonota_kin3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_kin3.Focus();
            }
        }
        /// <summary>
        /// Down here also goes to txt_bikou1 rather than to a box in the same column, because the
        /// note area has only one column.
        /// </summary>
        private void txt_sonota_kin3_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_bikou1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_sonota_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_sonota_kou3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_sonota_ki3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_sonota_ki3.Focus();
            }
        }
        /// <summary>
        /// Enter from the final cell of the sonota table also goes to txt_bikou1, so the Enter
        /// chain carries on into the note boxes.
        /// </summary>
        private void txt_sonota_ki3_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_bikou1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_sonota_ki2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_sonota_kin3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_bikou1.Focus();
            }
        }
        /// <summary>
        /// Up always returns to the item column of the last sonota row, whichever column focus came
        /// from, because this handler has no record of where focus entered.
        /// </summary>
        private void txt_bikou1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_bikou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_sonota_kou3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_bikou2.Focus();
            }
        }
        /// <summary>
        /// Down and Enter both continue to the first ziki title box, the next stop in the Enter
        /// chain.
        /// </summary>
        private void txt_bikou2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_ziki_title1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_bikou1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_ziki_title1.Focus();
            }
        }
        /// <summary>
        /// Each ziki title and amount pair forms its own row, but the Enter chain only reaches row
        /// one. Title1's Enter goes to kin1, and kin1 handles no Enter key.
        /// </summary>
        private void txt_ziki_title1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_hakkou_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_bikou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_ziki_kin1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_ziki_kin1.Focus();
            }
        }
        /// <summary>
        /// Down jumps straight to txt_hakkou_nen and Up to txt_bikou2, skipping the second and
        /// third ziki rows. Right is not handled because the amount box is the last column.
        /// </summary>
        private void txt_ziki_kin1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_hakkou_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_bikou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_ziki_title1.Focus();
            }
        }
        /// <summary>
        /// Rows two and three of the ziki boxes share row one's exits, so Up and Down never move
        /// between ziki rows. Only Left and Right link the title and amount boxes within a row.
        /// </summary>
        private void txt_ziki_title2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_hakkou_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_bikou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_ziki_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_ziki_kin2.Focus();
            }
        }
        /// <summary>
        /// Same exits as txt_ziki_kin1. Left returns to the title box of this row only.
        /// </summary>
        private void txt_ziki_kin2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_hakkou_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_bikou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_ziki_title2.Focus();
            }
        }
        /// <summary>
        /// Title3 mirrors title2. Right and Enter reach its own amount box, and Down and Up leave
        /// the ziki area entirely.
        /// </summary>
        private void txt_ziki_title3_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_hakkou_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_bikou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_ziki_kin3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_ziki_kin3.Focus();
            }
        }
        private void txt_ziki_kin3_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_hakkou_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_bikou2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_ziki_title3.Focus();
            }
        }
        /// <summary>
        /// The nen, gatsu and bi boxes run left to right in one row. Up from any of them goes to
        /// the first ziki title, and this first box has no Down or Left branch.
        /// </summary>
        private void txt_hakkou_nen_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_ziki_title1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_hakkou_gatsu.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_hakkou_gatsu.Focus();
            }
        }
        /// <summary>
        /// The middle box links both ways along the row. Right and Enter go to txt_hakkou_bi, and
        /// Left goes to txt_hakkou_nen.
        /// </summary>
        private void txt_hakkou_gatsu_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_ziki_title1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_hakkou_bi.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_hakkou_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_hakkou_bi.Focus();
            }
        }
        /// <summary>
        /// The bi box ends its row. With no Enter or Right branch, keyboard travel along this row
        /// stops here.
        /// </summary>
        private void txt_hakkou_bi_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_ziki_title1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_hakkou_gatsu.Focus();
            }
        }
        /// <summary>
        /// The txt_kigen_ boxes repeat the txt_hakkou_ pattern exactly, including Up to
        /// txt_ziki_title1. No handler here links the two rows to each other.
        /// </summary>
        private void txt_kigen_nen_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_ziki_title1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_kigen_gatsu.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_kigen_gatsu.Focus();
            }
        }
        /// <summary>
        /// The middle box of the kigen row works like txt_hakkou_gatsu: Right and Enter go forward,
        /// and Left goes back.
        /// </summary>
        private void txt_kigen_gatsu_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_ziki_title1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_kigen_bi.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_kigen_nen.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_kigen_bi.Focus();
            }
        }
        private void txt_kigen_bi_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_ziki_title1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_kigen_gatsu.Focus();
            }
        }
        /// <summary>
        /// The kouza boxes form one column, number then meigi for each of two entries. Down and
        /// Enter move down the column, and there is no Up branch on this first box.
        /// </summary>
        private void txt_kouza1_number_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_kouza1_meigi.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_kouza1_meigi.Focus();
            }
        }
        /// <summary>
        /// Down and Enter cross from the first kouza entry to the second, keeping the column order
        /// number, meigi, number, meigi.
        /// </summary>
        private void txt_kouza1_meigi_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_kouza2_number.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_kouza1_number.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_kouza2_number.Focus();
            }
        }
        /// <summary>
        /// Up goes back to the meigi box of the first entry, not to txt_kouza1_number.
        /// </summary>
        private void txt_kouza2_number_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_kouza2_meigi.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_kouza1_meigi.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_kouza2_meigi.Focus();
            }
        }
        /// <summary>
        /// This is the last box of the kouza column. Down and Enter are not handled, so the chain
        /// ends here.
        /// </summary>
        private void txt_kouza2_meigi_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_kouza2_number.Focus();
            }
        }
        /// <summary>
        /// txt_jyusho, txt_meishou, txt_daihyou, txt_tel and txt_fax form another column linked by
        /// Down and Enter. This first box has no Up branch.
        /// </summary>
        private void txt_jyusho_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_meishou.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_meishou.Focus();
            }
        }
        private void txt_meishou_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_daihyou.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_jyusho.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_daihyou.Focus();
            }
        }
        /// <summary>
        /// Down and Enter move on to txt_tel, and Up goes back to txt_meishou.
        /// </summary>
        private void txt_daihyou_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_tel.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_meishou.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_tel.Focus();
            }
        }
        /// <summary>
        /// txt_tel and txt_fax sit side by side as well as in sequence. Right here and Left in
        /// txt_fax give the same moves as Down and Up.
        /// </summary>
        private void txt_tel_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_fax.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_daihyou.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_fax.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_fax.Focus();
            }

        }
        /// <summary>
        /// This is the final box of that chain. It handles only Up and Left, and both go back to
        /// txt_tel.
        /// </summary>
        private void txt_fax_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_tel.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_tel.Focus();
            }
        }
        #endregion
        /// <summary>
        /// The uchiwake boxes form three rows of kin then kosuu. Right and Enter move from kin to
        /// kosuu in the same row, and this first row has no Up branch.
        /// </summary>
        private void txt_uchiwake_kin1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_uchiwake_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_uchiwake_kosuu1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_uchiwake_kosuu1.Focus();
            }
        }
        /// <summary>
        /// In the middle row, Up and Down stay in the kin column, and Right or Enter crosses to
        /// kosuu2.
        /// </summary>
        private void txt_uchiwake_kin2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_uchiwake_kin3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_uchiwake_kin1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_uchiwake_kosuu2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_uchiwake_kosuu2.Focus();
            }
        }
        /// <summary>
        /// The last kin box has no Down branch, so the kin column ends here.
        /// </summary>
        private void txt_uchiwake_kin3_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_uchiwake_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Right)
            {
                txt_uchiwake_kosuu3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_uchiwake_kosuu3.Focus();
            }
        }
        /// <summary>
        /// Enter from a kosuu box moves to the kin box of the next row rather than the one below,
        /// while Down stays in the kosuu column. Left returns to the same row's kin box.
        /// </summary>
        private void txt_uchiwake_kosuu1_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_uchiwake_kosuu2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_uchiwake_kin1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_uchiwake_kin2.Focus();
            }
        }
        /// <summary>
        /// Enter goes on to txt_uchiwake_kin3, the start of the last row.
        /// </summary>
        private void txt_uchiwake_kosuu2_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_uchiwake_kosuu3.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_uchiwake_kosuu1.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_uchiwake_kin2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                txt_uchiwake_kin3.Focus();
            }
        }
        /// <summary>
        /// This is the last cell of the uchiwake grid. Enter and Down are not handled, so the Enter
        /// chain stops here.
        /// </summary>
        private void txt_uchiwake_kosuu3_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                txt_uchiwake_kosuu2.Focus();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txt_uchiwake_kin3.Focus();
            }
        }
        /// <summary>
        /// Runs on every change of the template number, whether typed, spun or set from code.
        /// </summary>
        private void num_teikei_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // m_bNumFirst stays true until the first change after it is armed, so SaveStokData
            // copies the boxes only once, before LoadSaveData overwrites them. num_teikei_Leave
            // sets the flag back to true.
            if (m_bNumFirst)
            {
                m_bNumFirst = false;
                SaveStokData();
            }
            // Wraps the number around, so going up past 99 gives 0 and going down past 0 gives 99.
            // This happens only if the control's Minimum and Maximum let Value reach -1 or 100.
            // Assigning Value raises ValueChanged again, so a nested call handles the wrapped
            // number before this call continues.
            if (num_teikei.Value == 100)
            { num_teikei.Value = 0; }
            else if (num_teikei.Value == -1)
            { num_teikei.Value = 99; }
            // num_teikei_Leave clears m_bNumLoad while it sets Value itself, so that change made
            // in code does not run LoadSaveData.
            if (m_bNumLoad)
            {
                LoadSaveData(true, 2);
            }
        }
        /// <summary>
        /// Copies the Text of each content box into its matching m_sp_ field: the hou, zippi and
        /// sonota rows, their totals and tax boxes, the notes and the ziki boxes. ReturnStokData
        /// does the exact reverse, so a box added to one list must also be added to the other, or
        /// it will not be rolled back. The date, kouza and jyusho boxes are not copied.
        /// </summary>
        private void SaveStokData()
        {
            //最初だけ現在の値を退避させる
            m_sp_Ziken = txt_zikenmei.Text;       //件名
            m_sp_H1_1 = txt_hou_kou1.Text;       //項目1
            m_sp_H1_2 = txt_hou_kin1.Text;       //金額1
            m_sp_H1_3 = txt_hou_ki1.Text;        //記事1
            m_sp_H2_1 = txt_hou_kou2.Text;         //項目2
            m_sp_H2_2 = txt_hou_kin2.Text;         //金額2
            m_sp_H2_3 = txt_hou_ki2.Text;          //記事2
            m_sp_H3_1 = txt_hou_kou3.Text;         //項目3
            m_sp_H3_2 = txt_hou_kin3.Text;         //金額3
            m_sp_H3_3 = txt_hou_ki3.Text;          //記事3
            m_sp_H4_1 = txt_hou_kou4.Text;         //項目4
            m_sp_H4_2 = txt_hou_kin4.Text;         //金額4
            m_sp_H4_3 = txt_hou_ki4.Text;          //記事4
            m_sp_H5_1 = txt_hou_kou5.Text;         //項目5
            m_sp_H5_2 = txt_hou_kin5.Text;         //金額5
            m_sp_H5_3 = txt_hou_ki5.Text;          //記事5
            m_sp_H_Kei = txt_hou_kei.Text;         //合計1
            m_sp_H_Zeikomi = txt_hou_zeikei.Text; // 本体+税金額計
            m_sp_H_Zei = txt_zei.Text;
            m_sp_Z1_1 = txt_zippi_kou1.Text;       //項目1
            m_sp_Z1_2 = txt_zippi_kin1.Text;       //金額1
            m_sp_Z1_3 = txt_zippi_ki1.Text;        //記事1
            m_sp_Z2_1 = txt_zippi_kou2.Text;       //項目2
            m_sp_Z2_2 = txt_zippi_kin2.Text;       //金額2
            m_sp_Z2_3 = txt_zippi_ki2.Text;        //記事2
            m_sp_Z3_1 = txt_zippi_kou3.Text;       //項目3
            m_sp_Z3_2 = txt_zippi_kin3.Text;       //金額3
            m_sp_Z3_3 = txt_zippi_ki3.Text;        //記事3
            m_sp_Z4_1 = txt_zippi_kou4.Text;       //項目4
            m_sp_Z4_2 = txt_zippi_kin4.Text;       //金額4
            m_sp_Z4_3 = txt_zippi_ki4.Text;        //記事4
            m_sp_Z5_1 = txt_zippi_kou5.Text;       //項目5
            m_sp_Z5_2 = txt_zippi_kin5.Text;       //金額5
            m_sp_Z5_3 = txt_zippi_ki5.Text;        //記事5
            m_sp_Z6_1 = txt_zippi_kou6.Text;       //項目6
            m_sp_Z6_2 = txt_zippi_kin6.Text;       //金額6
            m_sp_Z6_3 = txt_zippi_ki6.Text;        //記事6
            m_sp_Z_Kei = txt_zippi_kei.Text;       //合計2
            m_sp_Z_Zei = txt_uchizei.Text;       // 内税額
            m_sp_S1_1 = txt_sonota_kou1.Text;                //項目1
            m_sp_S1_2 = txt_sonota_kin1.Text;                //金額1
            m_sp_S1_3 = txt_sonota_ki1.Text;                 //記事1
            m_sp_S2_1 = txt_sonota_kou2.Text;                //項目2
            m_sp_S2_2 = txt_sonota_kin2.Text;                //金額2
            m_sp_S2_3 = txt_sonota_ki2.Text;                 //記事2
            m_sp_S3_1 = txt_sonota_kou3.Text;                //項目3
            m_sp_S3_2 = txt_sonota_kin3.Text;                //金額3
            m_sp_S3_3 = txt_sonota_ki3.Text;                 //記事3
            m_sp_S_Kei = txt_sonota_kei.Text;                //合計3
            m_sp_Total = txt_goukei.Text;                       //合計金額
            m_sp_Total_Zei = txt_zeigoukei.Text;                // 合計金額（税込）
            m_sp_Bikou1 = txt_bikou1.Text;                    // 備考1
            m_sp_Bikou2 = txt_bikou2.Text;                    // 備考2
            m_sp_Ziki1_t = txt_ziki_title1.Text;               // 自己負担1_タイトル
            m_sp_Ziki1 = txt_ziki_kin1.Text;                  // 自己負担1
            m_sp_Ziki2_t = txt_ziki_title2.Text;               // 自己負担2_タイトル
            m_sp_Ziki2 = txt_ziki_kin2.Text;                  // 自己負担2
            m_sp_Ziki3_t = txt_ziki_title3.Text;               // 自己負担3_タイトル
            m_sp_Ziki3 = txt_ziki_kin3.Text;                  // 自己負担3
        }

        /// <summary>
        /// Runs when focus leaves the number control and asks which number to commit. Starting from
        /// the current number, it shows each number in turn in a Yes/No/Cancel box: Yes commits
        /// that number, No offers the next one, and Cancel stops asking.
        /// </summary>
        private void num_teikei_Leave(object sender, EventArgs e)
        {
            string msg1 = num_teikei.Value.ToString() + "番のロードを確定します。\r\n";
            string msg2 = "";
            string msg3 = "[No]:別の番号にロードします。";

            bool bSet = false;

            int iTeikei;
            // At most 100 offers are made, one for each number, so a run of No answers ends once
            // every number from 0 to 99 has been offered. Because i starts at 0, the first offer
            // is the current number itself.
            for(int i = 0; i < 100; i++)
            {
                iTeikei = (int)num_teikei.Value + i;

                // Keeps the candidate within 0 to 99. For example, a current value of 98 with i =
                // 3 gives 101, and 101 % 100 = 1, so number 1 is offered.
                if(iTeikei > 99)
                { iTeikei = iTeikei % 100; }

                msg2 = "[Yes]:" + iTeikei.ToString() + "番にロードします。\r\n";
                // msg1 names the current number every time and msg2 names the candidate, so from
                // one prompt to the next only the Yes line changes.
                DialogResult result = MessageBox.Show(msg1 + msg2 + msg3, "質問", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    // 設定
                    m_bNumLoad = false;             // イベント防止
                    // Because m_bNumLoad is false, the ValueChanged raised by this assignment
                    // skips LoadSaveData. If the candidate equals the current value, no
                    // ValueChanged is raised at all. Loading is then switched back on, whatever
                    // the flag held before.
                    this.num_teikei.Value = iTeikei;          // 番号設定
                    m_bNumLoad = true;              // イベント防止

                    // The number is read back from the control after the assignment, so it equals
                    // iTeikei. This call passes false where btn_teikei_Click passes true.
                    SaveZikenbo(false, (int)this.num_teikei.Value);  // 再ロード

                    bSet = true;
                    break;      // 停止
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel leaves bSet false, so the snapshot is restored below, just as when
                    // every offer is refused.
                    break;      // 停止
                }
            }

            // 番号変更していない場合は保存データを戻す
            if(bSet == false && m_bNumFirst == false)
            {
                // m_bNumFirst is false only if ValueChanged has run since the flag was last armed,
                // which is when a snapshot exists. Restoring undoes whatever LoadSaveData put into
                // the boxes while the number was being changed.
                ReturnStokData();
            }

            // Re-arms the snapshot so that the next change of the number takes a fresh copy of the
            // boxes.
            m_bNumFirst = true;     // 保存設定OFF
        }
        
        /// <summary>
        /// Writes each m_sp_ field back into the box SaveStokData copied it from. It relies on
        /// SaveStokData having run, and num_teikei_Leave checks this through m_bNumFirst before
        /// calling it.
        /// </summary>
        private void ReturnStokData()
        {
            txt_zikenmei.Text = m_sp_Ziken;           //件名
            txt_hou_kou1.Text = m_sp_H1_1;            //項目1
            txt_hou_kin1.Text = m_sp_H1_2;            //金額1
            txt_hou_ki1.Text = m_sp_H1_3;             //記事1
            txt_hou_kou2.Text = m_sp_H2_1;            //項目2
            txt_hou_kin2.Text = m_sp_H2_2;            //金額2
            txt_hou_ki2.Text = m_sp_H2_3;             //記事2
            txt_hou_kou3.Text = m_sp_H3_1;            //項目3
            txt_hou_kin3.Text = m_sp_H3_2;            //金額3
            txt_hou_ki3.Text = m_sp_H3_3;             //記事3
            txt_hou_kou4.Text = m_sp_H4_1;            //項目4
            txt_hou_kin4.Text = m_sp_H4_2;            //金額4
            txt_hou_ki4.Text = m_sp_H4_3;             //記事4
            txt_hou_kou5.Text = m_sp_H5_1;            //項目5
            txt_hou_kin5.Text = m_sp_H5_2;            //金額5
            txt_hou_ki5.Text = m_sp_H5_3;             //記事5
            txt_hou_kei.Text = m_sp_H_Kei;            //合計1
            txt_hou_zeikei.Text = m_sp_H_Zeikomi;   // 本体+税金額計
            txt_zei.Text = m_sp_H_Zei;   // 本体税金額
            txt_zippi_kou1.Text = m_sp_Z1_1;          //項目1
            txt_zippi_kin1.Text = m_sp_Z1_2;          //金額1
            txt_zippi_ki1.Text = m_sp_Z1_3;           //記事1
            txt_zippi_kou2.Text = m_sp_Z2_1;          //項目2
            txt_zippi_kin2.Text = m_sp_Z2_2;          //金額2
            txt_zippi_ki2.Text = m_sp_Z2_3;           //記事2
            txt_zippi_kou3.Text = m_sp_Z3_1;          //項目3
            txt_zippi_kin3.Text = m_sp_Z3_2;          //金額3
            txt_zippi_ki3.Text = m_sp_Z3_3;           //記事3
            txt_zippi_kou4.Text = m_sp_Z4_1;          //項目4
            txt_zippi_kin4.Text = m_sp_Z4_2;          //金額4
            txt_zippi_ki4.Text = m_sp_Z4_3;           //記事4
            txt_zippi_kou5.Text = m_sp_Z5_1;          //項目5
            txt_zippi_kin5.Text = m_sp_Z5_2;          //金額5
            txt_zippi_ki5.Text = m_sp_Z5_3;           //記事5
            txt_zippi_kou6.Text = m_sp_Z6_1;          //項目6
            txt_zippi_kin6.Text = m_sp_Z6_2;          //金額6
            txt_zippi_ki6.Text = m_sp_Z6_3;           //記事6
            txt_zippi_kei.Text = m_sp_Z_Kei;          //合計2
            txt_uchizei.Text = m_sp_Z_Zei;            // 内税額
            txt_sonota_kou1.Text = m_sp_S1_1;         //項目1
            txt_sonota_kin1.Text = m_sp_S1_2;         //金額1
            txt_sonota_ki1.Text = m_sp_S1_3;          //記事1
            txt_sonota_kou2.Text = m_sp_S2_1;         //項目2
            txt_sonota_kin2.Text = m_sp_S2_2;         //金額2
            txt_sonota_ki2.Text = m_sp_S2_3;          //記事2
            txt_sonota_kou3.Text = m_sp_S3_1;         //項目3
            txt_sonota_kin3.Text = m_sp_S3_2;         //金額3
            txt_sonota_ki3.Text = m_sp_S3_3;          //記事3
            txt_sonota_kei.Text = m_sp_S_Kei;         //合計3
            txt_goukei.Text = m_sp_Total;            //合計金額
            txt_zeigoukei.Text = m_sp_Total_Zei;     // 合計金額（税込）
            txt_bikou1.Text = m_sp_Bikou1;           // 備考1
            txt_bikou2.Text = m_sp_Bikou2;           // 備考2
            txt_ziki_title1.Text = m_sp_Ziki1_t;     // 自己負担1_タイトル
            txt_ziki_kin1.Text = m_sp_Ziki1;         // 自己負担1
            txt_ziki_title2.Text = m_sp_Ziki2_t;     // 自己負担2_タイトル
            txt_ziki_kin2.Text = m_sp_Ziki2;         // 自己負担2
            txt_ziki_title3.Text = m_sp_Ziki3_t;     // 自己負担3_タイトル
            txt_ziki_kin3.Text = m_sp_Ziki3;         // 自己負担3
        }

        /// <summary>
        /// Commits the current number without any prompt. The decimal Value is cast to int before
        /// it is passed to SaveZikenbo.
        /// </summary>
        private void btn_teikei_Click(object sender, EventArgs e)
        {
            SaveZikenbo(true, (int)this.num_teikei.Value);      // 追加、保存
        }
    }//end Class
}//end LANROREX
