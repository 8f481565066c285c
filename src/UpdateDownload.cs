/*
 * Downloads client files by name from the host selected in the main window's updateServer list
 * under a fixed repository path, either as UTF-8 text or saved under the current folder. It reads
 * Global.form, so the main window must be loaded first.
 */
using System.IO;
using System.Net;

namespace ZenvoTia
{
    class UpdateDownload
    {
        // owner/repository/branch of the client's files on the update server
        private const string repository = "fenvenor/client/master";

        private string gitRawUrl(string name)
        {
            return "http://" + Global.form.updateServer.SelectedItem + "/" + repository + "/" + name;
        }

        public string readFromGitRaw(string name)
        {
            using (WebClient wClient = new WebClient())
            {
                wClient.Encoding = System.Text.Encoding.UTF8;
                return wClient.DownloadString(gitRawUrl(name));
            }
        }

        public void saveFromGitRaw(string name)
        {
            Global.form.onFormThread(delegate { Global.form.logBox.Text = "Download: " + name; });
            // Makes the parent folders first, e.g. Data/a.txt needs ./Data.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath("./" + name)));
            using (WebClient wClient = new WebClient())
            {
                wClient.DownloadFile(gitRawUrl(name), "./" + name);
            }
        }
    }
}
