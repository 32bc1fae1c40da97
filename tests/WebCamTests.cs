/*
 * Tests two form flows by recording the message boxes they raise: on this system one button only
 * shows a refusal error, while the webcam form writes a shortcut to the camera program and then
 * deletes it, and once the program is gone adding it reports an error.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MyStyle.Tests
{
    public class WebCamTests
    {
        [Fact]
        public void WebcamIsRefusedOnThisSystem()
        {
            using (Ui ui = new Ui())
            {
                Ui.Click(Ui.Get<Control>(Ui.Main(), "btnShe"));
                Assert.Equal(new[] { "出错|您的系统是未知，不支持该功能！" }, ui.Boxes);
            }
        }

        [Fact]
        public void WebCamWritesAndRemovesTheShortcut()
        {
            string webcam = Ui.StartupFile("Webcam");
            Directory.CreateDirectory(webcam);
            string exe = Path.Combine(webcam, "camera.exe");
            File.WriteAllText(exe, "");
            string lnk = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/Microsoft/Windows/Network Shortcuts/摄像头.lnk";
            using (Ui ui = new Ui())
            {
                Style.WebCam cam = new Style.WebCam();
                cam.Show();
                Ui.Get<Button>(cam, "btnAdd").PerformClick();
                byte[] link = File.ReadAllBytes(lnk);
                Assert.Equal(0x4C, BitConverter.ToInt32(link, 0));
                Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(link.Skip(4).Take(16).ToArray()));
                // LinkInfo is taken to start right after the 76-byte header, and its path offset
                // sits 16 bytes in; an offset of 28 puts the path at byte 104.
                int path = 76 + BitConverter.ToInt32(link, 76 + 16);
                // The path ends at the first zero byte, and its backslashes become slashes to
                // match exe.
                Assert.Equal(exe, Encoding.Default.GetString(link, path, Array.IndexOf(link, (byte)0, path) - path).Replace('\\', '/'));
                Ui.Get<Button>(cam, "btnDel").PerformClick();
                Assert.False(File.Exists(lnk));
                // With camera.exe removed, the next add must fail rather than write a shortcut.
                File.Delete(exe);
                Ui.Get<Button>(cam, "btnAdd").PerformClick();
                Assert.Equal(new[] { "完成|摄像头已添加到“计算机”中！", "完成|摄像头已从“计算机”中删除！", "出错|没有找到摄像头程序，请尝试重新安装软件！" }, ui.Boxes);
            }
        }
    }
}
