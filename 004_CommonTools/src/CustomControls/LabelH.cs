using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonTools.CustomControls
{
    /// <summary>
    /// A heading of the dialogs: an optional image beside a text, both in one panel
    /// (Controls[0]), which carries the heading's font and colour for its children.
    /// </summary>
    public class LabelH : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        private readonly PictureBox picture = new PictureBox();
        private readonly Label label = new Label();

        protected LabelH(float size, Color color)
        {
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel.WrapContents = false;
            panel.Margin = Padding.Empty;
            panel.Font = new Font(SystemFonts.DefaultFont.FontFamily, size, FontStyle.Bold);
            panel.ForeColor = color;
            picture.SizeMode = PictureBoxSizeMode.AutoSize;
            picture.Visible = false;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            panel.Controls.Add(picture);
            panel.Controls.Add(label);
            Controls.Add(panel);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        [Browsable(true)]
        public string HeaderText { get => label.Text; set => label.Text = value; }

        /// <summary>Shown left of the text; null hides it.</summary>
        public Image Image
        {
            get => picture.Image;
            set { picture.Image = value; picture.Visible = value != null; }
        }
    }

    public class LabelH1 : LabelH { public LabelH1() : base(12f, Color.FromArgb(0, 51, 102)) { } }

    public class LabelH2 : LabelH { public LabelH2() : base(10f, Color.FromArgb(0, 51, 102)) { } }

    public class LabelH3 : LabelH { public LabelH3() : base(8.25f, Color.FromArgb(64, 64, 64)) { } }
}
