/*
 * Drives the client data screen of MainForm on fresh data. Each test types into text boxes,
 * invokes the form's handlers by name (for example btn_ToWareki1_Click or txt_nichi_Leave), then
 * checks the boxes' new text and the messages shown. The checks cover era boundaries and
 * impossible dates, free input turned into half-width forms with hyphens, the short and formal
 * forms of an address, and the age tool's count of whole years. The last test applies the same era
 * rule to the cover letter form's converter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    /// <summary>
    /// Input checks and conversions of the client data screen: dates, era names, widths,
    /// addresses and the age tool.
    /// </summary>
    public class MainFormInputTests
    {
        /// <summary>
        /// Starts the program on fresh data. The data boxes' handlers are raised on the form as it
        /// opens (新規追加 needs issue 3's record code).
        /// </summary>
        static MainForm OpenNewClient()
        {
            Ui.FreshData();
            var form = new MainForm();
            Ui.Show(form);
            Ui.Pump(() => Ui.Get<Button>(form, "btn_Client_new").Enabled);
            return form;
        }

        static void Type(MainForm form, string box, string text)
        {
            Ui.Get<TextBox>(form, box).Text = text;
        }

        static string Box(MainForm form, string box)
        {
            return Ui.Get<TextBox>(form, box).Text;
        }

        /// <summary>Types the text, leaves the box, and returns the messages shown.</summary>
        static List<string> Leave(MainForm form, string box, string text)
        {
            Type(form, box, text);
            // The handler name is the box name plus _Leave, for example txt_nichi_Leave.
            return Ui.Dialogs(() => Ui.Raise(form, box + "_Leave"));
        }

        [Fact]
        public void DateButtonsConvertBirthFoundingAndEstablishmentDates()
        {
            using (MainForm form = OpenNewClient())
            {
                // 1989-01-07 is the last day of Shōwa, so it gives 昭和64 and not 平成元.
                Type(form, "txt_seireki", "1989"); Type(form, "txt_gatsu", "1"); Type(form, "txt_nichi", "7");
                Ui.Raise(form, "btn_ToWareki1_Click");
                Assert.Equal("昭和64", Box(form, "txt_nengou") + Box(form, "txt_wareki"));

                // 令和6 is 2019 + 6 − 1 = 2024.
                Type(form, "txt_kigyou_nengou", "令和"); Type(form, "txt_kigyou_wareki", "6");
                Type(form, "txt_kigyou_gatsu", "4"); Type(form, "txt_kigyou_nichi", "1");
                Ui.Raise(form, "btn_ToSeireki2_Click");
                Assert.Equal("2024", Box(form, "txt_kigyou_seireki"));

                Type(form, "txt_setsuritus_seireki", "1989"); Type(form, "txt_setsuritsu_gatsu", "1"); Type(form, "txt_setsuritsu_nichi", "8");
                // One day later, 1989-01-08, is the first day of Heisei, and its year 1 is written
                // 元.
                Ui.Raise(form, "btn_ToWareki3_Click");
                Assert.Equal("平成元", Box(form, "txt_setsuritsu_nengou") + Box(form, "txt_setsuritsu_wareki"));

                // The Western year is emptied first, so the check is on what the button writes
                // from 平成元.
                Type(form, "txt_seireki", "");
                Type(form, "txt_nengou", "平成"); Type(form, "txt_wareki", "元");
                Ui.Raise(form, "btn_ToSeireki1_Click");
                Assert.Equal("1989", Box(form, "txt_seireki"));

                // an impossible date is refused with the code's message
                Type(form, "txt_nengou", "令和"); Type(form, "txt_wareki", "6"); Type(form, "txt_gatsu", "2");
                // 令和6年2月30日 does not exist; after the message the day box is empty.
                Assert.Equal(new[] { "年月日の入力に誤りがあります。" }, Leave(form, "txt_nichi", "30"));
                Assert.Equal("", Box(form, "txt_nichi"));
            }
        }

        /// <summary>
        /// Each pair is the last day of one era and the first day of the next, except 大正15, which
        /// uses 30 November. The first year shows as 元, e.g. 明治45 = 1912 − 1867.
        /// </summary>
        [Theory]
        [InlineData(1912, 7, 29, "明治45")]
        [InlineData(1912, 7, 30, "大正元")]
        [InlineData(1926, 11, 30, "大正15")]
        [InlineData(1926, 12, 25, "昭和元")]
        [InlineData(1989, 1, 7, "昭和64")]
        [InlineData(1989, 1, 8, "平成元")]
        [InlineData(2019, 4, 30, "平成31")]
        [InlineData(2019, 5, 1, "令和元")]
        public void EraChangesOnItsFirstDay(int year, int month, int day, string wareki)
        {
            using (MainForm form = OpenNewClient())
            {
                Type(form, "txt_kigyou_seireki", year.ToString());
                Type(form, "txt_kigyou_gatsu", month.ToString());
                Type(form, "txt_kigyou_nichi", day.ToString());
                Ui.Raise(form, "btn_ToWareki2_Click");
                Assert.Equal(wareki, Box(form, "txt_kigyou_nengou") + Box(form, "txt_kigyou_wareki"));
            }
        }

        [Fact]
        public void DateBoxesCheckEraYearAndDayOnLeaving()
        {
            using (MainForm form = OpenNewClient())
            {
                // era letters in any width; an unknown era is refused
                Assert.Empty(Leave(form, "txt_nengou", "ｈ"));
                // A full-width ｈ is taken as 平成.
                Assert.Equal("平成", Box(form, "txt_nengou"));
                // An unknown letter gives one message and leaves the box empty.
                Assert.Single(Leave(form, "txt_nengou", "X"));
                Assert.Equal("", Box(form, "txt_nengou"));

                // full-width year 1 is shown as 元; a date outside the era is refused
                Type(form, "txt_nengou", "令和"); Type(form, "txt_gatsu", "5"); Type(form, "txt_nichi", "1");
                // With 令和 and 5月1日, a full-width １ becomes 元.
                Assert.Empty(Leave(form, "txt_wareki", "１"));
                Assert.Equal("元", Box(form, "txt_wareki"));
                Type(form, "txt_nengou", "平成");
                // Heisei ended on 30 April 2019, so 平成31年5月1日 is refused.
                Assert.Equal(new[] { "年号と年月日が一致しません。" }, Leave(form, "txt_wareki", "31"));
                Assert.Equal("", Box(form, "txt_wareki"));
                Type(form, "txt_setsuritsu_nengou", "平成"); Type(form, "txt_setsuritsu_gatsu", "5"); Type(form, "txt_setsuritsu_nichi", "1");
                // The establishment date box follows the same rule; only its clearing is checked.
                Leave(form, "txt_setsuritsu_wareki", "31");
                Assert.Equal("", Box(form, "txt_setsuritsu_wareki"));

                // Western year: full-width digits, leap years
                Type(form, "txt_gatsu", "2"); Type(form, "txt_nichi", "29");
                // 2024 is a leap year, so 2月29日 stands, and the full-width digits become 2024.
                Assert.Empty(Leave(form, "txt_seireki", "２０２４"));
                Assert.Equal("2024", Box(form, "txt_seireki"));
                // 1900 is divisible by 100 but not by 400, so it has no 29 February.
                Assert.Equal(new[] { "年月日の入力に誤りがあります。" }, Leave(form, "txt_seireki", "1900"));
                Assert.Equal("", Box(form, "txt_seireki"));
                // Text that is not digits gets its own message.
                Assert.Equal(new[] { "西暦には数字を入力してください。" }, Leave(form, "txt_seireki", "平成"));
            }
        }

        [Fact]
        public void LeavingBoxesNormalisesTheirInput()
        {
            using (MainForm form = OpenNewClient())
            {
                // Seven full-width digits become 123-4567; six digits are refused.
                Leave(form, "txt_post", "１２３４５６７");
                Assert.Equal("123-4567", Box(form, "txt_post"));
                Assert.Equal(new[] { "郵便番号の桁数が誤っています。" }, Leave(form, "txt_post", "123456"));
                Assert.Equal("", Box(form, "txt_post"));

                // Full-width digits and dashes become half-width, and the full-width periods in
                // the fax number become hyphens too.
                Leave(form, "txt_tel", "０３－１２３４－５６７８");
                Assert.Equal("03-1234-5678", Box(form, "txt_tel"));
                Leave(form, "txt_fax", "03．1234．5678");
                Assert.Equal("03-1234-5678", Box(form, "txt_fax"));
                // Eleven digits with no separators are refused, and the box is emptied.
                Assert.Equal(new[] { "電話番号の入力形式に誤りがあります。" }, Leave(form, "txt_keitai", "09012345678"));
                Assert.Equal("", Box(form, "txt_keitai"));

                // Without an at sign there is one message and the box is emptied; the full-width ＠
                // passes with no message.
                Assert.Single(Leave(form, "txt_mail", "info.example.jp"));
                Assert.Equal("", Box(form, "txt_mail"));
                Assert.Empty(Leave(form, "txt_mail", "info＠example.jp"));

                // Full-width digits and dashes are reduced to the thirteen digits alone.
                Leave(form, "txt_hou_zeimu", "１２３４－５６７８－９０１２３");
                Assert.Equal("1234567890123", Box(form, "txt_hou_zeimu"));

                // The fiscal year end is filled in as the month before the start, so 4 gives 3.
                Leave(form, "txt_kaikei_start", "４");
                Assert.Equal("4", Box(form, "txt_kaikei_start"));
                Assert.Equal("3", Box(form, "txt_kaikei_end"));
            }
        }

        [Fact]
        public void AddressButtonsBuildShortAndFormalForms()
        {
            using (MainForm form = OpenNewClient())
            {
                Type(form, "txt_shikuchouson", "千代田区"); Type(form, "txt_banchi", "丸の内");
                Type(form, "txt_chouban", "１丁目２番３号"); Type(form, "txt_room", "101号室");

                // The short form joins the city and town, turns 丁目 and 番 into hyphens, drops 号,
                // and shows one message. The room box gets 101号室 as -101.
                Assert.Single(Ui.Dialogs(() => Ui.Raise(form, "btn_shouryaku_Click")));
                Assert.Equal("千代田区丸の内1-2-3", Box(form, "txt_shouryaku"));
                Assert.Equal("-101", Box(form, "txt_shouryaku_room"));

                Type(form, "txt_chouban", "1-2-3");
                Ui.Dialogs(() => Ui.Raise(form, "btn_seiki_Click"));
                // The formal form goes the other way: full-width digits and dashes, with the room
                // added as －１０１号.
                Assert.Equal("千代田区丸の内１－２－３－１０１号", Box(form, "txt_seiki"));
            }
        }

        /// <summary>
        /// 丁目, 番 and 番地 and the marks － and ー become hyphens, full-width letters and digits become
        /// half-width, and a trailing 番 is dropped.
        /// </summary>
        [Theory]
        [InlineData("１丁目２番３", "1-2-3")]
        [InlineData("1－2ー3", "1-2-3")]
        [InlineData("３番地５", "3-5")]
        [InlineData("Ｂ棟１２番", "B棟12")]
        public void ShortAddressTurnsBlocksAndDashesIntoHyphens(string chouban, string shouryaku)
        {
            using (MainForm form = OpenNewClient())
            {
                Type(form, "txt_shikuchouson", "市"); Type(form, "txt_banchi", "町");
                Type(form, "txt_chouban", chouban);
                Ui.Dialogs(() => Ui.Raise(form, "btn_shouryaku_Click"));
                Assert.Equal("市町" + shouryaku, Box(form, "txt_shouryaku"));
            }
        }

        [Fact]
        public void AgeToolCountsFullYearsAtTodayOrAGivenDate()
        {
            using (MainForm form = OpenNewClient())
            {
                // the reference date starts as today, in both calendars (ClearOneView does this
                // whenever a record view opens)
                Ui.Call(form, "LaodToolDaysToday");
                DateTime now = DateTime.Now;
                Assert.Equal(now.Year.ToString(), Box(form, "txt_tool_seireki"));
                // Index 5 is the era that the later 令和元年 case also selects.
                Assert.Equal(5, Ui.Get<ComboBox>(form, "cmb_tool_nengou").SelectedIndex);

                Type(form, "txt_nengou", "平成"); Type(form, "txt_wareki", "元");
                Type(form, "txt_gatsu", "1"); Type(form, "txt_nichi", "8");
                Ui.Raise(form, "btn_tool_nenrei_Click");
                // The birth date 平成元年1月8日 is 1989-01-08, and one year is taken off before 8
                // January. For example, on 2025-01-07 the age is 2025 − 1989 − 1 = 35.
                int age = now.Year - 1989 - (now < new DateTime(now.Year, 1, 8) ? 1 : 0);
                Assert.Equal(age.ToString(), Box(form, "txt_tool_nenrei"));

                // 令和元年5月1日
                Type(form, "txt_tool_seireki", ""); Type(form, "txt_tool_wareki", "元");
                Type(form, "txt_tool_gatsu", "5"); Type(form, "txt_tool_nichi", "1");
                Ui.Get<ComboBox>(form, "cmb_tool_nengou").SelectedIndex = 5;
                Ui.Raise(form, "btn_tool_nenrei_Click");
                // 令和元年5月1日 is 2019-05-01, after the 8 January birthday, so the age is 2019 − 1989
                // = 30.
                Assert.Equal("30", Box(form, "txt_tool_nenrei"));

                // 2019/1/7, with the birth year in both calendars
                Type(form, "txt_seireki", "1989");
                Type(form, "txt_tool_seireki", "2019"); Type(form, "txt_tool_gatsu", "1"); Type(form, "txt_tool_nichi", "7");
                Ui.Raise(form, "btn_tool_nenrei_Click");
                // 2019-01-07 is the day before the 30th birthday, so the age is 29; here the birth
                // year is given in both calendars.
                Assert.Equal("29", Box(form, "txt_tool_nenrei"));
            }
        }

        [Fact]
        public void CoverLetterGivesTaishoForEarly1926()
        {
            using (var form = new Soufujou())
            {
                // 30 November 1926 falls before 昭和 began, so the year is 大正15 (1926 − 1911).
                Ui.Call(form, "SeirekiToWareki", 1926, 11, 30);
                Assert.Equal("15", Ui.Get<TextBox>(form, "txt_year").Text);
            }
        }
    }
}
