/*
 * Checks the registration gates: with Sign false, extra features refuse and a SID is rejected.
 * With Sign true, the user is thanked, a folder is required, and display names are edited through
 * ChangeName and written to temp.ini. Ui.Dispose resets Sign to false after each test.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyStyle.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void UnregisteredUserIsRefused()
        {
            using (Ui ui = new Ui())
            {
                MyStyle form = Ui.Main();
                // Unregistered users get a disabled txtName.
                Assert.False(Ui.Get<Control>(form, "txtName").Enabled);
                Ui.Click(Ui.Get<Control>(form, "btnMore"));
                // The btnMore error box was already answered with the default "ok" during the
                // click. These replies answer donate's thanks box, type the SID into the input
                // box, and dismiss the refusal.
                ui.Reply("ok", "A1B2-C3D4", "ok");
                Ui.Click(Ui.Get<Control>(form, "btnZhu"));
                Assert.Equal(new[] {
                    "出错|您尚未注册该软件，无法使用该功能！",
                    "感谢支持|感谢您对MyStyle文件夹大师的支持！",
                    "联网注册|请输入您的ＳＩＤ：",
                    "出错|注册失败，授权服务器没有接受您的ＳＩＤ！" }, ui.Boxes);
                // A refused SID must leave Sign false.
                Assert.False(Properties.Settings.Default.Sign);
            }
        }

        [Fact]
        public void RegisteredUserIsThankedAndNeedsAFolder()
        {
            using (Ui ui = new Ui())
            {
                Properties.Settings.Default.Sign = true;
                MyStyle form = Ui.Main();
                Ui.Click(Ui.Get<Control>(form, "btnZhu"));
                Ui.Click(Ui.Get<Control>(form, "btnMore"));
                // A registered user gets two thanks boxes and no SID prompt. Without a folder,
                // btnMore reports the folder error.
                Assert.Equal(new[] {
                    "感谢支持|感谢您对MyStyle文件夹大师的支持！",
                    "感谢支持|您已经注册了该软件，感谢使用！",
                    "出错|请先设置好文件夹路径！" }, ui.Boxes);
            }
        }

        [Fact]
        public void DisplayNamesAreEditedAndWrittenToTempIni()
        {
            string dir = Ui.NewFolder();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "b");
            using (Ui ui = new Ui())
            {
                Properties.Settings.Default.Sign = true;
                MyStyle form = Ui.Main();
                Ui.Get<Label>(form, "laPath").Text = dir;
                // The old.txt entry is absent from the expected result, so temp.ini is rewritten
                // with only the names edited now.
                File.WriteAllText(Ui.StartupFile("temp.ini"), "[LocalizedFileNames]\nold.txt=旧\n");
                // "ok" answers the 提示 box. "甲" names the first double-clicked file, and "cancel"
                // leaves the second unnamed.
                ui.Reply("ok", "甲", "cancel");
                string first = null;
                ui.On("ChangeName", f =>
                {
                    ListView view = Ui.Get<ListView>(f, "fileView");
                    // The first item's name is captured rather than assumed, because the list
                    // order is not fixed here.
                    first = view.Items[0].Text;
                    Assert.Equal(2, view.Items.Count);
                    Assert.Equal(2, view.SmallImageList.Images.Count);
                    foreach (ListViewItem item in view.Items)
                    {
                        // Each file's small icon index equals its position in the list.
                        Assert.Equal(item.Index, item.ImageIndex);
                        view.FocusedItem = item;
                        Ui.DoubleClick(view);
                    }
                    Ui.Get<Button>(f, "skinButtom1").PerformClick();
                });
                Ui.Click(Ui.Get<Control>(form, "btnMore"));
                Assert.Equal("提示", ui.Boxes[0].Split('|')[0]);
                Assert.Equal(new[] { "[LocalizedFileNames]", first + "=甲" }, File.ReadAllLines(Ui.StartupFile("temp.ini")));
                // Removed so that a later test does not find a leftover temp.ini.
                File.Delete(Ui.StartupFile("temp.ini"));
            }
        }
    }
}
