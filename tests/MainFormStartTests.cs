/*
 * Checks that a first start on an empty data folder shows the client list and creates init.txt,
 * us.txt and post.txt under BackUp.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LANROREX.Tests
{
    public class MainFormStartTests
    {
        [Fact]
        public void StartShowsClientListAndCreatesDataFolder()
        {
            string data = Ui.FreshData();
            using (var form = new MainForm())
            {
                Ui.Show(form);
                // Waits for the first list load, which disables btn_Client_new until it finishes.
                Ui.Pump(() => Ui.Get<Button>(form, "btn_Client_new").Enabled);

                Assert.Equal("取引先リスト", Ui.Get<Label>(form, "l_title").Text);
                Assert.True(Ui.Get<ListBox>(form, "lBox_Client").Visible);
                string[] init = File.ReadAllLines(Path.Combine(data, "BackUp", "init.txt"));
                // init.txt is created with six lines.
                Assert.Equal(6, init.Length);
                Assert.Equal("12sheet:1", init[1]);
                Assert.True(File.Exists(Path.Combine(data, "BackUp", "User", "us.txt")));
                Assert.True(File.Exists(Path.Combine(data, "BackUp", "User", "post.txt")));
            }
        }
    }
}
