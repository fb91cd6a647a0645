// Stand-in for the UI library's Syncfusion.WinForms.Controls (SfForm, SfButton): plain Windows Forms underneath.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.WinForms.Controls
{
    public class SfForm : Form
    {
        public SfForm() { Style = new FormStyleInfo(this); }
        public FormStyleInfo Style { get; }
        public string ThemeName { get; set; } = "";
        public bool MdiChildrenMinimizedAnchorBottom { get; set; }
    }

    public class FormStyleInfo
    {
        private readonly Form owner;
        internal FormStyleInfo(Form owner) { this.owner = owner; TitleBar = new TitleBarStyleInfo(owner); }
        public Color BackColor { get => owner.BackColor; set => owner.BackColor = value; }
        public Color ForeColor { get => owner.ForeColor; set => owner.ForeColor = value; }
        public TitleBarStyleInfo TitleBar { get; }
        public MdiChildStyleInfo MdiChild { get; } = new MdiChildStyleInfo();
    }

    // Windows Forms draws no title bar of its own: what is set is kept.
    public class TitleBarStyleInfo
    {
        private readonly Form owner;
        internal TitleBarStyleInfo(Form owner) { this.owner = owner; }
        private Font font;
        public Font Font { get => font ?? owner.Font; set => font = value; }
        public Color ForeColor { get; set; }
        public int Height { get; set; }
        public Padding Padding { get; set; }
        public Size CloseButtonSize { get; set; }
        public Size HelpButtonSize { get; set; }
        public System.Windows.Forms.VisualStyles.VerticalAlignment TextVerticalAlignment { get; set; }
    }

    public class MdiChildStyleInfo
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public System.Windows.Forms.VisualStyles.VerticalAlignment IconVerticalAlignment { get; set; }
    }

    public class SfButton : Button
    {
        public SfButton() { Style = new ButtonStyleInfo(this); }
        public ButtonStyleInfo Style { get; }
        private Size imageSize;
        public Size ImageSize { get => imageSize; set { imageSize = value; if (Style.Image != null) Style.Image = Style.Image; } }
        public Padding ImageMargin { get; set; }
        public Padding TextMargin { get; set; }
        public ImageLayout ImageLayout { get; set; }
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Style.DisabledBackColor.IsEmpty) base.BackColor = Enabled ? Style.BackColor : Style.DisabledBackColor;
        }
    }

    public class ButtonStyleInfo
    {
        private readonly SfButton owner;
        private Image image;
        private Color backColor;
        internal ButtonStyleInfo(SfButton owner) { this.owner = owner; }
        public Image Image { get => image; set { image = value; owner.Image = value == null || owner.ImageSize.IsEmpty ? value : new Bitmap(value, owner.ImageSize); } }
        public Color BackColor { get => backColor.IsEmpty ? owner.BackColor : backColor; set { backColor = value; owner.BackColor = value; } }
        public Color ForeColor { get => owner.ForeColor; set => owner.ForeColor = value; }
        public Font Font { get => owner.Font; set => owner.Font = value; }
        public Color DisabledBackColor { get; set; }
    }
}
