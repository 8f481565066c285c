/*
 * Each test gets a fresh temporary folder with a server root and a game folder made the current
 * directory, plus a Python web script serving that root on a free loopback port, set as the
 * default proxy so the launcher's web requests reach it. Serve places files, Open shows the main
 * window and waits for it to settle, and Dispose restores and removes everything. Parallel runs
 * are off because tests share the current directory, the proxy and the registry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZenvoTia;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenveNorTests
{
    // A game folder and the web stand-in (stubs/web.py) with a root of the test's own, through which
    // the launcher's WebClients go.
    public class Launcher : IDisposable
    {
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
        private readonly string root;
        private readonly string home = Environment.CurrentDirectory;
        private readonly Process web;
        private FenveNor form;

        public Launcher()
        {
            string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            root = Directory.CreateDirectory(Path.Combine(temp, "root")).FullName;
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(temp, "game")).FullName;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system choose a free port; the listener is stopped so the script can
            // bind it.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            web = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "web.py") + "\" \"" + root + "\" " + port) { UseShellExecute = false });
            Wait(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            using (RegistryKey rg = Registry.CurrentUser.CreateSubKey("Software\\Webzen\\Mu\\Config"))
            {
                // Clearing the stored language makes every window start from the default; false
                // means a missing value is no error.
                rg.DeleteValue("FenvenorLang", false);
            }
        }

        // a file that the stand-in serves for http://url
        public void Serve(string url, string text)
        {
            string path = Path.Combine(root, url);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        // opens the program's main window, waits for its load threads to finish
        public FenveNor Open(FormWindowState state = FormWindowState.Normal)
        {
            form?.Close();
            form = new FenveNor { WindowState = state };
            form.Show();
            int settled = 0;
            // The log box must stay empty for five polls in a row, about half a second, before the
            // window counts as settled; any text resets the count to zero.
            Wait(() => (settled = form.logBox.Text == "" ? settled + 1 : 0) >= 5);
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Wait(Func<bool> done)
        {
            // Up to 100 polls of 100 ms, about ten seconds, pumping messages so the window's
            // events run; the final check fails the test on timeout.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.True(done());
        }

        public void Dispose()
        {
            form?.Close();
            web.Kill();
            Environment.CurrentDirectory = home;
            Directory.Delete(Path.GetDirectoryName(root), true);
        }
    }
}
