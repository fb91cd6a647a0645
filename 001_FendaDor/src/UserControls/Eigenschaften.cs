/*
 * A Windows Forms settings page that edits a property table in a DataGridView, along with several
 * search options and a path box. Load builds the DataTable, or keeps one that is already bound,
 * and adds a button column and a type combo column. OnVisibleChanged wires the width and
 * validation handlers and restyles every row. Validating checks each row, keeps iProperty in step
 * with Beschreibung, and collects messages into ErrorText and Error. A mouse click on a name cell
 * enables a context-menu wizard that fills the row and tags iProperty with "ODataUser:".
 * SetReadonlyIndicator later uses that tag to lock the row.
 */
namespace FendaDor.UserControls;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

using CommonTools;
using CommonTools.CustomControls;

using IT2023Translate;

using Properties;

/// <summary>
///     Eingebettete Daten, die von Konfiguratoren genutzt werden
/// </summary>
public class Eigenschaften : ConfigurationBaseControl
{
    /// <summary>
    ///     Schreibgeschützte Zellen
    /// </summary>
    private readonly DataGridViewCellStyle _readonlyCol;

    /// <summary>
    ///     Schreibgeschützte Zellen mit Überschreibung
    /// </summary>
    private readonly DataGridViewCellStyle _readonlyOvrCol;

    /// <summary>
    ///     Fehlendes Autodesk-Alias
    /// </summary>
    private readonly DataGridViewCellStyle _redCol;

    /// <summary>
    /// Cell in the Eigenschaft column that was last hit by a mouse click, or null.
    /// dgvProps_MouseClick sets it, dgvProps_EditingControlShowing checks it, and
    /// CmpGegensatz_Click uses its row as the target of the wizard.
    /// </summary>
    private DataGridViewCell _cell;

    /// <summary>
    ///     Farbe für die von rechts hereinkommende Fläche falls das UserControl disabled ist
    /// </summary>
    private Color _disableColor = SystemColors.ControlLightLight;

    /// <summary>
    ///     Alpha Wert von <see cref="_disableColor" />
    /// </summary>
    private int _disableColorAlpha = 150;

    /// <summary>
    /// TextBox der alias_editor
    /// </summary>
    private TextBox _tbAliasEditor;

    /// <summary>
    ///     Standardkonstruktor
    /// </summary>
    public Eigenschaften()
    {
        // Must run first, because the code below reads dgv_Props.DefaultCellStyle and overwrites
        // texts on controls created here.
        InitializeComponent();

        // Reflection returns the method that is running; inside a constructor its Name is ".ctor".
        UserControlName = System.Reflection.MethodBase.GetCurrentMethod().Name;

        // The helper lets rows be dragged to a new position (the designer sets AllowDrop on the
        // grid). Each move raises RowMoved.
        AddReorderRowsByDragDropFuncionality rr = new(dgv_Props);
        rr.RowMoved += RowMoved;

        // Each style copies the grid default, so only the properties listed differ. Green marks
        // wizard rows, bold blue marks other rows with an iProperty, and MistyRose marks cells
        // that failed validation.
        _readonlyCol = new(dgv_Props.DefaultCellStyle)
                       {
                           ForeColor = Color.DarkGreen
                       };

        _readonlyOvrCol = new(dgv_Props.DefaultCellStyle)
                          {
                              ForeColor = Color.Blue,
                              Font = new(dgv_Props.DefaultCellStyle.Font, FontStyle.Bold)
                          };

        _redCol = new(dgv_Props.DefaultCellStyle)
                  {
                      BackColor = Color.MistyRose
                  };

        HelpLink = "HELP_LINK";

        // The translated texts replace the designer texts. Each number is the translator key for
        // that text.
        ChkRb_ECompStatus.Text = Translator.Translate("ECAD Suche Registerkarte (für Board/Kran)", 1300);
        lblH1Anzeige.HeaderText = Translator.Translate("Angezeigte Karteikarten (aktivieren)", 1301);
        eof_label.Text = Translator.Translate("EOF", 1302);
        lblH1DataTable.HeaderText = Translator.Translate("FendaDor Anzeige", 1303);
        ChkRb_SucheManuel.Text = Translator.Translate("Suche im Verzeichnis", 1304);
        ChkRb_Explicit.Text = Translator.Translate("Suchmaske für Datensatz nutzen", 1305);
        lblH1_Explicit.HeaderText = Translator.Translate("Explizite Suchmaske", 1306);
        ChkRb_ECompOff.Text = Translator.Translate("ECAD Suche Konstruktiv-Status", 1307);
        lblH1_Einstellungen.HeaderText = Translator.Translate("MelnoTec2024 Einstellungen", 1308);
        ChkRb_SucheIKN.Text = Translator.Translate("Suche IKN im Verzeichnis", 1309);
        ChkRb_SucheDXF.Text = Translator.Translate("DXF mit übereinstimmenden Dateinamen", 1310);
        lblH1_Verzeichnis.HeaderText = Translator.Translate("Arbeitsverzeichnis", 1311);
    }

