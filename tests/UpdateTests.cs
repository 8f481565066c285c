/*
 * Update tests over a file list on the web script: its first line holds a version, each further
 * line a path relative to the game folder and the md5 of that file's text. The full check fetches
 * missing and changed files and keeps to paths inside the game folder; Start compares the local
 * version with the host's, updates when they differ, then runs main.exe; a failed download keeps
 * the old list.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZenvoTia;

namespace FenveNorTests
{
    public class UpdateTests : Launcher
    {
        /// <summary>
        /// Served files go under this prefix, the host and repository path that the first update
        /// server entry leads to.
        /// </summary>
        private const string repository = "cdn.rawgit.com/fenvenor/client/master/";

        private static string md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Lower-case hex of the UTF-8 bytes, the form Program.getMD5 gives for a file
                // holding that text as File.WriteAllText writes it.
                return string.Concat(System.Array.ConvertAll(md5.ComputeHash(Encoding.UTF8.GetBytes(text)), b => b.ToString("x2")));
            }
        }

        private void startable()
        {
            File.Copy(Path.Combine(Stubs, "main.exe"), "main.exe");
        }

        private static bool started()
        {
            // The main.exe copied from the stubs folder leaves main.log when run, so the file
            // marks a started game.
            return File.Exists("main.log");
        }

        [Fact]
        public void FullUpdateDownloadsMissingAndChangedFilesInsideTheGameFolder()
        {
            // Data/a.txt is missing, b.txt differs, c.txt already matches so the host's other copy
            // must not replace it, and ../x lies outside the game folder so it must not be
            // written.
            string list = "version:2\nData/a.txt:" + md5("a") + "\nb.txt:" + md5("b") + "\nc.txt:" + md5("c") + "\n../x:" + md5("x");
            Serve(repository + "list.txt", list);
            Serve(repository + "Data/a.txt", "a");
            Serve(repository + "b.txt", "b");
            Serve(repository + "c.txt", "changed on the host");
            Serve("cdn.rawgit.com/fenvenor/client/x", "x");
            File.WriteAllText("b.txt", "old");
            File.WriteAllText("c.txt", "c");
            FenveNor form = Open();
            form.checkFull();
            Assert.Equal("a", File.ReadAllText("Data/a.txt"));
            Assert.Equal("b", File.ReadAllText("b.txt"));
            Assert.Equal("c", File.ReadAllText("c.txt"));
            Assert.False(File.Exists("../x"));
            Assert.Equal(list, File.ReadAllText("list.txt"));
            Assert.Equal("Update done!", form.logBox.Text);
            Assert.True(form.progressLoad.Value > 0);
        }

        [Fact]
        public void StartWithTheHostsVersionRunsTheGameOnly()
        {
            string list = "version:2\na.txt:" + md5("a");
            Serve(repository + "list.txt", list);
            Serve(repository + "a.txt", "a");
            File.WriteAllText("list.txt", list);
            startable();
            // The local list already has version 2, so nothing is fetched although a.txt is
            // absent, and the game starts.
            Open().checkUpdate();
            Wait(started);
            Assert.False(File.Exists("a.txt"));
        }

        [Fact]
        public void StartWithAnOlderVersionUpdatesThenRunsTheGame()
        {
            string list = "version:2\na.txt:" + md5("a");
            Serve(repository + "list.txt", list);
            Serve(repository + "a.txt", "a");
            File.WriteAllText("list.txt", "version:1");
            startable();
            Button start = Find<Button>(Open(), "btnRun");
            start.PerformClick();
            Wait(started);
            Assert.Equal("a", File.ReadAllText("a.txt"));
            Assert.Equal(list, File.ReadAllText("list.txt"));
            Wait(() => start.Enabled);
        }

        [Fact]
        public void StartWhoseUpdateFailsKeepsTheOldListAndShowsTheError()
        {
            // b.txt is listed but not served: a.txt is saved, then the 404 stops the update, so
            // list.txt stays at version 1 and the game does not start.
            Serve(repository + "list.txt", "version:2\na.txt:" + md5("a") + "\nb.txt:" + md5("b"));
            Serve(repository + "a.txt", "a");
            File.WriteAllText("list.txt", "version:1");
            startable();
            FenveNor form = Open();
            Find<Button>(form, "btnRun").PerformClick();
            Wait(() => form.logBox.Text.Contains("404"));
            Wait(() => Find<Button>(form, "btnUpdate").Enabled);
            Assert.Equal("a", File.ReadAllText("a.txt"));
            Assert.Equal("version:1", File.ReadAllText("list.txt"));
            Assert.False(started());
        }

        [Fact]
        public void StartWithoutTheHostsListShowsTheError()
        {
            File.WriteAllText("list.txt", "version:1");
            FenveNor form = Open();
            Button start = Find<Button>(form, "btnRun");
            start.PerformClick();
            Wait(() => start.Enabled && form.logBox.Text.Contains("404"));
        }

        [Fact]
        public void SecondHostServesTheUpdateOfAFolderWithoutList()
        {
            Serve("raw.github.com/fenvenor/client/master/list.txt", "version:2\na.txt:" + md5("a"));
            Serve("raw.github.com/fenvenor/client/master/a.txt", "a");
            startable();
            FenveNor form = Open();
            // Index 1 picks the second host; with no local list.txt the files come from there, yet
            // checkUpdate itself must not start the game.
            form.updateServer.SelectedIndex = 1;
            form.checkUpdate();
            Assert.Equal("a", File.ReadAllText("a.txt"));
            System.Threading.Thread.Sleep(500);
            Assert.False(started());
        }
    }
}
