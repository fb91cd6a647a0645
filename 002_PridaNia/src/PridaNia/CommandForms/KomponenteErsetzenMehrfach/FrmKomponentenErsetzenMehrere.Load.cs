/*
 * Loads the dialog for replacing several components: it restores window position, size and option
 * checkboxes from saved settings, builds the columns and cell styles of the component tree grid,
 * and then decides which occurrences to list. The list comes from the active assembly's selection:
 * a selected assembly definition contributes its direct occurrences; otherwise selected
 * occurrences are taken, with proxies resolved to their native occurrence and also kept in
 * ProxiesToReplace. With nothing selected, the saved assembly can be placed into a new hidden
 * assembly and shown as a whole in copy-only mode. Each path that keeps the form open ends in
 * BuildTree, which ClearAndRebuildTree also calls after clearing the grid, but only while
 * IsInitialized is false.
 */
using System;
using System.Windows.Forms;

using Inventor;

using CommonTools.CustomControls.AdvancedDataGridView;

using IT2023Translate;
using PridaNia.Properties;

using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using Rectangle = System.Drawing.Rectangle;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        /// <summary>
        /// Several checks below call Close and return before BuildTree: a non-master positional
        /// representation, an unsaved assembly with an empty selection, a declined prompt, a failed
        /// document creation or an unreachable proxy.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            AutoScaleMode = AutoScaleMode.Dpi;

            // The drag handlers go on both the header panel and the hint label, so pressing either
            // one can start moving the borderless window.
            DragPanel.MouseDown += new MouseEventHandler(OnHeaderMouseDown);
            DragPanel.MouseMove += new MouseEventHandler(OnHeaderMouseMove);
            DragPanel.MouseUp += new MouseEventHandler(OnHeaderMouseUp);
            HintLabel.MouseDown += new MouseEventHandler(OnHeaderMouseDown);
            HintLabel.MouseMove += new MouseEventHandler(OnHeaderMouseMove);
            HintLabel.MouseUp += new MouseEventHandler(OnHeaderMouseUp);
            ConfirmButton.MouseEnter += new EventHandler(OnMinimizeEnter);
            ConfirmButton.MouseLeave += new EventHandler(OnMinimizeLeave);
            ConfirmButton.Click += new EventHandler(OnCloseClicked);
            ApplyButton.MouseEnter += new EventHandler(OnCloseButtonEnter);
            ApplyButton.MouseLeave += new EventHandler(OnCloseButtonLeave);
            ApplyButton.Click += new EventHandler(OnMinimizeClicked);
            RuleLinkLabel.Click += new EventHandler(OnHelpClicked);

            // The 4-pixel padding leaves a frame of the blue BackColor around the docked content.
            Padding = new Padding(4);
            BackColor = Color.FromArgb(8, 82, 161);

            Point startPos = Settings.Default.KompErsetzMehrfach_LetztePos;

            // Check whether the saved position lies on one of the screens
            bool Found = false;
            // Only the saved top-left point is tested, so a window whose corner lies inside a
            // working area is kept even if the rest extends past the screen.
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                Rectangle screenRect = Screen.AllScreens[i].WorkingArea;

                if (screenRect.Contains(startPos))
                {
                    Found = true;
                    break;
                }
            }

            if (Found == false)
            {
                // Fallback when no screen contains the point: 100 pixels right of and below
                // Inventor's main window, e.g. Inventor at (0, 0) gives (100, 100).
                startPos = new Point(inventorApp.Left + 100, inventorApp.Top + 100);
            }

            this.Location = startPos;


            MinimumSize = new Size(1000, 600);
            this.Size = Settings.Default.KompErsetzMehrfach_LetzteSize;
            // Mono does not raise a smaller size to MinimumSize: the stored "0, 0" of a first
            // start would leave the window 2 pixels wide.
            this.Size = new Size(Math.Max(Width, MinimumSize.Width), Math.Max(Height, MinimumSize.Height));
            // ApplyButton starts hidden whatever the saved settings say.
            this.ApplyButton.Visible = false;

            // Aktuell genutztes Regelwerk anzeigen
            string regelwerkFile = "";

            regelwerkFile = Settings.Default.KompErsetzMehrfach_ZuletztVerwendetesRegelwerk;


            try
            {
                // An existing rule file gets its last write time appended; for a missing or empty
                // path the label shows a prompt instead. An exception is swallowed, so the bare
                // path stays.
                if (System.IO.File.Exists(regelwerkFile))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(regelwerkFile);

                    regelwerkFile = regelwerkFile + $" ({fi.LastWriteTime})";
                }
                else
                {
                    regelwerkFile = Translator.Translate("Bitte klicken Sie auf 'neues Regelwerk wählen'", 11516, "", "");
                }
            }
            catch { }

            RuleFileLabel.Text = Translator.Translate("Zuletzt genutztes Regelwerk:", 11517, "", "") + " " + regelwerkFile;


            // The name column is frozen so it stays visible when the grid scrolls sideways, and
            // Fill lets it take up the width left over by the other columns.
            TreeGridColumn nameCol = new TreeGridColumn
            {
                DefaultNodeImage = null,
                HeaderText = Translator.Translate("Name der Komponente", 11518, "", ""),
                Name = "Name",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 200,
                Frozen = true,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
            };
            StyleTreeColumn(nameCol);

            // Resulting column order: Name, Path, Datum, Alternativlisten.
            componentTree.Columns.Add(nameCol);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn
            {
                HeaderText = Translator.Translate("Pfad zum Ersatz", 11519, "", ""),
                Name = "Path",
                Width = 350
            };

            StyleGridColumn(col3);
            componentTree.Columns.Add(col3);

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn
            {
                HeaderText = Translator.Translate("Datum", 11520, "", ""),
                Name = "Datum",
                Width = 100,
            };
            componentTree.Columns.Add(col4);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn
            {
                HeaderText = Translator.Translate("Alternativliste", 11521, "", ""),
                Name = "Alternativlisten",
                Width = 350
            };
            componentTree.Columns.Add(col2);

            // Each style is built from the grid's DefaultCellStyle, so it keeps all default values
            // and changes only the colours and font set here.
            changedCellStyle = new DataGridViewCellStyle(componentTree.DefaultCellStyle)
            {
                BackColor = Color.MistyRose,
                Font = new Font(componentTree.Font, FontStyle.Bold)

            };

            LinkedCellStyle = new DataGridViewCellStyle(componentTree.DefaultCellStyle)
            {
                ForeColor = Color.Blue,
                Font = new Font(componentTree.Font, FontStyle.Bold)
            };

            DisabledCellStyle = new DataGridViewCellStyle(componentTree.DefaultCellStyle)
            {
                ForeColor = Color.Gray,
                BackColor = Color.WhiteSmoke,
                Font = new Font(componentTree.Font, FontStyle.Strikeout)
            };

            DimmedCellStyle = new DataGridViewCellStyle(componentTree.DefaultCellStyle)
            {
                ForeColor = Color.Gray,
                BackColor = Color.WhiteSmoke,
                Font = new Font(componentTree.Font, FontStyle.Regular)
            };

            // col2.Index is read after the column has been added; before that a DataGridViewColumn
            // reports -1.
            cellEditor = new CellEditorControl(componentTree, col2.Index);

            cellEditor.BrowseButton.Click += new EventHandler(BrowseFolder);
            cellEditor.EditBox.KeyUp += new KeyEventHandler(HandleEditorKeyDown);
            // ClearAndRebuildTree skips its work while IsInitialized is true, so if these three
            // checkboxes raise it on change, setting their saved values does not clear and rebuild
            // the grid.
            IsInitialized = true;

            HideStandardPartsCheck.Checked = Settings.Default.KompErsetzMehrfach_Normteile_ausblenden;
            LockStandardPartsCheck.Checked = Settings.Default.KompErsetzMehrfach_Normteile_sperren;

            IncludePurchasedCheck.Checked = Settings.Default.KompErsetzMehrfach_AuchGekauft;

            IsInitialized = false;

            OverwriteUnaskedCheck.Checked = Settings.Default.KompErsetzMehrfach_UngefragtÜberschreiben;
            MarkReplacedCheck.Checked = Settings.Default.KompErsetzMehrfach_Ersetzte_markieren;

            VisibilityShownRadio.Checked = Settings.Default.KompErsetzMehrfach_Sichtbarkeit;
            VisibilityHiddenRadio.Checked = !VisibilityShownRadio.Checked;

            // The visibility choice can only be changed while replaced parts are to be marked.
            VisibilityHiddenRadio.Enabled = MarkReplacedCheck.Checked;
            VisibilityShownRadio.Enabled = MarkReplacedCheck.Checked;

            DrawingFirstViewCheck.Checked = Settings.Default.KompErsetzMehrfach_ZeichnungWieErstansicht;
            HideILogicCheck.Checked = Settings.Default.KompErsetzMehrfach_iLogicUnterdrücken;

            PlaceImmediatelyCheck.Checked = Settings.Default.KompErsetzMehrfach_SofortPlatzieren;
            CopyOnlyCheck.Checked = Settings.Default.KompErsetzMehrfach_NurKopieren_NichtErsetzen;

            // Placing immediately can only be toggled in copy-only mode.
            PlaceImmediatelyCheck.Enabled = CopyOnlyCheck.Checked;

            DisplayNameMatchesFileCheck.Checked = Settings.Default.KompErsetzMehrfach_DisplaynameGleichDateiname;

            FendaDor.Configuration.ReadLine("Ersetzung_mehrer_Teile_ergänzen", "NurExakteDaten", out string temp);
            // If the stored text does not parse, TryParse leaves SavedBoolSetting false.
            bool.TryParse(temp, out SavedBoolSetting);

            // The value just read is reset to "False" right away, so it takes effect for this load
            // only.
            FendaDor.Configuration.WriteLine("Ersetzung_mehrer_Teile_ergänzen", "NurExakteDaten", "False", true);

            // Precondition: the active document must be an assembly; otherwise this cast throws
            // InvalidCastException.
            AssemblyDocument asmDoc = (AssemblyDocument)inventorApp.ActiveDocument;

            RepresentationsManager rep = asmDoc.ComponentDefinition.RepresentationsManager;
            string detail = rep.ActiveLevelOfDetailRepresentation.Name;
            bool bPos = rep.ActivePositionalRepresentation.Master;


            // Only the master positional representation lets the form continue.
            if (bPos == false)
            {
                MessageBox.Show(this, Translator.Translate("Die aktuelle Darstellung ist nicht positionsabhängig.", 11522, "", ""), "iSpecto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Close();
                return;
            }

            SelectSet sel = ((Document)inventorApp.ActiveDocument).SelectSet;

            if (sel.Count == 0)
            {
                // The unsaved case closes here because the whole-assembly path places the assembly
                // by its FullFileName.
                if (string.IsNullOrEmpty(asmDoc.FullFileName))
                {
                    MessageBox.Show(this, Translator.Translate("Bitte speichern Sie die aktuell geöffnete Baugruppe ab!", 11523, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                    return;
                }

                DialogResult res = MessageBox.Show(this, Translator.Translate("Es wurde nichts in der Baugruppe ausgewählt.", 11524, "", "") + Environment.NewLine + Environment.NewLine + Translator.Translate("Soll die komplette Baugruppe einblendet werden?", 11525, "", ""), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (res == DialogResult.Yes)
                {

                    // Showing the whole assembly forces copy-only mode without immediate placing,
                    // and both options are locked so they cannot be switched back.
                    CopyOnlyCheck.Checked = true;
                    PlaceImmediatelyCheck.Checked = false;

                    CopyOnlyCheck.Enabled = false;
                    PlaceImmediatelyCheck.Enabled = false;

                    // Passing false as the last argument creates the new assembly without a
                    // visible window.
                    try
                    {
                        // Creates new asembly document
                        TargetAssembly = (AssemblyDocument)inventorApp.Documents.Add(
                        DocumentTypeEnum.kAssemblyDocumentObject,
                        inventorApp.FileManager.GetTemplateFile(
                        DocumentTypeEnum.kAssemblyDocumentObject,
                        SystemOfMeasureEnum.kDefaultSystemOfMeasure,
                        DraftingStandardEnum.kDefault_DraftingStandard),
                        false);

                        TargetAssembly.DisplayName = "Unbekannte Baugruppe";
                    }
                    catch
                    {
                        MessageBox.Show(Translator.Translate("Es konnte keine Arbeitsumgebung erstellt werden!", 11526, "", ""));
                        Close();
                        return;
                    }

                    TransientGeometry tg = inventorApp.TransientGeometry;

                    Matrix matrix = tg.CreateMatrix();

                    var AsmCompDef = TargetAssembly.ComponentDefinition;

                    // The matrix from CreateMatrix is an identity matrix, so the saved assembly is
                    // placed at the origin without rotation.
                    PlacedOccurrence = AsmCompDef.Occurrences.Add(asmDoc.FullFileName, matrix);

                    sel = TargetAssembly.SelectSet;
                    sel.Select(PlacedOccurrence);

                    occurrences.Clear();
                    // Inventor select sets are 1-based, so sel[1] is the single occurrence just
                    // selected.
                    occurrences.Add((ComponentOccurrence)sel[1]);

                    BuildTree();
                    // Returning here keeps BuildTree from running a second time at the end of the
                    // method.
                    return;
                }
                else
                {
                    Close();
                    return;
                }
            }
            else
            {
                occurrences.Clear();
                for (int i = 1; i <= sel.Count; i++)
                {
                    // A selected assembly definition, such as the top node of the browser,
                    // contributes its direct occurrences; only the first such item is used and the
                    // rest of the selection is ignored.
                    if (sel[i] is AssemblyComponentDefinition as2010)
                    {
                        foreach (ComponentOccurrence subOcurrence in as2010.Occurrences)
                        {
                            occurrences.Add(subOcurrence);
                        }

                        break;
                    }
                }

                // This loop runs only when no assembly definition was selected.
                if (occurrences.Count == 0)
                {
                    for (int i = 1; i <= sel.Count; i++)
                    {
                        // A proxy whose own occurrence cannot be reached closes the form, even if
                        // other selected items would be valid.
                        if (sel[i] is ComponentOccurrenceProxy unreachable && unreachable.NativeObject == null)
                        {
                            MessageBox.Show(this, Translator.Translate("Ausgewählte Elemente müssen mindestens die Sichtbarkeit 'Vereinfacht' haben!", 11527, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                            return;
                        }

                        // Selected items that are not component occurrences, such as faces or work
                        // features, are ignored; if none remain, BuildTree runs with an empty
                        // list.
                        if (sel[i] is ComponentOccurrence comp)
                        {
                            if (comp is ComponentOccurrenceProxy proxy)
                            {
                                // The proxy is kept for the replacement step while the tree works
                                // with the native occurrence it refers to.
                                ProxiesToReplace.Add(proxy);
                                occurrences.Add(proxy.NativeObject);
                            }
                            else
                            {
                                occurrences.Add(comp);
                            }
                        }
                    }
                }
            }

            BuildTree();
        }

        /// <summary>
        /// Rebuilds only while IsInitialized is false, clearing the existing nodes first so the new
        /// tree starts empty.
        /// </summary>
        private void ClearAndRebuildTree(object sender, EventArgs e)
        {
            if (!IsInitialized)
            {
                componentTree.Nodes.Clear();
                BuildTree();
            }
        }
    }
}