    /// <summary>
    /// Runs once when the control loads. All change notifications are muted until the table and
    /// columns are in place.
    /// </summary>
    private void Eigenschaften_Load(object sender, EventArgs e)
    {
        ChangeManager.DisableContentChanged = true;

        DataTable dt = null;

        // A table bound before Load is copied and the grid unbound, so the two columns below go
        // into an empty grid. The copy is rebound afterwards.
        if (dgv_Props.DataSource != null)
        {
            dt = (dgv_Props.DataSource as DataTable).Copy();
            dgv_Props.DataSource = null;
        }

        // Read-only button column bound to the btnColumn field. dgv_Props_CellPainting replaces
        // its look with an icon, and clicks reach dgvProps_CellContentClick.
        DataGridViewButtonColumn c = new()
                                      {
                                          Name = "btnColumn",
                                          DataPropertyName = "btnColumn",
                                          HeaderText = "Wert",
                                          UseColumnTextForButtonValue = true,
                                          ReadOnly = true
                                      };

        DataGridViewComboBoxColumn cmb = new()
                                         {
                                             Name = "Art",
                                             DataPropertyName = "Art",
                                             HeaderText = "Art"
                                         };

        // Order matters: validation gives rows without a type Items[0], the translated "Text".
        // Zahl, Datum and Untergeordnet are compared by their translated strings.
        cmb.Items.Add(Translator.Translate("Text", 1340));
        cmb.Items.Add(Translator.Translate("Zahl", 1341));
        cmb.Items.Add(Translator.Translate("Datum", 1342));
        cmb.Items.Add(Translator.Translate("Untergeordnet", 1343));
        Translator.Translate("Alias", 1344);
        Translator.Translate("Iam-Eigenschaft", 1345);

        dgv_Props.Columns.Add(c);
        dgv_Props.Columns.Add(cmb);

        // A new table with nine columns is built when nothing usable was bound. Otherwise the
        // bound table is kept and gains an External column at ordinal 4 only if it lacks one.
        if (dt == null || dt.Columns.Count == 0)
        {
            DataTable newDataTable = new("FendaDor");
            newDataTable.Columns.Add("Eigenschaft", typeof(string)).Caption = Translator.Translate("Eigenschaft", 1320);
            newDataTable.Columns.Add("iProperty", typeof(string));
            newDataTable.Columns.Add("Beschreibung", typeof(string)).Caption = Translator.Translate("Beschreibung", 1321);
            newDataTable.Columns.Add("Art", typeof(string)).Caption = Translator.Translate("Art", 1322);
            newDataTable.Columns.Add("External", typeof(bool)).Caption = Translator.Translate("External", 1325);
            newDataTable.Columns.Add("Wert", typeof(string)).Caption = Translator.Translate("Wert", 1323);
            newDataTable.Columns.Add("btnColumn", typeof(string)).Caption = "Wert";
            newDataTable.Columns.Add("isvisible", typeof(bool));
            newDataTable.Columns.Add("ValueList", typeof(string));

            dgv_Props.DataSource = newDataTable;
        }
        else
        {
            dgv_Props.DataSource = dt;

            if (!dt.Columns.Contains("External"))
            {
                dt.Columns.Add("External", typeof(bool)).SetOrdinal(4);
            }
        }

        // DisplayIndex changes only the on-screen order; the DataTable column order stays the
        // same. The button column appears sixth (index 5) and Art third (index 2).
        DataGridViewColumn infoCol = dgv_Props.Columns["btnColumn"];
        infoCol.DisplayIndex = 5;
        infoCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

        DataGridViewColumn col = dgv_Props.Columns["Art"];
        col.DisplayIndex = 2;
        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

        // Both columns stay in the table and are still read and written per row; they are only
        // hidden from view.
        dgv_Props.Columns["iProperty"].Visible = false;
        dgv_Props.Columns["ValueList"].Visible = false;

        // A configuration entry "IT_Protection" that parses as a bool enables or disables the
        // grid. A missing or unparseable entry leaves it as it is. A disabled grid gets the
        // overlay from Properties_Paint.
        if (Configuration.ReadLine(ApplicationName, "IT_Protection", out var obj))
        {
            if (bool.TryParse(obj, out var isEna))
            {
                dgv_Props.Enabled = isEna;
            }
        }

        // The path box accepts input only while manual search is selected.
        // RadioButton1_CheckedChanged keeps this in step afterwards.
        txt_Path.Enabled = ChkRb_SucheManuel.Checked;

        ChangeManager.DisableContentChanged = false;
    }

    /// <summary>
    /// Wired only to ChkRb_Explicit. Both buttons are read, so the grid follows the explicit option
    /// and the path box follows manual search.
    /// </summary>
    private void RadioButton1_CheckedChanged(object sender, EventArgs e)
    {
        dgv_Props.Enabled = ChkRb_Explicit.Checked;
        txt_Path.Enabled = ChkRb_SucheManuel.Checked;
    }

    /// <inheritdoc />
    protected override void OnVisibleChanged(EventArgs e)
    {
        // Base handling comes first so the Visible value read below is current.
        base.OnVisibleChanged(e);

        // Handlers are removed before they are added, so repeated show and hide cycles never
        // attach them twice. Each time the control is shown, column widths are recalculated and
        // read-only styles reapplied.
        if (Visible && !Disposing)
        {
            dgv_Props.ColumnWidthChanged -= dgvProps_ColumnWidthChanged;
            dgv_Props.ColumnWidthChanged += dgvProps_ColumnWidthChanged;
            dgv_Props.Validating -= dgvProps_Validating;
            dgv_Props.Validating += dgvProps_Validating;
            dgv_Props_DataSourceChanged(dgv_Props, null);

            foreach (DataGridViewRow row in dgv_Props.Rows)
            {
                SetReadonlyIndicator(row);
            }
        }
    }

    /// <summary>
    /// Lets the user pick a file whose full name goes into the path box. Cancelling the dialog
    /// leaves the box unchanged.
    /// </summary>
    private void Btn_Folder_Click(object sender, EventArgs e)
    {
        using OpenFileDialog ofd = new();
        ofd.Filter = "Dialog_Filter";
        ofd.Multiselect = false;
        ofd.Title = Translator.Translate("Konfigurationsdatei wählen", 1312);

        // The dialog starts in the folder of the current path only when the text is a well-formed
        // absolute URI and that folder exists. Otherwise it starts in the localized configuration
        // folder.
        if (Uri.IsWellFormedUriString(txt_Path.Text, UriKind.Absolute) &&
            Directory.Exists(Path.GetDirectoryName(txt_Path.Text)))
        {
            ofd.InitialDirectory = Path.GetDirectoryName(txt_Path.Text);
        }
        else
        {
            ofd.InitialDirectory = Configuration.ConfigurationPathLocalized;
        }

        if (ofd.ShowDialog() == DialogResult.OK)
        {
            txt_Path.Text = ofd.FileName;
        }
    }

    /// <summary>
    ///     Eine Row im DataGridView wurde verschoben
    /// </summary>
    private void RowMoved(object sender, RowMovedEventArgs e)
    {
        // A null row means nothing moved, so no change is reported.
        if (e.Row != null)
        {
            ChangeManager.ContentChanged(sender, EventArgs.Empty);
            // The moved row is restyled so its read-only colouring stays in place.
            SetReadonlyIndicator(e.Row);
        }
    }

