/*
 * Shows a dialog that builds a new file name from a numbering-scheme workbook and the next free
 * counter number. When the form is shown, the workbook's sheets become the scheme choices. Picking
 * a scheme splits its sheet into blocks, one DataTable per block, and turns each block into
 * labelled text boxes or a chain of combo boxes on the mask panel. Each combo box in a chain
 * narrows the items of the next one through a DataTable filter, and every edit rebuilds the
 * preview name, with "{0}" wherever a field is still empty. Applying refuses a name that still
 * holds "{0}", saves the scheme and field values to user settings for the next run, and copies
 * field values into the iProperty mappings.
 */
using CommonLib;
using CommonTools;
using PridaNia.Properties;
using FendaDor;
using IT2023Translate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace PridaNia.CommandForms.Nummerngenerator
{
    /// <summary>
    /// Results are left in public fields (NeuerDateiname, ZuletztVerwendetesMuster,
    /// AufAlleAnwenden, IpropValueMappingList) and in the DialogResult set by the Apply, Ignore and
    /// Cancel buttons. Load must run before Shown, because the mask layout built from Shown scales
    /// by the factor that Load computes.
    /// </summary>
    public class FrmNummerngenerator : Syncfusion.WinForms.Controls.SfForm
    {
        private Inventor.Application _invApp;
        /// <summary>
        /// Mirrors the checkbox. Only checkBoxAlleAnwenden_CheckStateChanged sets it.
        /// </summary>
        public bool AufAlleAnwenden;
        /// <summary>
        /// Set while saved selections are written back into the mask, so the change handlers
        /// neither rebuild the name nor refilter the chained combo boxes for each change the code
        /// makes itself.
        /// </summary>
        private bool _aktualisierungGesperrt;
        /// <summary>
        /// One table per block of the selected sheet, named "BA1", "BA2" and so on. Mask combo
        /// boxes are named "&lt;table&gt;:&lt;column&gt;" and are matched back to these tables by
        /// that name.
        /// </summary>
        private List<DataTable> _bemaßungsTabellen;
        /// <summary>
        /// Factor from FrmNummerngenerator_Load. It stretches the vertical offsets of the generated
        /// mask rows.
        /// </summary>
        private float _skalierung;
        private string _nummernschemaDatei;
        private string _zählerDatei;
        private string _displayName;
        /// <summary>
        /// Refers to panelMaskenUi.Controls, so adding to or clearing it changes the panel itself.
        /// The order of controls in it is the order of the parts in the generated file name.
        /// </summary>
        private Control.ControlCollection _maskenSteuerelemente;
        /// <summary>
        /// Set when Apply refuses the name. FormClosing then cancels exactly one close and resets
        /// the flag.
        /// </summary>
        private bool _schließenAbbrechen;
        private IContainer components;
        private ComboBox comboBoxNummerierung;
        private Label labelAuswahlschema;
        private Button buttonAbbrechen;
        private TextBox textBoxNeuerFileName;
        private Label labelNeuerFileName;
        private TextBox textBoxZaehlerPfad;
        private TextBox textBoxNummernschemaPfad;
        private Label labelInfo;
        private FlowLayoutPanel flowLayoutPanelSchema;
        private TableLayoutPanel tableLayoutPanelHaupt;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAlleAnwenden;
        public Button btnÜbernehmen;
        public Button btnIgnorieren;
        private Panel panelMaskenUi;
        private FlowLayoutPanel flowLayoutPanelDateiname;
        private FlowLayoutPanel flowLayoutPanelStatus;
        private Label labelServerStatus;
        private PictureBox pictureBoxServerStatus;

        /// <summary>
        /// Pattern form of the last generated name: the counter number appears as "{0}" and combo
        /// box entries appear with their full item text.
        /// </summary>
        public string ZuletztVerwendetesMuster = "";
        public string NeuerDateiname = "";

        /// <summary>
        /// Links mask controls to iProperty names. Values are read from the active edit document
        /// when the mask is built and are overwritten with the field contents on Apply.
        /// </summary>
        public List<IpropValueMapping> IpropValueMappingList = new();
        /// <summary>
        /// Fetched once in NummerSchemaGenerieren, before the schemas load, and shown read-only in
        /// the number field of every mask built afterwards.
        /// </summary>
        private string _nächsteNummer = "";
        /// <summary>
        /// Chain link kept in a combo box's Tag: Vorher is the previous combo box in the same block
        /// and Nächste is the next one. It is a struct, so a change to a link must be written back
        /// into the Tag.
        /// </summary>
        public struct Verketten
        {
            public ComboBox Vorher;
            public ComboBox Nächste;
        }
        public FrmNummerngenerator(
            Inventor.Application invApp,
            string NummernschemasXlsx,
            string zählerdatei,
            string displaynameDatei,
            bool ignorierenButtonAnzeigen = true,
            int anzahlDateienInqueue = 1
        )
        {
            _invApp = invApp;

            this.InitializeComponent();
            // Makes the Inventor main window the owner of this dialog, so the dialog stays above
            // it.
            User32DllHelper.SetWindowLongPtr64(Handle, User32DllHelper.GWLParameter.GWL_HWNDPARENT, invApp.MainFrameHWND);

            _nummernschemaDatei = NummernschemasXlsx;
            _zählerDatei = zählerdatei;
            _displayName = displaynameDatei;
            btnIgnorieren.Visible = ignorierenButtonAnzeigen;
            labelAuswahlschema.Text = Translator.Translate(StringTable.hvk(13898), 4001, "", "");
            labelNeuerFileName.Text = Translator.Translate(StringTable.hvk(18002), 4002, "", "");
            btnIgnorieren.Text = Translator.Translate(StringTable.hvk(13978), 4003, "", "");
            buttonAbbrechen.Text = Translator.Translate(StringTable.hvk(13922), 4004, "", "");
            btnÜbernehmen.Text = Translator.Translate(StringTable.hvk(13959), 4005, "", "");
            // The "apply to all" checkbox only makes sense for two or more queued files. With a
            // count of 1 or less it is hidden and AufAlleAnwenden stays false.
            if (anzahlDateienInqueue < 2)
            {
                checkBoxAlleAnwenden.Visible = false;
            }
            else
            {
                checkBoxAlleAnwenden.Text = $@"{anzahlDateienInqueue} Dateien gleich benennen";
            }
        }
        private void FrmNummerngenerator_Load(object sender, EventArgs e)
        {
            Text = Translator.Translate(StringTable.hvk(24319), 4006, this._displayName, "");

            // 0 means a counter file is in use, so the server status row is hidden and the Apply
            // button keeps its designer state. Any other value checks the configured server id
            // instead.
            int confRes = FendaDor.NummerngeneratorZähler.ZählerdateiVerwenden() ? 0 : 1;
            switch (confRes)
            {
                case 0:
                    labelServerStatus.Visible = false;
                    pictureBoxServerStatus.Visible = false;
                    break;
                default:
                    // Apply is enabled only when an id is configured and NumGenClient accepts it.
                    // The green or red image shows the result.
                    FendaDor.Configuration.ReadLine(StringTable.hvk(24145), StringTable.hvk(24078), out string NumGenId);
                    if (!string.IsNullOrEmpty(NumGenId) && FendaDor.NumGenClient.CheckId(NumGenId))
                    {
                        btnÜbernehmen.Enabled = true;
                        pictureBoxServerStatus.Image = Resources.Grüne_Kugel;
                    }
                    else
                    {
                        btnÜbernehmen.Enabled = false;
                        pictureBoxServerStatus.Image = Resources.Rote_Kugel;
                    }
                    break;
            }
            float schriftHöhe = labelAuswahlschema.Font.GetHeight();
            // Ratio of the current label font height to the fixed constant. A font height equal to
            // the constant gives 1.0 and leaves offsets unchanged; a larger font height gives a
            // larger factor.
            _skalierung = (float)(schriftHöhe / 15.96);
        }
        private void FrmNummerngenerator_Shown(object sender, EventArgs e)
        {
            NummerSchemaGenerieren();
        }
        /// <summary>
        /// Fills the form and returns the preview name, or an empty string when a file is missing
        /// or an exception occurs. The order matters: the counter must be initialised before
        /// NächsteFreieNummer is called, and the number and _maskenSteuerelemente must be set
        /// before LadeNummernschemas, because selecting a scheme immediately builds the mask from
        /// them.
        /// </summary>
        public string NummerSchemaGenerieren()
        {
            // Settings wiederherstellen
            if (
                Properties.Settings.Default.Nummerngenerator_Height > 0
                && Properties.Settings.Default.Nummerngenerator_Width > 0
                )
            {
                // The saved size is used only when both dimensions are positive, so a first run
                // without settings keeps the designer size.
                this.Height = Properties.Settings.Default.Nummerngenerator_Height;
                this.Width = Properties.Settings.Default.Nummerngenerator_Width;
            }
            try
            {
                // Nummernschema
                textBoxNummernschemaPfad.Text = _nummernschemaDatei;
                // Zählerdatei
                textBoxZaehlerPfad.Text = _zählerDatei;
                // A missing scheme or counter file shows a message, closes the dialog and returns
                // an empty string without touching the counter.
                if (!System.IO.File.Exists(_nummernschemaDatei))
                {
                    MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(24546), 4007, "", ""), this.Text);
                    Close();
                    return string.Empty;
                }
                else if (!System.IO.File.Exists(_zählerDatei))
                {
                    MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(24876), 4008, "", ""), this.Text);
                    Close();
                    return string.Empty;
                }
                // Gives the counter its file and this form. This call comes before
                // NächsteFreieNummer below.
                FendaDor.NummerngeneratorZähler.Init(
                    _zählerDatei,
                    this);

                _nächsteNummer = FendaDor.NummerngeneratorZähler.NächsteFreieNummer();
                // This reference must be set before the scheme combo box gets a selection, since
                // the selection handler clears and fills it.
                _maskenSteuerelemente = panelMaskenUi.Controls;

                // Selecting index 0 inside LadeNummernschemas raises SelectedIndexChanged and so
                // builds the first mask.
                LadeNummernschemas(textBoxNummernschemaPfad.Text);

                if (Settings.Default.Nummerngenerator_LetztesSchema.Length > 0)
                {
                    // Restores the last used scheme. The mask is rebuilt a second time only if
                    // that index differs from the current one, since a ComboBox raises
                    // SelectedIndexChanged only on a change.
                    int index = comboBoxNummerierung.FindStringExact(Settings.Default.Nummerngenerator_LetztesSchema);
                    if (index > -1)
                        comboBoxNummerierung.SelectedIndex = index;
                }
                return textBoxNeuerFileName.Text;
            }
            catch
            {
                // Any exception leaves the form open with whatever was built so far, and the
                // caller gets an empty string.
                return string.Empty;
            }
        }
        /// <summary>
        /// Reads every sheet of the workbook into a DataSet and lists the sheet names as schemes. A
        /// workbook without sheets leaves the list empty, so no mask is built.
        /// </summary>
        private void LadeNummernschemas(string xslxPfad)
        {
            try
            {
                if (!System.IO.File.Exists(xslxPfad))
                {
                    MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(25166), 4009, "", ""), this.Text);
                    Close();
                    return;
                }
                comboBoxNummerierung.Items.Clear();

                DataSet ds = CommonLib.XlsxIO.ImportXlsx(xslxPfad, false, true);
                // The DataSet is kept in the Tag, where comboBoxNummerierung_SelectedIndexChanged
                // takes the selected sheet from.
                comboBoxNummerierung.Tag = ds;
                {
                    foreach (DataTable sheet in ds.Tables)
                    {
                        comboBoxNummerierung.Items.Add(sheet.TableName);
                    }
                }
                
                if (comboBoxNummerierung.Items.Count > 0)
                    comboBoxNummerierung.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rebuilds the whole mask for the selected sheet in three steps. First it copies the sheet
        /// into dtn with shifted indices, then it splits dtn into blocks (_bemaßungsTabellen), and
        /// finally it creates one label and one field per block column, fills and chains the combo
        /// boxes, wires the events and restores the saved selection. The existing mappings are
        /// cleared here because the controls they point to are replaced.
        /// </summary>
        private void comboBoxNummerierung_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(comboBoxNummerierung.Tag is DataSet ds))
                return;
            List<string> tabellenArten = new List<string>();
            _bemaßungsTabellen = new List<DataTable>();
            IpropValueMappingList.Clear();
            string propInfo = null;
            #region Vorhandene Tabelle 
            string selectedTable = comboBoxNummerierung.SelectedItem.ToString();
            DataTable dt = ds.Tables[selectedTable];

            // Every column of dtn is a string column, so the later (string) casts of its cells
            // hold.
            DataTable dtn = new DataTable("tmpschema");

            dtn.Columns.Add("Bemaßungen");
            foreach (DataColumn dc in dt.Columns)
            {
                dtn.Columns.Add(dc.ColumnName);
            }
            object[] values = new object[dtn.Columns.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = "Bemaßungen";
            }
            // The filler first row and the extra first column shift indices by one: sheet row k is
            // dtn row k+1, and sheet column j is dtn column j+1. DBNull cells become "".
            dtn.Rows.Add(values);

            foreach (DataRow dr in dt.Rows)
            {
                DataRow drn = dtn.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (dr[j] is DBNull)
                        drn[j + 1] = "";
                    else
                        drn[j + 1] = dr[j];
                }
                dtn.Rows.Add(drn);
            }
            #endregion
            #region Neue durch Bemaßung unterschiedene Tabellen erzeugen
            // Starting at dtn row 2 makes sheet row 1 the first header row. Sheet row 0 is not
            // read as data.
            int indexy = 2;
            bool bemaßungsmerkmalVorgefunden = true;
            int tbindex = 0;
            // These suffix counters are shared by all blocks of the sheet, so the numbered column
            // names stay unique across tables.
            int folgnummer = 1;
            int pri = 1;
            int res = 1;

            #region gehe alle Iptr durch, falls für ein Tab eine Zeile mehr als 1 Eintrag hat, mache ein neues Tab
            // Each pass builds one block. The pass reads the header row at indexy and the block
            // kind from the row below it, then reads data rows until a marker row or the end of
            // dtn.
            while (bemaßungsmerkmalVorgefunden)
            {
                tbindex++;
                DataTable tmpTable = new DataTable("BA" + tbindex.ToString());
                List<string> ColumnHeaderNames = new List<string>();
                for (int cidx = 1; cidx < dtn.Columns.Count; cidx++)
                {
                    if (cidx == 1)
                    {
                        // The kind comes from the first sheet column of the row below the header.
                        // An empty kind breaks off before any header is collected, which leads to
                        // the error message below.
                        string ColumNames = (string)dtn.Rows[indexy + 1][cidx];
                        if (ColumNames.Length <= 0)
                            break;
                        tabellenArten.Add(ColumNames);
                    }
                    else if (((string)dtn.Rows[indexy][cidx]).Length > 0)
                    {
                        string ColumnName = (string)dtn.Rows[indexy][cidx];
                        // A header that starts with one of the three translated prefixes gets the
                        // next number of its own counter. For example, two such headers with
                        // prefix 4010 become "<name>1" and "<name>2".
                        if (ColumnName.ToUpper().StartsWith(Translator.Translate(StringTable.hvk(30850), 4010, "", "")))
                        {
                            ColumnName += folgnummer;
                            folgnummer++;
                        }
                        else if (ColumnName.ToUpper().StartsWith(Translator.Translate(StringTable.hvk(30892), 4011, "", "")))
                        {
                            ColumnName += pri;
                            pri++;
                        }
                        else if (ColumnName.ToUpper().StartsWith(Translator.Translate(StringTable.hvk(30843), 4012, "", "")))
                        {
                            ColumnName += res;
                            res++;
                        }
                        ColumnHeaderNames.Add(ColumnName);
                    }
                }
                // Returns before the mask part, so the panel keeps the controls of the previous
                // scheme.
                if (ColumnHeaderNames.Count == 0)
                {
                    MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(31185), 4030, selectedTable, ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                for (int i = 0; i < ColumnHeaderNames.Count; i++)
                {
                    try
                    {
                        // A duplicate header name makes DataColumnCollection.Add throw. The
                        // message then names the column by letter.
                        tmpTable.Columns.Add(ColumnHeaderNames[i], typeof(string));
                    }
                    catch (Exception ex)
                    {
                        // The letter counts from 'A' by header position: i = 0 gives 'A' and i = 2
                        // gives 'C'.
                        MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(31425), 4031, Convert.ToChar(i + 1 + 64).ToString(), "")
                            + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                object[] arr = new object[ColumnHeaderNames.Count];
                // The first row read is the kind row itself, so the cells to the right of the kind
                // form the block's first data row.
                do
                {
                    indexy++;
                    object[] zeile_x = new object[ColumnHeaderNames.Count];
                    bemaßungsmerkmalVorgefunden = false;
                    string ersteZelleString = (string)dtn.Rows[indexy][1];
                    // A marker in the first sheet column ends this block and asks for another one.
                    // indexy stays on the marker row, which becomes the next block's header row.
                    if (ersteZelleString == Translator.Translate(StringTable.hvk(31457), 4013, "", ""))
                    {
                        bemaßungsmerkmalVorgefunden = true;
                        break;
                    }
                    // In a block whose first header equals the translated number keyword, only the
                    // first cell is kept: it holds sheet column 2 when the row's first cell starts
                    // with that prefix, and "" otherwise.
                    if (ColumnHeaderNames[0].ToUpper() == Translator.Translate(StringTable.hvk(31365), 4014, "", ""))
                    {
                        if (ersteZelleString.StartsWith(StringTable.hvk(29284)))
                        {
                            zeile_x[0] = dtn.Rows[indexy][2].ToString();
                        }
                        else
                            zeile_x[0] = "";
                    }
                    else
                    {
                        // Reads sheet columns 1 to Count, one per header in order, into slots 0 to
                        // Count-1.
                        for (int j = 2; j <= ColumnHeaderNames.Count + 1; j++)
                        {
                            if (!string.IsNullOrWhiteSpace((string)dtn.Rows[indexy][j]))
                            {
                                zeile_x[j - 2] = dtn.Rows[indexy][j].ToString();
                            }
                            else
                            {
                                // Blank cells are filled down from the previous row (arr). In the
                                // first row of a block they stay null.
                                if (tmpTable.Rows.Count > 0)
                                {
                                    if (j == 2)
                                    {
                                        zeile_x[j - 2] = arr[j - 2];
                                    }
                                    else if (j > 2)
                                    {
                                        // Columns after the first are filled down only when the
                                        // cell to their left holds the same object as in the
                                        // previous row, as it does when that cell was itself
                                        // filled down. For example, rows "M6|10" then "|" give
                                        // "M6|10" twice.
                                        if (zeile_x[j - 3] == arr[j - 3])
                                        {
                                            zeile_x[j - 2] = arr[j - 2];
                                        }
                                        else
                                        {
                                            zeile_x[j - 2] = dtn.Rows[indexy][j].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    tmpTable.Rows.Add(zeile_x);
                    // arr keeps this row for the fill-down of the next one.
                    zeile_x.CopyTo(arr, 0);
                } while (indexy + 1 < dtn.Rows.Count);
                _bemaßungsTabellen.Add(tmpTable);
            }
            #endregion
            #endregion
            #region Masken-UI-Elemente generieren

            int yIterator = 12;
            #region Auswahlelemente
            int spacingHeight = 27;
            // sie müssen mit der Skalierung ebenfalls gestreckt werden
            yIterator = (int)(yIterator * _skalierung);
            spacingHeight = (int)(spacingHeight * _skalierung);

            // Only removes the controls from the panel. The new controls are appended in
            // label-then-field order, which is also the order the name is built in.
            _maskenSteuerelemente.Clear();
            int maxLabelWidth = 0;
            foreach (DataTable tmpTable in _bemaßungsTabellen)
            {
                foreach (DataColumn tmpColumn in tmpTable.Columns)
                {
                    string columnName = tmpColumn.ColumnName;
                    // Columns with the 4010 prefix get no label and no vertical step. Their hidden
                    // text box below still adds to the file name.
                    if (columnName.ToUpper().StartsWith(Translator.Translate(StringTable.hvk(30850), 4010, "", "")))
                        continue;
                    if (columnName.ToUpper().StartsWith(StringTable.hvk(29284)))
                    {
                        columnName = tmpTable.Rows[0][0].ToString();
                        // A "{PROP}" label loses its first seven characters, that is, the
                        // six-character marker and the one character after it.
                        if (columnName.ToUpper().StartsWith("{PROP}"))
                            columnName = columnName.Substring(7);
                    }
                    else
                        columnName = tmpColumn.ColumnName;

                    Label lbl = new Label()
                    {
                        AutoSize = true,
                        Location = new Point(12, (yIterator + 3)),
                        Text = columnName
                    };

                    _maskenSteuerelemente.Add(lbl);
                    // The widest label sets the x position of all fields, so every field starts 6
                    // pixels after the longest label.
                    if (lbl.Width > maxLabelWidth)
                    {
                        maxLabelWidth = lbl.Width;
                    }
                    yIterator += spacingHeight;

                }
            }

            #endregion

            // The field pass starts at the same y as the label pass and steps the same way, so
            // each field lines up with its label.
            yIterator = 12;
            for (int i = 0; i < _bemaßungsTabellen.Count; i++)
            {
                DataTable tmpTable = _bemaßungsTabellen[i];
                // A block without rows still gets a text box. It has no Tag, so DateinameErzeugen
                // uses its text as plain text.
                if (tmpTable.Rows.Count == 0) // Keine Bemaßungsmerkmale vorhanden
                {
                    TextBox tb_bma = new TextBox()
                    {
                        Location = new Point(12 + maxLabelWidth + 6, yIterator),
                        Name = "BA:" + tmpTable.TableName
                    };
                    _maskenSteuerelemente.Add(tb_bma);
                    yIterator += spacingHeight;
                    continue;
                }
                ComboBox vorCombo = null;
                for (int j = 0; j < tmpTable.Columns.Count; j++)
                {
                    DataColumn dc = tmpTable.Columns[j];

                    // A block with exactly one cell becomes a single text box instead of a combo
                    // box.
                    if (tmpTable.Rows.Count == 1 && tmpTable.Columns.Count == 1)
                    {
                        TextBox tb = new TextBox()
                        {
                            Location = new Point(12 + maxLabelWidth + 6, yIterator),
                            Name = "BA:" + tmpTable.TableName
                        };
                        // The width runs to the panel edge minus a scroll bar, and the right
                        // anchor then makes it follow panel resizes.
                        tb.Width = panelMaskenUi.Width - tb.Location.X - SystemInformation.VerticalScrollBarWidth;
                        tb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        _maskenSteuerelemente.Add(tb);
                        string spaltenKennung = dc.ColumnName.ToUpper();
                        tb.Tag = spaltenKennung;
                        // The number field shows the counter value read-only. Its mapping is added
                        // only when the block's cell names a property.
                        if (spaltenKennung == Translator.Translate(StringTable.hvk(31365), 4014, "", ""))
                        {
                            tb.Text = _nächsteNummer;
                            tb.ReadOnly = true;
                            if (tmpTable.Rows[0][0].ToString().Length > 0)
                                IpropValueMappingList.Add(new IpropValueMapping
                                {
                                    AssociatedControl = tb,
                                    PropertyName = tmpTable.Rows[0][0].ToString(),
                                    PropertyValue = _nächsteNummer,
                                    PropertyType = typeof(string)
                                });
                        }
                        else if (spaltenKennung == StringTable.hvk(29284))
                        {
                            string propName = tmpTable.Rows[0][0].ToString();
                            string propValue = string.Empty;
                            Type propType = null;
                            // Reads the iProperty from the active edit document. A missing type is
                            // treated as string and a null value as "".
                            Object obj = PropertiesIO.GetIpropertyValue((Inventor.Document)_invApp.ActiveEditDocument, propName, out propType, out propInfo);
                            if (propType == null)
                            {
                                propType = typeof(string);
                            }
                            if (obj != null)
                            {
                                propValue = obj.ToString();
                            }
                            IpropValueMappingList.Add(new IpropValueMapping
                            {
                                AssociatedControl = tb,
                                PropertyName = propName,
                                PropertyValue = propValue,
                                PropertyType = propType
                            });
                            tb.Text = propValue;
                        }
                        else
                            tb.Text = tmpTable.Rows[0][0].ToString();
                        // Blocks whose kind starts with the 4011 prefix are read-only.
                        if (tabellenArten[i].ToUpper().StartsWith(Translator.Translate(StringTable.hvk(30892), 4011, "", "")))
                        {
                            tb.ReadOnly = true;
                        }
                        if (dc.ColumnName.ToUpper().StartsWith(Translator.Translate(StringTable.hvk(30850), 4010, "", "")))
                        {
                            tb.Visible = false;
                        }
                    }
                    else
                    {
                        bool combobox_speichern_lesenB = false;
                        // An editable DropDown is used only when the configured value parses as
                        // true. A missing or unparsable value keeps DropDownList.
                        FendaDor.Configuration.ReadLine(StringTable.hvk(29216), StringTable.hvk(102142), out string combobox_speichern_lesen);
                        ComboBoxStyle comboStyle = ComboBoxStyle.DropDownList;
                        if (bool.TryParse(combobox_speichern_lesen, out combobox_speichern_lesenB))
                        {
                            if (combobox_speichern_lesenB)
                            {
                                comboStyle = ComboBoxStyle.DropDown;
                            }
                        }

                        // The name "<table>:<column>" is used in three places: to find the combo
                        // box when items are loaded, to find its table when filtering, and as the
                        // key in the saved selection.
                        ComboBox cb = new ComboBox()
                        {
                            DropDownStyle = comboStyle,
                            Location = new Point(12 + maxLabelWidth + 6, yIterator),
                            Name = tmpTable.TableName + ":" + dc.ColumnName
                        };
                        cb.Width = panelMaskenUi.Width - cb.Location.X - SystemInformation.VerticalScrollBarWidth;
                        cb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                        if (dc.ColumnName.ToUpper() == StringTable.hvk(29284))
                        {
                            string propName = tmpTable.Rows[0][0].ToString();
                            string propValue = string.Empty;
                            Type propType = null;
                            Object obj = PropertiesIO.GetIpropertyValue((Inventor.Document)_invApp.ActiveEditDocument, propName, out propType, out propInfo);
                            if (propType == null)
                            {
                                propType = typeof(string);
                            }
                            if (obj != null)
                            {
                                propValue = obj.ToString();
                            }
                            IpropValueMappingList.Add(new IpropValueMapping
                            {
                                AssociatedControl = cb,
                                PropertyName = propName,
                                PropertyValue = propValue,
                                PropertyType = propType
                            });
                        }

                        if (vorCombo != null)
                        {
                            // The Tag holds a struct copy. Assigning it back is what actually
                            // links the previous combo box forward.
                            Verketten verkette = (Verketten)vorCombo.Tag;
                            verkette.Nächste = cb;
                            vorCombo.Tag = verkette;
                        }
                        Verketten neueVerkette = new Verketten { Vorher = vorCombo }; // Zeiger auf vorherige Combobox
                        cb.Tag = neueVerkette;
                        vorCombo = cb;

                        _maskenSteuerelemente.Add(cb);
                    }
                    if (!dc.ColumnName.ToUpper().StartsWith(Translator.Translate(StringTable.hvk(30850), 4010, "", "")))
                    {
                        yIterator += spacingHeight;
                    }
                }
            }
            #endregion
            // Load Items
            foreach (DataTable bemtable in _bemaßungsTabellen)
            {
                // iteriere durch index der Combobox mit Präfix BA:$tablename
                for (int i = 0; i < bemtable.Columns.Count; i++)
                {
                    DataColumn col = bemtable.Columns[i];
                    // finde Container im Formular
                    if (_maskenSteuerelemente[bemtable.TableName + ":" + col.ColumnName] is ComboBox cb)
                    {
                        string letzterei = "";
                        // lade Werte aus erzeugter Liste
                        if (cb.Items.Count == 0)
                        {
                            for (int r = 0; r < bemtable.Rows.Count; r++)
                            {
                                DataRow row = bemtable.Rows[r];
                                // In a property column, row 0 holds the property name, not a
                                // choice.
                                if (col.ColumnName.ToUpper() == StringTable.hvk(29284) && r == 0)
                                    continue;
                                string matrixKomponente = row[col].ToString();
                                // Skips empty values, values equal to the previous one, and values
                                // already listed, so each choice appears once.
                                if (matrixKomponente.Length > 0 && matrixKomponente != letzterei && cb.FindStringExact(matrixKomponente) == -1)
                                {
                                    cb.Items.Add(matrixKomponente);
                                    // width size
                                    cb.DropDownWidth = Math.Max(cb.DropDownWidth,
                                        TextRenderer.MeasureText(matrixKomponente, cb.Font).Width + SystemInformation.VerticalScrollBarWidth
                                        );
                                    letzterei = matrixKomponente;
                                }
                            }
                        }
                        // nachfolgende Comboboxen sperren, solange keine Auswahl besteht
                        if (cb.SelectedIndex == -1)
                        {
                            ComboBox actualCB = cb;
                            while (true)
                            {
                                Verketten verkette = (Verketten)actualCB.Tag;
                                if (verkette.Nächste == null)
                                    break;
                                actualCB = verkette.Nächste;
                                actualCB.Enabled = false;
                            }
                        }
                    }
                }
            }
            #region Event Wiring
            // Handlers are attached only after the fields are filled, so setting their initial
            // text does not rebuild the name for every field.
            foreach (Control c in _maskenSteuerelemente)
            {
                if (c is TextBox tbx)
                {
                    tbx.TextChanged += new EventHandler(MaskenTextBox_TextChanged);
                }
                else if (c is ComboBox cbx)
                {
                    cbx.SelectedIndexChanged += new EventHandler(MaskenComboBox_SelectedIndexChanged);
                    cbx.TextChanged += new EventHandler(MaskenComboBox_TextChanged);
                }
            }
            #endregion
            #region Letzte Selektion wiederherstellen
            // Saved format: "<scheme>;<name>;<value>;<name>;<value>;...". RemoveEmptyEntries drops
            // empty pieces, which can shift the name/value pairs. A trailing name without a value
            // is skipped.
            var moin = Properties.Settings.Default.Nummerngenerator_LetzteAuswahl.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            _aktualisierungGesperrt = true;
            if (moin.Length > 0)
            {
                // Saved values are restored only when they were saved for the scheme that is
                // currently selected.
                if (moin[0] == comboBoxNummerierung.SelectedItem.ToString())
                {
                    for (int i = 1; i + 1 < moin.Length; i += 2)
                    {
                        // The placeholder saved for the number field is skipped, so that field
                        // keeps the fresh counter value.
                        if (moin[i + 1] == Translator.Translate(StringTable.hvk(31365), 4014, "", ""))
                            continue;
                        try
                        {
                            Control ctrl = _maskenSteuerelemente[moin[i]];
                            string selectedString = moin[i + 1];
                            // A field linked to an iProperty shows the document's value rather
                            // than the saved one.
                            IpropValueMapping mappingEntry = IpropValueMappingList.FirstOrDefault(x => x.AssociatedControl == ctrl);
                            if (mappingEntry != null)
                            {
                                selectedString = mappingEntry.PropertyValue.ToString();
                            }
                            if (ctrl is ComboBox cb)
                            {
                                // An unknown value selects the first item. A combo box without
                                // items throws here, and the empty catch skips that field.
                                cb.SelectedIndex = Math.Max(0, cb.FindStringExact(selectedString));
                                // Enabled directly, because the lock keeps the chain handler from
                                // enabling it.
                                cb.Enabled = true;
                            }
                            else if (ctrl is TextBox tb)
                            {
                                tb.Text = selectedString;
                            }
                        }
                        catch
                        {
                        }
                    }

                }
            }
            #endregion
            _aktualisierungGesperrt = false;
            // One rebuild after the lock is released covers all restored fields.
            textBoxNeuerFileName.Text = DateinameErzeugen(out ZuletztVerwendetesMuster);
            return;
        }
        /// <summary>
        /// Rebuilds the name, then refills the next combo box of the chain from the rows that match
        /// every selection made so far in the chain, and clears and disables every combo box after
        /// it.
        /// </summary>
        private void MaskenComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_aktualisierungGesperrt)
                return;
            textBoxNeuerFileName.Text = DateinameErzeugen(out ZuletztVerwendetesMuster);

            var cb = (ComboBox)sender;
            List<ComboBox> kette = new List<ComboBox> { cb };
            Verketten verkette = (Verketten)cb.Tag;
            ComboBox actCb = verkette.Nächste;
            if (actCb == null)
                return;

            string spaltenName = "";
            string auswahl = "";
            // Walks back through Vorher links. After the reverse, kette runs from the first combo
            // box of the chain to the sender.
            while (true)
            {
                // find vorher
                verkette = (Verketten)cb.Tag;
                ComboBox vorher = verkette.Vorher;
                if (vorher == null)
                    break;
                kette.Add(vorher);
                cb = vorher;
            }
            kette.Reverse();

            string suchstring = "";
            for (int i = 0; i < kette.Count; i++)
            {
                ComboBox kettenCb = kette[i];
                if (kettenCb.SelectedItem == null)
                    continue;
                spaltenName = kettenCb.Name.Split(':')[1];
                // Single quotes are doubled for the quoted literals in the DataTable.Select
                // filter. Combo boxes without a selection add no condition.
                auswahl = kettenCb.SelectedItem.ToString().Replace("'", "''");
                suchstring = suchstring + spaltenName + StringTable.hvk(109630) + auswahl + StringTable.hvk(110048);
                if (i < kette.Count - 1)
                {
                    suchstring += StringTable.hvk(110063);
                }
            }

            #region Übernehme Auswahlliste für Folgedropdown
            // By now cb is the first combo box of the chain. Its name prefix names the block table
            // that is filtered.
            DataRow[] foundRows = _bemaßungsTabellen.Find(t =>
                t.TableName == cb.Name.Split(':')[0])
            .Select(suchstring);

            {
                // clear folgendes
                actCb.Items.Clear();

                string columnname = actCb.Name.Split(':')[1];

                string letzterei = ""; // letzter Wert
                foreach (DataRow dc in foundRows)
                {
                    string nextItem = dc[columnname].ToString();
                    if (nextItem.Length > 0 && nextItem != letzterei && actCb.FindStringExact(nextItem) == -1)
                    {
                        actCb.Items.Add(nextItem);
                        letzterei = nextItem;
                    }
                }
            }

            // The next combo box stays disabled when no rows match.
            if (actCb.Items.Count > 0)
            {
                actCb.Enabled = true;
            }
            else
            {
                actCb.Enabled = false;
            }
            // Combo boxes further down the chain lose their items until the next one gets a
            // selection.
            while (true)
            {
                verkette = (Verketten)actCb.Tag;
                if (verkette.Nächste == null)
                    break;
                actCb = verkette.Nächste;
                actCb.Items.Clear();
                actCb.Enabled = false;
            }
            #endregion
        }
        private void MaskenTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_aktualisierungGesperrt)
                return;

            textBoxNeuerFileName.Text = DateinameErzeugen(out ZuletztVerwendetesMuster);

        }
        private void MaskenComboBox_TextChanged(object sender, EventArgs e)
        {
            if (_aktualisierungGesperrt)
                return;
            textBoxNeuerFileName.Text = DateinameErzeugen(out ZuletztVerwendetesMuster);
        }
        /// <summary>
        /// Concatenates the fields in panel order. An empty field or an unselected list puts "{0}"
        /// into the name but nothing into the pattern. For example, number "000123" followed by a
        /// list item "X: abc" gives the name "000123abc" and the pattern "{0}X: abc".
        /// </summary>
        private string DateinameErzeugen(out string verwendetesMuster)
        {
            verwendetesMuster = "";
            string ergebnis = string.Empty;
            foreach (Control control in _maskenSteuerelemente)
            {
                if (control is TextBox tbx)
                {
                    if (tbx.Text.Length > 0)
                    {
                        if (tbx.Tag is string colName)
                        {
                            // The number field appears as "{0}" in the pattern, so the pattern
                            // does not depend on the counter value.
                            if (colName == Translator.Translate(StringTable.hvk(31365), 4014, "", ""))
                            {
                                ergebnis += tbx.Text;
                                verwendetesMuster += "{0}";
                                continue;
                            }
                        }
                        ergebnis += tbx.Text;
                        verwendetesMuster += tbx.Text;
                    }
                    else
                    {
                        ergebnis += "{0}";
                    }
                }
                else if (control is ComboBox cbx)
                {
                    if (cbx.DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        if (cbx.SelectedIndex > -1)
                        {
                            // The name uses the item text after its first colon, while the pattern
                            // keeps the whole item.
                            ergebnis += AuswahlWert(cbx.SelectedItem.ToString());
                            verwendetesMuster += cbx.SelectedItem.ToString();
                        }
                        else
                        {
                            ergebnis += "{0}";
                        }
                    }
                    else if (cbx.Text.Length > 0)
                    {
                        ergebnis += cbx.Text;
                        verwendetesMuster += cbx.Text;
                    }
                    else
                        ergebnis += "{0}";

                }
            }
            return ergebnis;
        }
        private string AuswahlWert(string selectedString)
        {
            // Text after the first ':', trimmed: "X: abc" gives "abc". Without a colon IndexOf
            // returns -1, so the whole string is kept and trimmed.
            return selectedString.Substring(selectedString.IndexOf(':') + 1).Trim();
        }
        /// <summary>
        /// Builds the string saved in Nummerngenerator_LetzteAuswahl and read back in the selection
        /// handler. The number field is saved as the translated keyword instead of its value.
        /// Editable combo boxes save only a selected item, not typed text.
        /// </summary>
        private string AuswahlSpeicherstring()
        {
            string suchstring = comboBoxNummerierung.SelectedItem.ToString() + ";";
            foreach (Control c in _maskenSteuerelemente)
            {
                if (c is TextBox tbx)
                {
                    if (tbx.Text.Length > 0)
                    {
                        if (tbx.Tag is string)
                        {
                            if (tbx.Tag.ToString() == Translator.Translate(StringTable.hvk(31365), 4014, "", ""))
                                suchstring += tbx.Name + ";" + Translator.Translate(StringTable.hvk(31365), 4014, "", "") + ";";
                            else
                                suchstring += tbx.Name + ";" + tbx.Text + ";";
                        }
                        else
                            suchstring += tbx.Name + ";" + tbx.Text + ";";
                    }
                    else
                        suchstring += StringTable.hvk(110336);
                }
                else if (c is ComboBox cbx)
                {
                    if (cbx.SelectedIndex > -1)
                        suchstring += cbx.Name + ";" + cbx.SelectedItem.ToString() + ";";
                    else
                        suchstring += StringTable.hvk(110336);
                }
            }

            return suchstring;
        }
        private void btnIgnorieren_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnÜbernehmen_Click(object sender, EventArgs e)
        {
            // An empty name or one with "{0}" means some field is still empty.
            if (textBoxNeuerFileName.Text.Length == 0 || textBoxNeuerFileName.Text.Contains("{0}"))
            {
                MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(106631), 4020, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The button's DialogResult.OK would still close a modal dialog after this
                // handler. The flag makes FormClosing cancel that close.
                _schließenAbbrechen = true;
                return;
            }

            NeuerDateiname = textBoxNeuerFileName.Text;

            if (comboBoxNummerierung.SelectedIndex > -1)
            {
                Settings.Default.Nummerngenerator_LetztesSchema = comboBoxNummerierung.SelectedItem.ToString();
            }
            // Saved here so that the next opening of the dialog restores these values.
            Settings.Default.Nummerngenerator_LetzteAuswahl = AuswahlSpeicherstring();
            Settings.Default.Save();

            // Copies the final field contents into the mappings. An empty text box or an
            // unselected list keeps the value read from the document.
            foreach (Control c in _maskenSteuerelemente)
            {
                #region ipropmatching

                var mappingEntry = IpropValueMappingList.FirstOrDefault(x => x.AssociatedControl == c);
                if(mappingEntry != null)
                {
                    if(c is TextBox tbx)
                    {
                        if (tbx.Text.Length > 0)
                        {
                            mappingEntry.PropertyValue = tbx.Text;
                        }
                    }
                    else if(c is ComboBox cbx)
                    {
                        if (cbx.DropDownStyle == ComboBoxStyle.DropDownList)
                        {
                            if (cbx.SelectedIndex > -1)
                            {
                                mappingEntry.PropertyValue = cbx.SelectedItem.ToString();
                            }
                        }
                        else if(cbx.DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            if (!string.IsNullOrEmpty(cbx.Text))
                            {
                                mappingEntry.PropertyValue = cbx.Text;
                            }
                        }
                    }
                }
                #endregion
            }

            this.Close();
        }
        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FrmNummerngenerator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels only the close that follows a refused Apply, then resets the flag.
            if (_schließenAbbrechen == true)
            {
                e.Cancel = true;
                _schließenAbbrechen = false;
            }
            // Fenstergröße speichern
            Properties.Settings.Default.Nummerngenerator_Height = this.Height;
            Properties.Settings.Default.Nummerngenerator_Width = this.Width;
            Properties.Settings.Default.Save();
        }
        private void checkBoxAlleAnwenden_CheckStateChanged(object sender, EventArgs e)
        {
            AufAlleAnwenden = checkBoxAlleAnwenden.Checked;
        }
        private void FrmNummerngenerator_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(112759));
            // Cancelling stops the help-mode cursor from starting after the help has been opened.
            e.Cancel = true;
            this.Cursor = Cursors.Default;
        }
        private void FrmNummerngenerator_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(112669));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed frame: the scheme row, the stretching mask panel, the name row, the
        /// three buttons, and the status and checkbox row. The mask fields are added at run time.
        /// Enter triggers Apply through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new(typeof(FrmNummerngenerator));
            this.buttonAbbrechen = new Button();
            this.btnÜbernehmen = new Button();
            this.btnIgnorieren = new Button();
            this.comboBoxNummerierung = new ComboBox();
            this.panelMaskenUi = new Panel();
            this.textBoxNeuerFileName = new TextBox();
            this.labelNeuerFileName = new Label();
            this.textBoxZaehlerPfad = new TextBox();
            this.textBoxNummernschemaPfad = new TextBox();
            this.labelInfo = new Label();
            this.labelAuswahlschema = new Label();
            this.flowLayoutPanelSchema = new FlowLayoutPanel();
            this.tableLayoutPanelHaupt = new TableLayoutPanel();
            this.flowLayoutPanelDateiname = new FlowLayoutPanel();
            this.checkBoxAlleAnwenden = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.flowLayoutPanelStatus = new FlowLayoutPanel();
            this.labelServerStatus = new Label();
            this.pictureBoxServerStatus = new PictureBox();
            this.flowLayoutPanelSchema.SuspendLayout();
            this.tableLayoutPanelHaupt.SuspendLayout();
            this.flowLayoutPanelDateiname.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAlleAnwenden)).BeginInit();
            this.flowLayoutPanelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServerStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.AccessibleName = "Table";
            this.buttonAbbrechen.Anchor = AnchorStyles.Top;
            this.buttonAbbrechen.DialogResult = DialogResult.Cancel;
            this.buttonAbbrechen.Font = new Font(StringTable.hvk(112898), 9F);
            this.buttonAbbrechen.Location = new Point(170, 255);
            this.buttonAbbrechen.Name = StringTable.hvk(114860);
            this.buttonAbbrechen.Size = new Size(125, 40);
            this.buttonAbbrechen.TabIndex = 2;
            this.buttonAbbrechen.Text = StringTable.hvk(120749);
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            this.buttonAbbrechen.Click += new EventHandler(this.buttonAbbrechen_Click);
            // 
            // btnÜbernehmen
            // 
            this.btnÜbernehmen.AccessibleName = "Table";
            this.btnÜbernehmen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnÜbernehmen.DialogResult = DialogResult.OK;
            this.btnÜbernehmen.Font = new Font(StringTable.hvk(112898), 9F);
            this.btnÜbernehmen.Location = new Point(338, 255);
            this.btnÜbernehmen.Name = StringTable.hvk(120356);
            this.btnÜbernehmen.Size = new Size(125, 40);
            this.btnÜbernehmen.TabIndex = 3;
            this.btnÜbernehmen.Text = StringTable.hvk(120378);
            this.btnÜbernehmen.UseVisualStyleBackColor = true;
            this.btnÜbernehmen.Click += new EventHandler(this.btnÜbernehmen_Click);
            // 
            // btnIgnorieren
            // 
            this.btnIgnorieren.AccessibleName = "Table";
            this.btnIgnorieren.DialogResult = DialogResult.Ignore;
            this.btnIgnorieren.Font = new Font(StringTable.hvk(112898), 9F);
            this.btnIgnorieren.Location = new Point(3, 255);
            this.btnIgnorieren.Name = StringTable.hvk(120420);
            this.btnIgnorieren.Size = new Size(125, 40);
            this.btnIgnorieren.TabIndex = 4;
            this.btnIgnorieren.Text = StringTable.hvk(120426);
            this.btnIgnorieren.UseVisualStyleBackColor = true;
            this.btnIgnorieren.Click += new EventHandler(this.btnIgnorieren_Click);
            // 
            // comboBoxNummerierung
            // 
            this.comboBoxNummerierung.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxNummerierung.FormattingEnabled = true;
            this.comboBoxNummerierung.Location = new Point(115, 3);
            this.comboBoxNummerierung.Name = StringTable.hvk(114710);
            this.comboBoxNummerierung.Size = new Size(182, 23);
            this.comboBoxNummerierung.TabIndex = 1;
            this.comboBoxNummerierung.SelectedIndexChanged += new EventHandler(this.comboBoxNummerierung_SelectedIndexChanged);
            // 
            // panelMaskenUi
            // 
            this.panelMaskenUi.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tableLayoutPanelHaupt.SetColumnSpan(this.panelMaskenUi, 3);
            this.panelMaskenUi.Location = new Point(3, 32);
            this.panelMaskenUi.Name = StringTable.hvk(120320);
            this.panelMaskenUi.Size = new Size(460, 179);
            this.panelMaskenUi.TabIndex = 6;
            // 
            // textBoxNeuerFileName
            // 
            this.textBoxNeuerFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxNeuerFileName.Location = new Point(111, 3);
            this.textBoxNeuerFileName.Margin = new Padding(3, 3, 3, 12);
            this.textBoxNeuerFileName.Name = StringTable.hvk(120713);
            this.textBoxNeuerFileName.ReadOnly = true;
            this.textBoxNeuerFileName.Size = new Size(332, 23);
            this.textBoxNeuerFileName.TabIndex = 1;
            // 
            // labelNeuerFileName
            // 
            this.labelNeuerFileName.AutoSize = true;
            this.labelNeuerFileName.Location = new Point(3, 5);
            this.labelNeuerFileName.Margin = new Padding(3, 5, 3, 0);
            this.labelNeuerFileName.Name = StringTable.hvk(114756);
            this.labelNeuerFileName.Size = new Size(102, 15);
            this.labelNeuerFileName.TabIndex = 0;
            this.labelNeuerFileName.Text = StringTable.hvk(114755);
            // 
            // textBoxZaehlerPfad
            // 
            this.textBoxZaehlerPfad.Location = new Point(382, 3);
            this.textBoxZaehlerPfad.Name = StringTable.hvk(120816);
            this.textBoxZaehlerPfad.Size = new Size(73, 23);
            this.textBoxZaehlerPfad.TabIndex = 3;
            this.textBoxZaehlerPfad.Visible = false;
            // 
            // textBoxNummernschemaPfad
            // 
            this.textBoxNummernschemaPfad.Location = new Point(303, 3);
            this.textBoxNummernschemaPfad.Name = StringTable.hvk(120807);
            this.textBoxNummernschemaPfad.Size = new Size(73, 23);
            this.textBoxNummernschemaPfad.TabIndex = 2;
            this.textBoxNummernschemaPfad.Visible = false;
            // 
            // labelAuswahlschema
            // 
            this.labelAuswahlschema.AutoSize = true;
            this.labelAuswahlschema.Location = new Point(3, 5);
            this.labelAuswahlschema.Margin = new Padding(3, 5, 3, 0);
            this.labelAuswahlschema.Name = StringTable.hvk(114737);
            this.labelAuswahlschema.Size = new Size(106, 15);
            this.labelAuswahlschema.TabIndex = 0;
            this.labelAuswahlschema.Text = StringTable.hvk(115345);
            // 
            // flowLayoutPanelSchema
            // 
            this.flowLayoutPanelSchema.AutoSize = true;
            this.tableLayoutPanelHaupt.SetColumnSpan(this.flowLayoutPanelSchema, 3);
            this.flowLayoutPanelSchema.Controls.Add(this.labelAuswahlschema);
            this.flowLayoutPanelSchema.Controls.Add(this.comboBoxNummerierung);
            this.flowLayoutPanelSchema.Controls.Add(this.textBoxNummernschemaPfad);
            this.flowLayoutPanelSchema.Controls.Add(this.textBoxZaehlerPfad);
            this.flowLayoutPanelSchema.Location = new Point(0, 0);
            this.flowLayoutPanelSchema.Margin = new Padding(0);
            this.flowLayoutPanelSchema.Name = StringTable.hvk(113080);
            this.flowLayoutPanelSchema.Size = new Size(458, 29);
            this.flowLayoutPanelSchema.TabIndex = 4;
            // 
            // tableLayoutPanelHaupt
            // 
            this.tableLayoutPanelHaupt.ColumnCount = 3;
            this.tableLayoutPanelHaupt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelHaupt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            this.tableLayoutPanelHaupt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            this.tableLayoutPanelHaupt.Controls.Add(this.buttonAbbrechen, 1, 3);
            this.tableLayoutPanelHaupt.Controls.Add(this.btnÜbernehmen, 2, 3);
            this.tableLayoutPanelHaupt.Controls.Add(this.btnIgnorieren, 0, 3);
            this.tableLayoutPanelHaupt.Controls.Add(this.flowLayoutPanelDateiname, 0, 2);
            this.tableLayoutPanelHaupt.Controls.Add(this.flowLayoutPanelSchema, 0, 0);
            this.tableLayoutPanelHaupt.Controls.Add(this.panelMaskenUi, 0, 1);
            this.tableLayoutPanelHaupt.Controls.Add(this.checkBoxAlleAnwenden, 2, 4);
            this.tableLayoutPanelHaupt.Controls.Add(this.flowLayoutPanelStatus, 0, 4);
            this.tableLayoutPanelHaupt.Dock = DockStyle.Fill;
            this.tableLayoutPanelHaupt.Location = new Point(9, 9);
            this.tableLayoutPanelHaupt.Name = StringTable.hvk(121951);
            this.tableLayoutPanelHaupt.RowCount = 5;
            this.tableLayoutPanelHaupt.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelHaupt.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelHaupt.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelHaupt.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelHaupt.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelHaupt.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelHaupt.Size = new Size(466, 324);
            this.tableLayoutPanelHaupt.TabIndex = 5;
            // 
            // flowLayoutPanelDateiname
            // 
            this.flowLayoutPanelDateiname.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.flowLayoutPanelDateiname.AutoSize = true;
            this.tableLayoutPanelHaupt.SetColumnSpan(this.flowLayoutPanelDateiname, 3);
            this.flowLayoutPanelDateiname.Controls.Add(this.labelNeuerFileName);
            this.flowLayoutPanelDateiname.Controls.Add(this.textBoxNeuerFileName);
            this.flowLayoutPanelDateiname.Location = new Point(0, 214);
            this.flowLayoutPanelDateiname.Margin = new Padding(0);
            this.flowLayoutPanelDateiname.Name = StringTable.hvk(113071);
            this.flowLayoutPanelDateiname.Size = new Size(466, 38);
            this.flowLayoutPanelDateiname.TabIndex = 7;
            // 
            // checkBoxAlleAnwenden
            // 
            this.checkBoxAlleAnwenden.AccessibilityEnabled = true;
            this.checkBoxAlleAnwenden.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Right)
            );
            this.checkBoxAlleAnwenden.AutoSize = true;
            this.checkBoxAlleAnwenden.BeforeTouchSize = new Size(121, 20);
            this.checkBoxAlleAnwenden.Location = new Point(342, 301);
            this.checkBoxAlleAnwenden.Name = StringTable.hvk(115556);
            this.checkBoxAlleAnwenden.Size = new Size(121, 20);
            this.checkBoxAlleAnwenden.TabIndex = 5;
            this.checkBoxAlleAnwenden.Text = StringTable.hvk(115577);
            this.checkBoxAlleAnwenden.CheckStateChanged += new EventHandler(this.checkBoxAlleAnwenden_CheckStateChanged);
            // 
            // flowLayoutPanelStatus
            // 
            this.flowLayoutPanelStatus.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.flowLayoutPanelStatus.AutoSize = true;
            this.tableLayoutPanelHaupt.SetColumnSpan(this.flowLayoutPanelStatus, 2);
            this.flowLayoutPanelStatus.Controls.Add(this.labelInfo);
            this.flowLayoutPanelStatus.Controls.Add(this.labelServerStatus);
            this.flowLayoutPanelStatus.Controls.Add(this.pictureBoxServerStatus);
            this.flowLayoutPanelStatus.Location = new Point(3, 302);
            this.flowLayoutPanelStatus.Margin = new Padding(3, 3, 3, 0);
            this.flowLayoutPanelStatus.Name = StringTable.hvk(115667);
            this.flowLayoutPanelStatus.Size = new Size(304, 20);
            this.flowLayoutPanelStatus.TabIndex = 8;
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelInfo.AutoSize = true;
            this.labelInfo.ForeColor = SystemColors.ControlDarkDark;
            this.labelInfo.Location = new Point(3, 2);
            this.labelInfo.Margin = new Padding(3, 0, 3, 3);
            this.labelInfo.Name = StringTable.hvk(115292);
            this.labelInfo.Size = new Size(61, 15);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = StringTable.hvk(115260);
            // 
            // labelServerStatus
            // 
            this.labelServerStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelServerStatus.AutoSize = true;
            this.labelServerStatus.Location = new Point(70, 2);
            this.labelServerStatus.Margin = new Padding(3, 0, 3, 3);
            this.labelServerStatus.Name = StringTable.hvk(122743);
            this.labelServerStatus.Size = new Size(80, 15);
            this.labelServerStatus.TabIndex = 0;
            this.labelServerStatus.Text = StringTable.hvk(122632);
            // 
            // pictureBoxServerStatus
            // 
            this.pictureBoxServerStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBoxServerStatus.Image = (Image)resources.GetObject(StringTable.hvk(118994));
            this.pictureBoxServerStatus.Location = new Point(153, 0);
            this.pictureBoxServerStatus.Margin = new Padding(0);
            this.pictureBoxServerStatus.Name = StringTable.hvk(119023);
            this.pictureBoxServerStatus.Size = new Size(20, 20);
            this.pictureBoxServerStatus.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxServerStatus.TabIndex = 25;
            this.pictureBoxServerStatus.TabStop = false;
            // 
            // FrmNummerngenerator
            // 
            this.AcceptButton = this.btnÜbernehmen;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(484, 336);
            this.Controls.Add(this.tableLayoutPanelHaupt);
            this.Font = new Font(StringTable.hvk(114867), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.ControlDarkDark;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 375);
            this.Name = StringTable.hvk(115655);
            this.Padding = new Padding(9, 9, 9, 3);
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style.BackColor = SystemColors.Window;
            this.Style.ForeColor = SystemColors.ControlDarkDark;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = StringTable.hvk(115379);
            this.HelpButtonClicked += new CancelEventHandler(this.FrmNummerngenerator_HelpButtonClicked);
            this.FormClosing += new FormClosingEventHandler(this.FrmNummerngenerator_FormClosing);
            this.Load += new EventHandler(this.FrmNummerngenerator_Load);
            this.Shown += new EventHandler(this.FrmNummerngenerator_Shown);
            this.HelpRequested += new HelpEventHandler(this.FrmNummerngenerator_HelpRequested);
            this.flowLayoutPanelSchema.ResumeLayout(false);
            this.flowLayoutPanelSchema.PerformLayout();
            this.tableLayoutPanelHaupt.ResumeLayout(false);
            this.tableLayoutPanelHaupt.PerformLayout();
            this.flowLayoutPanelDateiname.ResumeLayout(false);
            this.flowLayoutPanelDateiname.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAlleAnwenden)).EndInit();
            this.flowLayoutPanelStatus.ResumeLayout(false);
            this.flowLayoutPanelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServerStatus)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
