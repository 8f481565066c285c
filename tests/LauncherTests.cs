/*
 * Main-window tests over data placed on the web script: start-up registry and tray state, news and
 * server status parsed from XML, switching to Russian, hiding in the tray, and what stays when
 * nothing is served. Each test inherits the fixture, so it starts with an empty game folder and
 * server root, and Open returns only once the window's loading has quieted.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZenvoTia;

namespace FenveNorTests
{
    public class LauncherTests : Launcher
    {
        /// <summary>
        /// News path without scheme; tests append the language code, en or ru.
        /// </summary>
        private const string news = "api.fenvenor.example/api/muonline/news?lang=";

        private static object config(string name)
        {
            using (RegistryKey rgk = Registry.CurrentUser.OpenSubKey("Software\\Webzen\\Mu\\Config"))
            {
                return rgk.GetValue(name);
            }
        }

        private static NotifyIcon notifyIcon(FenveNor form)
        {
            // The tray icon is a private field reached by reflection by its name, so renaming the
            // field breaks these tests.
            return (NotifyIcon)typeof(FenveNor).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void StartLoadsTheWindowWithItsIcons()
        {
            FenveNor form = Open();
            Assert.Same(form, Global.form);
            Assert.Equal("Eng", config("LangSelection"));
            Assert.Equal("en", config("FenvenorLang"));
            Assert.NotNull(notifyIcon(form).Icon);
        }

        [Fact]
        public void NewsShowsDateAndTitleWithTheLink()
        {
            // Each item fills one news line as date colon title with its link kept as LinkData;
            // with two items the third line stays empty.
            Serve(news + "en", "<news><item date=\"01.12.2026\" title=\"Open\" link=\"http://a/1\"/><item date=\"02.12.2026\" title=\"Event\" link=\"http://a/2\"/></news>");
            FenveNor form = Open();
            Assert.Equal("01.12.2026: Open", form.news1.Text);
            Assert.Equal("http://a/1", form.news1.Links[0].LinkData);
            Assert.Equal("02.12.2026: Event", form.news2.Text);
            Assert.Equal("http://a/2", form.news2.Links[0].LinkData);
            Assert.Equal("", form.news3.Text);
        }

        [Fact]
        public void NewsLinkOpensWebAddressesOnly()
        {
            Serve(news + "en", "<news><item date=\"01.12.2026\" title=\"Open\" link=\"main.exe\"/></news>");
            File.Copy(Path.Combine(Stubs, "main.exe"), "main.exe");
            FenveNor form = Open();
            // OnLinkClicked is protected, so reflection raises the click. The link names the
            // copied main.exe, which leaves main.log when run; no log after half a second shows a
            // link that is not a web address was not opened.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.news1, new object[] { new LinkLabelLinkClickedEventArgs(form.news1.Links[0]) });
            System.Threading.Thread.Sleep(500);
            Assert.False(File.Exists("main.log"));
        }

        [Fact]
        public void StatusShowsTheServerAndTheClockTicks()
        {
            // game=0 should show as a red Off label, and each top entry gets its rank, e.g. top5 E
            // reads 5. E.
            Serve("api.fenvenor.example/api/muonline/status/1?lang=en", "<status><time now=\"12/13/2026 9:15:00 PM\"/>"
                + "<server id=\"1\" game=\"0\" online=\"42\" accounts=\"1500\" characters=\"3200\" top1=\"A\" top2=\"B\" top3=\"C\" top4=\"D\" top5=\"E\"/></status>");
            FenveNor form = Open();
            Label status = Find<Label>(form, "x1000GS");
            Assert.Equal("Off", status.Text);
            Assert.Equal(Color.Red, status.BackColor);
            Assert.Equal("42", Find<Label>(form, "x1000Online").Text);
            Assert.Equal("1500", Find<Label>(form, "x1000Accs").Text);
            Assert.Equal("3200", Find<Label>(form, "x1000Chars").Text);
            Assert.Equal("1. A", Find<Label>(form, "x1000top1").Text);
            Assert.Equal("5. E", Find<Label>(form, "x1000top5").Text);
            Label clock = Find<Label>(form, "timeNow");
            // The server time 9:15 PM shows as 21:15:00 and must then tick to a later second
            // within the wait.
            Wait(() => clock.Text.StartsWith("21:15:0") && clock.Text != "21:15:00");
        }

        [Fact]
        public void RussianRelabelsStoresTheChoiceAndShowsRussianNews()
        {
            Serve(news + "ru", "<news><item date=\"01.12.2026\" title=\"Открыт\" link=\"http://a/1\"/></news>");
            FenveNor form = Open();
            // Relabelling and storing happen at once on the index change, while the Russian news
            // arrive later and need a wait.
            Find<ComboBox>(form, "langSelect").SelectedIndex = 1;
            Assert.Equal("Новости сервера", form.serverNews.Text);
            Assert.Equal("Старт", Find<Button>(form, "btnRun").Text);
            Assert.Equal("ru", config("FenvenorLang"));
            Wait(() => form.news1.Text == "01.12.2026: Открыт");
            // A new window must read the stored choice back.
            Assert.Equal(1, Find<ComboBox>(Open(), "langSelect").SelectedIndex);
        }

        [Fact]
        public void MinimizingHidesIntoTheTrayAndOpenRestores()
        {
            // Xvfb has no window manager to minimize a shown window: the window starts minimized
            FenveNor form = Open(FormWindowState.Minimized);
            NotifyIcon tray = notifyIcon(form);
            Assert.False(form.Visible);
            Assert.True(tray.Visible);
            // The tray menu item is found by its name; clicking it must bring the window back in
            // Normal state and hide the tray icon.
            tray.ContextMenuStrip.Items["openWindow"].PerformClick();
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.False(tray.Visible);
        }

        [Fact]
        public void ApiNotFoundLeavesTheLabelsAndEmptiesTheLog()
        {
            // Nothing is served, so every request fails; labels keep their initial text and the
            // log still ends empty.
            FenveNor form = Open();
            Assert.Equal("---", Find<Label>(form, "x1000GS").Text);
            Assert.Equal("", form.news1.Text);
            Assert.Equal("00:00:00", Find<Label>(form, "timeNow").Text);
            Assert.Equal("", form.logBox.Text);
        }
    }
}
