/*
 * Checks the main window's startup, panel animation, apply preconditions, browser buttons and the
 * static ReduceImage. Startup must create the png and ico/down folders and delete a leftover
 * temp.ini. The browser test redirects PATH and counts the lines that the launched browser writes
 * to a log. The ReduceImage cases pin down the sizes returned for each width and height
 * combination.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyStyle.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartCreatesFoldersAndDeletesTempIni()
        {
            // The ico tree is removed first, so the test proves that startup recreates ico/down.
            if (Directory.Exists(Ui.StartupFile("ico"))) Directory.Delete(Ui.StartupFile("ico"), true);
            File.WriteAllText(Ui.StartupFile("temp.ini"), "[LocalizedFileNames]");
            using (new Ui())
            {
                MyStyle form = Ui.Main();
                Assert.True(Directory.Exists(Ui.StartupFile("png")));
                Assert.True(Directory.Exists(Ui.StartupFile("ico/down")));
                Assert.False(File.Exists(Ui.StartupFile("temp.ini")));
                Assert.Equal("未知", Ui.Get<Label>(form, "LabSystem").Text);
            }
        }

        [Fact]
        public void IcoBoxSlidesTheOptionPanelOutAndBack()
        {
            using (new Ui())
            {
                MyStyle form = Ui.Main();
                Control panel = Ui.Get<Control>(form, "huoPanel");
                Control dirPic = Ui.Get<Control>(form, "dirPic");
                // The first click slides the panel to Left 134 and enables dirPic and icoxPic once
                // the slide ends. The second click disables dirPic at once, then hides the panel
                // back at 34.
                Ui.Click(Ui.Get<Control>(form, "icoBox"));
                Ui.Until(() => dirPic.Enabled);
                Assert.Equal(134, panel.Left);
                Assert.True(Ui.Get<Control>(form, "icoxPic").Enabled);
                Ui.Click(Ui.Get<Control>(form, "icoBox"));
                Assert.False(dirPic.Enabled);
                Ui.Until(() => !panel.Visible);
                Assert.Equal(34, panel.Left);
            }
        }

        [Fact]
        public void ApplyNeedsAFolderAndAMode()
        {
            using (Ui ui = new Ui())
            {
                MyStyle form = Ui.Main();
                // The first click has no folder and raises the folder error. The second has a
                // folder but no mode and raises the mode error.
                Ui.Click(Ui.Get<Control>(form, "skinButtom1"));
                Ui.Get<Label>(form, "laPath").Text = Ui.NewFolder();
                Ui.Click(Ui.Get<Control>(form, "skinButtom1"));
                Assert.Equal(new[] { "出错|请您先选择一个文件夹！", "出错|请您选择使用模式！" }, ui.Boxes);
            }
        }

        [Fact]
        public void HelpAndDonateOpenTheBrowser()
        {
            string log = Path.Combine(Ui.NewFolder(), "browser.log");
            // PATH is prefixed with the repo's stubs/browser folder, so the browser the program
            // launches writes each opened address as a line in this log.
            Environment.SetEnvironmentVariable("MYSTYLE_BROWSER_LOG", log);
            Environment.SetEnvironmentVariable("PATH", Ui.Repo("stubs/browser") + ":" + Environment.GetEnvironmentVariable("PATH"));
            using (Ui ui = new Ui())
            {
                MyStyle form = Ui.Main();
                Ui.Click(Ui.Get<Control>(form, "btnHelp"));
                // The cancel reply is queued after the help click returns, so it answers the first
                // box that the donate button opens. Both addresses are still expected in the log.
                ui.Reply("cancel");
                Ui.Click(Ui.Get<Control>(form, "btnZhu"));
                Ui.Until(() => File.Exists(log) && File.ReadAllLines(log).Length == 2);
                Assert.Equal(new[] { "http://help.example/wapindex.aspx", "https://donate.example/author" }, File.ReadAllLines(log));
            }
        }

        [Fact]
        public void ReduceImageGivesTheSizesItStates()
        {
            string dir = Ui.NewFolder();
            Func<int, int, string> picture = (w, h) =>
            {
                string file = Path.Combine(dir, w + "x" + h + ".png");
                using (Bitmap b = new Bitmap(w, h)) b.Save(file);
                return file;
            };
            Func<Image, string> size = image => image.Width + "x" + image.Height;
            // With height 300 and width 0, the 4:3 ratio gives a width of 400.
            Assert.Equal("400x300", size(MyStyle.ReduceImage(picture(800, 600), 0, 300)));
            Assert.Equal("400x300", size(MyStyle.ReduceImage(picture(800, 600), 400, 0)));
            // For 1000x333 at height 100, the width is 1000*100/333 = 300.3, which truncates to
            // 300.
            Assert.Equal("300x100", size(MyStyle.ReduceImage(picture(1000, 333), 0, 100)));
            // When both sizes are given, the ratio is ignored and 100x50 is returned as is.
            Assert.Equal("100x50", size(MyStyle.ReduceImage(picture(800, 600), 100, 50)));
            // A target larger than the image, or 0x0, leaves the image at 800x600.
            Assert.Equal("800x600", size(MyStyle.ReduceImage(picture(800, 600), 900, 700)));
            Assert.Equal("800x600", size(MyStyle.ReduceImage(picture(800, 600), 0, 0)));
        }
    }
}