    /// <summary>
    ///     Clicken im DataGridView
    /// </summary>
    private void dgvProps_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView dgv = (DataGridView)sender;
        DataGridViewRow row;

        // Header clicks (RowIndex -1) are ignored.
        if (-1 >= e.RowIndex)
        {
            return;
        }
            
        row = dgv.Rows[e.RowIndex];

        // The button cell opens the description dialog only when External is checked. DBNull or
        // false does nothing.
        if (dgv.Columns[e.ColumnIndex].Name == "btnColumn")
        {
            DataGridViewCheckBoxCell externalCell = row.Cells["external"] as DataGridViewCheckBoxCell;

            if (externalCell.Value is DBNull || !(bool)externalCell.Value)
            {
                return;
            }

            Show_Description(row);

            return;
        }

        // For a check box, CellContentClick fires before the toggle is committed, so Value still
        // holds the state before the click. Unchecked or empty means it is being checked, which
        // opens the dialog.
        if (string.Equals(dgv.Columns[e.ColumnIndex].Name, "External", StringComparison.OrdinalIgnoreCase))
        {
            DataGridViewCheckBoxCell onVisibleCell = row.Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;

            if (onVisibleCell.Value is DBNull || !(bool)onVisibleCell.Value)
            {
                Show_Description(row);
            }
            else
            {
                // Unchecking External clears both texts and makes Wert editable again, undoing
                // what Show_Description set.
                row.Cells["Wert"].ReadOnly = false;
                row.Cells["Wert"].Value = "";
                row.Cells["Beschreibung"].Value = "";
            }
        }
    }

    /// <summary>
    ///     Readonly-Zellen markieren
    /// </summary>
    private void SetReadonlyIndicator(DataGridViewRow dgvRow)
    {
        // Rows without an iProperty keep their current style. This method only applies styles and
        // locks; dgvProps_Validating and dgvProps_CellBeginEdit reset them.
        if (dgvRow.Cells["iProperty"].Value is DBNull ||
            string.IsNullOrEmpty((string)dgvRow.Cells["iProperty"].Value))
        {
            return;
        }

        // The "ODataUser:" prefix is written by CmpGegensatz_Click. Such rows get a green name,
        // and both name and value are locked.
        if (((string)dgvRow.Cells["iProperty"].Value).StartsWith("ODataUser:"))
        {
            dgvRow.Cells["Eigenschaft"].Style = _readonlyCol;
            dgvRow.Cells["Eigenschaft"].ReadOnly = true;
            dgvRow.Cells["Wert"].ReadOnly = true;

            return;
        }

        // Any other non-empty iProperty gets a bold blue name but stays editable.
        dgvRow.Cells["Eigenschaft"].Style = _readonlyOvrCol;
    }

    /// <summary>
    ///     Beschreibung zeigen
    /// </summary>
    private void Show_Description(DataGridViewRow dgvRow)
    {
        // Despite its name, wertCell is the Beschreibung cell. It keeps the full text, while Wert
        // gets a shortened copy for display.
        DataGridViewCell wertCell = dgvRow.Cells["Beschreibung"];

        InputMultiLineBox f = new()
                               {
                                   Title = Translator.Translate("Beschreibung", 1330),
                                   Message = Translator.Translate("Die tatsächliche Beschreibung\r\ndie beim Konfigurator angezeigt wird?", 1331),
                                   InputText = ""
                               };

        // A DBNull description starts the dialog empty. Cancelling leaves both cells untouched.
        if (wertCell.Value is not DBNull)
        {
            f.InputText = wertCell.Value.ToString();
        }

        if (f.ShowDialog(this) != DialogResult.OK)
        {
            return;
        }

        wertCell.Value = f.InputText;

        // Line breaks become single "\r" before cutting, so each break counts as one character.
        // Example: a 60-character text shows its first 50 characters followed by "...". A text of
        // 50 characters or fewer is copied as is.
        if (wertCell.Value.ToString().Length > 50)
        {
            string shortText = wertCell.Value.ToString().Replace(Environment.NewLine, "\r");

            dgvRow.Cells["Wert"].Value =
                shortText.Substring(0, Math.Min(50, shortText.Length)) + "...";
        }
        else
        {
            dgvRow.Cells["Wert"].Value = wertCell.Value.ToString();
        }

        // Wert is locked so it changes only through this dialog.
        dgvRow.Cells["Wert"].ReadOnly = true;
    }

    /// <summary>
    ///     Ereignis CellBeginEdit
    /// </summary>
    private void dgvProps_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        // Editing removes the colours from the name and value cells. SetReadonlyIndicator puts
        // them back on the next validation.
        DataGridViewRow dgvRow = dgv_Props.Rows[e.RowIndex];
        dgvRow.Cells["Wert"].Style = dgv_Props.DefaultCellStyle;
        dgvRow.Cells["Eigenschaft"].Style = dgv_Props.DefaultCellStyle;
    }

    /// <summary>
    ///     Ereignis Validating
    /// </summary>
    private void dgvProps_Validating(object sender, CancelEventArgs e)
    {
        // Every pass starts with no errors. Each failing row adds a line "n: message", where n is
        // the 1-based row number. Only the first failing rule in the else-if chain below is
        // reported per row.
        ErrorText = string.Empty;
        Error = false;

        // Jede Zeile abklappern
        foreach (DataGridViewRow dgvRow1 in dgv_Props.Rows)
        {
            // The empty placeholder row at the end is never validated.
            if (dgvRow1.IsNewRow)
            {
                continue;
            }

            // Red and read-only colours from the last pass are cleared, except on check-box cells.
            foreach (DataGridViewCell cell in dgvRow1.Cells)
            {
                if (cell is DataGridViewCheckBoxCell)
                {
                    continue;
                }

                cell.Style = dgv_Props.DefaultCellStyle;
            }

            // Rows with neither description nor name are skipped entirely: no message and no
            // style.
            if (dgvRow1.Cells["Beschreibung"].Value is DBNull &&
                dgvRow1.Cells["Eigenschaft"].Value is DBNull)
            {
                continue;
            }

            if (dgvRow1.Cells["Beschreibung"].Value is not DBNull)
            {
                // A DBNull iProperty is treated as empty. Example: description "Gewicht" with no
                // iProperty sets iProperty to "Gewicht".
                string externalValue = string.Empty;

                if (dgvRow1.Cells["iProperty"].Value is not DBNull)
                {
                    externalValue = (string)dgvRow1.Cells["iProperty"].Value;
                }

                // The iProperty follows the description unless it starts with "«FormText»" or
                // holds the property wizard's "ODataUser:" name.
                if (!externalValue.StartsWith("«FormText»") &&
                    !externalValue.StartsWith("ODataUser:") &&
                    externalValue != $"{dgvRow1.Cells["Beschreibung"].Value}")
                {
                    dgvRow1.Cells["iProperty"].Value = dgvRow1.Cells["Beschreibung"].Value;
                }
            }

            // This warning pops up immediately per row and adds nothing to ErrorText, so it does
            // not set Error.
            if (dgvRow1.Cells["iProperty"].Value is string iProperty &&
                !iProperty.StartsWith("«FormText»") &&
                dgvRow1.Cells["Beschreibung"].Value is string beschreibung &&
                ValidiereProp(beschreibung))
                MessageBoxAdv.Show(this,
                    Translator.Translate("«FormText»_Tag_Ohne_Beschreibung", 1335, beschreibung),
                    ErrorText, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            if (dgvRow1.Cells["Beschreibung"].Value is DBNull ||
                string.IsNullOrEmpty((string)dgvRow1.Cells["Beschreibung"].Value))
            {
                ErrorText +=
                    $"{dgvRow1.Index + 1}: {Translator.Translate("Die Beschreibung darf nicht leer sein", 1332)}{Environment.NewLine}";
            }
            else if (dgvRow1.Cells["Eigenschaft"].Value is DBNull ||
                     string.IsNullOrEmpty((string)dgvRow1.Cells["Eigenschaft"].Value))
            {
                ErrorText +=
                    $"{dgvRow1.Index + 1}: {Translator.Translate("Die Eigenschaft darf nicht leer sein", 1333)}{Environment.NewLine}";

                dgvRow1.Cells["Eigenschaft"].Style = _redCol;
            }
            else if (dgvRow1.Cells["Art"].Value is DBNull)
            {
                DataGridViewComboBoxColumn cbo =
                    dgv_Props.Columns["Art"] as DataGridViewComboBoxColumn;

                dgvRow1.Cells["Art"].Value = cbo.Items[0];
            }
            else if (dgvRow1.Cells["Art"].Value is string art &&
                     dgvRow1.Cells["ValueList"].Value is string val)
            {
                string optional = Translator.Translate(" (optional)", 1334);

                if (art == Translator.Translate("Zahl", 1341))
                {
                    if (!double.TryParse(val, out _))
                    {
                        dgvRow1.Cells["ValueList"].Style = _redCol;

                        ErrorText += $"{dgvRow1.Index + 1}: {optional}{art} - Inhalt muss ein numerischer Wert sein{Environment.NewLine}";
                    }
                }
                else if (art == Translator.Translate("Datum", 1342))
                {
                    if (!DateTime.TryParse(val, out _))
                    {
                        dgvRow1.Cells["ValueList"].Style = _redCol;

                        ErrorText += $"{dgvRow1.Index + 1}: {optional}{art} - Inhalt muss ein Datum sein{Environment.NewLine}";
                    }
                }
                else if (art == Translator.Translate("Untergeordnet", 1343))
                {
                    if (!art.Contains(val))
                    {
                        dgvRow1.Cells["ValueList"].Style = _redCol;

                        ErrorText += $"{dgvRow1.Index + 1}: {optional}{art} - Inhalt muss in Wert enthalten sein{Environment.NewLine}";
                    }
                }
            }

            // Restores the read-only colours cleared at the top of this row's pass.
            SetReadonlyIndicator(dgvRow1);
        }

        // Any collected line makes Error true.
        Error = ErrorText.Length > 0;
    }

    /// <summary>
    ///     Prüft, ob der Name einer vorhandenen iProperty entspricht
    /// </summary>
    private bool ValidiereProp(string propName)
    {
        // Maps the name to its internal name, then looks up the dialog label. Only the out flag
        // reporting an existing iProperty is used.
        PropertiesIO.GetDialogLabelFromInternalName(PropertiesIO.GetInternalIpropName(propName), out bool isIProp);

        return isIProp;
    }

    /// <summary>
    ///     Bearbeitung beim Verlassen des DataGridView abschließen
    /// </summary>
    private void dgvProps_MouseLeave(object sender, EventArgs e)
    {
        // Commits a pending cell edit when the mouse leaves the grid, so the bound DataTable
        // already holds the typed value.
        dgv_Props.EndEdit();
    }

    /// <summary>
    ///     Angeklickte Zelle merken
    /// </summary>
    private void dgvProps_MouseClick(object sender, MouseEventArgs e)
    {
        // Reset on every click, so a click elsewhere clears the remembered cell.
        _cell = null;

        DataGridView.HitTestInfo hitTestInfo = dgv_Props.HitTest(e.X, e.Y);

        // Only clicks in the property name column with a real row are remembered.
        // EditingControlShowing relies on this to attach the wizard menu.
        if (hitTestInfo.ColumnIndex == dgv_Props.Columns["Eigenschaft"].Index && hitTestInfo.RowIndex >= 0)
        {
            _cell = dgv_Props.Rows[hitTestInfo.RowIndex].Cells[hitTestInfo.ColumnIndex];
        }
    }

    /// <summary>
    ///     ContextMenu für Wertspalte
    /// </summary>
    private void dgvProps_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The menu is added only while the last mouse click hit the Eigenschaft column.
        if (_cell == null || _cell.ColumnIndex != dgv_Props.Columns["Eigenschaft"].Index)
        {
            return;
        }

        // Only text editors get the menu; other editing controls are left alone.
        if (e.Control is not TextBox tb)
        {
            return;
        }

        // Stored so the wizard click writes its label into this editor.
        _tbAliasEditor = tb;

        // A new context menu is attached each time an editor for the property name column is shown.
        ContextMenuStrip cm = new();

        cm.Items.Add("Property Wizard für TbNewValue").Click += CmpGegensatz_Click;
        tb.ContextMenuStrip = cm;
    }

    /// <summary>
    /// Runs from the context menu. On OK the label goes into the editor, the selection into the
    /// cell Tag, and the bound row is filled.
    /// </summary>
    private void CmpGegensatz_Click(object sender, EventArgs e)
    {
        if (_tbAliasEditor == null)
        {
            return;
        }

        // Cancelling the browser leaves the editor and row unchanged.
        FrmBrowseIprops frmBrowserFEigenschaften = new FrmBrowseIprops(null);

        if (frmBrowserFEigenschaften.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        PropertiesIO.DialogLabelToInternalName selectedItem = frmBrowserFEigenschaften.SelectedItem;
        _tbAliasEditor.Text = selectedItem.DialogLabel;
        _cell.Tag = selectedItem;

        // Commits the label into the row before other columns are written directly to the DataRow.
        dgv_Props.EndEdit();

        DataRow row = ((DataRowView)_cell.OwningRow.DataBoundItem).Row;

        // Description and value are filled only when empty, so existing entries survive. String
        // maps to "Text", Number to "Zahl", and other types leave Wert alone.
        if (row["Beschreibung"] is DBNull || string.IsNullOrEmpty((string)row["Beschreibung"]))
            row["Beschreibung"] = selectedItem.DialogLabel;

        if (row["Wert"] is DBNull)
        {
            switch (selectedItem.Type)
            {
                case PropertiesIO.DataTypeEnum.String:
                    row["Wert"] = Translator.Translate("Text", 1340);
                    break;
                case PropertiesIO.DataTypeEnum.Number:
                    row["Wert"] = Translator.Translate("Zahl", 1341);
                    break;
            }
        }

        // The prefix makes SetReadonlyIndicator lock the row, and stops dgvProps_Validating from
        // overwriting iProperty with the description.
        row["iProperty"] = "ODataUser:" + selectedItem.InternalName;
    }

    /// <summary>
    ///     Spaltenbreiten nach Inhalt, die Wertspalte soll ausfüllen
    /// </summary>
    private void dgv_Props_DataSourceChanged(object sender, EventArgs e)
    {
        // Called directly from OnVisibleChanged. Name and type columns get the widest of 175 px,
        // their header plus two spaces, or their widest cell text. Example: a widest name
        // measuring 210 px makes the column 210 px.
        Font font = dgv_Props.Font;

        string eigenschaftHeader = dgv_Props.Columns["Eigenschaft"].HeaderText + "  ";
        string artHeader = dgv_Props.Columns["Art"].HeaderText + "  ";

        int eigenschaftWidth = Math.Max(175, TextRenderer.MeasureText(eigenschaftHeader, font).Width);
        int artWidth = Math.Max(175, TextRenderer.MeasureText(artHeader, font).Width);

        foreach (DataGridViewRow row in dgv_Props.Rows)
        {
            // DBNull cells are skipped so only real texts are measured.
            if (row.Cells["Eigenschaft"].Value is not DBNull)
            {
                eigenschaftWidth = Math.Max(eigenschaftWidth,
                    TextRenderer.MeasureText((string)row.Cells["Eigenschaft"].Value, font).Width);
            }

            if (row.Cells["Art"].Value is not DBNull)
            {
                artWidth = Math.Max(artWidth,
                    TextRenderer.MeasureText((string)row.Cells["Art"].Value, font).Width);
            }
        }

        dgv_Props.Columns["Eigenschaft"].Width = eigenschaftWidth;
        dgv_Props.Columns["Art"].Width = artWidth;
        // The button column gets what remains of the grid width after row headers, the listed
        // columns and a vertical scroll bar.
        dgv_Props.Columns["btnColumn"].Width = dgv_Props.Width - dgv_Props.RowHeadersWidth -
                                               eigenschaftWidth -
                                               artWidth -
                                               dgv_Props.Columns["ValueList"].Width -
                                               dgv_Props.Columns["iProperty"].Width -
                                               dgv_Props.Columns["external"].Width -
                                               SystemInformation.VerticalScrollBarWidth;
    }

    /// <summary>
    ///     Wertspalte füllt die restliche Breite
    /// </summary>
    private void dgvProps_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
        // Setting btnColumn's width raises this event again for btnColumn, which this check
        // ignores, so the assignment below does not recurse.
        if (dgv_Props.Columns[e.Column.Index].Name != "btnColumn")
        {
            dgv_Props.Columns["btnColumn"].Width = dgv_Props.Width - dgv_Props.RowHeadersWidth -
                                                   dgv_Props.Columns["Eigenschaft"].Width -
                                                   dgv_Props.Columns["Art"].Width -
                                                   dgv_Props.Columns["ValueList"].Width -
                                                   dgv_Props.Columns["iProperty"].Width -
                                                   dgv_Props.Columns["external"].Width -
                                                   SystemInformation.VerticalScrollBarWidth;
        }
    }

    /// <summary>
    ///     Info-Spalte mit Symbol für überschrieben
    /// </summary>
    private void dgv_Props_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Header cells and row headers are drawn by the grid as usual.
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
        {
            return;
        }

        if (dgv_Props.Columns[e.ColumnIndex].Name != "btnColumn")
        {
            return;
        }

        // The default cell is painted first and the icon is drawn on top. Handled stops the grid
        // from painting over it.
        e.Paint(e.CellBounds, DataGridViewPaintParts.All);

        DataGridViewCheckBoxCell isMax = dgv_Props.Rows[e.RowIndex].Cells["external"] as DataGridViewCheckBoxCell;

        Bitmap iDrawing;

        // An active pen means External is true. DBNull, null or false gives the inactive pen.
        if (isMax.Value is not DBNull && isMax.Value != null && (bool)isMax.Value)
        {
            iDrawing = Resources.StiftAktiv16;
        }
        else
        {
            iDrawing = Resources.StiftInaktiv16;
        }

        int iImageWidth = iDrawing.Width;
        int iImageHeight = iDrawing.Height;

        Rectangle parentCell = e.CellBounds;
        // Centres the icon. Example: a 100x22 cell with a 16x16 icon draws it 42 px from the left
        // and 3 px from the top.
        int piActLeftPoint = parentCell.Left + (parentCell.Width - iImageWidth) / 2;

        parentCell = e.CellBounds;
        int piActTopPoint = parentCell.Top + (parentCell.Height - iImageHeight) / 2;

        e.Graphics.DrawImage(iDrawing, new Rectangle(piActLeftPoint, piActTopPoint, iImageWidth, iImageHeight));

        e.Handled = true;
    }

    /// <summary>
    ///     Die Transparente Fläche von rechts herein, falls deaktiviert.
    /// </summary>
    public Color DisableColor
    {
        // Read by Properties_Paint each time the grid paints.
        get => _disableColor;
        set => _disableColor = value;
    }

    /// <summary>
    ///     Die Transparente Fläche von rechts herein, falls deaktiviert. Alpha-Wert;
    /// </summary>
    public int DisableColorAlpha
    {
        // Used as the alpha of the overlay colour. Color.FromArgb throws for values outside 0 to
        // 255. The default 150 leaves the grid partly visible.
        get => _disableColorAlpha;
        set => _disableColorAlpha = value;
    }

    /// <summary>
    ///     Die transparente Fläche von rechts hereinkommen lassen falls das UserControl disabled ist.
    ///     Wie bei Microsoft-Dialogen nach Export Inventor fertig und wieder enable.
    /// </summary>
    private void Properties_Paint(object sender, PaintEventArgs e)
    {
        // Wired to dgv_Props.Paint, so the overlay covers the grid only while it is disabled.
        if (dgv_Props.Enabled)
        {
            return;
        }

        // Transparent switches the overlay off.
        if (DisableColor == Color.Transparent)
        {
            return;
        }

        using Brush b = new SolidBrush(Color.FromArgb(DisableColorAlpha, DisableColor));

        // Only the area being repainted is filled.
        e.Graphics.FillRectangle(b, e.ClipRectangle);
    }

    /// <summary>
    ///     HELP Key Help Event
    /// </summary>
    private void Properties_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
        // F1 opens the help topic "Eigenschaften".
        ITHelpManager.OpenHelp("Eigenschaften");
    }

    /// <summary>
    ///     Bereinigen
    /// </summary>
    /// <param name="disposing">
    ///     true eine verwaltete Ressource verworfen werden soll; andernfalls false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer component container before base disposal.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    ///     Erforderliche Designervariable.
    /// </summary>
    private IContainer components = null;
    private LabelH1 lblH1_Verzeichnis;
    private CheckBoxAdv  ChkRb_SucheDXF;
    private CheckBoxAdv  ChkRb_SucheIKN;
    private LabelH1 lblH1_Einstellungen;
    private CheckBoxAdv  ChkRb_ECompOff;
    private LabelH1             lblH1_Explicit;

    /// <summary>
    ///     Radio-Button.
    /// </summary>
    private RadioButtonAdv ChkRb_Explicit;

    /// <summary>
    ///     Radio-Button.
    /// </summary>
    private RadioButtonAdv ChkRb_SucheManuel;
    private ButtonEdit           btnEd_Funktion;
    private ButtonEditChildButton button2;
    private TextBoxExt           txt_Path;
    private LabelH1              lblH1DataTable;
    private DataGridView         dgv_Props;
    private Label                eof_label;
    private LabelH1              lblH1Anzeige;
    private CheckBoxAdv  ChkRb_ECompStatus;
    private CheckBoxAdv  ChkRb_SucheZeichnung;
    private FlowLayoutPanel flowLayoutPanel1;
    private CheckBoxAdv     _checkBoxAdv1;
    /// <summary>
    /// Creates and places the controls. It wires the grid events except ColumnWidthChanged and
    /// Validating, which OnVisibleChanged attaches. It also wires the folder button, the explicit
    /// radio button, Load and HelpRequested.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        dgv_Props = new DataGridView();
        lblH1DataTable = new LabelH1();
        btnEd_Funktion = new ButtonEdit();
        button2 = new ButtonEditChildButton();
        txt_Path = new TextBoxExt();
        ChkRb_SucheManuel = new RadioButtonAdv();
        ChkRb_Explicit = new RadioButtonAdv();
        lblH1_Explicit = new LabelH1();
        ChkRb_ECompOff = new CheckBoxAdv();
        lblH1_Einstellungen = new LabelH1();
        ChkRb_SucheIKN = new CheckBoxAdv();
        ChkRb_SucheDXF = new CheckBoxAdv();
        lblH1_Verzeichnis = new LabelH1();
        eof_label = new Label();
        lblH1Anzeige = new LabelH1();
        ChkRb_ECompStatus = new CheckBoxAdv();
        ChkRb_SucheZeichnung = new CheckBoxAdv();
        flowLayoutPanel1 = new FlowLayoutPanel();
        _checkBoxAdv1 = new CheckBoxAdv();
        ((System.ComponentModel.ISupportInitialize)dgv_Props).BeginInit();
        ((System.ComponentModel.ISupportInitialize)btnEd_Funktion).BeginInit();
        btnEd_Funktion.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txt_Path).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheManuel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_Explicit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_ECompOff).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheIKN).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheDXF).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_ECompStatus).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheZeichnung).BeginInit();
        flowLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)_checkBoxAdv1).BeginInit();
        SuspendLayout();
        dgv_Props.AllowDrop = true;
        dgv_Props.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        dgv_Props.BackgroundColor = SystemColors.Window;
        dgv_Props.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgv_Props.Location = new Point(6, 519);
        dgv_Props.MultiSelect = false;
        dgv_Props.Name = "dgv_Props";
        dgv_Props.RowHeadersWidth = 21;
        dgv_Props.Size = new Size(571, 187);
        dgv_Props.TabIndex = 40;
        dgv_Props.CellBeginEdit += dgvProps_CellBeginEdit;
        dgv_Props.CellContentClick += dgvProps_CellContentClick;
        dgv_Props.CellPainting += dgv_Props_CellPainting;
        dgv_Props.EditingControlShowing += dgvProps_EditingControlShowing;
        dgv_Props.Paint += Properties_Paint;
        dgv_Props.MouseClick += dgvProps_MouseClick;
        dgv_Props.MouseLeave += dgvProps_MouseLeave;
        lblH1DataTable.AutoSize = true;
        lblH1DataTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        lblH1DataTable.HeaderText = "FendaDor Anzeige";
        lblH1DataTable.Image = null;
        lblH1DataTable.Location = new Point(6, 450);
        lblH1DataTable.Margin = new Padding(4, 3, 4, 3);
        lblH1DataTable.Name = "lblH1DataTable";
        lblH1DataTable.Size = new Size(293, 46);
        lblH1DataTable.TabIndex = 8;
        btnEd_Funktion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        btnEd_Funktion.BeforeTouchSize = new Size(553, 23);
        btnEd_Funktion.Buttons.Add(button2);
        btnEd_Funktion.Controls.Add(button2);
        btnEd_Funktion.Controls.Add(txt_Path);
        btnEd_Funktion.Location = new Point(24, 304);
        btnEd_Funktion.Margin = new Padding(24, 3, 3, 3);
        btnEd_Funktion.Name = "btnEd_Funktion";
        btnEd_Funktion.Size = new Size(553, 23);
        btnEd_Funktion.TabIndex = 7;
        btnEd_Funktion.TextBox = txt_Path;
        button2.BackColor = SystemColors.ControlLight;
        button2.BeforeTouchSize = new Size(26, 19);
        button2.Image = null;
        button2.Name = "button2";
        button2.PreferredWidth = 26;
        button2.TabIndex = 1;
        button2.Text = ". . .";
        button2.ThemeName = "Default";
        button2.Click += Btn_Folder_Click;
        txt_Path.BeforeTouchSize = new Size(521, 15);
        txt_Path.BorderStyle = BorderStyle.None;
        txt_Path.Location = new Point(3, 4);
        txt_Path.Name = "txt_Path";
        txt_Path.Size = new Size(521, 15);
        txt_Path.TabIndex = 0;
        ChkRb_SucheManuel.AccessibilityEnabled = true;
        ChkRb_SucheManuel.AutoSize = true;
        ChkRb_SucheManuel.BeforeTouchSize = new Size(237, 19);
        ChkRb_SucheManuel.Location = new Point(3, 279);
        ChkRb_SucheManuel.MetroColor = Color.FromArgb(88, 89, 91);
        ChkRb_SucheManuel.Name = "ChkRb_SucheManuel";
        ChkRb_SucheManuel.Size = new Size(237, 19);
        ChkRb_SucheManuel.TabIndex = 6;
        ChkRb_SucheManuel.TabStop = false;
        ChkRb_SucheManuel.Text = "Suche manuell im ausgewählten Verzeichnis";
        ChkRb_Explicit.AccessibilityEnabled = true;
        ChkRb_Explicit.AutoSize = true;
        ChkRb_Explicit.BeforeTouchSize = new Size(196, 19);
        ChkRb_Explicit.Checked = true;
        ChkRb_Explicit.Location = new Point(3, 253);
        ChkRb_Explicit.MetroColor = Color.FromArgb(88, 89, 91);
        ChkRb_Explicit.Name = "ChkRb_Explicit";
        ChkRb_Explicit.Size = new Size(196, 19);
        ChkRb_Explicit.TabIndex = 6;
        ChkRb_Explicit.Text = "Neue Maske für jedes Datensatztyp verwenden (alias.ini)";
        ChkRb_Explicit.CheckChanged += RadioButton1_CheckedChanged;
        lblH1_Explicit.AutoSize = true;
        lblH1_Explicit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        lblH1_Explicit.HeaderText = "Explizite Suchmaske";
        lblH1_Explicit.Image = null;
        lblH1_Explicit.Location = new Point(3, 204);
        lblH1_Explicit.Margin = new Padding(4, 3, 4, 3);
        lblH1_Explicit.Name = "lblH1_Explicit";
        lblH1_Explicit.Size = new Size(163, 46);
        lblH1_Explicit.TabIndex = 5;
        ChkRb_ECompOff.AccessibilityEnabled = true;
        ChkRb_ECompOff.AutoSize = true;
        ChkRb_ECompOff.BeforeTouchSize = new Size(152, 19);
        ChkRb_ECompOff.Location = new Point(3, 179);
        ChkRb_ECompOff.Name = "ChkRb_ECompOff";
        ChkRb_ECompOff.Size = new Size(152, 19);
        ChkRb_ECompOff.TabIndex = 4;
        ChkRb_ECompOff.Text = "ECAD Suche Konstruktiv-Status";
        lblH1_Einstellungen.AutoSize = true;
        lblH1_Einstellungen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        lblH1_Einstellungen.HeaderText = "MelnoTec2024 Einstellungen";
        lblH1_Einstellungen.Image = null;
        lblH1_Einstellungen.Location = new Point(4, 127);
        lblH1_Einstellungen.Margin = new Padding(4, 3, 4, 3);
        lblH1_Einstellungen.Name = "lblH1_Einstellungen";
        lblH1_Einstellungen.Size = new Size(216, 46);
        lblH1_Einstellungen.TabIndex = 3;
        ChkRb_SucheIKN.AccessibilityEnabled = true;
        ChkRb_SucheIKN.AutoSize = true;
        ChkRb_SucheIKN.BeforeTouchSize = new Size(205, 19);
        ChkRb_SucheIKN.Location = new Point(3, 102);
        ChkRb_SucheIKN.Name = "ChkRb_SucheIKN";
        ChkRb_SucheIKN.Size = new Size(205, 19);
        ChkRb_SucheIKN.TabIndex = 2;
        ChkRb_SucheIKN.Text = "Suche IKN im Verzeichnis (mehrere IKN pro Verzeichnis)";
        ChkRb_SucheDXF.AccessibilityEnabled = true;
        ChkRb_SucheDXF.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ChkRb_SucheDXF.AutoSize = true;
        ChkRb_SucheDXF.BeforeTouchSize = new Size(529, 19);
        ChkRb_SucheDXF.CheckAlign = ContentAlignment.TopLeft;
        ChkRb_SucheDXF.Location = new Point(3, 52);
        ChkRb_SucheDXF.Name = "ChkRb_SucheDXF";
        ChkRb_SucheDXF.Size = new Size(529, 19);
        ChkRb_SucheDXF.TabIndex = 1;
        ChkRb_SucheDXF.Text = "Suche DXF-Datensatz mit dem Dateinamen";
        ChkRb_SucheDXF.TextContentAlignment = ContentAlignment.TopLeft;
        lblH1_Verzeichnis.AutoSize = true;
        lblH1_Verzeichnis.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        lblH1_Verzeichnis.HeaderText = "Arbeitsverzeichnis";
        lblH1_Verzeichnis.Image = null;
        lblH1_Verzeichnis.Location = new Point(3, 3);
        lblH1_Verzeichnis.Margin = new Padding(4, 3, 4, 3);
        lblH1_Verzeichnis.Name = "lblH1_Verzeichnis";
        lblH1_Verzeichnis.Size = new Size(197, 46);
        lblH1_Verzeichnis.TabIndex = 0;
        eof_label.AutoSize = true;
        eof_label.Location = new Point(3, 499);
        eof_label.Margin = new Padding(3, 3, 3, 4);
        eof_label.Name = "eof_label";
        eof_label.Size = new Size(518, 13);
        eof_label.TabIndex = 41;
        eof_label.Text = "EOF";
        lblH1Anzeige.AutoSize = true;
        lblH1Anzeige.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        lblH1Anzeige.HeaderText = "Angezeigte Karteikarten (aktivieren)";
        lblH1Anzeige.Image = null;
        lblH1Anzeige.Location = new Point(6, 333);
        lblH1Anzeige.Margin = new Padding(4, 3, 4, 3);
        lblH1Anzeige.Name = "lblH1Anzeige";
        lblH1Anzeige.Size = new Size(201, 46);
        lblH1Anzeige.TabIndex = 42;
        ChkRb_ECompStatus.AccessibilityEnabled = true;
        ChkRb_ECompStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ChkRb_ECompStatus.AutoSize = true;
        ChkRb_ECompStatus.BeforeTouchSize = new Size(334, 19);
        ChkRb_ECompStatus.Location = new Point(3, 3);
        ChkRb_ECompStatus.Margin = new Padding(3, 3, 4, 3);
        ChkRb_ECompStatus.Name = "ChkRb_ECompStatus";
        ChkRb_ECompStatus.Size = new Size(334, 19);
        ChkRb_ECompStatus.TabIndex = 43;
        ChkRb_ECompStatus.Text = "ECAD Suche Registerkarte (für Board/Kran)";
        ChkRb_SucheZeichnung.AccessibilityEnabled = true;
        ChkRb_SucheZeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ChkRb_SucheZeichnung.AutoSize = true;
        ChkRb_SucheZeichnung.BeforeTouchSize = new Size(317, 19);
        ChkRb_SucheZeichnung.Location = new Point(3, 28);
        ChkRb_SucheZeichnung.Name = "ChkRb_SucheZeichnung";
        ChkRb_SucheZeichnung.Size = new Size(317, 19);
        ChkRb_SucheZeichnung.TabIndex = 43;
        ChkRb_SucheZeichnung.Text = "DXF Datei im ausgewählten Verzeichnis übereinstimmend als Bild im Datensatz";
        flowLayoutPanel1.Controls.Add(ChkRb_ECompStatus);
        flowLayoutPanel1.Controls.Add(ChkRb_SucheZeichnung);
        flowLayoutPanel1.Location = new Point(3, 387);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new Size(430, 57);
        flowLayoutPanel1.TabIndex = 44;
        _checkBoxAdv1.AccessibilityEnabled = true;
        _checkBoxAdv1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        _checkBoxAdv1.AutoSize = true;
        _checkBoxAdv1.BeforeTouchSize = new Size(535, 19);
        _checkBoxAdv1.CheckAlign = ContentAlignment.TopLeft;
        _checkBoxAdv1.Location = new Point(3, 77);
        _checkBoxAdv1.Name = "checkBoxAdv1";
        _checkBoxAdv1.Size = new Size(535, 19);
        _checkBoxAdv1.TabIndex = 1;
        _checkBoxAdv1.Text = "Folgende Felder im DXF/Schriftfeld mit entsprechenden Aliasnamen links ausfüllen";
        _checkBoxAdv1.TextContentAlignment = ContentAlignment.TopLeft;
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        AutoScroll = true;
        BackColor = SystemColors.Window;
        Controls.Add(eof_label);
        Controls.Add(lblH1DataTable);
        Controls.Add(flowLayoutPanel1);
        Controls.Add(dgv_Props);
        Controls.Add(_checkBoxAdv1);
        Controls.Add(ChkRb_SucheDXF);
        Controls.Add(lblH1Anzeige);
        Controls.Add(lblH1_Verzeichnis);
        Controls.Add(btnEd_Funktion);
        Controls.Add(lblH1_Explicit);
        Controls.Add(ChkRb_SucheManuel);
        Controls.Add(ChkRb_Explicit);
        Controls.Add(ChkRb_ECompOff);
        Controls.Add(lblH1_Einstellungen);
        Controls.Add(ChkRb_SucheIKN);
        Name = "Eigenschaften";
        Size = new Size(590, 724);
        Load += Eigenschaften_Load;
        HelpRequested += Properties_HelpRequested;
        ((System.ComponentModel.ISupportInitialize)dgv_Props).EndInit();
        ((System.ComponentModel.ISupportInitialize)btnEd_Funktion).EndInit();
        btnEd_Funktion.ResumeLayout(false);
        btnEd_Funktion.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txt_Path).EndInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheManuel).EndInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_Explicit).EndInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_ECompOff).EndInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheIKN).EndInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheDXF).EndInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_ECompStatus).EndInit();
        ((System.ComponentModel.ISupportInitialize)ChkRb_SucheZeichnung).EndInit();
        flowLayoutPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)_checkBoxAdv1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
