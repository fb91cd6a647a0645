/*
 * Fills the Inventor property dialog when it opens, and keeps the part's material and appearance
 * in sync with two combo boxes. OnFormLoad restores the window layout and reads the registry
 * options. It picks the document to show (for a drawing, possibly the referenced model) and fills
 * the material, appearance, name and dimension fields. It then loads the workbook and builds the
 * property editors. The isFirstShow field is shared with the two combo handlers, and
 * OnMaterialChanged also sets it so its own appearance update does not fire OnAppearanceChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using Inventor;
using IT2023Translate;
using PridaNia.Properties;
using Syncfusion.Windows.Forms;
using static CommonTools.PhysicalProperties;
using static Microsoft.VisualBasic.Constants;
using File = System.IO.File;
using Path = System.IO.Path;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace PridaNia.CommandForms.Eigenschaften;

public partial class FrmEigenschaftenXlsx : Form
{
    // Formular: Position, Größe einlesen
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Position einlesen
        Point Pos = Settings.Default.EigenschaftenXlsx_LetztePos;
        // Only the saved top-left point is tested against each screen's working area. A position
        // on a monitor that is no longer attached falls back to 100 pixels right of and below the
        // Inventor window.
        bool contains = false;
        foreach (Screen s in Screen.AllScreens)
        {
            if (s.WorkingArea.Contains(Pos)) { contains = true; break; }
        }
        // Example: with Inventor at Left 0 and Top 0 and the saved point off every screen, the
        // form opens at (100, 100).
        if (!contains) { Pos = new Point(InventorApp.Left + 100, InventorApp.Top + 100); }
        Location = Pos;

        // MinimumSize is set before the saved size, so a stored size smaller than 560 x 680 is
        // raised to that minimum by the form.
        MinimumSize = new Size(560, 680);
        // Größe einlesen
        Size = Settings.Default.EigenschaftenXlsx_LetzteSize;

        // Panel einlesen
        if (Settings.Default.EigenschaftenXlsx_LetzteSplitterPos > 0)
        {
            // A stored value of 0 or less leaves the designer's splitter position in place.
            splitContainer.SplitterDistance = Settings.Default.EigenschaftenXlsx_LetzteSplitterPos;
        }

        // Keeps the right panel's control collection in the formControls field.
        formControls = splitContainer.Panel2.Controls;

        try
        {
            // The saved radio choice is applied only when a sender is passed. A call with a null
            // sender keeps the current radio state.
            if (sender is not null)
            {
                inIdwRadioButton.Checked = Settings.Default.EigenschaftenInIDWvonZeichn; drawingViewRadio.Checked = !inIdwRadioButton.Checked;
            }

            string regPath2023 = Benutzer.RegKey2023;
            string regPathErsatzsysteme2023 = Benutzer.RegKeyErsatzsysteme2023;
            string DLLPfad;
            // DLLPfad is needed again at the end of loading for LoadWorkbookIntoTables.
            FendaDor.Configuration.ReadLine(regPath2023, "DLL\\DLL", out DLLPfad);
            // If the file is missing, loading stops here and the form closes without filling any
            // field.
            if (!File.Exists(DLLPfad))
            {
                MessageBoxAdv.Show(this, Translator.Translate("183", 11180) + vbCrLf + Translator.Translate("191", 11181), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close(); return;
            }
            // True is the default. Text that Convert.ToBoolean cannot parse throws, and the empty
            // catch keeps this default.
            checkBoxOption.Checked = true;
            try
            {
                string roundToNext;
                FendaDor.Configuration.ReadLine(regPath2023, "RoundToNext", out roundToNext);
                checkBoxOption.Checked = Convert.ToBoolean(roundToNext);
            } catch { }

            // Normstandard aus Registry
            isLoaded = false; string wert;
            // isLoaded is read from the sheet-metal or profile key for parts and from the assembly
            // key for assemblies. It stays false for any other document type. A value that fails
            // bool.TryParse also gives false.
            if (InventorDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                if (Blechtools.IstBlech(InventorDocument)) { FendaDor.Configuration.ReadLine(Benutzer.RegKey2023Blech, "System\\Normstandard", out wert); }
                else { FendaDor.Configuration.ReadLine(Benutzer.RegKey2023Profil, "System\\Normstandard", out wert); }
                _ = bool.TryParse(wert, out isLoaded);
            }
            else if (InventorDocument.DocumentType is DocumentTypeEnum.kAssemblyDocumentObject)
            {
                FendaDor.Configuration.ReadLine(Benutzer.RegKey2023Baugruppe, "System\\Normstandard", out wert);
                _ = bool.TryParse(wert, out isLoaded);
            }
            FendaDor.Configuration.ReadLine(regPathErsatzsysteme2023, "Rohteilerzeugung_aktiv", out wert);
            _ = bool.TryParse(wert, out isSyncing);
            FendaDor.Configuration.ReadLine(regPathErsatzsysteme2023, StringTable.hvk(124429), out wert);
            _ = bool.TryParse(wert, out isDirty);
            FendaDor.Configuration.ReadLine(regPathErsatzsysteme2023, StringTable.hvk(129108), out wert);
            _ = bool.TryParse(wert, out isHighlighted);
            FendaDor.Configuration.ReadLine(regPathErsatzsysteme2023, StringTable.hvk(124884), out wert);
            _ = int.TryParse(wert, out pendingCount);
            FendaDor.Configuration.ReadLine(regPathErsatzsysteme2023, StringTable.hvk(124456), out wert);
            _ = bool.TryParse(wert, out isCompact);
            // double.TryParse writes 0 when it fails, so the default of 10.0 set here would be
            // lost without the check below. Any value under 0.001, including that 0, is reset to
            // 10.0.
            dpiScale = 10.0;
            FendaDor.Configuration.ReadLine(regPathErsatzsysteme2023, StringTable.hvk(124914), out wert);
            _ = double.TryParse(wert, out dpiScale);
            if (dpiScale < 0.001)
            {
                dpiScale = 10.0;
            }

            panelOptions.Enabled = true;
            // For drawings, InventorDocument is replaced by the model the drawing references. The
            // drawing itself is used when the IDW option is chosen or no model is found.
            if (InventorApp.ActiveDocumentType == DocumentTypeEnum.kDrawingDocumentObject)
            {
                DrawingDocument Zeichnung = (DrawingDocument)InventorApp.ActiveDocument;
                InventorDocument = FindReferencedDocument(Zeichnung);
                if (drawingViewRadio.Checked)
                {
                    // With no referenced model, the form is forced to IDW mode and the options are
                    // disabled, so the drawing itself is shown.
                    if (InventorDocument is null)
                    {
                        inIdwRadioButton.Checked = true; panelOptions.Enabled = false;
                        InventorDocument = InventorApp.ActiveDocument;
                    }
                }
                else
                {
                    if (InventorDocument is null)
                    {
                        // Resets the option colours to system defaults and disables the panel,
                        // since there is no model to switch to.
                        drawingViewRadio.ForeColor = SystemColors.WindowText; inIdwRadioButton.ForeColor = SystemColors.WindowText; drawingViewRadio.BackColor = SystemColors.Control; inIdwRadioButton.BackColor = SystemColors.Control; panelOptions.BackColor = SystemColors.Control; panelOptions.Enabled = false;
                    }
                    InventorDocument = InventorApp.ActiveDocument;
                }
                // The drawing/IDW option panel is only visible when the active document is a
                // drawing.
                panelOptions.Visible = true;
            }
            else
            {
                panelOptions.Visible = false;
            }

            // Docinfo
            if (string.IsNullOrEmpty(InventorDocument.ModelStateName))
            {
                // The model-state line is shown only when the document reports a non-empty model
                // state name.
                labelSeventeen.Text = string.Empty;
                labelSeventeen.Visible = false;
            }
            else
            {
                labelSeventeen.Visible = true;
                labelSeventeen.Text = Translator.Translate("188", 11185, InventorDocument.ModelStateName);
            }
            // Icon
            if (InventorDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                pictureBoxIcon.Image = Resources.IPT32;
            }
            else if (InventorDocument.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
            {
                pictureBoxIcon.Image = Resources.IAM32;
            }
            else if (InventorDocument.DocumentType == DocumentTypeEnum.kPresentationDocumentObject)
            {
                pictureBoxIcon.Image = Resources.IPN32;
            }
            else if (InventorDocument.DocumentType == DocumentTypeEnum.kDrawingDocumentObject)
            {
                if (((DrawingDocument)InventorDocument).IsInventorDWG) { pictureBoxIcon.Image = Resources.DWG32; }
                else { pictureBoxIcon.Image = Resources.IDW32; }
            }
            else
            {
                // Any document type without an icon shows an error and ends loading here, before
                // the workbook and editors are set up.
                MessageBoxAdv.Show(this, Translator.Translate("125", 11120), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A document that cannot be modified gets the Normteil icon instead of its type icon.
            if (!InventorDocument.IsModifiable)
            {
                pictureBoxIcon.Image = Resources.Normteil32;
            }

            // Material
            if (InventorDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                PartDocument IPTD = (PartDocument)InventorDocument;
                PartComponentDefinition IPO = IPTD.ComponentDefinition;
                try
                {
                    long i = 0;

                    // IPT
                    AssetLibrary bib = InventorApp.ActiveMaterialLibrary;
                    AssetLibrary bib2 = InventorApp.ActiveAppearanceLibrary;
                    AssetsEnumerator Matz = IPTD.MaterialAssets;
                    AssetsEnumerator Matz2 = IPTD.AppearanceAssets;

                    // Therminologie: Asset = Material || Appearanceset = Farbe
                    comboBoxPrimary.Sorted = false;
                    // The document's own materials come first and the library's second, each block
                    // sorted on its own. Sorted is off so the combo keeps this two-block order.
                    List<string> lst = new();
                    foreach (Asset asset in Matz)
                    {
                        lst.Add(asset.DisplayName);
                        int i9 = TextRenderer.MeasureText(asset.DisplayName, comboBoxPrimary.Font).Width;
                        i = Math.Max(i, i9);
                    }
                    lst.Sort();
                    comboBoxPrimary.Items.AddRange(lst.ToArray());

                    // Bibo
                    lst.Clear();
                    foreach (Asset asset in bib.MaterialAssets)
                    {
                        lst.Add(asset.DisplayName);
                        int i9 = TextRenderer.MeasureText(asset.DisplayName, comboBoxPrimary.Font).Width;
                        i = Math.Max(i, i9);
                    }
                    lst.Sort();
                    comboBoxPrimary.Items.AddRange(lst.ToArray());
                    // Breite der Comboboxlist anpassen 
                    if (i > 0)
                    {
                        // The drop-down is widened to the widest measured name in pixels. If there
                        // are no assets, i stays 0 and the default width is kept.
                        comboBoxPrimary.DropDownWidth = (int)i;
                    }
                    // This selects the active material only if its display name is in the list.
                    // Otherwise the selection is not changed.
                    comboBoxPrimary.SelectedItem = IPTD.ActiveMaterial.DisplayName;
                    // Tooltip = Comboboxtext
                    toolTip.SetToolTip(comboBoxPrimary, comboBoxPrimary.Text);
                    comboBoxPrimary.Enabled = true;

                    //Farbe
                    i = 0;
                    comboBoxSecondary.Sorted = false;
                    lst.Clear();

                    // The extra translated entry is added before any asset names, so it sits at
                    // index 0. OnAppearanceChanged removes it by that index.
                    if (IPTD.AppearanceSourceType != AppearanceSourceTypeEnum.kMaterialAppearance)
                    {
                        _ = comboBoxSecondary.Items.Add(Translator.Translate("86", 11130));
                    }
                    // ipt
                    foreach (Asset asset in Matz2)
                    {
                        lst.Add(asset.DisplayName);
                        int i9 = TextRenderer.MeasureText(asset.DisplayName, comboBoxSecondary.Font).Width;
                        i = Math.Max(i, i9);
                    }
                    lst.Sort();
                    comboBoxSecondary.Items.AddRange(lst.ToArray());

                    //Bibo
                    lst.Clear();
                    foreach (Asset asset in bib2.AppearanceAssets)
                    {
                        lst.Add(asset.DisplayName);
                        int i9 = TextRenderer.MeasureText(asset.DisplayName, comboBoxSecondary.Font).Width;
                        i = Math.Max(i, i9);
                    }
                    lst.Sort();
                    comboBoxSecondary.Items.AddRange(lst.ToArray());
                    // Breite der Comboboxlist anpassen 
                    if (i > 0)
                    {
                        comboBoxSecondary.DropDownWidth = (int)i;
                    }
                    // An exception anywhere in the material or appearance filling shows a message,
                    // but loading goes on with the next section.
                    comboBoxSecondary.SelectedItem = IPTD.ActiveAppearance.DisplayName;
                    // Tooltip = Comboboxtext
                    toolTip.SetToolTip(comboBoxSecondary, comboBoxSecondary.Text);
                    comboBoxSecondary.Enabled = true;
                }
                catch
                {
                    string tmp = Translator.Translate("121", 11121) + vbNewLine + vbNewLine + Translator.Translate("138", 11122);
                    _ = MessageBoxAdv.Show(this, tmp, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // IAM
                comboBoxPrimary.Enabled = false;
                comboBoxSecondary.Enabled = false;
            }

            // Status
            buttonPrimary.Enabled = false;
            // FileSaveCounter greater than 0 means the document has been saved at least once. Only
            // then is the title read from the property set, and only then is buttonPrimary
            // enabled.
            if (InventorDocument.FileSaveCounter > 0)
            {
                textBoxSecondary.Text = (string)InventorDocument.PropertySets[3][StringTable.hvk(128117)].Value;
                buttonPrimary.Enabled = true;
                // The file name without its extension is stored in the Tag so RestoreTitleFromTag
                // can put it back into textBoxSecondary.
                buttonPrimary.Tag = (Path.GetFileNameWithoutExtension(InventorDocument.FullFileName));
                // wenn kein Dateiname im Speicherpfad steht, dann wird der geöffnete Dateiname übernommen
                if (fileName.Length == 0)
                {
                    textBoxPrimary.Text = InventorDocument.DisplayName;
                }
                else
                {
                    textBoxPrimary.Text = Path.GetFileNameWithoutExtension(fileName);
                }
            }
            else
            {
                // For a document never saved, both text boxes show the same name: the field
                // fileName without extension if it is set, otherwise the document's display name.
                if (fileName.Length == 0)
                {
                    textBoxSecondary.Text = InventorDocument.DisplayName;
                    textBoxPrimary.Text = InventorDocument.DisplayName;
                }
                else
                {
                    textBoxSecondary.Text = Path.GetFileNameWithoutExtension(fileName);
                    textBoxPrimary.Text = textBoxSecondary.Text;
                }
            }
            textBoxPrimary.ReadOnly = true;

            // Sortierreihenfolge
            Sortierreihenfolge tmpSortR = Sortierreihenfolge.Standard;
            // Standard is used when isSyncing is false. When it is true, isDirty chooses MinLänge
            // and a false isDirty chooses BreiteLängeHöhe.
            if (isSyncing)
            {
                if (isDirty)
                {
                    tmpSortR = Sortierreihenfolge.MinLänge;
                }
                else { tmpSortR = Sortierreihenfolge.BreiteLängeHöhe; }
            }
            // DrehungzurLängeWenn90Breite
            FendaDor.Configuration.ReadLine(Benutzer.RegKey2023Profil, "DrehungzurLängeWenn90Breite", out wert);
            // A missing or unparseable value leaves the flag false.
            _ = bool.TryParse(wert, out bool DrehungzurLängeWenn90Breite);
            // Abmessungsberechnung
            HalbzeugInfo tmpAbm = RohabmaßeAuslesen(InventorDocument, isLoaded, tmpSortR, pendingCount, isHighlighted, isCompact, DrehungzurLängeWenn90Breite, dpiScale);

            // An empty mass string disables the mass box. Otherwise the icon shows whether the
            // value was overwritten or calculated.
            if (tmpAbm.Masse.Length > 0)
            {
                textBoxTertiary.Text = tmpAbm.Masse;
                pictureBoxTwo.Image = tmpAbm.MasseÜberschrieben ? Resources.Wert_überschrieben : Resources.Wert_berechnet;
            }
            else
            {
                textBoxTertiary.Text = "";
                textBoxTertiary.Enabled = false;
            }
            textBoxEight.Text = tmpAbm.Fläche;
            textBoxEight.ReadOnly = true;
            if (InventorDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                wert = Benutzer.RegKey2023Profil;
                FendaDor.Configuration.ReadLine(wert, "CoilblechMaterial\\Aktiv", out string aktivWert);
                // With the Coilblech option on, all three sizes go into one box. Example: dX
                // "100", dY "50", dZ "2" gives "100 x 50 x 2", and the other two boxes and labels
                // are hidden.
                if (bool.TryParse(aktivWert, out bool CoilblechMaterialAktivHimPro) && CoilblechMaterialAktivHimPro)
                {
                    FendaDor.Configuration.ReadLine(wert, "CoilblechMaterial\\SpaltennameL", out string wert2);
                    // If no column name is configured, the label falls back to "Crait".
                    if (wert2.Length == 0) { wert2 = "Crait"; }
                    labelEleven.Text = wert2 + vbCrLf;
                    labelTen.Visible = false;
                    labelNine.Visible = false;
                    textBoxSeven.Text = tmpAbm.dX + " x " + tmpAbm.dY + " x " + tmpAbm.dZ;
                    textBoxSix.Visible = false;
                    textBoxFive.Visible = false;
                }
                else
                {
                    // Labels come from the Breite, Länge and Höhe registry values. Empty values
                    // fall back to dX, dY and dZ.
                    FendaDor.Configuration.ReadLine(wert, "Breite", out string wert2);
                    if (wert2.Length == 0) { wert2 = "dX"; }
                    labelEleven.Text = wert2 + vbCrLf;
                    FendaDor.Configuration.ReadLine(wert, "Länge", out string wert3);
                    if (wert3.Length == 0) { wert3 = "dY"; }
                    FendaDor.Configuration.ReadLine(wert, "Höhe", out string wert4);
                    if (wert4.Length == 0) { wert4 = "dZ"; }
                    labelTen.Text = wert3 + vbCrLf;
                    labelNine.Text = wert4 + vbCrLf;
                    labelTen.Visible = true;
                    labelNine.Visible = true;
                    textBoxSeven.Text = tmpAbm.dX;
                    textBoxSix.Text = tmpAbm.dY;
                    textBoxFive.Text = tmpAbm.dZ;
                    textBoxSix.Visible = true;
                    textBoxFive.Visible = true;
                }
            }
            else if (InventorDocument.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
            {
                // Same layout as for parts, but read from the assembly key. Drawings and
                // presentations leave the dimension labels as they are.
                wert = Benutzer.RegKey2023Baugruppe;
                FendaDor.Configuration.ReadLine(wert, "CoilblechMaterial\\Aktiv", out string aktivWert);
                if (bool.TryParse(aktivWert, out bool CoilblechMaterialAktiv2) && CoilblechMaterialAktiv2)
                {
                    FendaDor.Configuration.ReadLine(wert, "CoilblechMaterial\\SpaltennameL", out string wert2);
                    if (wert2.Length == 0) { wert2 = "Crait"; }
                    labelEleven.Text = wert2 + vbCrLf;
                    labelTen.Visible = false;
                    labelNine.Visible = false;
                    textBoxSeven.Text = tmpAbm.dX + " x " + tmpAbm.dY + " x " + tmpAbm.dZ;
                    textBoxSix.Visible = false;
                    textBoxFive.Visible = false;
                }
                else
                {
                    FendaDor.Configuration.ReadLine(wert, "Breite", out string wert2);
                    if (wert2.Length == 0) { wert2 = "dX"; }
                    labelEleven.Text = wert2 + vbCrLf;
                    FendaDor.Configuration.ReadLine(wert, "Länge", out string wert3);
                    if (wert3.Length == 0) { wert3 = "dY"; }
                    FendaDor.Configuration.ReadLine(wert, "Höhe", out string wert4);
                    if (wert4.Length == 0) { wert4 = "dZ"; }
                    labelTen.Text = wert3 + vbCrLf;
                    labelNine.Text = wert4 + vbCrLf;
                    labelTen.Visible = true;
                    labelNine.Visible = true;
                    textBoxSeven.Text = tmpAbm.dX;
                    textBoxSix.Text = tmpAbm.dY;
                    textBoxFive.Text = tmpAbm.dZ;
                    textBoxSix.Visible = true;
                    textBoxFive.Visible = true;
                }
            }
            textBoxNine.Text = tmpAbm.Volumen;
            subjectTextBox.Text = (string)InventorDocument.PropertySets[1][StringTable.hvk(70186)].Value;

            // Abmessungberechnung prüfen
            if (tmpAbm.Volumen.Length > 0)
            {
                // The volume icon is set only when a volume string was returned.
                textBoxNine.Text = tmpAbm.Volumen;
                pictureBoxThree.Image = tmpAbm.VolumenÜberschrieben ? Resources.Wert_überschrieben : Resources.Wert_berechnet;
            }

            // If the workbook cannot be loaded, the form closes. Property editors are built only
            // after all fields above are filled.
            if (!LoadWorkbookIntoTables(DLLPfad))
            {
                Close(); return;
            }

            BuildPropertyEditors();
        }
        catch (Exception ex)
        {
            // Any exception in loading is reported with its message, and the code after the catch
            // still runs.
            string str = StringTable.hvk(70195) + ex.Message;
            _ = MessageBoxAdv.Show(this, str, StringTable.hvk(70557), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // Clearing isFirstShow lets the combo handlers act on user changes. While it is set, both
        // return at once.
        isFirstShow = false;
        _ = new PaintEditControls(this);
    }

    private void HandleEnterKey(object sender, KeyEventArgs e)
    {
        // Enter triggers buttonTertiary and marks the key handled so no further processing
        // happens. All other keys pass through.
        if (e.KeyCode == Keys.Enter)
        {
            buttonTertiary.PerformClick();
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
        }
    }

    // Material 
    private void OnMaterialChanged(object sender, EventArgs e)
    { if (isFirstShow) { return; }
        // Only parts carry a material. For other document types the change is ignored.
        if (InventorDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
        {
            PartDocument IPTD = (PartDocument)InventorDocument;
            string tmpAppN = null;
            // tmpAppN is passed by reference and later used to select the matching appearance
            // entry.
            CommonTools.AssetManager.SetMaterial(comboBoxPrimary.Text, IPTD, InventorApp.ActiveMaterialLibrary, false, ref tmpAppN, true);
            toolTip.SetToolTip(comboBoxPrimary, comboBoxPrimary.Text);
            // The mass is rounded to two places and formatted with the current culture, for
            // example 3.14159 becomes "3.14 kg".
            double masse = Math.Round(IPTD.ComponentDefinition.MassProperties.Mass, 2);
            textBoxTertiary.Text = masse.ToString() + " kg";
            // isFirstShow is set around the selection so OnAppearanceChanged returns early instead
            // of writing an appearance back. If tmpAppN matches no item, FindStringExact gives -1
            // and the selection is cleared.
            isFirstShow = true;
            comboBoxSecondary.SelectedIndex = comboBoxSecondary.FindStringExact(tmpAppN);
            isFirstShow = false;
        }
    }

    // Farbe
    private void OnAppearanceChanged(object sender, EventArgs e)
    { if (isFirstShow) { return; }
        if (InventorDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
        {
            PartDocument IPTD = (PartDocument)InventorDocument;
            // Choosing the translated entry returns the part to its material appearance. That
            // entry is then removed from index 0, where the load and the insert below keep it.
            if (comboBoxSecondary.Text == Translator.Translate("89", 11130))
            {
                IPTD.AppearanceSourceType = AppearanceSourceTypeEnum.kMaterialAppearance;
                comboBoxSecondary.Items.RemoveAt(0);
                comboBoxSecondary.SelectedItem = IPTD.ActiveAppearance.DisplayName;
            }
            else
            {
                CommonTools.AssetManager.SetAppearance(comboBoxSecondary.Text, IPTD, InventorApp.ActiveAppearanceLibrary, null);
                string materialEintrag = Translator.Translate("89", 11130);
                if (!comboBoxSecondary.Items.Contains(materialEintrag))
                {
                    // After an explicit appearance is set, the entry for going back is put at
                    // index 0 unless it is already in the list.
                    comboBoxSecondary.Items.Insert(0, materialEintrag);
                }
            }
        }
    }

    private void RestoreTitleFromTag(object sender, EventArgs e)
    {
        // If the Tag is null, the cast yields null and the text box becomes empty.
        textBoxSecondary.Text = (string)buttonPrimary.Tag;
    }
}
