using System.Drawing;
using System.Windows.Forms;

namespace CommonTools
{
    /// <summary>
    /// Marks the input field that has the focus: every text box, combo box and number field of
    /// the form gets a light back colour while it has the focus and its own colour back when it
    /// loses it. Only the constructor's effect is used; the instance need not be kept.
    /// </summary>
    public class PaintEditControls
    {
        private static readonly Color FokusFarbe = Color.LightYellow;

        public PaintEditControls(Control form)
        {
            Einfärben(form);
        }

        private static void Einfärben(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBoxBase || control is ComboBox || control is UpDownBase)
                {
                    Color eigeneFarbe = control.BackColor;
                    control.Enter += (sender, e) => control.BackColor = FokusFarbe;
                    control.Leave += (sender, e) => control.BackColor = eigeneFarbe;
                }
                Einfärben(control);
            }
        }
    }
}
