/*
 * A fixed-size dialog with two check boxes and OK and Cancel buttons. Its properties read and
 * write the boxes directly, so values set before showing it become the shown defaults, and after
 * it closes they hold the user's choice. Each button carries a DialogResult, so clicking it closes
 * a modally shown form with OK or Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Browserordner;

/// <summary>
/// Asks how selected browser folders are removed (BrowserFolderCommands, remove button): only
/// folders that end up empty, and whether the occurrences in them are deleted too.
/// </summary>
public class frmDeleteBrowserOptions : SfForm
{
    private CheckBox chkEmptyFoldersOnly;
    private CheckBox chkDeleteOccurrences;

    public bool EmptyFoldersOnly
    {
        get => chkEmptyFoldersOnly.Checked;
        set => chkEmptyFoldersOnly.Checked = value;
    }

    public bool DeleteOccurrences
    {
        get => chkDeleteOccurrences.Checked;
        set => chkDeleteOccurrences.Checked = value;
    }

    public frmDeleteBrowserOptions()
    {
        // Starts checked, so only empty folders are removed unless a property sets otherwise; the
        // occurrences box starts unchecked.
        chkEmptyFoldersOnly = new CheckBox { Text = "Nur leere Ordner löschen", AutoSize = true, Checked = true };
        chkDeleteOccurrences = new CheckBox { Text = "Exemplare in den Ordnern löschen", AutoSize = true };
        SfButton btnOk = new SfButton { Text = "OK", Size = new Size(96, 28), DialogResult = DialogResult.OK };
        SfButton btnCancel = new SfButton { Text = "Abbrechen", Size = new Size(96, 28), DialogResult = DialogResult.Cancel };
        FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
        // With right-to-left flow the first control added sits rightmost, so Cancel ends up to the
        // right of OK.
        buttons.Controls.Add(btnCancel);
        buttons.Controls.Add(btnOk);
        FlowLayoutPanel options = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Fill, Padding = new Padding(9) };
        options.Controls.Add(chkEmptyFoldersOnly);
        options.Controls.Add(chkDeleteOccurrences);
        Controls.Add(options);
        // The bottom-docked panel is added last so it is laid out first, and the fill panel takes
        // only the space above it.
        Controls.Add(buttons);
        AcceptButton = btnOk;
        CancelButton = btnCancel;
        ClientSize = new Size(320, 120);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Browserordner entfernen";
    }
}
