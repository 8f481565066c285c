// Stand-in for the MaterialSkin library (not served by any registry here): a form with the
// Material header band and a flat button.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
        private bool sizable = true;

        public MaterialForm()
        {
            DoubleBuffered = true;
        }

        public bool Sizable
        {
            get { return sizable; }
            set
            {
                sizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ColorScheme scheme = MaterialSkinManager.Instance.ColorScheme;
            if (scheme == null)
                return;
            // the header band: a 24 pixel status bar over a 40 pixel action bar with the title
            using (Brush dark = new SolidBrush(scheme.DarkPrimaryColor), primary = new SolidBrush(scheme.PrimaryColor))
            {
                e.Graphics.FillRectangle(dark, 0, 0, ClientSize.Width, 24);
                e.Graphics.FillRectangle(primary, 0, 24, ClientSize.Width, 40);
            }
            using (Font title = new Font(Font.FontFamily, 12F))
            {
                TextRenderer.DrawText(e.Graphics, Text, title, new Rectangle(14, 24, ClientSize.Width, 40),
                    scheme.TextColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public class MaterialFlatButton : Button
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }

        public MaterialFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }
    }
}
