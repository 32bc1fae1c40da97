/*
 * Checks the desktop.ini that the apply button writes. In PC mode the file holds absolute paths.
 * In USB mode the icon and picture are copied into an s_s_q subfolder and the paths are relative.
 * With no choices made, only a minimal section is written. Picture and Apply set up an image and
 * press the button. The last test drives IniFile directly and checks in-place editing,
 * case-insensitive names and empty results for missing entries.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IniDeal;
using Xunit;

namespace MyStyle.Tests
{
    public class ApplyTests
    {
        /// <summary>
        /// Used as a section name and as the prefix of a key in the expected lines, so both forms
        /// must appear verbatim.
        /// </summary>
        const string Guid = "{BE098140-A513-11D0-A3A4-00C04FD706EC}";

        /// <summary>
        /// Writes a blank 8x8 PNG into a fresh folder, so every test gets a real image file of its
        /// own.
        /// </summary>
        static string Picture()
        {
            string file = Path.Combine(Ui.NewFolder(), "b.png");
            using (Bitmap b = new Bitmap(8, 8)) b.Save(file);
            return file;
        }

        /// <summary>
        /// Presses skinButtom1, then pumps messages until Ui has recorded the completion box, which
        /// it answers with "ok".
        /// </summary>
        static void Apply(Ui ui, MyStyle form)
        {
            Ui.Click(Ui.Get<Control>(form, "skinButtom1"));
            Ui.Until(() => ui.Boxes.Contains("完成|您的配置已生效！"));
        }

        [Fact]
        public void ApplyWritesDesktopIniAndResetsTheForm()
        {
            string dir = Ui.NewFolder();
            string ini = Path.Combine(dir, "desktop.ini");
            // The stale [old] section must not appear in the expected lines, so apply replaces the
            // whole file rather than merging into it.
            File.WriteAllText(ini, "[old]\nstale=1\n");
            string ico = Ui.Repo("tests/data/a.ico");
            string pic = Picture();
            using (Ui ui = new Ui())
            {
                Properties.Settings.Default.Sign = true;
                MyStyle form = Ui.Main();
                Assert.True(Ui.Get<Control>(form, "txtName").Enabled);
                File.WriteAllText(Ui.StartupFile("temp.ini"), "[LocalizedFileNames]\na.txt=甲\n");
                Ui.Get<Label>(form, "laPath").Text = dir;
                Ui.Get<RadioButton>(form, "radPC").Checked = true;
                // The "path,index" text is split into three keys in the expected output:
                // IconResource keeps it whole, while IconFile and IconIndex take the two parts.
                Ui.Get<Label>(form, "laIco").Text = ico + ",0";
                Ui.Get<Label>(form, "laBack").Text = pic;
                Ui.Get<RadioButton>(form, "radioBlue").Checked = true;
                Ui.Get<TextBox>(form, "txtTip").Text = "提示";
                Ui.Get<TextBox>(form, "txtName").Text = "名字";
                Apply(ui, form);
                Assert.Equal(new[] {
                    "[ExtShellFolderViews]", "[" + Guid + "]无奈=" + pic,
                    "[" + Guid + "]", "IconArea_Image=" + pic, "IconArea_Text=0x00FF0000",
                    "[.ShellClassInfo]", "ConfirmFileOp=0", "IconResource=" + ico + ",0", "IconFile=" + ico, "IconIndex=0",
                    "infotip=提示", "LocalizedResourceName=名字",
                    "[LocalizedFileNames]", "a.txt=甲" }, File.ReadAllLines(ini));
                Assert.False(File.Exists(Ui.StartupFile("temp.ini")));
                // After a successful apply, the form clears its three labels back to "未选择" and
                // selects radioBlack again.
                foreach (string label in new[] { "laPath", "laIco", "laBack" })
                    Assert.Equal("未选择", Ui.Get<Label>(form, label).Text);
                Assert.True(Ui.Get<RadioButton>(form, "radioBlack").Checked);
            }
        }

        [Fact]
        public void UsbModeCopiesIconAndPictureIntoTheFolder()
        {
            string dir = Ui.NewFolder();
            string ico = Ui.Repo("tests/data/a.ico");
            string pic = Picture();
            using (Ui ui = new Ui())
            {
                MyStyle form = Ui.Main();
                Ui.Get<Label>(form, "laPath").Text = dir;
                // In radU mode, the picture path is expected with a leading backslash and the icon
                // path without one. Both are relative to the chosen folder.
                Ui.Get<RadioButton>(form, "radU").Checked = true;
                Ui.Get<Label>(form, "laIco").Text = ico + ",0";
                Ui.Get<Label>(form, "laBack").Text = pic;
                Apply(ui, form);
                Assert.Equal(new[] {
                    "[ExtShellFolderViews]", "[" + Guid + "]无奈=\\s_s_q\\b.png",
                    "[" + Guid + "]", "IconArea_Image=\\s_s_q\\b.png",
                    "[.ShellClassInfo]", "ConfirmFileOp=0", "IconResource=s_s_q\\a.ico,0", "IconFile=s_s_q\\a.ico", "IconIndex=0" },
                    File.ReadAllLines(Path.Combine(dir, "desktop.ini")));
                // The copies must match their sources byte for byte.
                Assert.Equal(File.ReadAllBytes(ico), File.ReadAllBytes(Path.Combine(dir, "s_s_q/a.ico")));
                Assert.Equal(File.ReadAllBytes(pic), File.ReadAllBytes(Path.Combine(dir, "s_s_q/b.png")));
            }
        }

        [Fact]
        public void DefaultColourWithoutPictureWritesNoViewSection()
        {
            string dir = Ui.NewFolder();
            using (Ui ui = new Ui())
            {
                MyStyle form = Ui.Main();
                Ui.Get<Label>(form, "laPath").Text = dir;
                // With no icon, picture, tip, name or colour, only [.ShellClassInfo] with
                // ConfirmFileOp=0 is expected.
                Ui.Get<RadioButton>(form, "radPC").Checked = true;
                Apply(ui, form);
                Assert.Equal(new[] { "[.ShellClassInfo]", "ConfirmFileOp=0" }, File.ReadAllLines(Path.Combine(dir, "desktop.ini")));
            }
        }

        [Fact]
        public void IniFileKeepsSectionsAndKeysInPlace()
        {
            string path = Path.Combine(Ui.NewFolder(), "desktop.ini");
            File.WriteAllLines(path, new[] { "[A]", "x=1", "[" + Guid + "]无奈=p", "[B]", "y=2" });
            IniFile ini = new IniFile(path);
            // Matching is case-insensitive: "a"/"X" replaces x=1 on its own line and takes the new
            // spelling of the key.
            ini.IniWriteValue("a", "X", "3");
            // A new key is appended at the end of its section, after the bracketed key line.
            ini.IniWriteValue("A", "z", "4");
            ini.IniWriteValue("C", "w", "5");
            // Clearing B removes its header and keys. Section C, added just before, stays at the
            // end.
            ini.ClearSection("B");
            Assert.Equal(new[] { "[A]", "X=3", "[" + Guid + "]无奈=p", "z=4", "[C]", "w=5" }, File.ReadAllLines(path));
            Assert.Equal("p", ini.IniReadValue("A", "[" + Guid + "]无奈"));
            // A missing section, a missing key and a missing file all read as an empty string.
            Assert.Equal("", ini.IniReadValue("B", "y"));
            Assert.Equal("", ini.IniReadValue("A", "missing"));
            Assert.Equal("", new IniFile(path + ".none").IniReadValue("A", "x"));
        }
    }
}
