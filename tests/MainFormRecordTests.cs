/*
 * Drives MainForm through its event handlers by name, as a user would, on a fresh data folder per
 * test, and checks both the controls and the Shift_JIS record files written under BackUp. Start
 * shows the form and waits for the first list load. Later steps mostly go through Click or
 * ClickTask, which wait until btn_Client_new is enabled again, because the list tasks disable it
 * while they run. Message boxes are caught with Ui.Dialogs, answered from the given results, and
 * their texts are compared. Most tests build their records through the UI, so folders and files
 * number from 0000 and a list index names a known entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    /// <summary>Clients, persons, places, the user company, history, backup and post codes, driven through MainForm.</summary>
    public class MainFormRecordTests
    {
        /// <summary>
        /// One Yes, for the handlers that ask a single confirmation.
        /// </summary>
        static readonly DialogResult[] Yes = { DialogResult.Yes };

        /// <summary>
        /// Blocks until the first list load has finished, so every test starts from an idle form.
        /// </summary>
        static MainForm Start()
        {
            var form = new MainForm();
            Ui.Show(form);
            Ready(form);
            return form;
        }

        /// <summary>Pumps until the list task has re-enabled the main controls.</summary>
        static void Ready(MainForm form)
        {
            // Only works because the list tasks disable btn_Client_new while they run; a handler
            // that leaves it enabled would make this return at once.
            Ui.Pump(() => Ui.Get<Button>(form, "btn_Client_new").Enabled);
        }

        static string[] List(MainForm form)
        {
            return Ui.Get<ListBox>(form, "lBox_Client").Items.Cast<string>().ToArray();
        }

        static string Text(MainForm form, string box)
        {
            return Ui.Get<Control>(form, box).Text;
        }

        /// <summary>
        /// Takes control names and texts in pairs; an odd count fails on the missing text at i + 1.
        /// </summary>
        static void Fill(MainForm form, params string[] boxAndText)
        {
            for (int i = 0; i < boxAndText.Length; i += 2) Ui.Get<Control>(form, boxAndText[i]).Text = boxAndText[i + 1];
        }

        static void Click(MainForm form, string handler)
        {
            Ui.Raise(form, handler);
            Ready(form);
        }

        /// <summary>
        /// Raises a handler whose task ends with a message box, and pumps until the list is reloaded
        /// and that task has ended (its box answered): no more pool threads busy than before.
        /// </summary>
        static List<string> ClickTask(MainForm form, string handler, params DialogResult[] answers)
        {
            // Counts pool threads already busy before the handler runs, so the wait below ends
            // only once the handler's own task has ended.
            int before = BusyPoolThreads();
            return Ui.Dialogs(() =>
            {
                Ui.Raise(form, handler);
                // The list can be reloaded while the task still waits on its closing message box;
                // waiting for the busy count to drop as well keeps a late box from appearing after
                // Ui.Dialogs has returned.
                Ui.Pump(() => Ui.Get<Button>(form, "btn_Client_new").Enabled && BusyPoolThreads() <= before);
            }, answers);
        }

        /// <summary>
        /// Busy worker threads are the maximum minus the available ones; the I/O counts are read
        /// but not used.
        /// </summary>
        static int BusyPoolThreads()
        {
            int max, free, io;
            ThreadPool.GetMaxThreads(out max, out io);
            ThreadPool.GetAvailableThreads(out free, out io);
            return max - free;
        }

        /// <summary>Raises 履歴 (its list task does not disable the controls) and pumps until the list holds n entries.</summary>
        static void History(MainForm form, int n)
        {
            Ui.Raise(form, "btn_rireki_Click");
            // n must be the count the history list will actually reach, because this is the only
            // condition the pump waits on.
            Ui.Pump(() => List(form).Length == n);
        }

        static void Select(MainForm form, int index)
        {
            Ui.Get<ListBox>(form, "lBox_Client").SelectedIndex = index;
        }

        /// <summary>新規追加, fill, 保存, リストに戻る.</summary>
        static void Add(MainForm form, params string[] boxAndText)
        {
            Ui.Raise(form, "btn_Client_new_Click");
            Fill(form, boxAndText);
            // Only the 保存しました。 box may appear; a refused save shows a different text and fails
            // here.
            Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click")));
            Click(form, "btn_BackToList_Click");
        }

        static string[] Lines(string path)
        {
            return File.ReadAllLines(path, Ui.Sjis);
        }

        /// <summary>The value on a line of the current block (1 = the line after the marker).</summary>
        static string Value(string path, int line)
        {
            // Index line in the file is the line-th line after the marker at index 0. The split
            // stops at the first colon, so "L27:03-1111-2222" gives "03-1111-2222" and a value
            // that holds colons, such as a URL, comes back whole.
            return Lines(path)[line].Split(new[] { ':' }, 2)[1];
        }

        [Fact]
        public void ClientsAreSavedListedOpenedMovedAndDeleted()
        {
            // Client folders live under BackUp\List as CL0000, CL0001 and so on.
            string data = Path.Combine(Ui.FreshData(), "BackUp");
            using (var form = Start())
            {
                Add(form, "txt_houzinmei1", "山田商事", "txt_tel", "03-1111-2222");
                Add(form, "txt_houzinmei1", "佐藤工業");
                Add(form, "txt_daihyou1", "鈴木", "txt_daihyou2", "一郎");
                // An entry is listed by txt_houzinmei1, or by txt_daihyou1 and txt_daihyou2 joined
                // with a space when there is no company name.
                Assert.Equal(new[] { "山田商事", "佐藤工業", "鈴木 一郎" }, List(form));

                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Assert.Equal("取引先データ", Text(form, "l_title"));
                Assert.Equal("03-1111-2222", Text(form, "txt_tel"));
                Fill(form, "txt_tel", "03-3333-4444");
                // Leaving an edited record asks to save, and Yes writes it.
                Assert.Equal(new[] { "変更を保存しますか？" }, Ui.Dialogs(() => Click(form, "btn_BackToList_Click"), Yes));
                Assert.Equal("03-3333-4444", Value(Path.Combine(data, "List", "CL0000", "cl.txt"), 27));

                Select(form, 2);
                // Moves the selected entry from index 2 to index 1; the check below shows the
                // moved record's data now sits in folder CL0001.
                Click(form, "btn_up_Click");
                Assert.Equal(new[] { "山田商事", "鈴木 一郎", "佐藤工業" }, List(form));
                Assert.Equal("鈴木 一郎", Value(Path.Combine(data, "List", "CL0001", "cl.txt"), 1));

                Select(form, 0);
                // The folders are renumbered after a delete: three clients become CL0000 and
                // CL0001, and CL0002 is gone.
                Assert.Equal(new[] { "削除しますか？", "削除しました。" }, ClickTask(form, "btn_Client_delete_Click", Yes));
                Assert.Equal(new[] { "鈴木 一郎", "佐藤工業" }, List(form));
                Assert.False(Directory.Exists(Path.Combine(data, "List", "CL0002")));

                // a client folder gone from the disk: the delete says so and the list comes back
                Directory.Delete(Path.Combine(data, "List", "CL0001"), true);
                Select(form, 0);
                // Still two boxes, the confirmation and a second one whose text is not the success
                // message, and the list is reloaded afterwards.
                List<string> shown = ClickTask(form, "btn_Client_delete_Click", Yes);
                Assert.Equal(2, shown.Count);
                Assert.NotEqual("削除しました。", shown[1]);
                Assert.Empty(List(form));

                Ui.Raise(form, "btn_Client_new_Click");
                // A record with no company and no representative name is refused, and no folder is
                // created for it.
                Assert.Equal(new[] { "法人名、代表者等は空欄にできません。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click")));
                Assert.False(Directory.Exists(Path.Combine(data, "List", "CL0002")));
            }
        }

        [Fact]
        public void PersonsAndPlacesOfAClientShowTheClientName()
        {
            // Persons of this client are stored in HT\nnnn.txt and places in SP\nnnn.txt under its
            // folder.
            string client = Path.Combine(Ui.FreshData(), "BackUp", "List", "CL0000");
            using (var form = Start())
            {
                Add(form, "txt_houzinmei1", "山田商事");
                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Click(form, "btn_hito_Click");
                Assert.Equal("取引先／人", Text(form, "l_title"));
                // The sub-lists show their owner's name in l_shikibetsu.
                Assert.Equal("山田商事", Text(form, "l_shikibetsu"));
                Add(form, "txt_daihyou1", "山田", "txt_daihyou2", "太郎");
                Add(form, "txt_daihyou1", "山田", "txt_daihyou2", "花子");
                // Selects index 1 (花子) and moves it above 太郎.
                Select(form, 1);
                Click(form, "btn_up_Click");
                Assert.Equal(new[] { "山田 花子", "山田 太郎" }, List(form));

                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Assert.Equal("花子", Text(form, "txt_daihyou2"));
                Assert.Equal("山田商事", Text(form, "l_shikibetsu"));
                Fill(form, "txt_tel", "090-1111-2222");
                // Answering No discards the edit, so the phone line stays empty on disk.
                Assert.Equal(new[] { "変更を保存しますか？" }, Ui.Dialogs(() => Click(form, "btn_BackToList_Click"), new[] { DialogResult.No }));
                Assert.Equal("", Value(Path.Combine(client, "HT", "0000.txt"), 27));

                Assert.Equal(new[] { "削除しますか？", "削除しました。" }, ClickTask(form, "btn_Client_delete_Click", Yes));
                Assert.Equal(new[] { "山田 太郎" }, List(form));
                Assert.Equal("太郎", Value(Path.Combine(client, "HT", "0000.txt"), 11));
                Assert.False(File.Exists(Path.Combine(client, "HT", "0001.txt")));

                // Back from the person list to the client record, then on to its places.
                Ui.Raise(form, "btn_BackToList_Click");
                Click(form, "btn_shop_Click");
                Assert.Equal("取引先／場所", Text(form, "l_title"));
                Assert.Equal("山田商事", Text(form, "l_shikibetsu"));
                Ui.Raise(form, "btn_Client_new_Click");
                // A place needs txt_meishou; the company name alone is not enough.
                Assert.Equal(new[] { "名称は空欄にできません。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click")));
                Click(form, "btn_BackToList_Click");
                Add(form, "txt_meishou", "本店", "txt_houzinmei1", "山田商事");
                Assert.Equal(new[] { "本店" }, List(form));
                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Assert.Equal("本店", Text(form, "txt_meishou"));
                Assert.Equal("山田商事", Text(form, "txt_houzinmei1"));
            }
        }

        [Fact]
        public void UserCompanyWithPersonsAndPlacesGreetsTheFirstUserPerson()
        {
            string user = Path.Combine(Ui.FreshData(), "BackUp", "User");
            using (var form = Start())
            {
                Ui.Raise(form, "btn_user_Click");
                Assert.Equal("ユーザー企業データ", Text(form, "l_title"));
                Fill(form, "txt_houzinmei1", "福岡行政書士事務所");
                Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click")));

                Click(form, "btn_hito_Click");
                Assert.Equal("ユーザー企業／人", Text(form, "l_title"));
                Assert.Equal("福岡行政書士事務所", Text(form, "l_shikibetsu"));
                Add(form, "txt_daihyou1", "福岡", "txt_daihyou2", "太郎", "txt_bikou", "12345");
                Assert.Equal(new[] { "福岡 太郎" }, List(form));
                // The 備考 value of a user person is stored at index 50 with the label 行政書士No.
                Assert.Equal("行政書士No:12345", Lines(Path.Combine(user, "HT", "0000.txt"))[50]);

                Ui.Raise(form, "btn_BackToList_Click");
                Click(form, "btn_shop_Click");
                Add(form, "txt_meishou", "本店");
                Assert.Equal(new[] { "本店" }, List(form));

                Ui.Raise(form, "btn_BackToList_Click");
                Assert.Equal("福岡行政書士事務所", Text(form, "txt_houzinmei1"));
                Click(form, "btn_BackToList_Click");
                Assert.Equal("取引先リスト", Text(form, "l_title"));
                // The welcome line names the user company's first person, set off by ideographic
                // spaces.
                Assert.Equal("ようこそ\u3000福岡 太郎\u3000様", Text(form, "l_welcome"));
                Assert.Equal("#【ユーザー0000】#", Lines(Path.Combine(user, "us.txt"))[0]);
                Assert.Equal("本店", Value(Path.Combine(user, "SP", "0000.txt"), 2));
            }
        }

        [Fact]
        public void HistorySnapshotIsAddedViewedAndDeletedAndTheCurrentRecordKept()
        {
            // The current client record lives in cl.txt.
            string cl = Path.Combine(Ui.FreshData(), "BackUp", "List", "CL0000", "cl.txt");
            using (var form = Start())
            {
                Add(form, "txt_houzinmei1", "山田商事", "txt_tel", "03-1111-2222");
                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                History(form, 1);
                // The first history entry is always the current record, labelled 現在情報 - and the
                // name.
                Assert.Equal(new[] { "現在情報 -山田商事" }, List(form));
                Fill(form, "txt_tsuikameishou", "旧電話");
                // In the history view the new button adds a snapshot, named by txt_tsuikameishou.
                Assert.Equal(new[] { "履歴を追加しました。" }, ClickTask(form, "btn_Client_new_Click"));
                Assert.Equal(new[] { "現在情報 -山田商事", "旧電話" }, List(form));

                // the current record is edited and saved: the snapshot after it stays
                Ui.Raise(form, "btn_BackToList_Click");
                Fill(form, "txt_tel", "03-9999-0000");
                Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click"));
                History(form, 2);
                Select(form, 1);
                Ui.Raise(form, "btn_Client_Select_Click");
                Assert.Equal("履歴：　取引先", Text(form, "l_title"));
                // Snapshot 1 still shows the phone as it was when the snapshot was taken.
                Assert.Equal("03-1111-2222", Text(form, "txt_tel"));
                // A snapshot opens read-only: the save button is hidden and the type choice is
                // disabled.
                Assert.False(Ui.Get<Button>(form, "btn_SaveParson").Visible);
                Assert.False(Ui.Get<RadioButton>(form, "r_shubetsu1").Enabled);

                Ui.Raise(form, "btn_BackToList_Click");
                // No Ready here, since this list load does not disable the controls either.
                Ui.Pump(() => List(form).Length == 2);
                Select(form, 1);
                Assert.Equal(new[] { "削除しますか？", "履歴を削除しました。" }, ClickTask(form, "btn_Client_delete_Click", Yes));
                Assert.Equal(new[] { "現在情報 -山田商事" }, List(form));
                // After the snapshot is deleted, cl.txt has 47 lines again, the length of a file
                // holding one record (a marker plus 46 value lines), and the saved phone is
                // unchanged.
                Assert.Equal(47, Lines(cl).Length);
                Assert.Equal("03-9999-0000", Value(cl, 27));
            }
        }

        [Fact]
        public void BackupIsAddedRestoredAndDeleted()
        {
            Ui.FreshData();
            using (var form = Start())
            {
                Add(form, "txt_houzinmei1", "山田商事");
                Ui.Raise(form, "btn_backup_Click");
                Assert.Equal("バックアップデータ", Text(form, "l_title"));
                Assert.Empty(List(form));
                // Adding a backup needs no confirmation and leaves one entry in the backup list.
                Assert.Equal(new[] { "バックアップを追加しました。" }, ClickTask(form, "btn_Client_new_Click"));
                Assert.Single(List(form));

                Click(form, "btn_BackToList_Click");
                Add(form, "txt_houzinmei1", "佐藤工業");
                Assert.Equal(2, List(form).Length);
                Ui.Raise(form, "btn_backup_Click");
                Select(form, 0);
                // Restoring asks no Yes/No answer from the test; the two texts are still collected
                // in order.
                Assert.Equal(new[] { "現在のデータは破棄されます。\r\nよろしいですか？", "復元しました。" },
                    Ui.Dialogs(() => Ui.Raise(form, "btn_Client_Select_Click")));
                // After a restore the backup list is empty, and the client list holds only what
                // the backup had: 佐藤工業, added later, is gone.
                Assert.Empty(List(form));
                Click(form, "btn_BackToList_Click");
                Assert.Equal(new[] { "山田商事" }, List(form));

                Ui.Raise(form, "btn_backup_Click");
                // Creates a backup to delete; its message texts are not checked.
                ClickTask(form, "btn_Client_new_Click");
                Select(form, 0);
                Assert.Equal(new[] { "削除しますか？", "バックアップを削除しました。" },
                    Ui.Dialogs(() => Ui.Raise(form, "btn_Client_delete_Click"), Yes));
                Assert.Empty(List(form));
            }
        }

        [Fact]
        public void PostCodeAndAddressAreFilledFromAddressesSavedBefore()
        {
            // post.txt gathers one line per address that has been saved: post code, prefecture,
            // city and street, joined by commas.
            string post = Path.Combine(Ui.FreshData(), "BackUp", "User", "post.txt");
            using (var form = Start())
            {
                Add(form, "txt_houzinmei1", "山田商事", "txt_post", "100-0001", "txt_todoufuken", "東京都",
                    "txt_shikuchouson", "千代田区", "txt_banchi", "千代田1");
                Assert.Equal(new[] { "100-0001,東京都,千代田区,千代田1" }, Lines(post));

                Ui.Raise(form, "btn_Client_new_Click");
                Fill(form, "txt_post", "100-0001");
                Assert.Equal(new[] { "過去の保存値を基に変換されました。\r\n（最新・正確な番号とは限りません）" },
                    Ui.Dialogs(() => Ui.Raise(form, "btn_post2_Click")));
                Assert.Equal("東京都千代田区千代田1", Text(form, "txt_todoufuken") + Text(form, "txt_shikuchouson") + Text(form, "txt_banchi"));
                Fill(form, "txt_post", "");
                // The reverse lookup fills the post code back in from the address boxes.
                Ui.Dialogs(() => Ui.Raise(form, "btn_post_Click"));
                Assert.Equal("100-0001", Text(form, "txt_post"));
                // No discards the unsaved new record.
                Ui.Dialogs(() => Click(form, "btn_BackToList_Click"), new[] { DialogResult.No });
            }
        }

        /// <summary>
        /// Boxes shared by the client, person and place layouts; l_bikou is a label that also holds
        /// a stored value.
        /// </summary>
        static readonly string[] Common =
        {
            "txt_hou_frigana1", "txt_hou_frigana2", "txt_houzinmei1", "txt_houzinmei2", "txt_yakushoku",
            "txt_daihyou_furigana1", "txt_daihyou_furigana2", "txt_daihyou1", "txt_daihyou2", "txt_seireki", "txt_nengou",
            "txt_wareki", "txt_gatsu", "txt_nichi", "txt_post", "txt_todoufuken", "txt_shikuchouson", "txt_banchi",
            "txt_chouban", "txt_buill", "txt_room", "txt_shouryaku", "txt_shouryaku_room", "txt_seiki", "txt_tel", "txt_fax",
            "txt_keitai", "txt_mail", "txt_kigyou_seireki", "txt_kigyou_nengou", "txt_kigyou_wareki", "txt_kigyou_gatsu",
            "txt_kigyou_nichi", "txt_url", "txt_bikou", "l_bikou"
        };
        /// <summary>
        /// Boxes stored by the client and person layouts but not by the place layout.
        /// </summary>
        static readonly string[] MainAndPerson =
        {
            "txt_setsuritus_seireki", "txt_setsuritsu_nengou", "txt_setsuritsu_wareki", "txt_setsuritsu_gatsu",
            "txt_setsuritsu_nichi", "txt_hou_touki_no", "txt_hou_zeimu", "txt_kaikei_start", "txt_kaikei_end"
        };

        /// <summary>Fills every box with its own value, saves, reopens the entry and compares; returns the record file's lines.</summary>
        static string[] RoundTrip(MainForm form, string file, string[] boxes)
        {
            // Each box gets a value made distinct by its index, so a value read back from the
            // wrong line shows up. The l_bikou values and the URL contain colons, which checks
            // that loading splits only at the first colon.
            var values = boxes.Select((b, i) => b == "l_bikou" || b == "l_bikou2" ? "メモ" + i + ":" : b == "txt_url" ? "http://example.jp:8080/" : "値" + i).ToArray();
            Ui.Raise(form, "btn_Client_new_Click");
            // The second type choice is used so the check after reloading proves the choice is
            // stored and not just left at its default.
            Ui.Get<RadioButton>(form, "r_shubetsu2").Checked = true;
            Fill(form, boxes.SelectMany((b, i) => new[] { b, values[i] }).ToArray());
            Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click")));
            Click(form, "btn_BackToList_Click");
            // Assumes the list being filled has no entries yet, so the new record is at index 0.
            Select(form, 0);
            Ui.Raise(form, "btn_Client_Select_Click");
            Assert.Equal(values, boxes.Select(b => Text(form, b)).ToArray());
            return Lines(file);
        }

        [Fact]
        public void EveryFieldIsWrittenOnTheLineItsLoaderReads()
        {
            string client = Path.Combine(Ui.FreshData(), "BackUp", "List", "CL0000");
            using (var form = Start())
            {
                // Client layout: marker plus 46 lines.
                string[] main = RoundTrip(form, Path.Combine(client, "cl.txt"), Common.Concat(MainAndPerson).ToArray());
                Assert.Equal(47, main.Length);
                Assert.True(Ui.Get<RadioButton>(form, "r_shubetsu2").Checked);

                Click(form, "btn_hito_Click");
                string[] person = RoundTrip(form, Path.Combine(client, "HT", "0000.txt"), Common.Concat(MainAndPerson).Concat(new[]
                    { "txt_hou_todoufuken", "txt_hou_shichouson", "txt_hon_banchi", "txt_hon_chouban", "txt_bikou2", "l_bikou2" }).ToArray());
                // Index 7 and 8 are txt_daihyou1 and txt_daihyou2 in Common, so a person's 識別名 is
                // the representative's full name.
                Assert.Equal(new[] { "#【ヒト0000】#", "識別名:値7 値8" }, person.Take(2));
                // Person layout: marker plus 51 lines.
                Assert.Equal(52, person.Length);
                Assert.True(Ui.Get<RadioButton>(form, "r_shubetsu2").Checked);

                // Person list, then the client record, then the places.
                Click(form, "btn_BackToList_Click");
                Ui.Raise(form, "btn_BackToList_Click");
                Click(form, "btn_shop_Click");
                string[] place = RoundTrip(form, Path.Combine(client, "SP", "0000.txt"), Common.Concat(new[] { "txt_meishou", "txt_bikou2", "l_bikou2" }).ToArray());
                // Common has 36 entries, so txt_meishou is at index 36 and names the place in both
                // 識別名 and 名称.
                Assert.Equal(new[] { "#【バショ0000】#", "識別名:値36", "名称:値36" }, place.Take(3));
                // Place layout: marker plus 38 lines.
                Assert.Equal(39, place.Length);
            }
        }

        /// <summary>
        /// Person-view controls that must be visible and must not overlap any other visible
        /// control.
        /// </summary>
        static readonly string[] PersonRows =
        {
            "l_hou_furigana", "ll_houzinmei", "l_honseki", "l_hon_todoufuken", "txt_hou_todoufuken", "l_hou_shichouson",
            "txt_hou_shichouson", "l_hon_banchi", "txt_hon_banchi", "l_hon_chouban", "txt_hon_chouban", "btn_jyuusho_copy",
            "ll_url", "txt_url", "btn_hp_kidou", "l_bikou", "txt_bikou", "l_bikou2", "txt_bikou2"
        };

        [Fact]
        public void PersonViewShowsHonsekiAndBikouOverNothingAndTheClientViewKeepsItsOwn()
        {
            string client = Path.Combine(Ui.FreshData(), "BackUp", "List", "CL0000");
            using (var form = Start())
            {
                Add(form, "txt_houzinmei1", "山田商事");
                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Fill(form, "txt_kigyou_seireki", "2001", "txt_kigyou_nengou", "平成", "txt_kigyou_wareki", "13", "txt_kigyou_gatsu", "4", "txt_kigyou_nichi", "1");
                // The copy button is enabled once the start date boxes are filled.
                Assert.True(Ui.Get<Button>(form, "btn_setsuritsu_copy").Enabled);
                Ui.Raise(form, "btn_setsuritsu_copy_Click");
                Assert.Equal("2001平成1341", Text(form, "txt_setsuritus_seireki") + Text(form, "txt_setsuritsu_nengou") + Text(form, "txt_setsuritsu_wareki") + Text(form, "txt_setsuritsu_gatsu") + Text(form, "txt_setsuritsu_nichi"));
                Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click"));

                // the place view first: it moves URL and 備考
                Click(form, "btn_shop_Click");
                // Opening and leaving a new place first, so the person view below is checked after
                // the place view has rearranged controls.
                Ui.Raise(form, "btn_Client_new_Click");
                Click(form, "btn_BackToList_Click");
                Ui.Raise(form, "btn_BackToList_Click");
                Click(form, "btn_hito_Click");
                Ui.Raise(form, "btn_Client_new_Click");
                var shown = form.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                foreach (string name in PersonRows)
                {
                    Control c = Ui.Get<Control>(form, name);
                    Assert.True(c.Visible, name);
                    // Only the control itself may intersect its own bounds; any overlapping
                    // visible control would add its name to the joined string.
                    Assert.Equal(name, string.Join(" ", shown.Where(o => o.Bounds.IntersectsWith(c.Bounds)).Select(o => o.Name)));
                }
                Fill(form, "txt_daihyou1", "山田", "txt_todoufuken", "東京都", "txt_shikuchouson", "千代田区", "txt_banchi", "千代田", "txt_chouban", "1-1",
                    "txt_bikou", "備考一", "txt_bikou2", "備考二");
                // Copies the address boxes into the 本籍 boxes, which the reload below checks.
                Ui.Raise(form, "btn_jyuusho_copy_Click");
                Assert.Equal(new[] { "保存しました。" }, Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click")));
                Click(form, "btn_BackToList_Click");
                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Assert.Equal(new[] { "東京都", "千代田区", "千代田", "1-1", "備考一", "備考二" },
                    new[] { "txt_hou_todoufuken", "txt_hou_shichouson", "txt_hon_banchi", "txt_hon_chouban", "txt_bikou", "txt_bikou2" }.Select(b => Text(form, b)));
                Assert.Equal("東京都", Value(Path.Combine(client, "HT", "0000.txt"), 45));

                Click(form, "btn_BackToList_Click");
                Ui.Raise(form, "btn_BackToList_Click");
                // Back in the client view, the label the person view changes shows 法人名 again.
                Assert.Equal("法人名", Text(form, "l_houzinmei"));
            }
        }

        [Fact]
        public void SavingIgnoresAWorkFileLeftBehind()
        {
            string dir = Records.Client(Path.Combine(Ui.FreshData(), "BackUp"), 0, new Dictionary<int, string> { { 1, "山田商事" }, { 5, "山田商事" } });
            File.WriteAllLines(Path.Combine(dir, "cl_temp.txt"), new[] { "残り物" }, Ui.Sjis);
            using (var form = Start())
            {
                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Ui.Dialogs(() => Ui.Raise(form, "btn_SaveParson_Click"));
                // The save writes cl.txt from the form, starting with the marker and 識別名, and does
                // not take its contents from the stale cl_temp.txt.
                Assert.Equal(new[] { "#【リスト0000】#", "識別名:山田商事" }, Lines(Path.Combine(dir, "cl.txt")).Take(2));
                Assert.False(File.Exists(Path.Combine(dir, "cl_temp.txt")));
            }
        }

        [Fact]
        public void HistoryFromANewClientOrAPersonSavesThatRecordInItsOwnLayout()
        {
            string client = Path.Combine(Ui.FreshData(), "BackUp", "List", "CL0000");
            using (var form = Start())
            {
                Ui.Raise(form, "btn_Client_new_Click");
                Fill(form, "txt_houzinmei1", "山田商事");
                // Opening history on an unsaved new client first asks to save it, and Yes creates
                // CL0000.
                Assert.Equal(new[] { "変更を保存しますか？" }, Ui.Dialogs(() => History(form, 1), Yes));
                Assert.Equal("履歴：\u3000取引先", Text(form, "l_title"));
                Assert.Equal(new[] { "現在情報 -山田商事" }, List(form));

                Ui.Raise(form, "btn_BackToList_Click");
                Click(form, "btn_hito_Click");
                Add(form, "txt_daihyou1", "山田");
                Select(form, 0);
                Ui.Raise(form, "btn_Client_Select_Click");
                Fill(form, "txt_tel", "090-1111-2222");
                // Opening history from an edited person saves that person, again after a Yes.
                Ui.Dialogs(() => History(form, 1), Yes);
                Assert.Equal("履歴：\u3000取引先／人", Text(form, "l_title"));
                string[] person = Lines(Path.Combine(client, "HT", "0000.txt"));
                Assert.Equal("#【ヒト0000】#", person[0]);
                // The file is written in the 52-line person layout, not in the client one.
                Assert.Equal(52, person.Length);
                Assert.Equal("090-1111-2222", Value(Path.Combine(client, "HT", "0000.txt"), 27));
            }
        }

        [Fact]
        public void SubListOfAUserCompanyNotYetSavedShowsNoName()
        {
            Ui.FreshData();
            using (var form = Start())
            {
                Ui.Raise(form, "btn_user_Click");
                Fill(form, "txt_houzinmei1", "福岡行政書士事務所");
                // No leaves the user company unsaved before its person list opens.
                Ui.Dialogs(() => Click(form, "btn_hito_Click"), new[] { DialogResult.No });
                Assert.Equal("ユーザー企業／人", Text(form, "l_title"));
                // With no saved name there is nothing to show as the owner.
                Assert.Equal("", Text(form, "l_shikibetsu"));
            }
        }
    }
}
