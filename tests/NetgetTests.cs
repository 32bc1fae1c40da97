/*
 * Runs Python's http.server on a free loopback port and points the NetUrl setting at it. It then
 * checks that the Netget window lists the served files and downloads the selected ones into the
 * ico/down and png folders. Once the server is killed, opening Netget again must show only a
 * connection error box.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace MyStyle.Tests
{
    public class NetgetTests
    {
        /// <summary>Starts the resource server stand-in on a free port of 127.0.0.1.</summary>
        static Process Serve()
        {
            // Port 0 makes the OS assign a free port. The listener is stopped so that http.server
            // can bind that same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Process server = Process.Start(new ProcessStartInfo("python3",
                "-m http.server " + port + " --bind 127.0.0.1 --directory " + Ui.Repo("stubs/resource-server")) { UseShellExecute = false, RedirectStandardError = true });
            Properties.Settings.Default["NetUrl"] = "http://127.0.0.1:" + port + "/";
            // Polls until a TCP connection succeeds, so the form never queries a server that is
            // still starting.
            Ui.Until(() => { try { using (new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; } });
            return server;
        }

        static Form Open(MyStyle form)
        {
            Ui.Click(Ui.Get<Control>(form, "getBox"));
            // Clicking getBox opens a Netget form; the newest one is returned.
            return Application.OpenForms.Cast<Form>().Last(f => f is Netget);
        }

        [Fact]
        public void NetgetListsAndDownloadsTheServersFiles()
        {
            Process server = Serve();
            try
            {
                using (Ui ui = new Ui())
                {
                    MyStyle form = Ui.Main();
                    ListBox list = Ui.Get<ListBox>(Open(form), "netList");
                    // The list is expected in exactly this order. Selecting both entries downloads
                    // the .ico into ico/down and the .png into png.
                    Assert.Equal(new[] { "ico/star.ico", "png/sea.png" }, list.Items.Cast<string>());
                    list.SetSelected(0, true);
                    list.SetSelected(1, true);
                    Ui.Get<Button>(list.FindForm(), "btnDown").PerformClick();
                    Assert.Equal(new[] { "完成|您选择的资源已下载完成！" }, ui.Boxes);
                    Assert.Equal(File.ReadAllBytes(Ui.Repo("stubs/resource-server/ico/star.ico")), File.ReadAllBytes(Ui.StartupFile("ico/down/star.ico")));
                    Assert.Equal(File.ReadAllBytes(Ui.Repo("stubs/resource-server/png/sea.png")), File.ReadAllBytes(Ui.StartupFile("png/sea.png")));
                }
            }
            finally
            {
                // WaitForExit ensures the port is closed before the second block expects a
                // connection failure.
                server.Kill();
                server.WaitForExit();
            }
            using (Ui ui = new Ui())
            {
                Open(Ui.Main());
                Assert.Equal(new[] { "出错|无法连接资源服务器，请稍后再试！" }, ui.Boxes);
            }
        }
    }
}
