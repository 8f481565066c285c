/*
 * Runs the launcher window for a game client: it shows server news and status fetched as XML over
 * HTTP, keeps a ticking server clock, and checks or repairs local files against a remote checksum
 * list before starting the game. Background threads do the network and file work and send every
 * control change back through onFormThread. The fields lang and timeCounter are shared between the
 * UI handlers and those workers: lang picks the news language and is saved in the current user's
 * registry, and timeCounter is set by the status worker and advanced by the one-second timer.
 * Minimizing hides the window to the tray icon, and the tray menu brings it back or closes it.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using Microsoft.Win32;
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Linq;

namespace ZenvoTia
{
    public partial class FenveNor : MaterialForm
    {
        /// <summary>
        /// Language code, "en" or "ru", sent as the news query parameter and saved under the
        /// FenvenorLang registry value.
        /// </summary>
        private string lang = "en";
        /// <summary>
        /// Server time from the last status reply; DateTime.MinValue until the first reply is
        /// parsed, and the clock label stays unchanged until then.
        /// </summary>
        private DateTime timeCounter;
        /// <summary>
        /// Makes sure the tray balloon is shown only on the first minimize of each run.
        /// </summary>
        private bool firstMinimize = true;

        public FenveNor()
        {
            // Must run first: the tray icon below and every control used in the handlers are
            // created here.
            this.InitializeComponent();

            // MaterialSkin manage
            MaterialSkinManager materialSkinManager = MaterialSkinManager.Instance;
            // Наполняем формы
            materialSkinManager.AddFormToManage(this);
            // Указываем тему
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            // выбираем цветовую схему
            materialSkinManager.ColorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.LightBlue200, TextShade.WHITE);
            
            /* Form events */
            this.Resize += new System.EventHandler(this.Form1_Resize);
            // Left clicks restore the window; right clicks fall through to the context menu the
            // designer attached to the icon.
            notifyIcon1.MouseClick += new MouseEventHandler(this.notifyIcon1_MouseClick);
        }

        /// <summary>
        /// Startup order matters: the language is settled before the worker threads start, so the
        /// first news request already uses the chosen language.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Forces the client's language value to "Eng" on every start, separately from the
                // launcher's own language setting; registry errors are ignored.
                using (RegistryKey rg = Registry.CurrentUser.CreateSubKey("Software\\Webzen\\Mu\\Config"))
                {
                    if (rg != null)
                    {
                        rg.SetValue("LangSelection", "Eng");
                    }
                }
            }
            catch (Exception) { }
            
            CheckForIllegalCrossThreadCalls = false;
            // Publishes this form so worker code can reach its controls through Global.form.
            Global.form = this;
            bool langChange = false;

            try
            {
                using (RegistryKey rgk = Registry.CurrentUser.OpenSubKey("Software\\Webzen\\Mu\\Config"))
                {
                    if (rgk != null)
                    {
                        var langReg = rgk.GetValue("FenvenorLang");
                        if (langReg != null)
                        {
                            // Only the exact string "ru" picks Russian; any other stored value
                            // falls back to English.
                            if (langReg.ToString().Equals("ru"))
                            {
                                lang = "ru";
                                // lang is assigned before SelectedIndex so the
                                // SelectedIndexChanged handler this raises finds no change,
                                // relabels the controls, and neither refetches news nor rewrites
                                // the registry.
                                langSelect.SelectedIndex = 1;
                            }
                            else
                            {
                                lang = "en";
                                langSelect.SelectedIndex = 0;
                            }
                            langChange = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
             
            }
            // No stored preference was read (missing key, missing value or an error): English is
            // written as the default and selected.
            if (!langChange)
            {
                try
                {
                    using (RegistryKey rgk = Registry.CurrentUser.CreateSubKey("Software\\Webzen\\Mu\\Config"))
                    {
                        if (rgk != null)
                        {
                            rgk.SetValue("FenvenorLang", "en");
                        }
                    }
                }
                catch (Exception) { }
                lang = "en";
                langSelect.SelectedIndex = 0;
            }

            // Picks the first update host in the list as the default.
            updateServer.SelectedIndex = 0;
            // get server status
            Thread thread = new Thread(new ThreadStart(apiStatusWorker));
            thread.Start();


            // get news
            Thread apiThread = new Thread(new ThreadStart(getApiNews));
            apiThread.Start();
        }

        /// <summary>
        /// Minimizing hides the window from the taskbar and shows the tray icon instead; the
        /// balloon is shown for 3000 ms, once per run.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                notifyIcon1.Visible = true;
                if (firstMinimize)
                {
                    notifyIcon1.ShowBalloonTip(3000);
                    firstMinimize = false;
                }
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
        }

        /// <summary>
        /// Runs on a worker thread: downloads the news XML in the current language and fills the
        /// five news links from the first five item nodes; later items are ignored, and any
        /// download or parse error leaves the links as they were.
        /// </summary>
        public void getApiNews()
        {
            onFormThread(delegate { Global.form.logBox.Text = "Get api info ..."; });
            using (WebClient wClient = new WebClient())
            {
                wClient.Encoding = System.Text.Encoding.UTF8;
                wClient.Headers.Add("user-agent", "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_11_6) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/52.0.2743.116 Safari/537.36");
                try
                {
                    string XMLresult = wClient.DownloadString("http://api.fenvenor.example/api/muonline/news?lang=" + lang);
                    // Parsing runs on the form's thread because it writes straight into the link
                    // labels.
                    onFormThread(delegate
                    {
                        using (XmlReader reader = XmlReader.Create(new StringReader(XMLresult)))
                        {
                            int i = 1;
                            while (reader.Read())
                            {
                                if (reader.Name == "item")
                                {
                                    if (i == 1)
                                    {
                                        Global.form.news1.Text = reader["date"] + ": " + reader["title"];
                                        // Each LinkLabel's default link carries the article
                                        // address; news1_LinkClicked reads it back from LinkData.
                                        Global.form.news1.Links[0].LinkData = reader["link"];
                                    }
                                    else if (i == 2)
                                    {
                                        news2.Text = reader["date"] + ": " + reader["title"];
                                        news2.Links[0].LinkData = reader["link"];
                                    }
                                    else if (i == 3)
                                    {
                                        news3.Text = reader["date"] + ": " + reader["title"];
                                        news3.Links[0].LinkData = reader["link"];
                                    }
                                    else if (i == 4)
                                    {
                                        news4.Text = reader["date"] + ": " + reader["title"];
                                        news4.Links[0].LinkData = reader["link"];
                                    }
                                    else if (i == 5)
                                    {
                                        news5.Text = reader["date"] + ": " + reader["title"];
                                        news5.Links[0].LinkData = reader["link"];
                                    }
                                    i++;
                                }
                            }
                        }
                    });
                }
                catch(Exception)
                {

                }
            }
            // Cleared whether the request succeeded or failed.
            onFormThread(delegate { Global.form.logBox.Text = ""; });
        }

        /// <summary>
        /// Worker for the Start button: checks the local list against the remote one, updates files
        /// if needed, then starts the game. Exceptions from any step are shown in logBox, and the
        /// buttons are always re-enabled at the end.
        /// </summary>
        public void checkUpdate()
        {
            onFormThread(delegate { Global.form.progressLoad.Visible = true; });
            var updateDownload = new UpdateDownload();
            try
            {
                if (File.Exists("./list.txt"))
                {
                    // The version is the first line of list.txt with its first 8 characters
                    // removed; for a first line such as "version:12", Substring(8) gives "12". A
                    // shorter or non-numeric line throws and ends in the catch below.
                    var localVersion = int.Parse(File.ReadAllLines("./list.txt").First().Substring(8));
                    onFormThread(delegate { logBox.Text = "Download checksum list file ...."; });

                    var updateList = updateDownload.readFromGitRaw("list.txt");
                    var remoteVersion = int.Parse(updateList.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).First().Substring(8));

                    onFormThread(delegate { logBox.Text = "Local version is: " + localVersion + ", remote: " + remoteVersion; });
                    // Only a positive local version equal to the remote one skips the per-file
                    // hash check.
                    if ((localVersion > 0) && (localVersion == remoteVersion))
                    {
                        onFormThread(delegate
                        {
                            logBox.Text = "Client is up-to-date. Run game...";
                            logBox.Text = "";
                        });
                    }
                    else
                    {
                        runFullUpdate(updateList);

                    }

                    // The game starts only when a local list existed; after a first-time download
                    // it is not started.
                    System.Diagnostics.Process.Start("main.exe");
                    // Minimizing triggers Form1_Resize, which hides the launcher to the tray.
                    onFormThread(delegate { this.WindowState = FormWindowState.Minimized; });
                }
                else
                {
                    var updateList = updateDownload.readFromGitRaw("list.txt");
                    runFullUpdate(updateList);
                }
            }
            catch (Exception ex)
            {
                onFormThread(delegate { logBox.Text = ex.Message; });
            }
            onFormThread(delegate
            {
                btnRun.Enabled = true;
                btnUpdate.Enabled = true;
            });
        }

        /// <summary>
        /// Compares each "name:md5" line of the list with the local file and downloads missing or
        /// changed files. A failing file does not stop the loop; the last error is kept and
        /// rethrown after every line has been tried.
        /// </summary>
        private void runFullUpdate(string updateList)
        {
            var files = updateList.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            UpdateDownload updateDownload = new UpdateDownload();
            var step = 0;
            var allFiles = files.Length;
            Exception error = null;
            foreach (var file in files)
            {
                step++;
                try
                {
                    // Version lines and lines without a colon are skipped before the progress
                    // update, so the bar only moves for file lines.
                    if (!file.Contains(":") || file.StartsWith("version")) continue;
                    string[] fileInfo = file.Split(':');
                    string fileName = fileInfo[0];
                    string fileMd5 = fileInfo[1];
                    // Names that resolve outside the working folder are skipped without a
                    // download.
                    if (!isInsideGameFolder(fileName)) continue;
                    if (!File.Exists("./" + fileName))
                    {
                        updateDownload.saveFromGitRaw(fileName);
                    }
                    else if (!Program.getMD5("./" + fileName).Equals(fileMd5))
                    {
                        updateDownload.saveFromGitRaw(fileName);
                    }
                    else
                    {
                        onFormThread(delegate { Global.form.logBox.Text = "Ok: " + fileName; });
                    }
                    // step counts every line, skipped ones included: with 4 lines, the third gives
                    // 3 * 100 / 4 = 75 percent.
                    var percentComplete = (double)(step * 100) / allFiles;

                    onFormThread(delegate { Global.form.progressLoad.Value = (int)percentComplete; });
                }
                catch (Exception ex) { error = ex; }
            }
            if (error != null) throw error; // a file failed: keep the old hashsum file
            File.WriteAllText("./list.txt", updateList); // save current hashsum file
        }

        /// <summary>
        /// Resolves fileName against the working folder and accepts it only if the full path stays
        /// under it, ignoring case. A trailing separator is added to the base first, so a sibling
        /// such as "C:\game2" does not match the prefix "C:\game"; "..\x.dll" resolves above the
        /// base and returns false.
        /// </summary>
        private static bool isInsideGameFolder(string fileName)
        {
            string baseDir = Path.GetFullPath(".");
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Buttons are disabled here on the UI thread and re-enabled by checkUpdate when it
        /// finishes, so a second run cannot start meanwhile.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            btnRun.Enabled = false;
            btnUpdate.Enabled = false;
            Thread myThread = new Thread(new ThreadStart(checkUpdate));
            myThread.Start();
        }

        private void news1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shared by all five news links; only absolute http or https addresses are opened, and
            // anything else, including a missing LinkData, is ignored.
            string linkURL = e.Link.LinkData as string;
            if (linkURL != null && Uri.TryCreate(linkURL, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                System.Diagnostics.Process.Start(linkURL);
        }

        /// <summary>
        /// Advances the stored server time by one second per tick between status refreshes, so the
        /// clock keeps moving without a request every second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (timeCounter != DateTime.MinValue)
            {
                timeCounter += TimeSpan.FromSeconds(1);
                timeNow.Text = timeCounter.ToString("HH:mm:ss");
            }
        }

        private void gotoSite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://fenvenor.example");
        }
        
        /// <summary>
        /// Relabels the controls for the selected language. Only a real change of lang refetches
        /// the news in the new language on a worker thread and saves the choice to the registry.
        /// </summary>
        private void langSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool change = false;
            if (langSelect.SelectedIndex == 0)
            {
                serverNews.Text = "Server news";
                serverTimeLabel.Text = "Server time:";
                btnRun.Text = "Start";
                btnUpdate.Text = "Full update";
                btnOptions.Text = "Options";
                notifyIcon1.BalloonTipText = "Updater is minizied but worked :)";
                openStatisticSite.Text = "Ranking";
                // The clock label moves with the language: x = 411 for English and 440 for the
                // Russian label text.
                timeNow.Location = new System.Drawing.Point(411, 79);
                if (lang != "en")
                {
                    change = true;
                }
                lang = "en";
            }
            else if (langSelect.SelectedIndex == 1)
            {
                serverNews.Text = "Новости сервера";
                serverTimeLabel.Text = "Время сервера:";
                btnRun.Text = "Старт";
                btnUpdate.Text = "Обновить";
                btnOptions.Text = "Опции";
                notifyIcon1.BalloonTipText = "Апдейтер свернут, но работает :)";
                openStatisticSite.Text = "Рейтинг";
                timeNow.Location = new System.Drawing.Point(440, 79);
                if (lang != "ru")
                {
                    change = true;
                }
                lang = "ru";
            }
            if (change)
            {
                Thread thread = new Thread(new ThreadStart(getApiNews));
                thread.Start();
                try
                {
                    using (RegistryKey rg = Registry.CurrentUser.CreateSubKey("Software\\Webzen\\Mu\\Config"))
                    {
                        if (rg != null)
                        {
                            rg.SetValue("FenvenorLang", lang);
                        }
                    }
                }
                catch (Exception) { } 
            }
        }

        /// <summary>
        /// Starts the forced full check on a worker thread; checkFull itself disables and
        /// re-enables the buttons.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            progressLoad.Visible = true;
            Thread th = new Thread(new ThreadStart(checkFull));
            th.Start();
            if (!th.IsAlive)
            {
                logBox.Text = "Update competed";
            }
        }

        /// <summary>
        /// Downloads the remote list and runs runFullUpdate against it with no version shortcut,
        /// and never starts the game.
        /// </summary>
        public void checkFull()
        {
            onFormThread(delegate
            {
                btnRun.Enabled = false;
                btnUpdate.Enabled = false;
            });
            var updateDownload = new UpdateDownload();

            try
            {
                onFormThread(delegate { Global.form.logBox.Text = "Reading hashsum file ..."; });
                var updateList = updateDownload.readFromGitRaw("list.txt");

                onFormThread(delegate { Global.form.logBox.Text = "Checking hashsum local files ..."; });
                runFullUpdate(updateList);

                onFormThread(delegate { logBox.Text = "Update done!"; });
            }
            catch (Exception ex)
            {
                onFormThread(delegate { logBox.Text = ex.Message; });
            }

            onFormThread(delegate
            {
                btnRun.Enabled = true;
                btnUpdate.Enabled = true;
            });
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            OptionsForm options = new OptionsForm();
            options.Show();
        }

        private void openWindow_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
        }

        private void exitWindow_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Worker for the status panel, started once at load and again on every status timer tick.
        /// Reads the server time and the figures for server id 1 only.
        /// </summary>
        public void apiStatusWorker()
        {
            onFormThread(delegate { Global.form.logBox.Text = "Update status info ..."; });
            using (WebClient wClient = new WebClient())
            {
                wClient.Encoding = System.Text.Encoding.UTF8;
                wClient.Headers.Add("user-agent", "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_11_6) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/52.0.2743.116 Safari/537.36");
                try
                {
                    string XMLresult = wClient.DownloadString("http://api.fenvenor.example/api/muonline/status/1?lang=en");
                    // Invoke passes exceptions thrown in this delegate, such as a failed
                    // int.Parse, back to this thread, where the catch below swallows them.
                    onFormThread(delegate
                    {
                        using (XmlReader reader = XmlReader.Create(new StringReader(XMLresult)))
                        {
                            while (reader.Read())
                            {
                                if (reader.Name == "time")
                                {
                                    // 9/21/2016 3:34:29 PM
                                    timeCounter = DateTime.Parse(reader["now"]);
                                }
                                if (reader.Name == "server" && int.Parse(reader["id"]) == 1)
                                {
                                    var gameStatus = int.Parse(reader["game"]);
                                    // A game value of 1 shows "On" with no highlight; any other
                                    // number shows "Off" on red.
                                    x1000GS.Text = gameStatus == 1 ? "On" : "Off";
                                    if (gameStatus != 1)
                                    {
                                        x1000GS.BackColor = System.Drawing.Color.Red;
                                    }
                                    else
                                    {
                                        x1000GS.BackColor = System.Drawing.Color.Transparent;
                                    }

                                    x1000Online.Text = reader["online"];
                                    x1000Accs.Text = reader["accounts"];
                                    x1000Chars.Text = reader["characters"];

                                    // A rank whose attribute is missing keeps its previous text
                                    // rather than being cleared.
                                    if (reader["top1"] != null)
                                    {
                                        x1000top1.Text = "1. " + reader["top1"];
                                    }
                                    if (reader["top2"] != null)
                                    {
                                        x1000top2.Text = "2. " + reader["top2"];
                                    }
                                    if (reader["top3"] != null)
                                    {
                                        x1000top3.Text = "3. " + reader["top3"];
                                    }
                                    if (reader["top4"] != null)
                                    {
                                        x1000top4.Text = "4. " + reader["top4"];
                                    }
                                    if (reader["top5"] != null)
                                    {
                                        x1000top5.Text = "5. " + reader["top5"];
                                    }
                                }
                            }
                        }
                    });
                }
                catch (Exception)
                {
                    // nothing
                }
            }
            // Cleared whether the request succeeded or failed.
            onFormThread(delegate { Global.form.logBox.Text = ""; });
        }

        // changes the window's controls on the window's thread; once the window is closed, here
        public void onFormThread(MethodInvoker change)
        {
            // Invoke is used only when the caller is on another thread and the window handle
            // exists; otherwise the change runs directly on the calling thread.
            if (InvokeRequired && IsHandleCreated)
                Invoke(change);
            else
                change();
        }

        /// <summary>
        /// The designer sets this timer to 60000 ms, so status and server time are refetched once a
        /// minute.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(apiStatusWorker));
            thread.Start();
        }

        private void openStatisticSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://fenvenor.example/muonline/chartop/1");
        }

    }
}
