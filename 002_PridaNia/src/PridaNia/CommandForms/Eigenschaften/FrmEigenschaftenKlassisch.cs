/*
 * Shows and edits the iProperties, material, appearance and physical values of an Inventor
 * document or component occurrence. The constructor translates the labels and stores the document,
 * occurrence and optional new file name. Load reads configuration flags, positions the form, fills
 * everything through LoadProperties and installs a global Enter hook that triggers OK.
 * LoadProperties resolves the working document into mDoc, fills the header fields, the two asset
 * lists and the physical values, and builds a grid of configured properties: a DataTable is the
 * DataSource, the configuration table sits in dataGridView1.Tag, and a hidden index column links
 * each grid row to its configuration row. BtnOK_Click writes it all back inside one transaction,
 * and FormClosing stores column widths, position and size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using IT2023Translate;

using FendaDor;

namespace PridaNia.CommandForms.Eigenschaften
{
    public partial class FrmEigenschaftenKlassisch : ITDefaultForm
    {
        /// <summary>
        /// State of a row's image cell, kept in that cell's Tag. Marked means the row's value and
        /// expression fields were swapped (or an expression was typed), and BtnOK_Click then writes
        /// the row as an expression instead of a typed value.
        /// </summary>
        private enum CellMark
        {
            Plain = 0,
            Marked = 1
        }

        /// <summary>
        /// Host application. It supplies the active document, material and appearance libraries and
        /// the transaction manager used by BtnOK_Click.
        /// </summary>
        private readonly Inventor.Application mApp;
        /// <summary>
        /// Optional target file name. When it is non-empty, the constructor cuts it down to its
        /// first part, and LoadProperties uses its name without extension as the display name and,
        /// for documents never saved, as the part number.
        /// </summary>
        private readonly string mFullFileNameNeu;
        /// <summary>
        /// Document passed by the caller. LoadProperties starts from it on every run, so reloading
        /// after a radio button change never builds on a document substituted earlier.
        /// </summary>
        private readonly Inventor.Document mDocVerwenden;
        /// <summary>
        /// Document actually shown and edited. It can be the occurrence's definition, a drawing's
        /// referenced model, the drawing itself or the active document, depending on
        /// LoadProperties.
        /// </summary>
        private Inventor.Document mDoc;
        /// <summary>
        /// Optional occurrence. When set, its definition document replaces mDocVerwenden, and grid
        /// rows flagged as occurrence properties read from and write to its occurrence property
        /// sets.
        /// </summary>
        private Inventor.ComponentOccurrence mOcc;
        /// <summary>
        /// Blocks both combo box handlers while the code fills or changes the lists. It starts true
        /// and is cleared only after both asset lists load without error, so after a load failure
        /// material and appearance changes are ignored.
        /// </summary>
        private bool mAuswahlGesperrt = true;
        /// <summary>
        /// This flag and the next one pick the sort order passed to the raw dimension calculation:
        /// none, ascending or descending.
        /// </summary>
        private bool mRohmasseSortieren;
        private bool mRohmasseAufsteigend;
        /// <summary>
        /// Passed unchanged to the raw dimension calculation. Load reads it from a section that
        /// depends on whether the document is sheet metal, a plain part or an assembly; it stays
        /// false for any other type.
        /// </summary>
        private bool mbytKvonXplusY;
        private int mbytKaufVerfahren;
        private bool mbytKaufMasseUeberschreibbar;
        private bool mbytKaufDichteUeberschreibbar;
        private double mdblwert_St_Kg_pro_cm3;
        /// <summary>
        /// Global keyboard hook. Load wires it to Enter so the key confirms the dialog, and
        /// FormClosing unhooks it.
        /// </summary>
        private Utilities.GlobalKeyboardHook mSpeicherKeypressMessages;
        /// <summary>
        /// Computed once per LoadProperties run by IstSchreibgeschuetzt. When it is true, the text
        /// boxes become read-only, the asset lists are disabled and BtnOK_Click skips every
        /// document-level write.
        /// </summary>
        private bool mIstSchreibgeschuetzt;
        /// <summary>
        /// Cell whose edit began last. DataGridView1_CellBeginEdit sets it and uses it to place the
        /// overlay control.
        /// </summary>
        private int mintSelectedRowIndex;
        private int mintSelectedColumnIndex;
        /// <summary>
        /// Overlay controls laid over the edited cell, at most one at a time. Each removal sets the
        /// field back to null so the next edit or selection change does not remove it twice.
        /// </summary>
        private DateTimePicker mDateTimePicker1;
        private ComboBox mComboBoxInCell;

        /// <summary>
        /// Parameterless constructor that only builds the controls. It sets none of the readonly
        /// fields, so Load would fail on the null mDoc.
        /// </summary>
        public FrmEigenschaftenKlassisch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. Apart from InitializeComponent it only sets texts and stores state; no
        /// document data is read until the Load event.
        /// </summary>
        public FrmEigenschaftenKlassisch(Inventor.Application oApp, Inventor.Document docVerwenden, Inventor.ComponentOccurrence exemplarVerwenden = null, string fullFileNameNEU = "")
        {
            InitializeComponent();

            // Beschriftung des Formulars
            ITDefaultForm.ListControlTexts(Controls, 11100, null, false);
            // Overwrites selected texts set by ListControlTexts with explicit translations under
            // ids 11100 to 11118.
            labelH31.HeaderText = Translator.Translate(StringTable.hvk(110106), 11100, "", "");
            labelDimZ.Text = Translator.Translate(StringTable.hvk(106183), 11101, "", "");
            labelDimY.Text = Translator.Translate(StringTable.hvk(106179), 11102, "", "");
            labelDimX.Text = Translator.Translate(StringTable.hvk(103699), 11103, "", "");
            labelVolume.Text = Translator.Translate(StringTable.hvk(103717), 11104, "", "");
            labelComment.Text = Translator.Translate(StringTable.hvk(103775), 11105, "", "");
            labelVendor.Text = Translator.Translate(StringTable.hvk(103694), 11106, "", "");
            labelPartNumber.Text = Translator.Translate(StringTable.hvk(106191), 11107, "", "");
            labelTitle.Text = Translator.Translate(StringTable.hvk(103760), 11108, "", "");
            labelMass.Text = Translator.Translate(StringTable.hvk(110312), 11109, "", "");
            labelAppearance.Text = Translator.Translate(StringTable.hvk(110245), 11110, "", "");
            labelMaterial.Text = Translator.Translate(StringTable.hvk(110128), 11111, "", "");
            labelDisplayName.Text = Translator.Translate(StringTable.hvk(110139), 11112, "", "");
            checkBoxAdvResetDisplayName.Text = Translator.Translate(StringTable.hvk(98964), 11113, "", "");
            sfButtonPartNumber.Text = Translator.Translate(StringTable.hvk(98894), 11114, "", "");
            labelArea.Text = Translator.Translate(StringTable.hvk(103743), 11115, "", "");
            radioButtonDrawing.Text = Translator.Translate(StringTable.hvk(104065), 11116, "", "");
            radioButtonModel.Text = Translator.Translate(StringTable.hvk(110270), 11117, "", "");
            labelActiveEdit.Text = Translator.Translate(StringTable.hvk(110185), 11118, "", "");
            // Styles labelActiveEdit and hides it. LoadProperties shows it only when at least one
            // occurrence property row is read, and copies its colours and font onto those rows.
            labelActiveEdit.Font = new Font(labelActiveEdit.Font, FontStyle.Bold);
            labelActiveEdit.ForeColor = Color.Olive;
            labelActiveEdit.BackColor = Color.Azure;
            labelActiveEdit.Visible = false;

            // Beschriftung des Headers
            labelFormTitle.Text = Translator.Translate(StringTable.hvk(98872), 11126, "", "");
            // Appends a separator and the translated active project name to the caption that
            // InitializeComponent set.
            Text = Text + StringTable.hvk(99258) + Translator.Translate(StringTable.hvk(99140), 5000, ProjectManager.ActiveProject, "");

            mApp = oApp;
            mDocVerwenden = docVerwenden;
            mDoc = docVerwenden;
            mOcc = exemplarVerwenden;
            mFullFileNameNeu = fullFileNameNEU;
            // Splits the new file name on the characters of a looked-up key, dropping empty
            // pieces, and keeps only the first piece.
            if (mFullFileNameNeu.Length > 0)
            {
                var parts = mFullFileNameNeu.Split(StringTable.hvk(110102).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                mFullFileNameNeu = parts[0];
            }

            // OK, Cancel, Help, CellClick and CellEndEdit are wired here, while the other grid and
            // form events are wired in InitializeComponent.
            btnAbbrechen.Click += BtnAbbrechen_Click;
            btnHilfe.Click += Button1_Click;
            btnOK.Click += BtnOK_Click;
            dataGridView1.CellClick += DataGridView1_CellClick;
            dataGridView1.CellEndEdit += DataGridView1_CellEndEdit;
        }

        /// <summary>
        /// Reads every configuration value that LoadProperties and LoadPhysicalProperties depend
        /// on, so these reads must come before the LoadProperties call near the end.
        /// </summary>
        private void FrmEigenschaftenKlassisch_Load(object sender, EventArgs e)
        {
            var keySectionAnzeige = StringTable.hvk(106714);
            var keySection = StringTable.hvk(107300);

            // Defaults to checked. Convert.ToBoolean returns false for a null string but throws on
            // other non-boolean text, and the empty catch then keeps the default of true.
            checkBoxAdvResetDisplayName.Checked = true;
            string stValue;
            try
            {
                Configuration.ReadLine(keySectionAnzeige, StringTable.hvk(107725), out stValue);
                checkBoxAdvResetDisplayName.Checked = Convert.ToBoolean(stValue);
            }
            catch
            {
            }

            // The same flag is read from a different configuration section for sheet-metal parts,
            // other parts and assemblies. bool.TryParse leaves it false on missing or bad text.
            mbytKvonXplusY = false;
            if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                if (CommonTools.Blechtools.IstBlech(mDoc))
                {
                    Configuration.ReadLine(StringTable.hvk(107704), StringTable.hvk(113202), out stValue);
                }
                else
                {
                    Configuration.ReadLine(StringTable.hvk(113615), StringTable.hvk(113202), out stValue);
                }

                bool.TryParse(stValue, out mbytKvonXplusY);
            }
            else if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                Configuration.ReadLine(StringTable.hvk(113644), StringTable.hvk(113202), out stValue);
                bool.TryParse(stValue, out mbytKvonXplusY);
            }

            // Each TryParse writes its out argument even when it fails, so an unreadable entry
            // gives false or 0 rather than keeping an earlier value.
            Configuration.ReadLine(keySection, StringTable.hvk(113912), out stValue);
            bool.TryParse(stValue, out mRohmasseSortieren);
            Configuration.ReadLine(keySection, StringTable.hvk(113710), out stValue);
            bool.TryParse(stValue, out mRohmasseAufsteigend);
            Configuration.ReadLine(keySection, StringTable.hvk(112491), out stValue);
            bool.TryParse(stValue, out mbytKaufMasseUeberschreibbar);
            Configuration.ReadLine(keySection, StringTable.hvk(115454), out stValue);
            int.TryParse(stValue, out mbytKaufVerfahren);
            Configuration.ReadLine(keySection, StringTable.hvk(114720), out stValue);
            bool.TryParse(stValue, out mbytKaufDichteUeberschreibbar);
            // A failed parse sets the field to 0 and overwrites this preset, so the check below
            // restores 10.0. Examples: an entry of "0" or "abc" gives 0, which is below 0.001 and
            // becomes 10.0; "7.85" stays 7.85 under the current culture.
            mdblwert_St_Kg_pro_cm3 = 10.0;
            Configuration.ReadLine(keySection, StringTable.hvk(115360), out stValue);
            double.TryParse(stValue, out mdblwert_St_Kg_pro_cm3);
            if (mdblwert_St_Kg_pro_cm3 < 0.001)
            {
                mdblwert_St_Kg_pro_cm3 = 10.0;
            }

            // PositionForm gets the stored position and size and a minimum of 500 by 650 pixels.
            var minSize = new Size(500, 650);
            PositionForm(mApp, Properties.Settings.Default.Eigenschaften_LetztePos, Properties.Settings.Default.Eigenschaften_LetzteSize, minSize, true);
            LoadProperties();

            // The hook is installed only after LoadProperties, so Enter presses during loading
            // cannot trigger OK.
            mSpeicherKeypressMessages = new Utilities.GlobalKeyboardHook();
            mSpeicherKeypressMessages.HookedKeys.Add(Keys.Enter);
            mSpeicherKeypressMessages.KeyUp += KeyboardHook_KeyUp;
            mSpeicherKeypressMessages.hook();
            mSpeicherKeypressMessages.Activated = true;
        }

        /// <summary>
        /// Enter presses picked up by the hook clear the hook's Activated flag and click OK, which
        /// saves and closes the form. Other keys are passed on with Handled set to false.
        /// </summary>
        private void KeyboardHook_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mSpeicherKeypressMessages.Activated = false;
                btnOK.PerformClick();
                e.Handled = true;
                return;
            }

            e.Handled = false;
        }

        /// <summary>
        /// Rebuilds every control from the resolved document and can run repeatedly, because
        /// RadioButtonDrawing_CheckedChanged calls it again. Any exception ends the fill early and
        /// is shown in a message box.
        /// </summary>
        private void LoadProperties()
        {
            Type propertyType = null;
            string expression = null;
            try
            {
                mDoc = mDocVerwenden;
                if (mOcc != null)
                {
                    // For an occurrence, its definition's document is edited instead of the
                    // caller's document.
                    mDoc = (Inventor.Document)mOcc.Definition.Document;
                }

                panel1.Enabled = true;
                // For a drawing, the model is taken from the base view. If the model choice is
                // selected but no model exists, the drawing itself is used, the drawing choice is
                // forced and the panel is disabled. Setting radioButtonDrawing.Checked raises
                // RadioButtonDrawing_CheckedChanged, which runs this method again.
                if (mDoc is Inventor.DrawingDocument drawingDoc)
                {
                    mDoc = CommonTools.DrawingTools.ReferenceFromBaseView(drawingDoc);
                    if (radioButtonModel.Checked)
                    {
                        if (mDoc == null)
                        {
                            mDoc = drawingDoc;
                            radioButtonDrawing.Checked = true;
                            panel1.Enabled = false;
                        }
                    }
                    else
                    {
                        // The drawing choice edits the application's active document. When no
                        // referenced model exists, the panel is also greyed out and disabled,
                        // since switching is pointless.
                        if (mDoc == null)
                        {
                            radioButtonModel.ForeColor = SystemColors.WindowText;
                            radioButtonDrawing.ForeColor = SystemColors.WindowText;
                            radioButtonModel.BackColor = SystemColors.Control;
                            radioButtonDrawing.BackColor = SystemColors.Control;
                            panel1.BackColor = SystemColors.Control;
                            panel1.Enabled = false;
                        }

                        mDoc = (Inventor.Document)mApp.ActiveDocument;
                    }

                    panel1.Visible = true;
                }
                else
                {
                    panel1.Visible = false;
                }

                // Must be computed before the fields below, which all use it to decide on ReadOnly
                // and Enabled.
                mIstSchreibgeschuetzt = IstSchreibgeschuetzt(mDoc);

                // The model state label appears only when the document reports a non-empty model
                // state name, which is passed into the translated text.
                if (string.IsNullOrEmpty(mDoc.ModelStateName))
                {
                    labelModelState.Text = string.Empty;
                    labelModelState.Visible = false;
                }
                else
                {
                    labelModelState.Visible = true;
                    labelModelState.Text = Translator.Translate(StringTable.hvk(115518), 11135, mDoc.ModelStateName, "");
                }

                // Occurrence icons take precedence over the plain document icons. A document type
                // outside part, assembly, presentation and drawing shows an error and stops the
                // load with all fields empty.
                if (mOcc != null)
                {
                    if (mOcc.DefinitionDocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
                    {
                        pictureBox1.Image = Properties.Resources.IPT_Exemplar_32;
                    }
                    else if (mOcc.DefinitionDocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
                    {
                        pictureBox1.Image = Properties.Resources.IAM_Exemplar_32;
                    }
                }
                else if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
                {
                    pictureBox1.Image = Properties.Resources.IPT32;
                }
                else if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    pictureBox1.Image = Properties.Resources.IAM32;
                }
                else if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kPresentationDocumentObject)
                {
                    pictureBox1.Image = Properties.Resources.IPN32;
                }
                else if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kDrawingDocumentObject)
                {
                    if (((Inventor.DrawingDocument)mDoc).IsInventorDWG)
                    {
                        pictureBox1.Image = Properties.Resources.DWG32;
                    }
                    else
                    {
                        pictureBox1.Image = Properties.Resources.IDW32;
                    }
                }
                else
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(115956), 11120, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Read-only documents get the standard-part icons, replacing whatever icon was
                // chosen above.
                if (mIstSchreibgeschuetzt)
                {
                    if (mOcc == null)
                    {
                        pictureBox1.Image = Properties.Resources.Normteil32;
                    }
                    else
                    {
                        pictureBox1.Image = Properties.Resources.Normteil_Exemplar_32;
                    }
                }

                // Only part documents have editable material and appearance; for all other types
                // both lists are disabled.
                if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
                {
                    var partDoc = (Inventor.PartDocument)mDoc;
                    try
                    {
                        var materialLibrary = mApp.ActiveMaterialLibrary;
                        var appearanceLibrary = mApp.ActiveAppearanceLibrary;
                        var docMaterials = partDoc.MaterialAssets;
                        var docAppearances = partDoc.AppearanceAssets;

                        // The material list is built in two sorted blocks, the document's own
                        // assets first and then the active library's, with Sorted off so that
                        // grouping survives. A name found in both appears twice. maxWidth tracks
                        // the widest name so the drop-down is wide enough.
                        var maxWidth = 0;
                        mAuswahlGesperrt = true;
                        comboBoxMaterial.Items.Clear();
                        comboBoxMaterial.Sorted = false;
                        var names = new List<string>();
                        foreach (Inventor.Asset asset in docMaterials)
                        {
                            names.Add(asset.DisplayName);
                            maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(asset.DisplayName, comboBoxMaterial.Font).Width);
                        }

                        names.Sort();
                        comboBoxMaterial.Items.AddRange(names.ToArray());
                        names.Clear();
                        foreach (Inventor.Asset asset in materialLibrary.MaterialAssets)
                        {
                            names.Add(asset.DisplayName);
                            maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(asset.DisplayName, comboBoxMaterial.Font).Width);
                        }

                        names.Sort();
                        comboBoxMaterial.Items.AddRange(names.ToArray());
                        if (maxWidth > 0)
                        {
                            // Example: a widest name of 180 pixels and a 17 pixel scroll bar give
                            // a drop-down 197 pixels wide.
                            comboBoxMaterial.DropDownWidth = maxWidth + SystemInformation.VerticalScrollBarWidth;
                        }

                        // Selecting the item runs ComboBoxMaterial_SelectedIndexChanged, but
                        // mAuswahlGesperrt is still true here, so no material is reapplied during
                        // loading.
                        comboBoxMaterial.SelectedItem = partDoc.ActiveMaterial.DisplayName;
                        toolTip1.SetToolTip(comboBoxMaterial, comboBoxMaterial.Text);
                        comboBoxMaterial.Enabled = true;

                        maxWidth = 0;
                        comboBoxAppearance.Items.Clear();
                        comboBoxAppearance.Sorted = false;
                        names.Clear();
                        // When the appearance does not come from the material, a translated entry
                        // is placed first. ComboBoxAppearance_SelectedIndexChanged compares
                        // against a translation with the same id 11130 and removes or reinserts
                        // this entry at index 0.
                        if (partDoc.AppearanceSourceType != Inventor.AppearanceSourceTypeEnum.kMaterialAppearance)
                        {
                            comboBoxAppearance.Items.Add(Translator.Translate(StringTable.hvk(115852), 11130, "", ""));
                        }

                        foreach (Inventor.Asset asset in docAppearances)
                        {
                            names.Add(asset.DisplayName);
                            maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(asset.DisplayName, comboBoxMaterial.Font).Width);
                        }

                        names.Sort();
                        comboBoxAppearance.Items.AddRange(names.ToArray());
                        names.Clear();
                        foreach (Inventor.Asset asset in appearanceLibrary.AppearanceAssets)
                        {
                            names.Add(asset.DisplayName);
                            maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(asset.DisplayName, comboBoxMaterial.Font).Width);
                        }

                        names.Sort();
                        comboBoxAppearance.Items.AddRange(names.ToArray());
                        if (maxWidth > 0)
                        {
                            comboBoxAppearance.DropDownWidth = maxWidth + SystemInformation.VerticalScrollBarWidth;
                        }

                        comboBoxAppearance.SelectedItem = partDoc.ActiveAppearance.DisplayName;
                        toolTip1.SetToolTip(comboBoxAppearance, comboBoxAppearance.Text);
                        comboBoxAppearance.Enabled = true;
                        // Handlers are released only once both lists are filled. If any asset call
                        // throws, the catch below shows an error and the lists stay locked.
                        mAuswahlGesperrt = false;
                    }
                    catch
                    {
                        var message = Translator.Translate(StringTable.hvk(115878), 11121, "", "") + StringTable.hvk(122361) + Translator.Translate(StringTable.hvk(122253), 11122, "", "");
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, message, StringTable.hvk(122216), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Read-only parts still get filled lists so the current values are visible,
                    // but both lists are disabled.
                    if (mIstSchreibgeschuetzt)
                    {
                        comboBoxMaterial.Enabled = false;
                        comboBoxAppearance.Enabled = false;
                    }
                }
                else
                {
                    comboBoxMaterial.Enabled = false;
                    comboBoxAppearance.Enabled = false;
                }

                // Summary and design properties are taken by set index, 1 and 3. Title and Comment
                // come from set 1; part number and Vendor come from set 3.
                textBoxExtTitle.Text = (string)mDoc.PropertySets[1].get_Item(StringTable.hvk(122119)).Value;
                if (mIstSchreibgeschuetzt)
                {
                    textBoxExtTitle.ReadOnly = true;
                }

                // A document saved at least once reads its part number from the property and
                // enables the button, whose Tag holds the saved file name without extension for
                // SfButtonPartNumber_Click. An unsaved document takes its part number from its
                // display name or from the new file name.
                sfButtonPartNumber.Enabled = false;
                if (mDoc.FileSaveCounter > 0)
                {
                    textBoxExtPartNumber.Text = (string)mDoc.PropertySets[3].get_Item(StringTable.hvk(122147)).Value;
                    sfButtonPartNumber.Enabled = true;
                    sfButtonPartNumber.Tag = Path.GetFileNameWithoutExtension(mDoc.FullFileName);
                    if (mFullFileNameNeu.Length == 0)
                    {
                        textBoxExtDisplayName.Text = mDoc.DisplayName;
                    }
                    else
                    {
                        textBoxExtDisplayName.Text = Path.GetFileNameWithoutExtension(mFullFileNameNeu);
                    }
                }
                else if (mFullFileNameNeu.Length == 0)
                {
                    textBoxExtPartNumber.Text = mDoc.DisplayName;
                    textBoxExtDisplayName.Text = mDoc.DisplayName;
                }
                else
                {
                    textBoxExtPartNumber.Text = Path.GetFileNameWithoutExtension(mFullFileNameNeu);
                    textBoxExtDisplayName.Text = textBoxExtPartNumber.Text;
                }

                textBoxExtDisplayName.ReadOnly = true;
                // Whatever the branches above put into the part number box, this line replaces it
                // with the stored property value.
                textBoxExtPartNumber.Text = (string)mDoc.PropertySets[3].get_Item(StringTable.hvk(122147)).Value;
                if (mIstSchreibgeschuetzt)
                {
                    textBoxExtPartNumber.ReadOnly = true;
                    sfButtonPartNumber.Enabled = false;
                }

                textBoxExtVendor.Text = (string)mDoc.PropertySets[3].get_Item(StringTable.hvk(122174)).Value;
                if (mIstSchreibgeschuetzt)
                {
                    textBoxExtVendor.ReadOnly = true;
                }

                // Physical values are loaded between the Vendor and Comment fields; they depend on
                // mIstSchreibgeschuetzt and on the flags read in Load.
                LoadPhysicalProperties();

                textBoxExtComment.Text = (string)mDoc.PropertySets[1].get_Item(StringTable.hvk(122581)).Value;
                if (mIstSchreibgeschuetzt)
                {
                    textBoxExtComment.ReadOnly = true;
                }

                // The grid definition is read as XML and converted to the configuration table.
                // Each of its rows describes one property: name, type, default, list and
                // occurrence flags.
                Configuration.ReadLine(StringTable.hvk(122594), StringTable.hvk(122502), out var configXml);
                var configTable = ConfigurationConverters.Xml2DataTable(StringTable.hvk(122502), configXml);
                // Six columns in this order: name (read-only), value, type (read-only), then three
                // hidden ones for expression, list values and the configuration row index.
                // DataGridView1_CellClick relies on the value column being at index 1.
                var gridTable = new DataTable();
                var nameColumn = gridTable.Columns.Add(StringTable.hvk(122558), typeof(string));
                nameColumn.Caption = Translator.Translate(StringTable.hvk(122558), 11123, "", "");
                nameColumn.ReadOnly = true;
                gridTable.Columns.Add(StringTable.hvk(122778), typeof(string)).Caption = Translator.Translate(StringTable.hvk(122778), 11124, "", "");
                var typeColumn = gridTable.Columns.Add(StringTable.hvk(122802), typeof(string));
                typeColumn.Caption = Translator.Translate(StringTable.hvk(122802), 11125, "", "");
                typeColumn.ReadOnly = true;
                gridTable.Columns.Add(StringTable.hvk(122541), typeof(string));
                gridTable.Columns.Add(StringTable.hvk(122791), typeof(string));
                gridTable.Columns.Add(StringTable.hvk(122457), typeof(int));

                // A row is skipped with continue when it is an occurrence property and no
                // occurrence is given, or when the property's actual type does not match the
                // configured type. The grid can therefore hold fewer rows than the configuration,
                // and the index column records which configuration row each grid row came from.
                for (var rowIndex = 0; rowIndex < configTable.Rows.Count; rowIndex++)
                {
                    var configRow = configTable.Rows[rowIndex];
                    var gridRow = gridTable.NewRow();
                    gridRow[StringTable.hvk(122457)] = rowIndex;
                    gridRow[StringTable.hvk(122558)] = configRow[StringTable.hvk(122558)];

                    // The occurrence flag counts only if the column exists, the cell is not DBNull
                    // and the value is true. Configurations without that column treat every row as
                    // a document property.
                    var isOccurrenceProperty = configTable.Columns.Contains(StringTable.hvk(122482))
                        && configRow[StringTable.hvk(122482)] != DBNull.Value
                        && (bool)configRow[StringTable.hvk(122482)];

                    object value;
                    if (isOccurrenceProperty)
                    {
                        if (mOcc == null)
                        {
                            continue;
                        }

                        // Occurrence property sets are switched on to read them. FormClosing
                        // switches them off again when the checked set is still empty.
                        if (!mOcc.OccurrencePropertySetsEnabled)
                        {
                            mOcc.OccurrencePropertySetsEnabled = true;
                        }

                        value = CommonTools.PropertiesIO.GetIpropertyValue(mOcc.OccurrencePropertySets, configRow, out propertyType, out expression);
                        labelActiveEdit.Visible = true;
                    }
                    else
                    {
                        value = CommonTools.PropertiesIO.GetIpropertyValue(mDoc.PropertySets, configRow, out propertyType, out expression);
                    }

                    if (value != null)
                    {
                        var typeName = (string)configRow[StringTable.hvk(122724)];
                        // Type names are compared with translated texts (ids 1340 to 1343), so
                        // they must match the configuration in the current language. Dates equal
                        // to 1601-01-01 are shown empty, other dates as short date strings;
                        // booleans become translated texts.
                        if (typeName == Translator.Translate(StringTable.hvk(118818), 1340, "", ""))
                        {
                            if (propertyType != typeof(string))
                            {
                                continue;
                            }
                        }
                        else if (typeName == Translator.Translate(StringTable.hvk(118831), 1341, "", ""))
                        {
                            if (propertyType != typeof(double))
                            {
                                continue;
                            }
                        }
                        else if (typeName == Translator.Translate(StringTable.hvk(119259), 1342, "", ""))
                        {
                            if (propertyType != typeof(DateTime))
                            {
                                continue;
                            }

                            if ((DateTime)value == new DateTime(1601, 1, 1))
                            {
                                value = "";
                            }
                            else
                            {
                                value = ((DateTime)value).ToShortDateString();
                            }
                        }
                        else if (typeName == Translator.Translate(StringTable.hvk(119169), 1343, "", ""))
                        {
                            if (propertyType != typeof(bool))
                            {
                                continue;
                            }

                            value = (bool)value ? Translator.Translate(StringTable.hvk(119187), 1344, "", "") : Translator.Translate(StringTable.hvk(119190), 1345, "", "");
                        }
                    }

                    gridRow[StringTable.hvk(122802)] = configRow[StringTable.hvk(122724)];
                    // Without a property value, the configured default is shown if there is one,
                    // and the expression stays DBNull. With a value, the expression returned by
                    // GetIpropertyValue is stored in the hidden expression column.
                    if (value == null)
                    {
                        if (!(configRow[StringTable.hvk(119198)] is DBNull))
                        {
                            gridRow[StringTable.hvk(122778)] = configRow[StringTable.hvk(119198)].ToString();
                        }
                    }
                    else
                    {
                        gridRow[StringTable.hvk(122778)] = value.ToString();
                        gridRow[StringTable.hvk(122541)] = expression;
                    }

                    // For list-enabled rows, the value is kept only if it occurs in the list
                    // string, otherwise the cell is blanked. This is a substring test on the whole
                    // string: with a list holding "AB", the value "A" also passes.
                    if (value != null && configRow[StringTable.hvk(119208)] is bool listEnabled && listEnabled)
                    {
                        var listValues = configRow[StringTable.hvk(122791)] as string;
                        if (!string.IsNullOrEmpty(listValues))
                        {
                            configRow[StringTable.hvk(122791)] = listValues;
                            if (listValues.Contains(value.ToString()))
                            {
                                gridRow[StringTable.hvk(122778)] = value.ToString();
                            }
                            else
                            {
                                gridRow[StringTable.hvk(122778)] = "";
                            }
                        }
                    }

                    gridTable.Rows.Add(gridRow);
                }

                dataGridView1.DataSource = gridTable;
                // The configuration table goes into the grid's Tag so GetConfigRow can reach a
                // row's list and type settings later.
                dataGridView1.Tag = configTable;
                dataGridView1.Columns[StringTable.hvk(122541)].Visible = false;
                dataGridView1.Columns[StringTable.hvk(122791)].Visible = false;
                dataGridView1.Columns[StringTable.hvk(122457)].Visible = false;
                // The image column is unbound and added only once, since LoadProperties can run
                // again on the same grid. A row with an expression shows the fx image and starts
                // as Plain.
                if (!dataGridView1.Columns.Contains(StringTable.hvk(119056)))
                {
                    var imageColumn = new DataGridViewImageColumn
                    {
                        Name = StringTable.hvk(119056),
                        HeaderText = StringTable.hvk(119056),
                        ImageLayout = DataGridViewImageCellLayout.Normal
                    };
                    dataGridView1.Columns.Add(imageColumn);
                }

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    var rowExpression = row.Cells[StringTable.hvk(122541)].Value as string;
                    if (!string.IsNullOrEmpty(rowExpression))
                    {
                        row.Cells[StringTable.hvk(119056)].Value = Properties.Resources.fx_klein;
                    }
                    else
                    {
                        row.Cells[StringTable.hvk(119056)].Value = Properties.Resources.leer;
                    }

                    row.Cells[StringTable.hvk(119056)].Tag = CellMark.Plain;
                    var configIndex = (int)row.Cells[StringTable.hvk(122457)].Value;
                    // Occurrence property rows copy labelActiveEdit's colours and font and stay
                    // editable even in a read-only document, because they are written to the
                    // occurrence and not to the file.
                    if (configTable.Columns.Contains(StringTable.hvk(122482)) && configTable.Rows[configIndex][StringTable.hvk(122482)] is bool occurrenceProperty && occurrenceProperty)
                    {
                        row.DefaultCellStyle.ForeColor = labelActiveEdit.ForeColor;
                        row.DefaultCellStyle.BackColor = labelActiveEdit.BackColor;
                        row.DefaultCellStyle.Font = labelActiveEdit.Font;
                        continue;
                    }

                    if (mIstSchreibgeschuetzt)
                    {
                        row.ReadOnly = true;
                    }
                }

                // Seven widths: the six table columns plus the image column. Without stored
                // widths, each column is as wide as its widest header or non-image cell text plus
                // a scroll bar width.
                var widths = new int[7];
                var parsedCount = 0;
                if (string.IsNullOrEmpty(Properties.Settings.Default.Eigenschaften_Klassisch_Spaltenbreiten))
                {
                    foreach (DataGridViewColumn column in dataGridView1.Columns)
                    {
                        var width = TextRenderer.MeasureText(column.HeaderText, column.InheritedStyle.Font).Width;
                        foreach (DataGridViewRow row in dataGridView1.Rows)
                        {
                            if (!(column is DataGridViewImageColumn) && row.Cells[column.Name].Value != null)
                            {
                                width = Math.Max(width, TextRenderer.MeasureText(row.Cells[column.Name].Value.ToString(), row.Cells[column.Name].Style.Font).Width);
                            }
                        }

                        column.Width = width + SystemInformation.VerticalScrollBarWidth;
                    }
                }
                else
                {
                    // Stored widths are used only when there are exactly seven '|'-separated parts
                    // and all seven parse, for example "120|90|60|50|50|40|20". Otherwise the
                    // columns keep their current widths.
                    var widthTexts = Properties.Settings.Default.Eigenschaften_Klassisch_Spaltenbreiten.Split('|', StringSplitOptions.None);
                    if (widthTexts.Length == 7)
                    {
                        for (var i = 0; i < widthTexts.Length; i++)
                        {
                            if (int.TryParse(widthTexts[i], out widths[i]))
                            {
                                parsedCount++;
                            }
                        }
                    }

                    if (parsedCount == 7)
                    {
                        for (var i = 0; i < widthTexts.Length; i++)
                        {
                            dataGridView1.Columns[i].Width = widths[i];
                        }
                    }
                }

                // Sorting is turned off because GetGridRow maps a display row index straight to
                // the DataTable row index, which only holds while the rows stay in insertion
                // order.
                foreach (DataGridViewColumn column in dataGridView1.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, StringTable.hvk(119456), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills mass, area, dimensions and volume from the raw dimension calculation. It also runs
        /// after a mass or volume override is cleared, so the computed values and the computed icon
        /// return.
        /// </summary>
        private void LoadPhysicalProperties()
        {
            var sortierung = CommonTools.PhysicalProperties.Sortierreihenfolge.Keine;
            if (mRohmasseSortieren)
            {
                sortierung = mRohmasseAufsteigend
                    ? CommonTools.PhysicalProperties.Sortierreihenfolge.Aufsteigend
                    : CommonTools.PhysicalProperties.Sortierreihenfolge.Absteigend;
            }

            Configuration.ReadLine(StringTable.hvk(124221), StringTable.hvk(124619), out var stValue);
            bool.TryParse(stValue, out var zusatzOption);
            var info = CommonTools.PhysicalProperties.RohabmaßeAuslesen(mDoc, mbytKvonXplusY, sortierung, mbytKaufVerfahren, mbytKaufMasseUeberschreibbar, mbytKaufDichteUeberschreibbar, zusatzOption, mdblwert_St_Kg_pro_cm3);
            // Mass and volume are shown only when the calculation returns text for them, in which
            // case the box keeps whatever it held before. The icon beside each tells a stored
            // override apart from a computed value.
            if (info.Masse.Length > 0)
            {
                textBoxExtMass.Text = info.Masse;
                if (info.MasseÜberschrieben)
                {
                    pictureBoxMass.Image = Properties.Resources.Wert_überschrieben;
                }
                else
                {
                    pictureBoxMass.Image = Properties.Resources.Wert_berechnet;
                }
            }

            if (mIstSchreibgeschuetzt)
            {
                textBoxExtMass.ReadOnly = true;
            }

            // Area is always replaced and is never editable.
            textBoxExtArea.Text = info.Fläche;
            textBoxExtArea.ReadOnly = true;

            // Part and assembly dimensions use different configuration sections and a different
            // key for the Z caption. For other document types the dimension boxes are cleared and
            // hidden.
            if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                ShowDimensions(StringTable.hvk(124221), StringTable.hvk(127502), info);
            }
            else if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                ShowDimensions(StringTable.hvk(68938), StringTable.hvk(68902), info);
            }
            else
            {
                textBoxExtDimX.Text = "";
                textBoxExtDimY.Text = "";
                textBoxExtDimZ.Text = "";
                textBoxExtDimX.Visible = false;
                textBoxExtDimY.Visible = false;
                textBoxExtDimZ.Visible = false;
            }

            if (info.Volumen.Length > 0)
            {
                textBoxExtVol.Text = info.Volumen;
                if (info.VolumenÜberschrieben)
                {
                    pictureBoxVolume.Image = Properties.Resources.Wert_überschrieben;
                }
                else
                {
                    pictureBoxVolume.Image = Properties.Resources.Wert_berechnet;
                }
            }

            if (mIstSchreibgeschuetzt)
            {
                textBoxExtDimX.ReadOnly = true;
                textBoxExtDimY.ReadOnly = true;
                textBoxExtDimZ.ReadOnly = true;
                textBoxExtVol.ReadOnly = true;
            }
        }

        /// <summary>
        /// Sets the dimension labels and boxes from the configuration section. SaveDimensions reads
        /// the same combined flag, so the shown layout and the written properties stay in step.
        /// </summary>
        private void ShowDimensions(string section, string keyDimZ, CommonTools.PhysicalProperties.HalbzeugInfo info)
        {
            Configuration.ReadLine(section, StringTable.hvk(124667), out var stValue);
            bool.TryParse(stValue, out var zusammengefasst);
            // Combined mode puts dX, dY and dZ into the X box, joined by a looked-up separator,
            // and hides the Y and Z rows. Example: 100, 50 and 20 with a separator "x" give
            // "100x50x20".
            if (zusammengefasst)
            {
                Configuration.ReadLine(section, StringTable.hvk(124561), out var caption);
                if (caption.Length == 0)
                {
                    caption = StringTable.hvk(124571);
                }

                labelDimX.Text = caption + StringTable.hvk(124587);
                labelDimY.Visible = false;
                labelDimZ.Visible = false;
                textBoxExtDimX.Text = info.dX + StringTable.hvk(124597) + info.dY + StringTable.hvk(124597) + info.dZ;
                textBoxExtDimY.Visible = false;
                textBoxExtDimZ.Visible = false;
                return;
            }

            // Each caption falls back to a fixed default when its configuration entry is empty,
            // and a looked-up suffix is appended to every caption.
            Configuration.ReadLine(section, StringTable.hvk(124506), out var captionX);
            if (captionX.Length == 0)
            {
                captionX = StringTable.hvk(124695);
            }

            Configuration.ReadLine(section, StringTable.hvk(124719), out var captionY);
            if (captionY.Length == 0)
            {
                captionY = StringTable.hvk(127613);
            }

            Configuration.ReadLine(section, keyDimZ, out var captionZ);
            if (captionZ.Length == 0)
            {
                captionZ = StringTable.hvk(127543);
            }

            labelDimX.Text = captionX + StringTable.hvk(124587);
            labelDimY.Text = captionY + StringTable.hvk(124587);
            labelDimZ.Text = captionZ + StringTable.hvk(124587);
            labelDimY.Visible = true;
            labelDimZ.Visible = true;
            textBoxExtDimX.Text = info.dX;
            textBoxExtDimY.Text = info.dY;
            textBoxExtDimZ.Text = info.dZ;
            textBoxExtDimY.Visible = true;
            textBoxExtDimZ.Visible = true;
        }

        /// <summary>
        /// Before every edit, any previous overlay is removed. An overlay is then built only for
        /// data rows in the column named by the looked-up key: a date picker for date rows, or a
        /// drop-down for list-enabled text rows and boolean rows. Any other row keeps the grid's
        /// own text editing.
        /// </summary>
        private void DataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            mintSelectedRowIndex = e.RowIndex;
            mintSelectedColumnIndex = e.ColumnIndex;
            if (mDateTimePicker1 != null)
            {
                dataGridView1.Controls.Remove(mDateTimePicker1);
                mDateTimePicker1 = null;
            }
            else if (mComboBoxInCell != null)
            {
                dataGridView1.Controls.Remove(mComboBoxInCell);
                mComboBoxInCell = null;
            }

            if (mintSelectedRowIndex <= -1 || dataGridView1.Columns[mintSelectedColumnIndex].Name != StringTable.hvk(66453))
            {
                return;
            }

            var gridRow = GetGridRow(mintSelectedRowIndex);
            var cellRectangle = dataGridView1.GetCellDisplayRectangle(mintSelectedColumnIndex, mintSelectedRowIndex, false);
            var configRow = GetConfigRow(mintSelectedRowIndex);

            if ((string)gridRow[StringTable.hvk(66450)] == Translator.Translate(StringTable.hvk(66484), 1342, "", ""))
            {
                // The picker covers the cell and keeps the DataRow in its Tag. The 1601-01-01 date
                // clears its check box, and any other parsable date is preset. Text that does not
                // parse leaves the picker at its default.
                mDateTimePicker1 = new DateTimePicker
                {
                    ShowCheckBox = true,
                    Location = cellRectangle.Location,
                    Size = cellRectangle.Size,
                    Tag = gridRow
                };
                if (gridRow[StringTable.hvk(66453)] is string dateText && DateTime.TryParse(dateText, out var date))
                {
                    if (date == new DateTime(1601, 1, 1))
                    {
                        mDateTimePicker1.Checked = false;
                    }
                    else
                    {
                        mDateTimePicker1.Value = date;
                    }
                }

                // The handler is attached after the preset values, so presetting does not trigger
                // a write-back.
                mDateTimePicker1.ValueChanged += DateTimePicker1_ValueChanged;
                dataGridView1.Controls.Add(mDateTimePicker1);
                return;
            }

            string[] listItems = null;
            // The text type is checked on the grid row, while the boolean type is checked on the
            // configuration row. For a list, the list string is split on the characters of a
            // looked-up key, and empty pieces are dropped.
            if ((string)gridRow[StringTable.hvk(66450)] == Translator.Translate(StringTable.hvk(66402), 1340, "", ""))
            {
                if (configRow[StringTable.hvk(66411)] is bool listEnabled && listEnabled)
                {
                    listItems = ((string)configRow[StringTable.hvk(66756)]).Split(StringTable.hvk(67189).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                }
            }
            else if ((string)configRow[StringTable.hvk(67184)] == Translator.Translate(StringTable.hvk(67533), 1343, "", ""))
            {
                listItems = new[]
                {
                    Translator.Translate(StringTable.hvk(67552), 1344, "", ""),
                    Translator.Translate(StringTable.hvk(71989), 1345, "", "")
                };
            }

            if (listItems == null)
            {
                return;
            }

            var maxWidth = 0;
            foreach (var item in listItems)
            {
                maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(item, dataGridView1.Font).Width);
            }

            // The drop-down is as wide as its widest item. It selects the current cell text when
            // it is among the items and the first item otherwise, then opens immediately so one
            // click edits the cell.
            mComboBoxInCell = new ComboBox
            {
                DropDownStyle = ComboBoxStyle.DropDownList,
                DropDownWidth = maxWidth,
                Location = cellRectangle.Location,
                Size = cellRectangle.Size,
                Tag = gridRow
            };
            mComboBoxInCell.Items.AddRange(listItems);
            var currentValue = string.Empty;
            if (gridRow[StringTable.hvk(66453)] is string cellText)
            {
                currentValue = cellText;
            }

            if (!string.IsNullOrEmpty(currentValue) && Array.IndexOf(listItems, currentValue) > -1)
            {
                mComboBoxInCell.SelectedItem = currentValue;
            }
            else
            {
                mComboBoxInCell.SelectedItem = mComboBoxInCell.Items[0];
            }

            // Attached after the initial selection for the same reason as the date picker: only a
            // choice by the user is written back.
            mComboBoxInCell.SelectedIndexChanged += ComboBoxInCell_SelectedIndexChanged;
            dataGridView1.Controls.Add(mComboBoxInCell);
            mComboBoxInCell.DroppedDown = true;
        }

        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Writes the chosen text into the DataRow kept in the overlay's Tag, removes the overlay
        /// and ends the grid edit.
        /// </summary>
        private void ComboBoxInCell_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((DataRow)mComboBoxInCell.Tag)[StringTable.hvk(73073)] = mComboBoxInCell.SelectedItem.ToString();
            dataGridView1.Controls.Remove(mComboBoxInCell);
            mComboBoxInCell = null;
            dataGridView1.EndEdit();
        }

        /// <summary>
        /// A checked picker writes its date as a short date string and an unchecked one writes an
        /// empty string. The overlay is then removed and the edit ended.
        /// </summary>
        private void DateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            var gridRow = (DataRow)mDateTimePicker1.Tag;
            if (mDateTimePicker1.Checked)
            {
                gridRow[StringTable.hvk(72997)] = mDateTimePicker1.Value.ToShortDateString();
            }
            else
            {
                gridRow[StringTable.hvk(72997)] = "";
            }

            dataGridView1.Controls.Remove(mDateTimePicker1);
            mDateTimePicker1 = null;
            dataGridView1.EndEdit();
        }

        /// <summary>
        /// Moving the selection throws away an open overlay without writing anything back. A
        /// selection starting in the column named by the looked-up key is cleared.
        /// </summary>
        private void DataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (mDateTimePicker1 != null)
            {
                dataGridView1.Controls.Remove(mDateTimePicker1);
                mDateTimePicker1 = null;
            }
            else if (mComboBoxInCell != null)
            {
                dataGridView1.Controls.Remove(mComboBoxInCell);
                mComboBoxInCell = null;
            }

            if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.SelectedCells[0].OwningColumn == dataGridView1.Columns[StringTable.hvk(73411)])
            {
                dataGridView1.ClearSelection();
            }
        }

        /// <summary>
        /// A click in column 1 starts editing at once. A click on the image cell toggles the row
        /// between value and expression, but only when the displayed text is not empty and the
        /// cell's Tag holds a CellMark.
        /// </summary>
        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1)
            {
                return;
            }

            if (e.ColumnIndex == 1)
            {
                dataGridView1.BeginEdit(false);
                return;
            }

            if (dataGridView1.Columns[e.ColumnIndex] != dataGridView1.Columns[StringTable.hvk(70736)])
            {
                return;
            }

            var markCell = dataGridView1.Rows[e.RowIndex].Cells[StringTable.hvk(70736)];
            var gridRow = GetGridRow(e.RowIndex);
            var displayedValue = dataGridView1.Rows[e.RowIndex].Cells[StringTable.hvk(70759)].Value as string;
            if (string.IsNullOrEmpty(displayedValue) || !(markCell.Tag is CellMark mark))
            {
                return;
            }

            // From Plain, the two row fields swap contents and the highlighted image marks the
            // row. Example: with value "12" and expression "=d1", the cell then shows "=d1" and
            // "12" is kept in the other field.
            if (mark == CellMark.Plain)
            {
                var value = gridRow[StringTable.hvk(70759)];
                var expression = gridRow[StringTable.hvk(70766)];
                gridRow[StringTable.hvk(70766)] = value;
                gridRow[StringTable.hvk(70759)] = expression;
                markCell.Value = Properties.Resources.fx_klein_highlighted;
                markCell.Tag = CellMark.Marked;
                return;
            }

            // From Marked, the swap is undone only when the stored field holds a string different
            // from the displayed one; otherwise the click changes nothing.
            if (mark == CellMark.Marked && gridRow[StringTable.hvk(70766)] is string storedValue && storedValue != displayedValue)
            {
                var value = gridRow[StringTable.hvk(70759)];
                var expression = gridRow[StringTable.hvk(70766)];
                gridRow[StringTable.hvk(70766)] = value;
                gridRow[StringTable.hvk(70759)] = expression;
                markCell.Value = Properties.Resources.fx_klein;
                markCell.Tag = CellMark.Plain;
            }
        }

        /// <summary>
        /// A DBNull cell becomes an empty string. Text starting with the looked-up prefix is also
        /// stored as an expression and marks the row. Any other text is stored as the value, clears
        /// the expression and resets the image to empty and Plain.
        /// </summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1)
            {
                return;
            }

            var row = dataGridView1.Rows[e.RowIndex];
            var valueCell = row.Cells[StringTable.hvk(71159)];
            var markCell = row.Cells[StringTable.hvk(71163)];
            var gridRow = GetGridRow(e.RowIndex);
            if (valueCell.Value is DBNull)
            {
                valueCell.Value = "";
            }

            if (!(valueCell.Value is string text))
            {
                return;
            }

            if (text.StartsWith(StringTable.hvk(71071)))
            {
                gridRow[StringTable.hvk(71299)] = text;
                markCell.Value = Properties.Resources.fx_klein_highlighted;
                markCell.Tag = CellMark.Marked;
                return;
            }

            gridRow[StringTable.hvk(71159)] = text;
            gridRow[StringTable.hvk(71299)] = "";
            markCell.Value = Properties.Resources.leer;
            markCell.Tag = CellMark.Plain;
        }

        /// <summary>
        /// Maps a grid row to its configuration row through the hidden index column, because
        /// skipped configuration rows shift the positions. Example: with configuration row 1
        /// skipped, grid row 1 holds index 2.
        /// </summary>
        private DataRow GetConfigRow(int dgvRowIndex)
        {
            var configTable = dataGridView1.Tag as DataTable;
            var configIndex = (int)dataGridView1.Rows[dgvRowIndex].Cells[StringTable.hvk(71351)].Value;
            return configTable.Rows[configIndex];
        }

        /// <summary>
        /// Assumes grid row order equals DataTable row order. LoadProperties makes the columns
        /// unsortable, and the designer disallows adding and deleting rows.
        /// </summary>
        private DataRow GetGridRow(int dgvRowIndex)
        {
            var gridTable = dataGridView1.DataSource as DataTable;
            return gridTable.Rows[dgvRowIndex];
        }

        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Re-reads everything, because the radio buttons decide whether the drawing or its model
        /// is edited.
        /// </summary>
        private void RadioButtonDrawing_CheckedChanged(object sender, EventArgs e)
        {
            LoadProperties();
        }

        /// <summary>
        /// Applies the chosen material to the part right away, not at OK, and shows the mass
        /// recomputed to two decimals. Example: 1.23456 gives "1.23" plus a looked-up suffix.
        /// </summary>
        private void ComboBoxMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mAuswahlGesperrt)
            {
                return;
            }

            if (mDoc.DocumentType != Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                return;
            }

            var partDoc = (Inventor.PartDocument)mDoc;
            string appearanceName = null;
            CommonTools.AssetManager.SetMaterial(comboBoxMaterial.Text, partDoc, mApp.ActiveMaterialLibrary, false, ref appearanceName, true);
            toolTip1.SetToolTip(comboBoxMaterial, comboBoxMaterial.Text);
            var mass = Math.Round(partDoc.ComponentDefinition.MassProperties.Mass, 2);
            textBoxExtMass.Text = mass.ToString() + StringTable.hvk(77801);
            // The appearance reported by SetMaterial is selected while the lock is set, so
            // ComboBoxAppearance_SelectedIndexChanged does not apply it a second time. When no
            // item matches exactly, FindStringExact returns -1 and the selection is cleared.
            mAuswahlGesperrt = true;
            comboBoxAppearance.SelectedIndex = comboBoxAppearance.FindStringExact(appearanceName);
            mAuswahlGesperrt = false;
        }

        /// <summary>
        /// Changes are applied to the part right away. The translated first entry switches the
        /// appearance back to the material's own, removes that entry and selects the resulting
        /// active appearance while locked. Any other choice is set as the appearance, and the entry
        /// is reinserted at index 0 if missing.
        /// </summary>
        private void ComboBoxAppearance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mAuswahlGesperrt)
            {
                return;
            }

            if (mDoc.DocumentType != Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                return;
            }

            var partDoc = (Inventor.PartDocument)mDoc;
            var asMaterialText = Translator.Translate(StringTable.hvk(77636), 11130, "", "");
            if (comboBoxAppearance.Text == asMaterialText)
            {
                partDoc.AppearanceSourceType = Inventor.AppearanceSourceTypeEnum.kMaterialAppearance;
                mAuswahlGesperrt = true;
                comboBoxAppearance.Items.RemoveAt(0);
                comboBoxAppearance.SelectedItem = partDoc.ActiveAppearance.DisplayName;
                mAuswahlGesperrt = false;
                return;
            }

            CommonTools.AssetManager.SetAppearance(comboBoxAppearance.Text, partDoc, mApp.ActiveAppearanceLibrary, null);
            if (!comboBoxAppearance.Items.Contains(asMaterialText))
            {
                comboBoxAppearance.Items.Insert(0, asMaterialText);
            }
        }

        /// <summary>
        /// Restores the part number from the saved file name held in the button's Tag, which is set
        /// only for documents saved at least once.
        /// </summary>
        private void SfButtonPartNumber_Click(object sender, EventArgs e)
        {
            textBoxExtPartNumber.Text = (string)sfButtonPartNumber.Tag;
        }

        /// <summary>
        /// Mass properties exist only for part and assembly documents; for any other type this
        /// returns null, and the key handlers then do nothing.
        /// </summary>
        private Inventor.MassProperties GetMassProperties()
        {
            if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                return ((Inventor.PartDocument)mDoc).ComponentDefinition.MassProperties;
            }

            if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                return ((Inventor.AssemblyDocument)mDoc).ComponentDefinition.MassProperties;
            }

            return null;
        }

        /// <summary>
        /// Enter in an empty box clears the mass override and reloads the computed values. Text
        /// that parses in the current culture becomes the new mass, and unparsable text is ignored.
        /// </summary>
        private void TextBoxExtMass_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            var massProperties = GetMassProperties();
            if (massProperties == null)
            {
                return;
            }

            if (textBoxExtMass.TextLength == 0)
            {
                massProperties.MassOverridden = false;
                LoadPhysicalProperties();
                return;
            }

            if (double.TryParse(textBoxExtMass.Text, out var neueMasse))
            {
                massProperties.Mass = neueMasse;
            }
        }

        /// <summary>
        /// Same rules as the mass box, applied to volume and its override.
        /// </summary>
        private void TextBoxExtVol_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            var massProperties = GetMassProperties();
            if (massProperties == null)
            {
                return;
            }

            if (textBoxExtVol.TextLength == 0)
            {
                massProperties.VolumeOverridden = false;
                LoadPhysicalProperties();
                return;
            }

            if (double.TryParse(textBoxExtVol.Text, out var neuesVolumen))
            {
                massProperties.Volume = neuesVolumen;
            }
        }

        /// <summary>
        /// Tries to set the property in the set named by the looked-up key. When that throws, for
        /// example because the property does not exist, the property is added with the text as its
        /// value.
        /// </summary>
        private void SetOrAddCustomProperty(string propertyName, string text)
        {
            try
            {
                CommonTools.PropertiesIO.SetPropertyValue(mDoc.PropertySets[StringTable.hvk(73974)].get_Item(propertyName), text);
            }
            catch
            {
                mDoc.PropertySets[StringTable.hvk(73974)].Add(text, propertyName, null);
            }
        }

        /// <summary>
        /// Mirrors ShowDimensions: in combined mode the X box text goes to a single property;
        /// otherwise X, Y and Z go to three. Each property name comes from configuration, with a
        /// fixed fallback when empty.
        /// </summary>
        private void SaveDimensions(string section)
        {
            Configuration.ReadLine(section, StringTable.hvk(73758), out var stValue);
            bool.TryParse(stValue, out var zusammengefasst);
            if (zusammengefasst)
            {
                Configuration.ReadLine(section, StringTable.hvk(73781), out var propertyName);
                if (propertyName.Length == 0)
                {
                    propertyName = StringTable.hvk(74209);
                }

                SetOrAddCustomProperty(propertyName, textBoxExtDimX.Text);
                return;
            }

            Configuration.ReadLine(section, StringTable.hvk(74169), out var propertyNameX);
            if (propertyNameX.Length == 0)
            {
                propertyNameX = StringTable.hvk(74060);
            }

            Configuration.ReadLine(section, StringTable.hvk(74093), out var propertyNameY);
            if (propertyNameY.Length == 0)
            {
                propertyNameY = StringTable.hvk(73999);
            }

            Configuration.ReadLine(section, StringTable.hvk(74378), out var propertyNameZ);
            if (propertyNameZ.Length == 0)
            {
                propertyNameZ = StringTable.hvk(74429);
            }

            SetOrAddCustomProperty(propertyNameX, textBoxExtDimX.Text);
            SetOrAddCustomProperty(propertyNameY, textBoxExtDimY.Text);
            SetOrAddCustomProperty(propertyNameZ, textBoxExtDimZ.Text);
        }

        /// <summary>
        /// Everything is written in one transaction on the active document. Any exception outside
        /// the per-row loop shows its text, and the transaction is still ended afterwards because
        /// the catch swallows it. The radio choice is stored, automation is refreshed and Close
        /// runs, whose FormClosing handler then saves the settings.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            Type propertyType = null;
            string expression = null;
            var transaction = mApp.TransactionManager.StartTransaction(mApp.ActiveDocument, Translator.Translate(StringTable.hvk(77629), 11132, "", ""));
            try
            {
                if (!mIstSchreibgeschuetzt)
                {
                    // Resetting the display name only runs when it differs from the file name with
                    // extension; failures are ignored.
                    if (checkBoxAdvResetDisplayName.Checked)
                    {
                        try
                        {
                            if (mDoc.DisplayName != Path.GetFileName(mDoc.FullFileName))
                            {
                                mDoc.DisplayName = "";
                            }
                        }
                        catch
                        {
                        }
                    }

                    CommonTools.PropertiesIO.SetPropertyValue(mDoc.PropertySets[1].get_Item(StringTable.hvk(73938)), textBoxExtTitle.Text);
                    CommonTools.PropertiesIO.SetPropertyValue(mDoc.PropertySets[3].get_Item(StringTable.hvk(73944)), textBoxExtVendor.Text);
                    // Volume, area and dimensions are written only when their boxes are not empty,
                    // and dimensions only for parts and assemblies.
                    if (textBoxExtVol.Text.Length > 0)
                    {
                        SetOrAddCustomProperty(Translator.Translate(StringTable.hvk(73916), 11133, "", ""), textBoxExtVol.Text);
                    }

                    if (textBoxExtArea.Text.Length > 0)
                    {
                        SetOrAddCustomProperty(StringTable.hvk(73802), textBoxExtArea.Text);
                    }

                    if (textBoxExtDimX.Text.Length > 0)
                    {
                        if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
                        {
                            SaveDimensions(StringTable.hvk(73846));
                        }
                        else if (mDoc.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
                        {
                            SaveDimensions(StringTable.hvk(74307));
                        }
                    }

                    CommonTools.PropertiesIO.SetPropertyValue(mDoc.PropertySets[3].get_Item(StringTable.hvk(81287)), textBoxExtPartNumber.Text);
                    CommonTools.PropertiesIO.SetPropertyValue(mDoc.PropertySets[1].get_Item(StringTable.hvk(81309)), textBoxExtComment.Text);
                }

                // Each grid row is written inside its own try, so a failing property is skipped
                // silently and the rest are still written. Document rows are skipped for read-only
                // documents, and occurrence rows are skipped when there is no occurrence.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    try
                    {
                        var configRow = GetConfigRow(row.Index);
                        var propertyName = CommonTools.PropertiesIO.GetPropertyNameFromConfig(configRow);
                        Inventor.PropertySet propertySet;
                        Inventor.Property property;
                        if (configRow[StringTable.hvk(81225)] != DBNull.Value && (bool)configRow[StringTable.hvk(81225)])
                        {
                            if (mOcc == null)
                            {
                                continue;
                            }

                            if (!mOcc.OccurrencePropertySetsEnabled)
                            {
                                mOcc.OccurrencePropertySetsEnabled = true;
                            }

                            // New occurrence properties go into occurrence set 1, new document
                            // properties into set 4, but an existing property is looked up across
                            // all sets by name.
                            propertySet = mOcc.OccurrencePropertySets[1];
                            property = CommonTools.PropertiesIO.GetIproperty(mOcc.OccurrencePropertySets, propertyName, out propertyType, out expression);
                        }
                        else
                        {
                            if (mIstSchreibgeschuetzt)
                            {
                                continue;
                            }

                            propertySet = mDoc.PropertySets[4];
                            property = CommonTools.PropertiesIO.GetIproperty(mDoc.PropertySets, propertyName, out propertyType, out expression);
                        }

                        var gridRow = GetGridRow(row.Index);
                        var typeName = (string)gridRow[StringTable.hvk(79274)];
                        // A missing property is created with a value of the configured type. A
                        // number or date that fails to parse, or a DBNull cell, creates nothing. A
                        // boolean is true only when the text equals the translated yes text.
                        if (property == null)
                        {
                            if (typeName == Translator.Translate(StringTable.hvk(88772), 1340, "", ""))
                            {
                                if (gridRow[StringTable.hvk(93032)] != DBNull.Value)
                                {
                                    propertySet.Add((string)gridRow[StringTable.hvk(93032)], propertyName, Type.Missing);
                                }
                            }
                            else if (typeName == Translator.Translate(StringTable.hvk(92968), 1341, "", ""))
                            {
                                if (gridRow[StringTable.hvk(93032)] != DBNull.Value && double.TryParse((string)gridRow[StringTable.hvk(93032)], out var number))
                                {
                                    propertySet.Add(number, propertyName, Type.Missing);
                                }
                            }
                            else if (typeName == Translator.Translate(StringTable.hvk(92987), 1342, "", ""))
                            {
                                if (gridRow[StringTable.hvk(93032)] != DBNull.Value && DateTime.TryParse((string)gridRow[StringTable.hvk(93032)], out var date))
                                {
                                    propertySet.Add(date, propertyName, Type.Missing);
                                }
                            }
                            else if (typeName == Translator.Translate(StringTable.hvk(93384), 1343, "", "") && gridRow[StringTable.hvk(93032)] != DBNull.Value)
                            {
                                var flag = (string)gridRow[StringTable.hvk(93032)] == Translator.Translate(StringTable.hvk(93414), 1344, "", "");
                                propertySet.Add(flag, propertyName, Type.Missing);
                            }
                        }
                        else
                        {
                            // An existing property whose type differs from the configured type is
                            // left untouched.
                            var typeMismatch =
                                typeName == Translator.Translate(StringTable.hvk(88772), 1340, "", "") && propertyType != typeof(string)
                                || typeName == Translator.Translate(StringTable.hvk(92968), 1341, "", "") && propertyType != typeof(double)
                                || typeName == Translator.Translate(StringTable.hvk(92987), 1342, "", "") && propertyType != typeof(DateTime)
                                || typeName == Translator.Translate(StringTable.hvk(93384), 1343, "", "") && propertyType != typeof(bool);
                            if (typeMismatch)
                            {
                                continue;
                            }

                            // Rows marked through the image cell write the cell text as the
                            // property's expression; all other rows write the typed value.
                            if (row.Cells[StringTable.hvk(93258)].Tag is CellMark mark && mark != CellMark.Plain)
                            {
                                property.Expression = (string)gridRow[StringTable.hvk(93032)];
                            }
                            else
                            {
                                SetPropertyFromRow(property, gridRow);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, ex.ToString(), StringTable.hvk(93235), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            transaction.End();

            // Stored before Close, because FormClosing calls Settings.Save.
            Properties.Settings.Default.EigenschaftenInIDWvonZeichn = radioButtonDrawing.Checked;

            AddInBridge.RefreshAutomation();

            Close();
        }

        /// <summary>
        /// Converts the value cell by the row's type. A number or date that fails to parse leaves
        /// the property unchanged, and a boolean is true only when the text equals the translated
        /// id 1344 text.
        /// </summary>
        private void SetPropertyFromRow(Inventor.Property property, DataRow dataRow)
        {
            if ((string)dataRow[StringTable.hvk(94069)] == Translator.Translate(StringTable.hvk(94357), 1340, "", ""))
            {
                CommonTools.PropertiesIO.SetPropertyValue(property, (string)dataRow[StringTable.hvk(94242)]);
                return;
            }

            if ((string)dataRow[StringTable.hvk(94069)] == Translator.Translate(StringTable.hvk(94663), 1341, "", ""))
            {
                if (double.TryParse((string)dataRow[StringTable.hvk(94242)], out var number))
                {
                    CommonTools.PropertiesIO.SetPropertyValue(property, number);
                }
            }
            else if ((string)dataRow[StringTable.hvk(94069)] == Translator.Translate(StringTable.hvk(94697), 1342, "", ""))
            {
                if (DateTime.TryParse((string)dataRow[StringTable.hvk(94242)], out var date))
                {
                    CommonTools.PropertiesIO.SetPropertyValue(property, date);
                }
            }
            else if ((string)dataRow[StringTable.hvk(94069)] == Translator.Translate(StringTable.hvk(94711), 1343, "", ""))
            {
                var flag = (string)dataRow[StringTable.hvk(94242)] == Translator.Translate(StringTable.hvk(94596), 1344, "", "");
                CommonTools.PropertiesIO.SetPropertyValue(property, flag);
            }
        }

        /// <summary>
        /// A document counts as not writable when it is not modifiable, is a content member part,
        /// or lies under a library path of the active project. The bitwise | evaluates all three,
        /// so the library scan always runs.
        /// </summary>
        private bool IstSchreibgeschuetzt(Inventor.Document doc)
        {
            var istNormteil = false;
            if (doc is Inventor.PartDocument partDoc)
            {
                istNormteil = partDoc.ComponentDefinition.IsContentMember;
            }

            var liegtInBibliothek = false;
            var project = ((Inventor.Application)doc.Parent).DesignProjectManager.ActiveDesignProject;
            foreach (Inventor.ProjectPath libraryPath in project.LibraryPaths)
            {
                // A relative library path is resolved against the project file's folder. Example:
                // a project file in C:\P and "Lib" give C:\P\Lib, so C:\P\Lib\a.ipt matches. A
                // rooted library path is used as it stands, since Path.Combine returns it. The
                // match is a plain prefix test on the file name.
                var fullPath = Path.GetFullPath(new Uri(Path.Combine(Path.GetDirectoryName(project.FullFileName), libraryPath.Path)).LocalPath);
                if (doc.FullFileName.StartsWith(fullPath))
                {
                    liegtInBibliothek = true;
                    break;
                }
            }

            return !doc.IsModifiable | istNormteil | liegtInBibliothek;
        }

        private void BtnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Occurrence property sets that LoadProperties or BtnOK_Click switched on are switched off
        /// again when the set named by the looked-up key is still empty, so no empty occurrence
        /// data remains. Column widths, position and size are then saved for the next
        /// LoadProperties and PositionForm.
        /// </summary>
        private void FrmEigenschaftenKlassisch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mOcc != null && mOcc.OccurrencePropertySetsEnabled)
            {
                try
                {
                    if (mOcc.OccurrencePropertySets[StringTable.hvk(94649)].Count == 0)
                    {
                        mOcc.OccurrencePropertySetsEnabled = false;
                    }
                }
                catch
                {
                }
            }

            var spaltenbreiten = new string[dataGridView1.Columns.Count];
            for (var c = 0; c < spaltenbreiten.Length; c++)
            {
                spaltenbreiten[c] = dataGridView1.Columns[c].Width.ToString();
            }

            // The widths are joined with a looked-up separator. LoadProperties splits them on '|'
            // and expects exactly seven.
            Properties.Settings.Default.Eigenschaften_Klassisch_Spaltenbreiten = string.Join(StringTable.hvk(94588), spaltenbreiten);
            Properties.Settings.Default.Eigenschaften_LetztePos = Location;
            Properties.Settings.Default.Eigenschaften_LetzteSize = Size;
            Properties.Settings.Default.Save();

            if (mSpeicherKeypressMessages != null)
            {
                mSpeicherKeypressMessages.KeyDown -= KeyboardHook_KeyUp;
                mSpeicherKeypressMessages.unhook();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(94590));
        }

        /// <summary>
        /// Opens help and cancels the event so the form does not switch into its help-pointer mode,
        /// then resets the cursor.
        /// </summary>
        private void FrmEigenschaftenKlassisch_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(94501));
            e.Cancel = true;
            Cursor = Cursors.Default;
        }

        private void FrmEigenschaftenKlassisch_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(94924));
        }
    }
}
