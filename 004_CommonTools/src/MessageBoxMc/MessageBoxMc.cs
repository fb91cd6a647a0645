using System.Drawing;
using System.Windows.Forms;

namespace MessageBoxMc
{
    /// <summary>
    /// One choice of the message box: a large button with a bold text and a description below it.
    /// </summary>
    public class MessageBoxMcButtonDefinition
    {
        public Image Image { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Message box with one button per choice ("command links"), for questions whose answers need
    /// more than Yes/No.
    /// </summary>
    public static class MessageBoxMc
    {
        public enum MessageBoxAdvIcon
        {
            None,
            Warning
        }

        /// <summary>
        /// Shows the box modally over owner: title in the window bar, caption as bold heading, text
        /// below it, then the buttons in the given order. Returns the index of the chosen button,
        /// -1 if the box was closed without a choice. With topMost it stays above other windows.
        /// </summary>
        public static int Show(Control owner, MessageBoxAdvIcon icon, string title, string caption, string text, MessageBoxMcButtonDefinition[] buttons, bool topMost)
        {
            using var form = new Form
            {
                Text = title,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false,
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                TopMost = topMost,
                Padding = new Padding(12)
            };
            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
            form.Controls.Add(layout);

            if (icon == MessageBoxAdvIcon.Warning)
            {
                layout.Controls.Add(new PictureBox { Image = SystemIcons.Warning.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize }, 0, 0);
            }
            var heading = new Label { Text = caption, AutoSize = true, MaximumSize = new Size(460, 0), Font = new Font(form.Font.FontFamily, form.Font.Size + 2, FontStyle.Bold) };
            layout.Controls.Add(heading, 1, 0);
            layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(460, 0), Margin = new Padding(3, 6, 3, 12) }, 1, 1);

            int chosen = -1;
            for (int i = 0; i < buttons.Length; i++)
            {
                int index = i;
                MessageBoxMcButtonDefinition definition = buttons[i];
                var button = new Button
                {
                    Text = string.IsNullOrEmpty(definition.Description) ? definition.Text : definition.Text + "\r\n" + definition.Description,
                    Image = definition.Image,
                    ImageAlign = ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                    TextAlign = ContentAlignment.MiddleLeft,
                    AutoSize = true,
                    MinimumSize = new Size(460, 0),
                    Padding = new Padding(6)
                };
                button.Click += (sender, e) =>
                {
                    chosen = index;
                    form.Close();
                };
                layout.Controls.Add(button, 1, 2 + i);
            }

            form.ShowDialog(owner);
            return chosen;
        }
    }
}
