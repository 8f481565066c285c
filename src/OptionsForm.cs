/*
 * Reads four game client settings from a per-user registry key into the controls on load and, on
 * Save, writes them back under the same names as DWORD values and closes, so the next opening
 * shows the saved choice.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using Microsoft.Win32;
using System;

namespace ZenvoTia
{
    public partial class OptionsForm : MaterialForm
    {
        public OptionsForm()
        {
            this.InitializeComponent();
            MaterialSkinManager.Instance.AddFormToManage(this);
        }

        // the game client's settings, kept as DWORD values beside LangSelection
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            try
            {
                using (RegistryKey rgk = Registry.CurrentUser.CreateSubKey("Software\\Webzen\\Mu\\Config"))
                {
                    // Absent values give the defaults: resolution index 1, window off, music and
                    // sound on. A value of another kind fails the cast and an index past the list
                    // fails SelectedIndex; the catch then skips the remaining lines.
                    resolution.SelectedIndex = (int)rgk.GetValue("Resolution", 1);
                    windowMode.Checked = (int)rgk.GetValue("WindowMode", 0) == 1;
                    musicOnOff.Checked = (int)rgk.GetValue("MusicOnOff", 1) == 1;
                    soundOnOff.Checked = (int)rgk.GetValue("SoundOnOff", 1) == 1;
                }
            }
            catch (Exception) { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (RegistryKey rg = Registry.CurrentUser.CreateSubKey("Software\\Webzen\\Mu\\Config"))
            {
                rg.SetValue("Resolution", resolution.SelectedIndex, RegistryValueKind.DWord);
                rg.SetValue("WindowMode", windowMode.Checked ? 1 : 0, RegistryValueKind.DWord);
                rg.SetValue("MusicOnOff", musicOnOff.Checked ? 1 : 0, RegistryValueKind.DWord);
                rg.SetValue("SoundOnOff", soundOnOff.Checked ? 1 : 0, RegistryValueKind.DWord);
            }
            this.Close();
        }
    }
}
