/*
 * Checks how folder icons are found and chosen. Direct tests cover IcoFile.GetDirectoryIcon for
 * each desktop.ini form and IconCount for libraries and plain icons. The form tests drive the icon
 * picker through DialogForm and IcoView handlers registered with Ui. Colours are judged by the
 * centre pixel, because the library's icon 0 is red and icon 1 is green.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IcoDeal;
using Xunit;

namespace MyStyle.Tests
{
    public class IconTests
    {
        // data/icons.dll holds two icons: 0 is red (16x16), 1 is green (16x16 and 32x32).
        static readonly string Library = Ui.Repo("tests/data/icons.dll");

        /// <summary>
        /// Samples the centre pixel. The image must be a Bitmap for the cast to succeed.
        /// </summary>
        static Color Middle(Image image)
        {
            return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
        }

        [Fact]
        public void ChoosingAFolderShowsTheIconItsDesktopIniNames()
        {
            string dir = Ui.NewFolder();
            // An absolute IconResource with index 1 must make the form's icoBox show the green
            // icon.
            File.WriteAllLines(Path.Combine(dir, "desktop.ini"), new[] { "[.ShellClassInfo]", "IconResource=" + Library + ",1" });
            using (new Ui())
            {
                MyStyle form = Ui.Main();
                Ui.Get<Label>(form, "laPath").Text = dir;
                Assert.Equal(Color.FromArgb(255, 0, 255, 0), Middle(Ui.Get<PictureBox>(form, "icoBox").Image));
            }
        }

        [Fact]
        public void DirectoryIconFollowsEachFormOfDesktopIni()
        {
            string dir = Ui.NewFolder();
            string ini = Path.Combine(dir, "desktop.ini");
            // A folder with no desktop.ini yields a 32-pixel-wide icon.
            Assert.Equal(32, new IcoFile(dir).GetDirectoryIcon().Width);
            Directory.CreateDirectory(Path.Combine(dir, "s_s_q"));
            File.Copy(Library, Path.Combine(dir, "s_s_q/icons.dll"));
            // A relative IconResource is resolved against the folder, so the library is copied
            // into s_s_q first.
            File.WriteAllLines(ini, new[] { "[.ShellClassInfo]", "IconResource=s_s_q\\icons.dll,1" });
            Assert.Equal(Color.FromArgb(255, 0, 255, 0), Middle(new IcoFile(dir).GetDirectoryIcon().ToBitmap()));
            // The IconFile plus IconIndex form is honoured too; index 0 gives red.
            File.WriteAllLines(ini, new[] { "[.ShellClassInfo]", "IconFile=" + Library, "IconIndex=0" });
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), Middle(new IcoFile(dir).GetDirectoryIcon().ToBitmap()));
            // A path to a plain .ico file, rather than to a folder, gives its 16-pixel icon.
            Assert.Equal(16, new IcoFile(Ui.Repo("tests/data/a.ico")).GetDirectoryIcon().Width);
        }

        [Fact]
        public void IconCountReadsTheLibrarysGroupIcons()
        {
            Assert.Equal(2, new IcoFile(Library).IconCount());
            // A DLL with no group icons and a standalone .ico both count as 0.
            Assert.Equal(0, new IcoFile(Ui.StartupFile("CCWin.dll")).IconCount());
            Assert.Equal(0, new IcoFile(Ui.Repo("tests/data/a.ico")).IconCount());
        }

        [Fact]
        public void IconDialogSetsFileAndIndex()
        {
            using (Ui ui = new Ui())
            {
                MyStyle form = Ui.Main();
                Label laIco = Ui.Get<Label>(form, "laIco");
                // Selecting item 1 in IcoView and pressing OK sets laIco to "library,1".
                ui.On("DialogForm", f => Ui.Pick(f, Library));
                ui.On("IcoView", f =>
                {
                    Ui.Get<ListView>(f, "icoList").Items[1].Selected = true;
                    Ui.Get<Button>(f, "btnOk").PerformClick();
                });
                Ui.Click(Ui.Get<Control>(form, "icoxPic"));
                Assert.Equal(Library + ",1", laIco.Text);
                Assert.Equal(Color.FromArgb(255, 0, 255, 0), Middle(Ui.Get<PictureBox>(form, "icoBox").Image));

                string ico = Ui.Repo("tests/data/a.ico");
                // Picking a plain .ico file skips IcoView entirely, and the index becomes 0.
                ui.On("DialogForm", f => Ui.Pick(f, ico));
                Ui.Click(Ui.Get<Control>(form, "icoxPic"));
                Assert.Equal(ico + ",0", laIco.Text);
            }
        }

        [Fact]
        public void IconLibraryWithoutAChoiceLeavesNoIcon()
        {
            using (Ui ui = new Ui())
            {
                MyStyle form = Ui.Main();
                Label laIco = Ui.Get<Label>(form, "laIco");
                // A library with zero icons raises only the error box and leaves laIco unchanged.
                ui.On("DialogForm", f => Ui.Pick(f, Ui.StartupFile("CCWin.dll")));
                Ui.Click(Ui.Get<Control>(form, "icoxPic"));
                Assert.Equal(new[] { "出错|您选择的图标库内没有图标文件！" }, ui.Boxes);
                Assert.Equal("未选择", laIco.Text);

                ui.On("DialogForm", f => Ui.Pick(f, Library));
                ui.On("IcoView", f =>
                {
                    Assert.Equal(2, Ui.Get<ListView>(f, "icoList").Items.Count);
                    // Closing IcoView without OK after it lists both icons leaves laIco at "未选择".
                    f.Close();
                });
                Ui.Click(Ui.Get<Control>(form, "icoxPic"));
                Assert.Equal("未选择", laIco.Text);
            }
        }
    }
}
