// Stand-in for the UI library's Syncfusion.Windows.Forms: message box, folder browser, localization hook.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    // Shows the Windows Forms message box and returns the user's answer.
    public static class MessageBoxAdv
    {
        public enum Style { Default, Office2016 }
        public static Style MessageBoxStyle { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options) => MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton, options);

        // Buttons with the caller's own texts: returns the index of the button clicked, -1 when the box is closed.
        public static int Show(IWin32Window owner, string text, string caption, string[] buttons, MessageBoxIcon icon)
        {
            using (var form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12) })
            {
                var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
                Icon sysIcon = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Warning ? SystemIcons.Warning : icon == MessageBoxIcon.Question ? SystemIcons.Question : icon == MessageBoxIcon.Information ? SystemIcons.Information : null;
                layout.Controls.Add(new PictureBox { Image = sysIcon?.ToBitmap(), Size = new Size(36, 36), SizeMode = PictureBoxSizeMode.CenterImage }, 0, 0);
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(6, 10, 6, 12) }, 1, 0);
                var row = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                int result = -1;
                for (int i = buttons.Length - 1; i >= 0; i--)
                {
                    int index = i;
                    var b = new Button { Text = buttons[i], AutoSize = true, MinimumSize = new Size(80, 26) };
                    b.Click += (s, e) => { result = index; form.Close(); };
                    row.Controls.Add(b);
                }
                layout.Controls.Add(row, 0, 1);
                layout.SetColumnSpan(row, 2);
                form.Controls.Add(layout);
                form.ShowDialog(owner);
                return result;
            }
        }
    }

    public enum FolderBrowserFolder { MyComputer }

    [Flags]
    public enum FolderBrowserStyles { None = 0, ShowTextBox = 1, NewDialogStyle = 2 }

    // Folder choice through the Windows Forms folder dialog.
    public class FolderBrowser
    {
        public FolderBrowserFolder StartLocation { get; set; }
        public FolderBrowserStyles Style { get; set; }
        public string SelectLocation { get; set; }
        public string DirectoryPath { get; private set; }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = SelectLocation ?? "", ShowNewFolderButton = (Style & FolderBrowserStyles.NewDialogStyle) != 0 })
            {
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK) DirectoryPath = dialog.SelectedPath;
                return result;
            }
        }
    }

    public interface ILocalizationProvider { }

    public static class LocalizationProvider
    {
        public static ILocalizationProvider Provider { get; set; }
    }
}
