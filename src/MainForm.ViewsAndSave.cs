/*
 * Switches the shared data panel between a person layout and a place layout, clears it, routes the
 * back button by the current mode, and saves records, ending with an update of a postal-code list
 * file. The field m_iMode drives nearly every branch. The two ShowOneView methods take it as
 * iMode, ClearOneView and CheckNull read it directly, and the back-button paths rewrite it before
 * calling ShowListView and the loaders, so the mode must be set before those calls. Leaving an
 * editable view runs CheckSave, then CheckNull if the user answered Yes, then the matching Save
 * method, and finally the list reload. The field m_bHenkou decides whether CheckSave prompts at
 * all. The save button always finishes with SavePost, which rebuilds post.txt through a temporary
 * file.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANROREX
{
    public partial class MainForm : Form
    {
        #region ShowOneView

        /// <summary>
        /// 人表示設定（データ切り替え含む）
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="iMode"></param>
        private void ShowOneViewHito(string sName, int iMode)
        {
            // 人
            // 取引先
            if (iMode == 11 || iMode == 12)
            {
                // The title depends on the mode group: 11/12 and 111/112 are live person views,
                // and 16/116 are their history views. A mode outside these six leaves the previous
                // title text in place, because the four if blocks do not form an else chain.
                l_title.Text = "取引先／人";
            }
            // 取引先履歴
            if (iMode == 16)
            {
                l_title.Text = "履歴：　取引先／人";
            }
            // 行政書士
            if (iMode == 111 || iMode == 112)
            {
                l_title.Text = "ユーザー企業／人";
            }
            // 行政書士履歴
            if (iMode == 116)
            {
                l_title.Text = "履歴：　ユーザー企業／人";
            }
            // 通常のみ
            if (iMode == 11 || iMode == 12 || iMode == 111 || iMode == 112)
            {
                // Only live modes reread the label from file. History modes 16/116 keep the sName
                // passed in, so the caller must supply it.
                sName = SetShikibetsuFromFile(m_DataSeteiKaisou, m_iClNo, m_iSubNo, iMode);
            }
            // The label shows at most 32 characters. A 40-character name shows only its first 32.
            if (sName.Length > 32)
            {
                // Substring(0, 32) keeps characters 0 through 31. A name of exactly 32 characters
                // skips this branch and is shown whole.
                sName = sName.Substring(0, 32);
            }
            // The Length test above needs a non-null sName. In modes 16 and 116 that is the
            // caller's argument; in live modes it is whatever SetShikibetsuFromFile returns.
            l_shikibetsu.Text = sName;
            l_shikibetsu.Visible = true;
            // 種別
            l_shubetsu.Text = "種別";
            // In the person layout, l_shubetsu captions the two kind radio buttons. The place
            // layout reuses the same label as the caption of txt_meishou.
            l_shubetsu.Visible = true;
            // The radio buttons are shown only by this method. CheckNull reads r_shubetsu1 to
            // decide which wording its blank-name message uses.
            r_shubetsu1.Visible = true;
            r_shubetsu2.Visible = true;
            // History views keep the fields visible but disable their radio buttons, link labels
            // and buttons, so they stay read-only.
            if (iMode == 16 || iMode == 116)
            {
                r_shubetsu1.Enabled = false;
                r_shubetsu2.Enabled = false;
            }
            else
            {
                r_shubetsu1.Enabled = true;
                r_shubetsu2.Enabled = true;
            }
            // 法人名フリガナ
            l_hou_furigana.Visible = true;
            txt_hou_frigana1.Visible = true;
            txt_hou_frigana2.Visible = true;
            // 法人名
            l_houzinmei.Text = "屋号";
            ll_houzinmei.Text = "法人名";
            ll_houzinmei.Visible = true;
            txt_houzinmei1.Visible = true;
            txt_houzinmei2.Visible = true;
            // Only the link label is disabled in history modes. The two name boxes keep their
            // current Enabled state, because this method never sets it.
            if (iMode == 16 || iMode == 116)
            {
                ll_houzinmei.Enabled = false;
            }
            else
            {
                ll_houzinmei.Enabled = true;
            }
            // 代表者
            ll_daihyou.Visible = true;
            // The representative block shows title, reading and given/family name boxes. CheckNull
            // counts the four representative boxes toward its "at least one name field filled"
            // rule.
            l_yakushoku.Visible = true;
            txt_yakushoku.Visible = true;
            l_daihyou_frigana.Visible = true;
            txt_daihyou_furigana1.Visible = true;
            txt_daihyou_furigana2.Visible = true;
            l_sei.Visible = true;
            txt_daihyou1.Visible = true;
            l_mei.Visible = true;
            txt_daihyou2.Visible = true;
            if (iMode == 16 || iMode == 116)
            {
                ll_daihyou.Enabled = false;
            }
            else
            {
                ll_daihyou.Enabled = true;
            }
            // 生年月日
            ll_born.Visible = true;
            l_seireki.Visible = true;
            txt_seireki.Visible = true;
            btn_ToSeireki1.Visible = true;
            btn_ToWareki1.Visible = true;
            l_nen1.Visible = true;
            l_wareki.Visible = true;
            txt_nengou.Visible = true;
            txt_wareki.Visible = true;
            l_nen2.Visible = true;
            txt_gatsu.Visible = true;
            l_gatsu.Visible = true;
            txt_nichi.Visible = true;
            l_nichi.Visible = true;
            if (iMode == 16 || iMode == 116)
            {
                ll_born.Enabled = false;
                btn_ToSeireki1.Enabled = false;
                btn_ToWareki1.Enabled = false;
            }
            else
            {
                ll_born.Enabled = true;
                btn_ToSeireki1.Enabled = true;
                btn_ToWareki1.Enabled = true;
            }
            // 所在地
            ll_shozaichi.Visible = true;
            l_post.Visible = true;
            btn_post.Visible = true;
            btn_post2.Visible = true;
            txt_post.Visible = true;
            l_todoufuken.Visible = true;
            txt_todoufuken.Visible = true;
            l_shikuchouson.Visible = true;
            txt_shikuchouson.Visible = true;
            l_banchi.Visible = true;
            txt_banchi.Visible = true;
            l_chouban.Visible = true;
            txt_chouban.Visible = true;
            l_buill.Visible = true;
            txt_buill.Visible = true;
            l_room.Visible = true;
            txt_room.Visible = true;
            btn_shouryaku.Visible = true;
            txt_shouryaku_todoufuken.Visible = true;
            txt_shouryaku.Visible = true;
            txt_shouryaku_room.Visible = true;
            btn_seiki.Visible = true;
            txt_seiki_todoufuken.Visible = true;
            txt_seiki.Visible = true;
            if (iMode == 16 || iMode == 116)
            {
                // Disabling the postal lookup buttons and the two converters in history modes
                // stops them rewriting the shown address. The address text boxes themselves are
                // left as they are.
                ll_shozaichi.Enabled = false;
                btn_post.Enabled = false;
                btn_post2.Enabled = false;
                btn_shouryaku.Enabled = false;
                btn_seiki.Enabled = false;
            }
            else
            {
                ll_shozaichi.Enabled = true;
                btn_post.Enabled = true;
                btn_post2.Enabled = true;
                btn_shouryaku.Enabled = true;
                btn_seiki.Enabled = true;
            }
            // 連絡先
            ll_renraku.Visible = true;
            // Contact rows for telephone, fax, mobile and mail. In history modes only the section
            // link label is disabled.
            l_tel.Visible = true;
            txt_tel.Visible = true;
            l_fax.Visible = true;
            txt_fax.Visible = true;
            l_keitai.Visible = true;
            txt_keitai.Visible = true;
            l_mail.Visible = true;
            txt_mail.Visible = true;
            if (iMode == 16 || iMode == 116)
            {
                ll_renraku.Enabled = false;
            }
            else
            {
                ll_renraku.Enabled = true;
            }

            // 企業概要
            if (iMode == 16 || iMode == 116)
            {
                // The four company-summary link labels get only their Enabled state set here,
                // never Visible. Whether they appear in the person layout depends on what the
                // previous view or the form setup left.
                ll_kigyou.Enabled = false;
            }
            else
            {
                ll_kigyou.Enabled = true;
            }
            if (iMode == 16 || iMode == 116)
            {
                ll_setsuritsu.Enabled = false;
            }
            else
            {
                ll_setsuritsu.Enabled = true;
            }
            if (iMode == 16 || iMode == 116)
            {
                ll_kaikei.Enabled = false;
            }
            else
            {
                ll_kaikei.Enabled = true;
            }
            if (iMode == 16 || iMode == 116)
            {
                ll_houzin_no.Enabled = false;
            }
            else
            {
                ll_houzin_no.Enabled = true;
            }
            // 本籍
            l_honseki.Visible = true;
            l_hon_todoufuken.Visible = true;
            txt_hou_todoufuken.Visible = true;
            l_hou_shichouson.Visible = true;
            txt_hou_shichouson.Visible = true;
            l_hon_banchi.Visible = true;
            txt_hon_banchi.Visible = true;
            l_hon_chouban.Visible = true;
            txt_hon_chouban.Visible = true;
            btn_jyuusho_copy.Visible = true;
            if (iMode == 16 || iMode == 116)
            {
                btn_jyuusho_copy.Enabled = false;
            }
            else
            {
                btn_jyuusho_copy.Enabled = true;
            }
            // ホームページ
            ll_url.Visible = true;
            txt_url.Visible = true;
            btn_hp_kidou.Visible = true;
            if (iMode == 16 || iMode == 116)
            {
                ll_url.Enabled = false;
            }
            else
            {
                ll_url.Enabled = true;
            }
            // These fixed points put the URL row at y 404–408 and the notes at 505–510. The place
            // view moves the same controls to 437–441 and 471–475, so without these lines a person
            // opened after a place would keep the place positions.
            ll_url.Location = new System.Drawing.Point(10, 408);
            txt_url.Location = new System.Drawing.Point(89, 404);
            btn_hp_kidou.Location = new System.Drawing.Point(488, 404);
            // 備考
            l_bikou.Visible = true;
            txt_bikou.Visible = true;
            l_bikou2.Visible = true;
            txt_bikou2.Visible = true;
            l_bikou.Location = new System.Drawing.Point(13, 509);
            txt_bikou.Location = new System.Drawing.Point(127, 505);
            l_bikou2.Location = new System.Drawing.Point(427, 510);
            txt_bikou2.Location = new System.Drawing.Point(541, 506);
            // 履歴
            if (iMode == 11 || iMode == 12 || iMode == 111 || iMode == 112)
            {
                // Live modes make the history button visible. History modes leave it as it was,
                // because this method never hides it.
                btn_rireki.Visible = true;
            }
            // 戻る
            if (iMode == 11 || iMode == 12 || iMode == 111 || iMode == 112)
            {
                // Any mode other than the four live ones gets the history-list caption, so 16 and
                // 116 both show "return to history list".
                btn_BackToList.Text = "人一覧に戻る";
            }
            else
            {
                btn_BackToList.Text = "履歴一覧に戻る";
            }
            // 保存
            if (iMode == 11 || iMode == 12 || iMode == 111 || iMode == 112)
            {
                // Saving is offered only in live modes. In 16/116 the button keeps its previous
                // visibility, since nothing here hides it.
                btn_SaveParson.Visible = true;
            }

            // 普通履歴はこの 3 ボタンは直接来ない
            if (iMode == 11 || iMode == 111)
            {
                // Modes 11 and 111 preselect the second kind button. Modes 12 and 112 keep
                // whatever check state the loaded data or ClearOneView left.
                r_shubetsu2.Checked = true;
            }


            // 便利ツール
            // 書類作成ソフト
            l_border.Visible = true;
            // The document-helper boxes are shown in every mode this method handles, including
            // history, so their text can still be copied from a read-only record.
            txt_plus_hou_furi.Visible = true;
            txt_plus_hou_furi_sp.Visible = true;
            txt_plus_hou.Visible = true;
            txt_plus_hou_sp.Visible = true;
            txt_plus_mei_furi.Visible = true;
            txt_plus_mei_furi_sp.Visible = true;
            txt_plus_mei.Visible = true;
            txt_plus_mei_sp.Visible = true;
            txt_plus_birth.Visible = true;
            txt_plus_birth_sp.Visible = true;

            // 年齢計算
            l_tool_seireki.Visible = true;
            txt_tool_seireki.Visible = true;
            l_tool_wareki.Visible = true;
            cmb_tool_nengou.Visible = true;
            txt_tool_wareki.Visible = true;
            l_tool_nen.Visible = true;
            txt_tool_gatsu.Visible = true;
            l_tool_gatsu.Visible = true;
            txt_tool_nichi.Visible = true;
            l_tool_nichi.Visible = true;
            btn_tool_nenrei.Visible = true;
            l_tool_man.Visible = true;
            txt_tool_nenrei.Visible = true;
            l_tool_sai.Visible = true;

            // メーラー起動
            btn_mail_kidou.Visible = true;

            // ホームページ起動
            btn_hp_kidou.Visible = true;
        }

        /// <summary>
        /// 場所表示設定（データ切り替え含む）
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="iMode"></param>
        private void ShowOneViewBasho(string sName, int iMode)
        {
            // 場所
            // 取引先
            if (iMode == 21 || iMode == 22)
            {
                // The title rule mirrors the person view: 21/22 and 121/122 are live place views,
                // and 26/126 are history. An unmatched mode leaves the old title.
                l_title.Text = "取引先／場所";
            }
            // 取引先履歴
            if (iMode == 26)
            {
                l_title.Text = "履歴：　取引先／場所";
            }
            // 行政書士
            if (iMode == 121 || iMode == 122)
            {
                l_title.Text = "ユーザー企業／場所";
            }
            // 行政書士履歴
            if (iMode == 126)
            {
                l_title.Text = "履歴：　ユーザー企業／場所";
            }
            // 通常のみ
            if (iMode == 21 || iMode == 22 || iMode == 121 || iMode == 122)
            {
                // Same rule as for people: history modes 26/126 rely on the caller's sName.
                sName = SetShikibetsuFromFile(m_DataSeteiKaisou, m_iClNo, m_iSubNo, iMode);
            }
            if (sName.Length > 32)
            {
                sName = sName.Substring(0, 32);
            }
            // The 32-character cut above applies here too, after the optional reload from file.
            l_shikibetsu.Text = sName;
            l_shikibetsu.Visible = true;
            // 名称
            l_shubetsu.Text = "名称";
            // Here l_shubetsu captions the place name box instead of the kind radio buttons. The
            // radio buttons are not made visible by this method.
            l_shubetsu.Visible = true;
            // In place modes, txt_meishou is the only box CheckNull requires to be non-empty.
            txt_meishou.Visible = true;
            // 法人名フリガナ
            l_hou_furigana.Visible = true;
            txt_hou_frigana1.Visible = true;
            txt_hou_frigana2.Visible = true;
            // 法人名
            txt_houzinmei1.Visible = true;
            txt_houzinmei2.Visible = true;
            // These two boxes are re-enabled on every place view, including history, so that they
            // still accept input there.
            txt_hou_frigana2.Enabled = true;
            txt_houzinmei2.Enabled = true;
            ll_houzinmei.Visible = true;
            // The same link label that reads "corporate name" in the person view is recaptioned as
            // "office name" here. The shared control is why each view must set its own caption.
            ll_houzinmei.Text = "営業所名";
            if (iMode == 26 || iMode == 126)
            {
                ll_houzinmei.Enabled = false;
            }
            else
            {
                ll_houzinmei.Enabled = true;
            }
            // 代表者
            ll_daihyou.Visible = true;
            l_yakushoku.Visible = true;
            txt_yakushoku.Visible = true;
            l_daihyou_frigana.Visible = true;
            txt_daihyou_furigana1.Visible = true;
            txt_daihyou_furigana2.Visible = true;
            l_sei.Visible = true;
            txt_daihyou1.Visible = true;
            l_mei.Visible = true;
            txt_daihyou2.Visible = true;
            if (iMode == 26 || iMode == 126)
            {
                ll_daihyou.Enabled = false;
            }
            else
            {
                ll_daihyou.Enabled = true;
            }
            // 作成年月日
            ll_born.Visible = true;
            l_seireki.Visible = true;
            txt_seireki.Visible = true;
            btn_ToSeireki1.Visible = true;
            btn_ToWareki1.Visible = true;
            l_nen1.Visible = true;
            l_wareki.Visible = true;
            txt_nengou.Visible = true;
            txt_wareki.Visible = true;
            l_nen2.Visible = true;
            txt_gatsu.Visible = true;
            l_gatsu.Visible = true;
            txt_nichi.Visible = true;
            l_nichi.Visible = true;
            if (iMode == 26 || iMode == 126)
            {
                ll_born.Enabled = false;
                btn_ToSeireki1.Enabled = false;
                btn_ToWareki1.Enabled = false;
            }
            else
            {
                ll_born.Enabled = true;
                btn_ToSeireki1.Enabled = true;
                btn_ToWareki1.Enabled = true;
            }
            // 所在地
            ll_shozaichi.Visible = true;
            l_post.Visible = true;
            btn_post.Visible = true;
            btn_post2.Visible = true;
            txt_post.Visible = true;
            l_todoufuken.Visible = true;
            txt_todoufuken.Visible = true;
            l_shikuchouson.Visible = true;
            txt_shikuchouson.Visible = true;
            l_banchi.Visible = true;
            txt_banchi.Visible = true;
            l_chouban.Visible = true;
            txt_chouban.Visible = true;
            l_buill.Visible = true;
            txt_buill.Visible = true;
            l_room.Visible = true;
            txt_room.Visible = true;
            btn_shouryaku.Visible = true;
            txt_shouryaku_todoufuken.Visible = true;
            txt_shouryaku.Visible = true;
            txt_shouryaku_room.Visible = true;
            btn_seiki.Visible = true;
            txt_seiki_todoufuken.Visible = true;
            txt_seiki.Visible = true;
            if (iMode == 26 || iMode == 126)
            {
                ll_shozaichi.Enabled = false;
                btn_post.Enabled = false;
                btn_post2.Enabled = false;
                btn_shouryaku.Enabled = false;
                btn_seiki.Enabled = false;
            }
            else
            {
                ll_shozaichi.Enabled = true;
                btn_post.Enabled = true;
                btn_post2.Enabled = true;
                btn_shouryaku.Enabled = true;
                btn_seiki.Enabled = true;
            }
            // 連絡先
            ll_renraku.Visible = true;
            // The contact rows match the person layout, only set in a different order. Order does
            // not matter, since each line just sets Visible.
            l_tel.Visible = true;
            txt_tel.Visible = true;
            l_fax.Visible = true;
            l_keitai.Visible = true;
            txt_keitai.Visible = true;
            txt_fax.Visible = true;
            l_mail.Visible = true;
            txt_mail.Visible = true;
            if (iMode == 26 || iMode == 126)
            {
                ll_renraku.Enabled = false;
            }
            else
            {
                ll_renraku.Enabled = true;
            }
            // 営業概要
            ll_kigyou.Visible = true;
            // This is the business-summary date row with its own conversion buttons,
            // btn_ToSeireki2 and btn_ToWareki2. Unlike ll_kigyou, these two buttons are not
            // disabled in history modes here.
            l_kigyou_seireki.Visible = true;
            txt_kigyou_seireki.Visible = true;
            l_kigyou_nen1.Visible = true;
            btn_ToSeireki2.Visible = true;
            btn_ToWareki2.Visible = true;
            l_kigyou_wareki.Visible = true;
            txt_kigyou_nengou.Visible = true;
            txt_kigyou_wareki.Visible = true;
            l_kigyou_nen2.Visible = true;
            l_kigyou_gatsu.Visible = true;
            txt_kigyou_gatsu.Visible = true;
            l_kigyou_nichi.Visible = true;
            txt_kigyou_nichi.Visible = true;
            if (iMode == 26 || iMode == 126)
            {
                ll_kigyou.Enabled = false;
            }
            else
            {
                ll_kigyou.Enabled = true;
            }

            // ホームページ
            ll_url.Visible = true;
            txt_url.Visible = true;
            btn_hp_kidou.Visible = true;
            if (iMode == 26 || iMode == 126)
            {
                ll_url.Enabled = false;
            }
            else
            {
                ll_url.Enabled = true;
            }
            // The place layout moves the URL and note rows to fixed positions. Nothing here moves
            // them back, so any other view that shows these controls must set its own positions.
            ll_url.Location = new System.Drawing.Point(10, 441);
            txt_url.Location = new System.Drawing.Point(89, 437);
            btn_hp_kidou.Location = new System.Drawing.Point(488, 437);

            l_bikou.Visible = true;
            txt_bikou.Visible = true;
            l_bikou2.Visible = true;
            txt_bikou2.Visible = true;
            // The place layout lifts the note rows from y 505–510, used by the person view, to
            // 471–475.
            l_bikou.Location = new System.Drawing.Point(13, 475);
            txt_bikou.Location = new System.Drawing.Point(127, 471);
            l_bikou2.Location = new System.Drawing.Point(427, 475);
            txt_bikou2.Location = new System.Drawing.Point(541, 471);

            // 履歴
            if (iMode == 21 || iMode == 22 || iMode == 121 || iMode == 122)
            {
                btn_rireki.Visible = true;
            }
            // 戻る
            if (iMode == 21 || iMode == 22)
            {
                // Both live groups, 21/22 and 121/122, return to the place list and both history
                // modes to the history list. A mode outside these six keeps the old caption.
                btn_BackToList.Text = "場所一覧に戻る";
            }
            else if (iMode == 26)
            {
                btn_BackToList.Text = "履歴一覧に戻る";
            }
            else if (iMode == 121 || iMode == 122)
            {
                btn_BackToList.Text = "場所一覧に戻る";
            }
            else if (iMode == 126)
            {
                btn_BackToList.Text = "履歴一覧に戻る";
            }
            // This view sets the back button's Visible explicitly. The person view only sets its
            // Text.
            btn_BackToList.Visible = true;
            // 保存
            if (iMode == 21 || iMode == 22 || iMode == 121 || iMode == 122)
            {
                // The save button appears only in the four live place modes. btn_SaveParson_Click
                // then dispatches to SaveBashoData for these modes.
                btn_SaveParson.Visible = true;
            }

            // 書類作成ソフト
            l_border.Visible = true;
            // The document-helper boxes are shown for every place mode, as in the person view.
            txt_plus_hou_furi.Visible = true;
            txt_plus_hou_furi_sp.Visible = true;
            txt_plus_hou.Visible = true;
            txt_plus_hou_sp.Visible = true;
            txt_plus_mei_furi.Visible = true;
            txt_plus_mei_furi_sp.Visible = true;
            txt_plus_mei.Visible = true;
            txt_plus_mei_sp.Visible = true;
            txt_plus_birth.Visible = true;
            txt_plus_birth_sp.Visible = true;

            // 年齢計算
            l_tool_seireki.Visible = true;
            txt_tool_seireki.Visible = true;
            l_tool_wareki.Visible = true;
            cmb_tool_nengou.Visible = true;
            txt_tool_wareki.Visible = true;
            l_tool_nen.Visible = true;
            txt_tool_gatsu.Visible = true;
            l_tool_gatsu.Visible = true;
            txt_tool_nichi.Visible = true;
            l_tool_nichi.Visible = true;
            btn_tool_nenrei.Visible = true;
            l_tool_man.Visible = true;
            txt_tool_nenrei.Visible = true;
            l_tool_sai.Visible = true;

            // メーラー起動
            btn_mail_kidou.Visible = true;
        }

        /// <summary>
        /// 表示部分をクリアする
        /// </summary>
        private void ClearOneView()
        {
            // Both kind buttons are left unchecked. In modes 11 and 111, ShowOneViewHito checks
            // r_shubetsu2 again.
            r_shubetsu1.Checked = false;
            r_shubetsu2.Checked = false;
            txt_meishou.Clear();
            txt_daihyou_furigana1.Clear();
            txt_hou_frigana1.Clear();
            txt_hou_frigana2.Clear();
            txt_houzinmei1.Clear();
            txt_houzinmei2.Clear();
            txt_yakushoku.Clear();
            txt_daihyou_furigana1.Clear();
            txt_daihyou_furigana2.Clear();
            txt_daihyou1.Clear();
            txt_daihyou2.Clear();
            txt_inei.Clear();
            txt_seireki.Clear();
            txt_nengou.Clear();
            txt_wareki.Clear();
            txt_gatsu.Clear();
            txt_nichi.Clear();
            txt_post.Clear();
            txt_todoufuken.Clear();
            txt_shikuchouson.Clear();
            txt_banchi.Clear();
            txt_chouban.Clear();
            txt_buill.Clear();
            txt_room.Clear();
            txt_shouryaku_todoufuken.Clear();
            txt_shouryaku.Clear();
            txt_shouryaku_room.Clear();
            txt_seiki_todoufuken.Clear();
            txt_seiki.Clear();
            txt_tel.Clear();
            txt_fax.Clear();
            txt_mail.Clear();
            txt_kigyou_seireki.Clear();
            txt_kigyou_nengou.Clear();
            txt_kigyou_wareki.Clear();
            txt_kigyou_gatsu.Clear();
            txt_kigyou_nichi.Clear();
            // These are the establishment-date boxes, which neither ShowOneView method in this
            // file makes visible. They are still emptied so a previous record's values do not
            // linger.
            txt_setsuritus_seireki.Clear();
            txt_setsuritsu_nengou.Clear();
            txt_setsuritsu_wareki.Clear();
            txt_setsuritsu_gatsu.Clear();
            txt_setsuritsu_nichi.Clear();
            txt_hou_touki_no.Clear();
            txt_hou_zeimu.Clear();
            txt_kaikei_start.Clear();
            txt_kaikei_end.Clear();
            txt_url.Clear();
            txt_keitai.Clear();
            txt_hou_todoufuken.Clear();
            txt_hou_shichouson.Clear();
            txt_hon_banchi.Clear();
            txt_hon_chouban.Clear();
            // Which labels appear depends on m_iMode at the time of clearing, so the mode must
            // already be set before this is called.
            if (m_iMode == 111 || m_iMode == 112)
            {
                // Only modes 111 and 112 get the registration and member number captions. Every
                // other mode, including 121/122, gets the generic note caption on both labels.
                // Example: m_iMode 112 shows the two number captions; 122 shows both labels as
                // notes.
                l_bikou.Text = "行政書士No:";
                l_bikou2.Text = "会員No:";
            }
            else
            {
                l_bikou.Text = "備考:";
                l_bikou2.Text = "備考:";
            }
            // The note boxes are cleared after their captions are set, so the caption switch never
            // depends on their content.
            txt_bikou.Clear();
            txt_bikou2.Clear();

            // 当日の年月日ラベル
            LaodToolDaysToday();
            // 便利ツール
            // 書類作成ソフト
            txt_plus_hou_furi.Clear();
            // The helper boxes are cleared along with the record fields so the text built for one
            // record is not offered for the next.
            txt_plus_hou_furi_sp.Clear();
            txt_plus_hou.Clear();
            txt_plus_hou_sp.Clear();
            txt_plus_mei_furi.Clear();
            txt_plus_mei_furi_sp.Clear();
            txt_plus_mei.Clear();
            txt_plus_mei_sp.Clear();
            txt_plus_birth.Clear();
            txt_plus_birth_sp.Clear();

            // 年齢計算
            txt_tool_nenrei.Clear();
        }

        #endregion

        #region BackToList

        /// <summary>
        /// 戻るボタン（まとめ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BackToList_Click(object sender, EventArgs e)
        {
            // 戻るだけ
            if (m_iMode == MODE_BACKUP)
            {
                // 一覧へ 種別から
                BackToListFromBack();
                // Every group ends with return, so the first matching group decides the action and
                // the order of the checks matters. A mode found in no group falls through to the
                // end and the click does nothing.
                return;
            }

            // データ通常
            if (m_iMode == 1 || m_iMode == MODE_HT_ONE || m_iMode == MODE_HT_USER)
            {
                // 一覧へ 通常データから
                BackToListFromData();
                // Modes 1, MODE_HT_ONE and MODE_HT_USER are the main record views. Their path may
                // prompt to save before the list is shown.
                return;
            }

            // データ履歴
            if (m_iMode == 5 || m_iMode == MODE_HT_SUB_LIST || m_iMode == MODE_B_LIST || m_iMode == 105 || m_iMode == MODE_HT_SUB_LIST_USER || m_iMode == MODE_B_LIST_USER)
            {
                // Leaving a history view of the main record returns to the record itself in edit
                // mode. Modes 5/10/20 go to 2 and 105/110/120 go to 100. Changes are discarded
                // without a prompt.
                if (m_iMode == 5 || m_iMode == MODE_HT_SUB_LIST || m_iMode == MODE_B_LIST)
                {
                    m_iMode = MODE_HT_ONE;
                }
                else if (m_iMode == 105 || m_iMode == MODE_HT_SUB_LIST_USER || m_iMode == MODE_B_LIST_USER)
                {
                    m_iMode = MODE_HT_USER;
                }
                // The change flag is cleared before reloading, so the reloaded record starts
                // unmodified and no save prompt covers edits made in the history view.
                m_bHenkou = false;
                // LoadMainData gets the already-updated mode, so it opens the record view and not
                // the list the user came from.
                LoadMainData(m_iMode, m_iClNo, 0);
                return;
            }

            // データ履歴からの人
            if (m_iMode == 15 || m_iMode == 115)
            {
                // History opened from a person returns to that person in edit mode, 12 or 112.
                // m_bHenkou is cleared first, so unsaved history edits are dropped silently.
                if (m_iMode == 15)
                {
                    m_iMode = 12;
                }
                else if (m_iMode == 115)
                {
                    m_iMode = 112;
                }
                m_bHenkou = false;
                // m_iSubNo is passed on unchanged, so the same person that opened its history list
                // is reloaded.
                LoadHitoData(m_iMode, m_iClNo, m_iSubNo, 0);
                return;
            }

            // データ履歴からの場所
            if (m_iMode == 25 || m_iMode == 125)
            {
                // History opened from a place returns to that place in edit mode, 22 or 122.
                if (m_iMode == 25)
                {
                    m_iMode = 22;
                }
                else if (m_iMode == 125)
                {
                    m_iMode = 122;
                }
                m_bHenkou = false;
                // As with people, the place kept in m_iSubNo is reloaded in its edit mode with the
                // change flag already cleared.
                LoadBashoData(m_iMode, m_iClNo, m_iSubNo, 0);
                return;
            }

            // 人
            if (m_iMode == 11 || m_iMode == 12 || m_iMode == 111 || m_iMode == 112)
            {
                // 一覧へ（人／場所のとき）
                BackToListFromHito();
                return;
            }

            // 場所
            if (m_iMode == 21 || m_iMode == 22 || m_iMode == 121 || m_iMode == 122)
            {
                // 一覧へ（人／場所のとき）
                BackToListFromBasho();
                return;
            }

            // 履歴
            if (m_iMode == MODE_HT_RIREKI || m_iMode == 16 || m_iMode == 26 || m_iMode == MODE_HT_RIREKI_USER || m_iMode == 116 || m_iMode == 126)
            {
                // 履歴後の表示を出す作り
                if (m_bHenkou)
                {
                    // This notice only informs; with OK as the sole button, the code always
                    // continues back to the list. m_bHenkou is not cleared on this path.
                    MessageBox.Show("履歴情報の変更は保存されません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Each history detail mode N returns to its history list mode N-1. Examples: 16
                // goes to 15 and 126 goes to 125.
                if (m_iMode == MODE_HT_RIREKI)
                {
                    m_iMode = 5;
                }
                else if (m_iMode == 16)
                {
                    m_iMode = 15;
                }
                else if (m_iMode == 26)
                {
                    m_iMode = 25;
                }
                else if (m_iMode == MODE_HT_RIREKI_USER)
                {
                    m_iMode = 105;
                }
                else if (m_iMode == 116)
                {
                    m_iMode = 115;
                }
                else if (m_iMode == 126)
                {
                    m_iMode = 125;
                }

                // The list view must be shown for the new mode before the history rows are loaded
                // into it.
                ShowListView(m_iMode);

                // 履歴リスト読込
                LoadRirekiData(m_DataSeteiKaisou, m_iClNo, m_iSubNo, m_iMode, true);
                // The reload reuses the same client and sub numbers, so the list shows the history
                // of the record the user was viewing.
                return;
            }

            // 検索終了
            if (m_iMode == 400 || m_iMode == 500)
            {
                // After a search, mode 400 goes back to record mode 2 and 500 to 100, with no save
                // check.
                if (m_iMode == 400)
                {
                    m_iMode = MODE_HT_ONE;
                }
                else if (m_iMode == 500)
                {
                    m_iMode = MODE_HT_USER;
                }
                // Search exits reload the main record without calling CheckSave or touching
                // m_bHenkou.
                LoadMainData(m_iMode, m_iClNo, 0);
            }
        }

        /// <summary>
        /// 戻るボタン 一覧へ
        /// 種別画面から
        /// </summary>
        private void BackToListFromBack()
        {
            // Mode 0 is the top list; passing false means the list is reloaded without the flag
            // the other back paths may set.
            m_iMode = MODE_HT_LIST;
            ShowListView(m_iMode);
            // This path never calls CheckSave, so leaving the screen never prompts here.
            LoadListBox(m_DataSeteiKaisou, m_iClNo, m_iMode, false);
        }

        /// <summary>
        /// 戻るボタン 一覧へ
        /// 　両方
        ///   人／場所のとき
        /// </summary>
        private void BackToListFromData()
        {
            // bITorikeshi is passed to LoadListBox and becomes true when a new record was just
            // saved, or when the view was an existing record. Example: mode 1 answered No gives
            // false, mode 1 answered Yes gives true, and MODE_HT_ONE gives true whatever the
            // answer.
            bool bITorikeshi = false;

            // iCheck is 0 when nothing changed or the user chose No, 1 for Yes and -1 for Cancel.
            // Only 1 leads to a save.
            int iCheck = CheckSave();

            // Cancel on the save prompt keeps the user on the form with the mode unchanged.
            if (iCheck == -1)
            {
                return;
            }

            if (iCheck == 1)
            {
                // A blank name after choosing Yes aborts leaving the form; nothing is saved and
                // the mode stays as it is.
                if (CheckNull() == false)
                {
                    return;
                }

                // The save runs with the mode the record was shown in, before m_iMode is switched
                // to the list mode below.
                SaveMainData(m_iMode, 0);
            }

            // 今回データを保存した
            // データ通常時
            if (((m_iMode == 1 && iCheck == 1)) || m_iMode == MODE_HT_ONE)
            {
                bITorikeshi = true;
            }

            // m_iMode is overwritten only after bITorikeshi is worked out, because that test reads
            // the old mode.
            m_iMode = MODE_HT_LIST;

            ShowListView(m_iMode);
            LoadListBox(m_DataSeteiKaisou, m_iClNo, m_iMode, bITorikeshi);
        }

        /// <summary>
        /// 戻るボタン 一覧へ
        /// 　両方
        ///   人のとき
        /// </summary>
        private void BackToListFromHito()
        {
            bool bITorikeshi = false;

            // The flow matches BackToListFromData: Cancel stays, Yes validates and saves, and No
            // leaves without saving.
            int iCheck = CheckSave();

            if (iCheck == -1)
            {
                return;
            }

            if (iCheck == 1)
            {
                if (CheckNull() == false)
                {
                    return;
                }

                // SaveHitoData needs the person mode still in m_iMode, which is why the switch to
                // the list mode comes later.
                SaveHitoData(m_iMode, 0);
            }

            // 今回データを保存した
            // 通常時
            if (((m_iMode == 11 && iCheck == 1)) || m_iMode == 12 || ((m_iMode == 111 && iCheck == 1)) || m_iMode == 112)
            {
                // Example: mode 111 answered No gives false, 111 answered Yes gives true, and 112
                // gives true even after No.
                bITorikeshi = true;
            }

            // Moving back to the person list: 11/12 go to 10 and 111/112 go to 110. The mode must
            // change before ShowListView reads it.
            if (m_iMode == 11 || m_iMode == 12)
            {
                m_iMode = MODE_HT_SUB_LIST;
            }
            else if (m_iMode == 111 || m_iMode == 112)
            {
                m_iMode = MODE_HT_SUB_LIST_USER;
            }
            

            // LoadListBox reloads the sub-list for the same client number, with the flag worked
            // out from the old mode.
            ShowListView(m_iMode);
            LoadListBox(m_DataSeteiKaisou, m_iClNo, m_iMode, bITorikeshi);
        }

        /// <summary>
        /// 戻るボタン 一覧へ
        /// 　両方
        ///   場所のとき
        /// </summary>
        private void BackToListFromBasho()
        {
            bool bITorikeshi = false;

            // This is the place counterpart of BackToListFromHito; Cancel returns before anything
            // changes.
            int iCheck = CheckSave();

            if (iCheck == -1)
            {
                return;
            }

            if (iCheck == 1)
            {
                if (CheckNull() == false)
                {
                    return;
                }

                // SaveBashoData runs while m_iMode still holds 21/22/121/122.
                SaveBashoData(m_iMode, 0);
            }

            // 今回データを保存した
            // データ通常時
            if (((m_iMode == 21 && iCheck == 1)) || m_iMode == 22 || ((m_iMode == 121 && iCheck == 1)) || m_iMode == 122)
            {
                // New-place modes 21 and 121 set the flag only after a Yes save; existing-place
                // modes 22 and 122 always set it.
                bITorikeshi = true;
            }

            // 21/22 go to 20 and 121/122 go to 120, mirroring the person case.
            if (m_iMode == 21 || m_iMode == 22)
            {
                m_iMode = MODE_B_LIST;
            }
            else if (m_iMode == 121 || m_iMode == 122)
            {
                m_iMode = MODE_B_LIST_USER;
            }

            ShowListView(m_iMode);
            LoadListBox(m_DataSeteiKaisou, m_iClNo, m_iMode, bITorikeshi);
        }

        /// <summary>
        /// 空欄チェック
        /// 許容するなら true を帰す
        /// </summary>
        /// <returns></returns>
        private bool CheckNull()
        {
            // The result starts true and turns false on a failed check. A message box is shown at
            // the moment of failure, so callers just return.
            bool bCheck = true;
            // 初期値
            if (m_iMode == 21 || m_iMode == 22 || m_iMode == 121 || m_iMode == 122)
            {
                // 場所
                // 名称
                if (txt_meishou.Text == "")
                {
                    // Comparison is with the empty string only, so a name made of spaces passes.
                    bCheck = false;
                    MessageBox.Show("名称は空欄にできません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // 人
                // 法人名／屋号
                if (txt_houzinmei1.Text == "" && txt_houzinmei2.Text == "" && txt_hou_frigana1.Text == "" && txt_hou_frigana2.Text == "" &&
                    txt_daihyou1.Text == "" && txt_daihyou2.Text == "" && txt_daihyou_furigana1.Text == "" && txt_daihyou_furigana2.Text == "")
                {
                    // All eight name and reading boxes must be empty to fail. Example: with only
                    // txt_daihyou_furigana2 filled, the check passes.
                    bCheck = false;
                    if (r_shubetsu1.Checked == true)
                    {
                        //　法人
                        MessageBox.Show("法人名、代表者等は空欄にできません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        //　屋号
                        MessageBox.Show("屋号、代表者等は空欄にできません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            return bCheck;
        }

        /// <summary>
        /// あて名ラベルを作成するとき
        /// 住所の未入力時を防ぐ
        /// </summary>
        /// <returns></returns>
        private bool CheckNullAddress()
        {
            // The three boxes checked here are the municipality, lot number and town/block. The
            // postal code and prefecture are not required.
            bool bCheck = true;

            // Any one of the three being empty fails the check and shows a single message.
            if (txt_shikuchouson.Text == "" || txt_banchi.Text == "" || txt_chouban.Text == "")
            {
                bCheck = false;
                MessageBox.Show("住所を入力後、変換してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return bCheck;
        }

        /// <summary>
        /// データ表示部の保存チェック
        /// 閉じる前、検索するとき
        /// データ変更から使用
        /// </summary>
        /// <returns>
        /// 0:表示データは変更されていない
        /// 1:保存確認のダイアログをout / はい
        /// -1:保存確認のダイアログをout / キャンセル
        /// </returns>
        private int CheckSave()
        {
            // Only modes listed here can prompt. A changed record in any other mode returns 0, so
            // callers leave without saving and without asking.
            if (m_bHenkou)
            {
                // データ変更からいずれかに来る
                if (m_iMode == MODE_HT_ONE || m_iMode == 12 || m_iMode == 22 || m_iMode == MODE_HT_USER || m_iMode == 112 || m_iMode == 122)
                {
                    // The prompt appears only when m_bHenkou is set and the mode is one of the
                    // existing-record edit modes.
                    DialogResult Megbox;
                    Megbox = MessageBox.Show("変更を保存しますか？"
                        , "質問"
                        , MessageBoxButtons.YesNoCancel
                        , MessageBoxIcon.Information);

                    // Answering No matches neither branch and falls through to the final return 0,
                    // so No and "nothing changed" look the same to callers.
                    if (Megbox == DialogResult.Yes)
                    {
                        // 1 means the caller must still run CheckNull and save; -1 means stay on
                        // the current screen.
                        return 1;
                    }
                    else if (Megbox == DialogResult.Cancel)
                    {
                        return -1;
                    }
                }
                // 新規登録からいずれかに来る
                else if (m_iMode == 1 || m_iMode == 11 || m_iMode == 21 || m_iMode == 111 || m_iMode == 121)
                {
                    // This second list covers the new-record modes. The dialog and its results are
                    // the same as in the first branch.
                    DialogResult Megbox;
                    Megbox = MessageBox.Show("変更を保存しますか？"
                        , "質問"
                        , MessageBoxButtons.YesNoCancel
                        , MessageBoxIcon.Information);

                    if (Megbox == DialogResult.Yes)
                    {
                        return 1;
                    }
                    else if (Megbox == DialogResult.Cancel)
                    {
                        return -1;
                    }
                }
            }
            // Reached when there were no changes, when the user answered No, or when the mode is
            // in neither list.
            return 0;
        }
        #endregion

        #region BtnSave
        /// <summary>
        /// 保存ボタン（データ表示部分）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveParson_Click(object sender, EventArgs e)
        {
            // A blank-name check failure stops before any data or postal file is written.
            if (CheckNull() == false)
            {
                return;
            }

            // データ通常表示
            if (m_iMode == 1 || m_iMode == MODE_HT_ONE || m_iMode == MODE_HT_USER)
            {
                // The main-record modes save through SaveMainData with the current mode. The
                // change flag is not touched here.
                SaveMainData(m_iMode, 0);
            }
            // 履歴へ行く
            else
            {
                // データ通常人表示
                if (m_iMode == 11 || m_iMode == 12 || m_iMode == 111 || m_iMode == 112)
                {
                    // Person modes 11/12/111/112 save through SaveHitoData, and place modes
                    // through SaveBashoData just below.
                    SaveHitoData(m_iMode, 0);
                }
                // データ通常場所表示
                else if (m_iMode == 21 || m_iMode == 22 || m_iMode == 121 || m_iMode == 122)
                {
                    SaveBashoData(m_iMode, 0);
                }
            }

            // Runs after every save, whatever the mode, and even if the mode matched none of the
            // branches above, so the postal list learns from whatever the address fields currently
            // hold.
            SavePost(txt_post.Text, txt_todoufuken.Text, txt_shikuchouson.Text, txt_banchi.Text);

            // The confirmation appears only after SavePost returns, so an exception from the file
            // work there skips it.
            MessageBox.Show("保存しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 郵便番号が入力されていたら、ファイルに登録
        /// </summary>
        /// <param name="sPost"></param>
        /// <param name="sKen"></param>
        /// <param name="sShichouson"></param>
        /// <param name="sBanchi"></param>
        private void SavePost(string sPost, string sKen, string sShichouson, string sBanchi)
        {
            // The separator is a comma, so each line is split into postal code, prefecture,
            // municipality and lot fields.
            char[] cTab = new char[] { ',' };
            string strLine;
            // sBef holds the first field of the line currently being copied. It lives outside the
            // loop and is never reset.
            string sBef = "";

            // Final path of the postal-code list; the rebuilt temp file is moved here once every
            // line has been copied, so nothing replaces the live file before the copy is complete.
            string sPath = m_DataSeteiKaisou + @"\User\post.txt";

            // bWriteOn records whether any existing line was replaced, which decides whether the
            // new entry is appended after the loop.
            bool bWriteOn = false;

            // 空欄を飛ばす
            if (sPost == "" || sShichouson == "" || sBanchi == "")
            {
                // Entries missing a postal code, municipality or lot are not stored. The
                // prefecture may be empty and is still written.
                return;
            }
            // 挿入内容
            string sIns = sPost + "," + sKen + "," + sShichouson + "," + sBanchi;

            // 自分のデータパスの postファイル
            string strPath = m_DataSeteiKaisou + @"\User\post.txt";
            // ファイルの 無いときの自動作成
            FileInit(strPath);

            // 一時作成するファイルパス
            string sPath2 = m_DataSeteiKaisou + @"\User\post_temp.txt";

            // 読込
            StreamReader sr = new StreamReader(strPath, Encoding.GetEncoding("shift_jis"));

            // 書込テストのため追加方式
            StreamWriter sw = new StreamWriter(sPath2, true, Encoding.GetEncoding("shift_jis"));

            // Copies every existing line to the temp file in order, swapping in the new entry for
            // the line whose first field matches the postal code. If the code appears on several
            // lines, each one is replaced, so duplicates in the file stay duplicated.
            while (sr.Peek() != -1)
            {
                strLine = sr.ReadLine();
                // A line is split into fields, and only field 0 takes part in the match. Example:
                // the line "P,K,S,B" yields sBef "P".
                string[] strs = strLine.Split(cTab);

                for (int i = 0; i < strs.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Only the first comma-separated field, the postal code, is used as
                            // the key. The other fields are passed through unchanged as part of
                            // the original line.
                            sBef = strs[i];
                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        case 3:

                            break;
                    }
                }

                // sBef is not reset between lines, so a line with no comma still compares its
                // whole text, which is field 0, against sPost.
                if (sPost == sBef)
                {
                    // The whole old line is replaced by the new four-field entry. Example: sPost
                    // "P" with stored "P,K,S,B" writes the new values in its place.
                    strLine = sIns;
                    bWriteOn = true;
                }

                // Every line, replaced or not, is written, so the order of the file is kept.
                sw.WriteLine(strLine);
            }

            // No line had this postal code, so the entry is appended at the end. Example: file
            // "100-0001,..." and sPost "100-0002" gives the old line followed by the new one.
            if (bWriteOn == false)
            {
                // 新規作成だけを書込
                sw.WriteLine(sIns);
            }

            // Both streams are closed before the delete and move, because those file operations
            // need the file handles released.
            sr.Close();
            // The writer was opened with append set to true, so if a post_temp.txt already
            // existed, its old lines come before the copied ones and end up in post.txt after the
            // move.
            sw.Close();

            // The original is deleted before the move because File.Move throws if the destination
            // already exists.
            if (File.Exists(sPath) == true)
            {
                // sPath and strPath name the same file, so this deletes the list that was just
                // read.
                System.IO.File.Delete(sPath);
            }

            // Move renames the temporary file into place, after which only post.txt remains in the
            // User folder.
            if (File.Exists(sPath2) == true)
            {
                //　今の内容や現日の分だけが情報のファイルにコピーして復活
                File.Move(sPath2, sPath);
            }

        }

        #endregion
    }
}
