/*
 * Saves every option changed from its default, checks the four registry values, then opens a new
 * form to check it shows them again. It uses the real per-user key and only the fixture's static
 * Find, not the fixture itself.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZenvoTia;
using static FenveNorTests.Launcher;

namespace FenveNorTests
{
    public class OptionsFormTests
    {
        [Fact]
        public void OptionsSavesTheClientSettingsAndShowsThemAgain()
        {
            var options = new OptionsForm();
            options.Show();
            Find<ComboBox>(options, "resolution").SelectedIndex = 3;
            Find<CheckBox>(options, "windowMode").Checked = true;
            Find<CheckBox>(options, "musicOnOff").Checked = false;
            Find<CheckBox>(options, "soundOnOff").Checked = true;
            Find<Button>(options, "btnSave").PerformClick();
            // Save closes the form, so it is no longer visible.
            Assert.False(options.Visible);
            using (RegistryKey rgk = Registry.CurrentUser.OpenSubKey("Software\\Webzen\\Mu\\Config"))
            {
                // DWORD values come back as boxed int, so they equal the int literals.
                Assert.Equal(3, rgk.GetValue("Resolution"));
                Assert.Equal(1, rgk.GetValue("WindowMode"));
                Assert.Equal(0, rgk.GetValue("MusicOnOff"));
                Assert.Equal(1, rgk.GetValue("SoundOnOff"));
            }
            options = new OptionsForm();
            options.Show();
            Assert.Equal(3, Find<ComboBox>(options, "resolution").SelectedIndex);
            Assert.True(Find<CheckBox>(options, "windowMode").Checked);
            Assert.False(Find<CheckBox>(options, "musicOnOff").Checked);
            options.Close();
        }
    }
}
