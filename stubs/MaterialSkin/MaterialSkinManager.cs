// Stand-in for the MaterialSkin library (not served by any registry here): the skin manager,
// its colour scheme and the Material palette colours that the launcher names.
using System.Collections.Generic;
using System.Drawing;
using MaterialSkin.Controls;

namespace MaterialSkin
{
    public class MaterialSkinManager
    {
        public enum Themes { LIGHT }

        private static readonly MaterialSkinManager instance = new MaterialSkinManager();
        private readonly List<MaterialForm> forms = new List<MaterialForm>();
        private Themes theme;
        private ColorScheme colorScheme;

        public static MaterialSkinManager Instance { get { return instance; } }

        public Themes Theme
        {
            get { return theme; }
            set { theme = value; UpdateForms(); }
        }

        public ColorScheme ColorScheme
        {
            get { return colorScheme; }
            set { colorScheme = value; UpdateForms(); }
        }

        public void AddFormToManage(MaterialForm form)
        {
            forms.Add(form);
            UpdateForm(form);
        }

        private void UpdateForms()
        {
            foreach (MaterialForm form in forms)
            {
                UpdateForm(form);
            }
        }

        private void UpdateForm(MaterialForm form)
        {
            // the light theme: Grey 50 background, Grey 900 text
            form.BackColor = Color.FromArgb(0xFA, 0xFA, 0xFA);
            form.ForeColor = Color.FromArgb(0x21, 0x21, 0x21);
            form.Invalidate();
        }
    }

    public class ColorScheme
    {
        public readonly Color PrimaryColor, DarkPrimaryColor, TextColor;

        /// <summary>
        /// lightPrimary and accent are ignored in this stub and only three colours are kept, unlike
        /// MaterialSkin, whose ColorScheme also keeps LightPrimaryColor and AccentColor.
        /// </summary>
        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = Color.FromArgb((int)primary);
            DarkPrimaryColor = Color.FromArgb((int)darkPrimary);
            TextColor = Color.FromArgb((int)textShade);
        }
    }

    // Material palette colours as 0xAARRGGBB
    public enum Primary : uint
    {
        BlueGrey500 = 0xFF607D8B,
        BlueGrey800 = 0xFF37474F,
        BlueGrey900 = 0xFF263238
    }

    public enum Accent : uint
    {
        LightBlue200 = 0xFF81D4FA
    }

    public enum TextShade : uint
    {
        WHITE = 0xFFFFFFFF
    }

    public enum MouseState
    {
        HOVER
    }
}
