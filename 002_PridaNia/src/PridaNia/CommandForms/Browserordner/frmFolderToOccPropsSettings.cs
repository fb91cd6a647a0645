/*
 * A fixed-size dialog that edits three settings through properties backed directly by its
 * controls. A text box holds the property name, a check box sets whether the full folder path is
 * written, and a one-character box holds the separator. The separator box is enabled only while
 * the check box is checked, and this is kept by a CheckedChanged handler. OK and Cancel close a
 * modally shown form with their DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Browserordner;

/// <summary>
/// Settings of BrowserFolderToPropsCommand: name of the occurrence property that receives the
/// browser folder, whether the full folder path is written, and the separator between its parts.
/// </summary>
public class frmFolderToOccPropsSettings : SfForm
{
    private TextBox txtNameOccProp;
    private CheckBox chkReadFullPath;
    private TextBox txtSeparator;

    public string NameOccProp
    {
        get => txtNameOccProp.Text;
        set => txtNameOccProp.Text = value;
    }

    public bool ReadFullPath
    {
        get => chkReadFullPath.Checked;
        set => chkReadFullPath.Checked = value;
    }

    /// <summary>The separator box holds one character; an empty box keeps '\0'.</summary>
    public char Separator
    {
        // Only the first character is read, so "-" gives '-'. Setting '\0' clears the box, so '\0'
        // survives a round trip through the property.
        get => txtSeparator.Text.Length > 0 ? txtSeparator.Text[0] : '\0';
        set => txtSeparator.Text = value == '\0' ? "" : value.ToString();
    }

    public frmFolderToOccPropsSettings()
    {
        txtNameOccProp = new TextBox { Dock = DockStyle.Fill };
        chkReadFullPath = new CheckBox { Text = "Vollständige Ordnerstruktur schreiben", AutoSize = true };
        txtSeparator = new TextBox { MaxLength = 1, Width = 40 };
        // The handler fires only on a change, so later setting ReadFullPath to true enables the
        // box and setting it to false disables it.
        chkReadFullPath.CheckedChanged += (s, e) => txtSeparator.Enabled = chkReadFullPath.Checked;
        // The check box starts unchecked and no CheckedChanged has fired yet, so the starting
        // state has to be set here by hand.
        txtSeparator.Enabled = false;
        SfButton btnOk = new SfButton { Text = "OK", Size = new Size(96, 28), DialogResult = DialogResult.OK };
        SfButton btnCancel = new SfButton { Text = "Abbrechen", Size = new Size(96, 28), DialogResult = DialogResult.Cancel };
        TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(9) };
        layout.ColumnStyles.Add(new ColumnStyle());
        // The default ColumnStyle sizes the label column to its content, and the second column
        // takes the rest of the width, so the fill-docked name box stretches with the form.
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        layout.Controls.Add(new Label { Text = "Exemplareigenschaft:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
        layout.Controls.Add(txtNameOccProp, 1, 0);
        layout.Controls.Add(chkReadFullPath, 0, 1);
        // Spanning both columns keeps the long check box text out of the narrow label column.
        layout.SetColumnSpan(chkReadFullPath, 2);
        layout.Controls.Add(new Label { Text = "Trennzeichen:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
        layout.Controls.Add(txtSeparator, 1, 2);
        FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
        buttons.Controls.Add(btnCancel);
        buttons.Controls.Add(btnOk);
        Controls.Add(layout);
        Controls.Add(buttons);
        AcceptButton = btnOk;
        CancelButton = btnCancel;
        ClientSize = new Size(400, 150);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Browserordner in Exemplareigenschaft";
    }
}
