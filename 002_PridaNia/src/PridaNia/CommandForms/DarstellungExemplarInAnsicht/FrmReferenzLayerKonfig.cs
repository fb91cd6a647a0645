/*
 * Lets the user assign the browser-selected component occurrences of an Inventor drawing either to
 * a layer or to direct color, line weight and line type overrides on their drawing curves. The
 * layer can be an existing unused layer, or a named layer that is created when it does not exist
 * yet. The Load handler fills the lists, restores the last settings from one application setting
 * string and sets the enabled states. The apply handlers gather the selected occurrence nodes into
 * _bwSelectedNodes and pass them to VerbindungZwischenAnzeiieren, which picks the mode from the
 * radio buttons and hands each node to a layer routine or a formatting routine. Both routines walk
 * up from the node to its drawing view and wrap the occurrence in geometry proxies for each
 * enclosing occurrence before touching curves. Settings are written back only in btnBeenden_Click.
 */
using CommonTools;
using PridaNia.Properties;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static CommonLib.User32DllHelper;


namespace PridaNia.CommandForms.DarstellungExemplarInAnsicht
{
    public partial class FrmReferenzLayerKonfig : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Inventor application passed to the constructor; used for window placement, transactions,
        /// transient colors and collections, the selection and the command manager.
        /// </summary>
        private readonly Inventor.Application _inventorapp;
        /// <summary>
        /// Set in Formular_Laden by casting the active document, so the cast throws there if that
        /// document is not a drawing; layer lookups, the browser pane and the active sheet all come
        /// from it.
        /// </summary>
        private Inventor.DrawingDocument _doc;
        /// <summary>
        /// Reused buffer of selected occurrence nodes: each apply path creates it on first use and
        /// clears it otherwise, so a run never sees the nodes of an earlier run.
        /// </summary>
        private List<Inventor.BrowserNode> _bwSelectedNodes; //Ausgwählte Auswahl, One Shot-Funktion
        /// <summary>
        /// Height of the detail row saved when the details are collapsed and added back when they
        /// are expanded; it stays 0 until the first collapse.
        /// </summary>
        private int _hTableLayoutKonfigRef;

        public FrmReferenzLayerKonfig(Inventor.Application _inventorapp) //Konstruktor
        {
            InitializeComponent();
            // Formular_Laden and cleanUpLayout add or remove the extra "no line type" entry in
            // cmbLineType only while this button is visible, so hiding it here keeps that entry
            // out of the list.
            this.rdbLineWeightNone.Visible = false;
            this._inventorapp = _inventorapp; //this -> Das Objekt selbst
            // Makes Inventor's main frame the owner window of the dialog, so the dialog stays
            // above Inventor's window; reading this.Handle creates the window handle already here
            // in the constructor.
            SetWindowLongPtr64(this.Handle, GWLParameter.HWNDPARENT, new IntPtr(_inventorapp.MainFrameHWND)); // Inventor als Parent des Dialoges setzen
            // If reading the active view's position throws, the application window's position is
            // used instead; the same fallback applies to Left below.
            try { this.Top = this._inventorapp.ActiveView.Top; } catch { this.Top = this._inventorapp.Top; }
            try { this.Left = this._inventorapp.ActiveView.Left; } catch { this.Left = this._inventorapp.Left; }


            #region Sprachabhängige Texte setzen

            // Every text comes from the translator by key and number and overwrites the Designer
            // text; rdbLineWeightNone and radSetValue share one key.
            this.lblLayerName.Text = IT2023Translate.Translator.Translate("Lay2300", 10600, "", "");


            this.rdbLayerKonfigExisting.Text = IT2023Translate.Translator.Translate("Lay2301", 10601, "", "");
            this.radLayerKonfigNone.Text = IT2023Translate.Translator.Translate("Lay2302", 10602, "", "");
            this.chbLayerKonfigAnsicht.Text = IT2023Translate.Translator.Translate("Lay2303", 10603, "", "");
            this.btnAnsichtBestätigen.Text = IT2023Translate.Translator.Translate("Lay2304", 10604, "", "");
            this.rdbFormatNone.Text = IT2023Translate.Translator.Translate("Lay2305", 10605, "", "");
            this.rdbLineWeightNone.Text = IT2023Translate.Translator.Translate("Lay2306", 10606, "", "");
            this.radSetValue.Text = IT2023Translate.Translator.Translate("Lay2306", 10606, "", "");
            this.lblLinientyp.Text = IT2023Translate.Translator.Translate("Lay2307", 10607, "", "");
            this.btnColor.Text = IT2023Translate.Translator.Translate("Lay2308", 10608, "", "");
            this.lblAnsichtLinientyp.Text = IT2023Translate.Translator.Translate("Lay2309", 10609, "", "");
            this.lblLinienstärke.Text = IT2023Translate.Translator.Translate("Lay2310", 10610, "", "");
            this.rdbLineTypeNone.Text = IT2023Translate.Translator.Translate("Lay2311", 10611, "", "");
            this.lblAnsichtLinienstärke.Text = IT2023Translate.Translator.Translate("Lay2312", 10612, "", "");
            this.lblLayerNameKonfig.Text = IT2023Translate.Translator.Translate("Lay2313", 10613, "", "");
            this.lblLinienart.Text = IT2023Translate.Translator.Translate("Lay2314", 10614, "", "");
            this.radLineWeightFree.Text = IT2023Translate.Translator.Translate("Lay2315", 10615, "", "");
            this.lblLinienfarbe.Text = IT2023Translate.Translator.Translate("Lay2316", 10616, "", "");


            #endregion
        }


        #region  Events-Handler

        private void Formular_Laden(System.Object sender, System.EventArgs e)
        {
            _doc = (Inventor.DrawingDocument)_inventorapp.ActiveDocument;

            // Only layers that are not in use are offered, so a layer already used in the drawing
            // cannot be picked here and the list can end up empty.
            foreach (Inventor.Layer layer in _doc.StylesManager.Layers)
            { if (!layer.InUse) { _ = cmbLayerName.Items.Add(layer.Name); } }

            if (rdbLineWeightNone.Visible)
                { cmbLineType.Items.Add(IT2023Translate.Translator.Translate("Lay2317", 10606, "", "")); } // -Kein Linientyp- hinzufügen

            // Line type names are taken from the enum itself rather than from the document.
            string[] linienart = Enum.GetNames(typeof(Inventor.LineTypeEnum)); // Alle Linienarten auflisten!!! 
            for (int i = 0; i < linienart.Length; i++)
            {
                string temp = linienart[i];
                // Drops the first character and as many trailing characters as
                // Resources.Marker_Linienart has; VerbindungZwischenAnzeiieren rebuilds the enum
                // name as "k" + shown text + marker, so both steps have to change together.
                string temp2 = temp.Substring(1, temp.Length - Resources.Marker_Linienart.Length - 1); // Präfix und Endung des Enum-Namens werden weggelassen
                cmbLineType.Items.Add(temp2); // Linienart hinzufügen   
            }

            // bei Start der Konfiguration mal die Einstellungen übernehmen
            LadeKonfigVonAnwendung();
            // The settings are restored only after both combos are filled, because restoring a
            // combo selects a value only if it is already in the list; cleanUpLayout then sets the
            // enabled states for the restored mode.
            cleanUpLayout();

            // The Tag is set only now, so CheckChanged events raised while restoring the settings
            // see a null Tag and do not toggle the panel. Starting at "aufgeklappt" makes the
            // click below collapse the details.
            btnKonfigAnwendungSchreiben.Tag = "aufgeklappt";
            btnKonfigAnwendungSchreiben.Text = "<<";
            if (rdbLayerKonfigExisting.Checked)
                { btnKonfigAnwendungSchreiben.PerformClick(); } // bei vorhandenem Layer die Details einklappen
        }

        private void radLayerKonfigNone_CheckChanged(object sender, EventArgs e)
        {
            // Choosing no layer needs the detail controls, so a collapsed panel is opened again.
            if (radLayerKonfigNone.Checked)
            {
                if ((string)btnKonfigAnwendungSchreiben.Tag == "zugeklappt")
                    { btnKonfigAnwendungSchreiben.PerformClick(); } // Details wieder aufklappen
            }
        }

        /// <summary>
        /// Klappt die Detail-Konfiguration ein bzw. aus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKonfigAnwendungSchreiben_Click(object sender, EventArgs e)
        {
            // The Tag string holds the panel state. Collapsing reads row 4's height before zeroing
            // it, because afterwards the row reports 0. Example: with a 180 px row and a client
            // height of 348, collapsing gives 168 and expanding gives 348 again.
            if ((string)btnKonfigAnwendungSchreiben.Tag == "aufgeklappt")
            {
                btnKonfigAnwendungSchreiben.Tag = "zugeklappt";
                btnKonfigAnwendungSchreiben.Text = ">>";
                _hTableLayoutKonfigRef = tblLayoutKonfigRef.GetRowHeights()[4];
                tblLayoutKonfigRef.RowStyles[4] = new RowStyle(SizeType.Absolute, 0f);
                this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height - _hTableLayoutKonfigRef);
                return;
            }

            btnKonfigAnwendungSchreiben.Tag = "aufgeklappt";
            btnKonfigAnwendungSchreiben.Text = "<<";
            // Expanding adds back the saved height; if the panel was never collapsed that value is
            // 0 and the form keeps its size.
            tblLayoutKonfigRef.RowStyles[4] = new RowStyle(SizeType.Percent, 100f);
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + _hTableLayoutKonfigRef);
        }

        private void Formular_Anzeigen(object sender, EventArgs e)
        {
            // One-shot path: with the saved "apply in view" option checked, the form applies the
            // settings as soon as it is shown and closes at once if any occurrence node is
            // selected; with none selected it stays open.
            if (chbLayerKonfigAnsicht.Checked) // direkt auf die ausgewählten Elemente anwenden
            {
                if (_bwSelectedNodes is null)
                    { _bwSelectedNodes = new List<Inventor.BrowserNode>(); }
                else
                    { _bwSelectedNodes.Clear(); }

                Inventor.BrowserPane? browserPane = _doc.BrowserPanes.ActivePane;
                // Only the pane with the internal name "UIBrowserPane" is searched; with any other
                // active pane the list stays empty.
                if (((Inventor.BrowserPaneObject)browserPane).InternalName == "UIBrowserPane") //for assembly and drawing documents
                    { GetSelectedBrowserNodes(_bwSelectedNodes, ((Inventor.BrowserPaneObject)browserPane).TopNode.BrowserNodes); }

                if (_bwSelectedNodes.Count > 0) { VerbindungZwischenAnzeiieren(); this.Close(); }
            }
        }

        private void btnkonfigAnwendungAktualisieren_Click(object sender, EventArgs e)
        {
            // Lets the small button next to the layer combo run the same apply handler as the
            // "Übernehmen" button.
            rdbFormatNone.PerformClick();
        }

        private void btnAuswählenAnzeigen_Click(object sender, EventArgs e)
        {
            // An empty Inventor selection gets a hint here; a selection with no occurrence nodes
            // in the browser passes this test and gets the message from
            // VerbindungZwischenAnzeiieren instead.
            if (_inventorapp.ActiveDocument.SelectSet.Count > 0) // Wenn in der Inventor-Anwendung keine Elemente ausgewählt sind, dann Hinweis ausgeben
            {
                if (_bwSelectedNodes is null)
                { _bwSelectedNodes = new List<Inventor.BrowserNode>(); }
                else
                { _bwSelectedNodes.Clear(); }

                Inventor.BrowserPane? browserPane = _doc.BrowserPanes.ActivePane;
                if (((Inventor.BrowserPaneObject)browserPane).InternalName == "UIBrowserPane") //for assembly and drawing documents
                    { GetSelectedBrowserNodes(_bwSelectedNodes, ((Inventor.BrowserPaneObject)browserPane).TopNode.BrowserNodes); } //nimmt sich die ausgewählten BrowserNodes-Objekte aus dem Browser

                VerbindungZwischenAnzeiieren();
            }
            else { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2318", 10623, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Weist den im Browser ausgewählten Elementen den Layer bzw. die Formatierung zu.
        /// </summary>
        private void VerbindungZwischenAnzeiieren()
        {
            // These defaults mean "leave unchanged". They are also passed in the layer modes,
            // where only layerNeu is used.
            Inventor.Color? farbeNeu = null;
            double linienstärkeNeu = -1d;
            Inventor.LineTypeEnum linientypNeu = Inventor.LineTypeEnum.kDefaultLineType;

            if (_bwSelectedNodes.Count > 0)
            {
                Inventor.Layer? layerNeu = null;
                // Existing-layer mode: a layer must be selected, and a name that no longer
                // resolves makes the indexer throw, which shows a message instead of changing
                // anything.
                if (rdbLayerKonfigExisting.Checked)
                {
                    if (cmbLayerName.SelectedIndex == -1) { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2319", 10617, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    try { layerNeu = _doc.StylesManager.Layers[cmbLayerName.SelectedItem.ToString()]; } catch { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2320", 10618, cmbLayerName.SelectedItem.ToString(), ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                }
                else if (rdbLineTypeNone.Checked) // neuer Layer mit dem eingegebenen Namen
                {
                    // New-layer mode: a layer with the entered name is reused if it exists,
                    // otherwise it is created below.
                    if (string.IsNullOrEmpty(txtLayerName.Text)) { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2327", 10619, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    // The indexer throws for an unknown name, and the catch block is what creates
                    // the layer; color and line type are checked before anything is created.
                    try { layerNeu = _doc.StylesManager.Layers[txtLayerName.Text]; }
                    catch // Layer gibt es noch nicht -> anlegen
                    {
                        if (btnColor.Text == Resources.Marker_TextFarbe) { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2321", 10620, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                        farbeNeu = _inventorapp.TransientObjects.CreateColor(btnColor.BackColor.R, btnColor.BackColor.G, btnColor.BackColor.B, 1d);
                        // The up-down goes from 0.18 to 5 in steps of 0.05 with two decimals, so
                        // the default 0.35 becomes 0.035 and the range becomes 0.018 to 0.5.
                        linienstärkeNeu = (double)nudLineWeight.Value / 10;
                        if (cmbLineType.SelectedIndex == -1) { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2322", 10621, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                        linientypNeu = (Inventor.LineTypeEnum)Enum.Parse(typeof(Inventor.LineTypeEnum), "k" + cmbLineType.SelectedItem.ToString() + Resources.Marker_Linienart);

                        // The new layer is a copy of the first layer in the collection (Inventor
                        // collections count from 1) under the entered name, and its color, weight
                        // and type are then overwritten.
                        layerNeu = (Inventor.Layer)_doc.StylesManager.Layers[1].Copy(txtLayerName.Text);
                        layerNeu.Color = farbeNeu;
                        layerNeu.LineWeight = linienstärkeNeu;
                        layerNeu.LineType = linientypNeu;
                    }
                }
                else
                {
                    // Formatting mode: counts the checked property boxes; if none is checked, a
                    // hint is shown and nothing changes.
                    int fehlerProperty = 0;
                    if (chbColor.Checked)
                    {
                        if (btnColor.Text == Resources.Marker_TextFarbe) { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2321", 10620, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                        // With radSetValue checked, a null color is passed on and assigned to the
                        // curves as is.
                        if (radSetValue.Checked) { farbeNeu = null; } else { farbeNeu = _inventorapp.TransientObjects.CreateColor(btnColor.BackColor.R, btnColor.BackColor.G, btnColor.BackColor.B, 1d); }
                        ++fehlerProperty;
                    }
                    if (chbLineWeight.Checked)
                    {
                        // Zero stands for "use the layer's weight": Layersettings_Ändern replaces
                        // any value below 0.001 with the layer weight of the curve's first
                        // segment.
                        if (rdbLineWeightNone.Checked) { linienstärkeNeu = 0d; } // die Linienstärke des Layers verwenden
                        else { linienstärkeNeu = (double)nudLineWeight.Value / 10; }
                        ++fehlerProperty;
                    }
                    if (chbLineType.Checked)
                    {
                        if (cmbLineType.SelectedIndex == -1) { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2322", 10621, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

                        // The "no line type" entry maps to kDefaultLineType; any other entry text
                        // is turned back into an enum name.
                        if (cmbLineType.SelectedItem.ToString() == IT2023Translate.Translator.Translate("Lay2324", 10606, "", "")) { linientypNeu = Inventor.LineTypeEnum.kDefaultLineType; } // -Kein Linientyp-?
                        else { linientypNeu = (Inventor.LineTypeEnum)Enum.Parse(typeof(Inventor.LineTypeEnum), "k" + cmbLineType.SelectedItem.ToString() + Resources.Marker_Linienart); }
                        ++fehlerProperty;
                    }
                    if (fehlerProperty == 0) { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2325", 10622, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                }

                // Every node gets the same values; layerNeu is set in both layer modes and null in
                // formatting mode, which decides the routine used.
                foreach (Inventor.BrowserNode _selectedNode in _bwSelectedNodes)
                    { VerbindungBildelement_mit_Layersettings(_selectedNode, layerNeu, farbeNeu, linienstärkeNeu, linientypNeu); }
            }
            else
                { System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate("Lay2326", 10623, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Holt sich die Liste der ausgewählten Elemente im Browser.
        /// </summary>
        /// <param name="selectedNodes"></param>
        /// <param name="nodes"></param>
        private void GetSelectedBrowserNodes(List<Inventor.BrowserNode> selectedNodes, Inventor.BrowserNodesEnumerator nodes)
        {
            // Depth-first walk. A node is collected when it is selected and its native object is a
            // component occurrence. Children are searched whether or not their parent is selected,
            // so selected occurrences at any depth are found.
            foreach (Inventor.BrowserNode node in nodes)
            {
                if (node.Selected) // ausgewählte Komponenten übernehmen
                { if (node.NativeObject is Inventor.ComponentOccurrence) { selectedNodes.Add(node); } }
                if (node.BrowserNodes.Count > 0) //Recursive function: Call self again
                    { GetSelectedBrowserNodes(selectedNodes, node.BrowserNodes); }
            }
        }

        /// <summary>
        /// Konfiguriert die Eigenschaften der in der Ansicht verknüpften Kanten im gewählten Bildelement.
        /// </summary>
        /// <param name="selectedNode"></param>
        /// <param name="layerNeu">                         - Optional</param>
        /// <param name="farbeNeu">                         - Optional</param>
        /// <param name="linienstärkeNeu">                  - Optional</param>
        /// <param name="linientypNeu">                     - Optional</param>
        private void VerbindungBildelement_mit_Layersettings(Inventor.BrowserNode selectedNode, Inventor.Layer layerNeu, Inventor.Color farbeNeu, double linienstärkeNeu, Inventor.LineTypeEnum linientypNeu)
        {
            if (layerNeu is not null)
                { Bildelement_Layer_Ändern(selectedNode, layerNeu); }
            else
                { Layersettings_Ändern(selectedNode, farbeNeu, linienstärkeNeu, linientypNeu); }
        }

        /// <summary>
        /// Ändert die Formatierung (Farbe, Linienstärke, Linientyp) der Kanten des Bildelements.
        /// </summary> 
        /// <param name="farbeNeu">                         - Optional</param>
        /// <param name="linienstärkeNeu">                  - Optional</param>
        /// <param name="linientypNeu">                     - Optional</param>
        private void Layersettings_Ändern(Inventor.BrowserNode selectedNode, Inventor.Color farbeNeu, double linienstärkeNeu, Inventor.LineTypeEnum linientypNeu)
        {
            // The node's object must be a component occurrence; GetSelectedBrowserNodes collects
            // only such nodes.
            Inventor.ComponentOccurrence co = (Inventor.ComponentOccurrence)selectedNode.NativeObject;
            Inventor.DrawingView? drawingView = null;
            Inventor.BrowserNode previous = (Inventor.BrowserNode)selectedNode.Parent;
            Inventor.ComponentOccurrenceProxy? proxy = null;

            // die Suche startet beim übergeordneten Element und baut den Geometrie-Proxy-Pfad bis zur Ansicht auf
            do
            {
                // Walking up: each enclosing occurrence wraps the proxy built so far. For example,
                // a part inside a subassembly inside the view first gets a proxy from the
                // subassembly occurrence, and the view node ends the walk.
                Inventor.DrawingView? dv = previous.NativeObject as Inventor.DrawingView;
                if (!(dv is null)) { drawingView = dv; break; } // die Ansicht (DrawingView) ist gefunden!

                Inventor.ComponentOccurrence pco = previous.NativeObject as Inventor.ComponentOccurrence;
                if (!(pco is null))
                {
                    object tempProxy;
                    if (proxy is null)
                        { pco.CreateGeometryProxy(co, out tempProxy); }
                    else
                        { pco.CreateGeometryProxy(proxy, out tempProxy); }
                    proxy = (Inventor.ComponentOccurrenceProxy)tempProxy;
                }

                previous = (Inventor.BrowserNode)previous.Parent;
            } while (!(previous is null));

            // All curve edits of this node run in one transaction, so they undo as one step.
            Inventor.Transaction ITransaction = _inventorapp.TransactionManager.StartTransaction(_inventorapp.ActiveDocument, IT2023Translate.Translator.Translate("Lay2328", 10624, "", "")); //Edit settings in an undoable transaction

            try
            {
                Inventor.DrawingCurvesEnumerator? drawingCurvesEnumerator = null;
                // With no enclosing occurrence, the occurrence itself is passed to the view.
                if (proxy is not null)
                    { drawingCurvesEnumerator = drawingView.get_DrawingCurves(proxy); }
                else
                    { drawingCurvesEnumerator = drawingView.get_DrawingCurves(co); }

                foreach (Inventor.DrawingCurve drawingCurve in drawingCurvesEnumerator)
                {
                    // Which properties change depends on the checkbox states when this runs, not
                    // on the passed values alone.
                    if (chbColor.Checked) { drawingCurve.Color = farbeNeu; }
                    if (chbLineWeight.Checked)
                    {
                        // The parameter is reassigned here, so after the first curve it keeps that
                        // curve's layer weight for the rest of this node's curves; segment
                        // indexing starts at 1.
                        if (linienstärkeNeu < 0.001) { linienstärkeNeu = drawingCurve.Segments[1].Layer.LineWeight; } // wenn die Liniensärke bei 0 liegt, nehmen wir hier denn Wert des aktuellen Layers
                        drawingCurve.LineWeight = linienstärkeNeu;
                    }
                    if (chbLineType.Checked) { drawingCurve.LineType = linientypNeu; }
                }

                // Any exception in the block aborts the transaction, so the node's edits are
                // rolled back together. This includes the case where the walk found no view and
                // drawingView is still null.
                ITransaction.End();
            }
            catch { ITransaction.Abort(); }
        }

        private void Bildelement_Layer_Ändern(Inventor.BrowserNode selectedNode, Inventor.Layer layerNeu)
        {
            object? proxyPfad = null;
            Inventor.DrawingView? drawingView = null;
            Inventor.BrowserNode? previous = (Inventor.BrowserNode)selectedNode.Parent;

            // 1. Suche die DrawingView
            do
            {
                // This first pass only finds the view; unlike Layersettings_Ändern, the proxy is
                // built in a separate pass below.
                Inventor.DrawingView? dv = previous.NativeObject as Inventor.DrawingView;
                if (!(dv is null)) { drawingView = dv; break; } // die Ansicht (DrawingView) ist gefunden!

                previous = (Inventor.BrowserNode)previous.Parent;
            } while (previous is not null);

            // Gathers the segments of every curve so that the layer is changed in one ChangeLayer
            // call.
            Inventor.ObjectCollection drawingCurveSegments = _inventorapp.TransientObjects.CreateObjectCollection(Type.Missing); // eine Objektsammlung erstellen

            // 2. Proxy-Pfad über alle übergeordneten Elemente bis zur Ansicht bilden
            proxyPfad = selectedNode.NativeObject;
            // As in Layersettings_Ändern, every component occurrence up to the drawing view wraps
            // the proxy built so far, so nested parts get a proxy relative to the view.
            Inventor.BrowserNode? parent = selectedNode.Parent as Inventor.BrowserNode;
            while (parent is not null && !(parent.NativeObject is Inventor.DrawingView))
            {
                Inventor.ComponentOccurrence pco = parent.NativeObject as Inventor.ComponentOccurrence;
                if (!(pco is null))
                {
                    object tempProxy;
                    pco.CreateGeometryProxy(proxyPfad, out tempProxy);
                    proxyPfad = tempProxy;
                }
                parent = parent.Parent as Inventor.BrowserNode;
            }

            // 3. Suche mit dem Proxy-Pfad alle Segmente
            foreach (Inventor.DrawingCurve curve in drawingView.get_DrawingCurves(proxyPfad))
            foreach (Inventor.DrawingCurveSegment tms in curve.Segments) 
                { drawingCurveSegments.Add(tms); } // fügt alle Segmente in der Collection zusammen.

            // 4. Ändere den Layer - diese Änderung wird nicht als Transaktion erfasst
            if (drawingCurveSegments.Count > 0)
                { _doc.ActiveSheet.ChangeLayer(drawingCurveSegments, layerNeu); }
        }

        private void btnAuswählenInDokument_Click(object sender, EventArgs e)
        {
            // Handler of the hidden button; nothing happens when the Inventor selection is empty.
            if (_inventorapp.ActiveDocument.SelectSet.Count > 0) // Wenn in der Inventor-Anwendung keine Elemente ausgewählt sind, dann tue nichts im Formular
            {
                if (_bwSelectedNodes is null)
                    { _bwSelectedNodes = new List<Inventor.BrowserNode>(); }
                else
                    { _bwSelectedNodes.Clear(); }

                Inventor.BrowserPane? browserPane = _doc.BrowserPanes.ActivePane; // for assembly and drawing documents
                if (((Inventor.BrowserPaneObject)browserPane).InternalName == "UIBrowserPane") { GetSelectedBrowserNodes(_bwSelectedNodes, ((Inventor.BrowserPaneObject)browserPane).TopNode.BrowserNodes); }

                if (_bwSelectedNodes.Count > 0)
                {
                    foreach (Inventor.BrowserNode node in _bwSelectedNodes)
                    {
                        if (!(node.NativeObject is Inventor.ComponentOccurrence))
                            { return; }
                    }

                    // The selection is copied before the refresh command runs, so the same objects
                    // can be selected again afterwards. A single object is reselected through
                    // Select with item 1 and several through SelectMultiple, and the command runs
                    // once more at the end.
                    Inventor.ObjectCollection objColl = _inventorapp.TransientObjects.CreateObjectCollection(Type.Missing); // eine Objektsammlung erstellen
                    foreach (var item in _inventorapp.ActiveDocument.SelectSet)
                        { objColl.Add(item); }

                    Inventor.ControlDefinition control = _inventorapp.CommandManager.ControlDefinitions["RefreshControlCmd"];
                    control.Execute();


                    if (objColl.Count == 1)
                        { _inventorapp.ActiveDocument.SelectSet.Select(objColl[1]); }
                    else
                        { _inventorapp.ActiveDocument.SelectSet.SelectMultiple(objColl); }

                    control.Execute();
                }
            }
        }

        private void rdbLayerKonfigExisting_CheckChanged(object sender, EventArgs e)
        {
            // Both mode radio buttons send their changes to cleanUpLayout.
            cleanUpLayout();
        }

        private void rdbLineTypeNone_CheckChanged(object sender, EventArgs e)
        {
            cleanUpLayout();
        }

        /// <summary>
        /// Aktiviert bzw. deaktiviert die Steuerelemente passend zur gewählten Option.
        /// </summary>
        private void cleanUpLayout()
        {
            // Existing-layer mode enables only the layer combo; all other controls keep their
            // current state.
            if (rdbLayerKonfigExisting.Checked)
            {
                cmbLayerName.Enabled = true;
                return;
            }

            cmbLayerName.Enabled = false;
            // The name box is enabled only in new-layer mode.
            txtLayerName.Enabled = rdbLineTypeNone.Checked;

            if (rdbLineTypeNone.Checked)
            {
                // New-layer mode forces an explicit color and weight by disabling the "standard"
                // choices and the property boxes, because VerbindungZwischenAnzeiieren reads
                // color, weight and type directly in that mode. The cleared line type selection
                // makes the user pick one.
                radSetColor.Checked = true;
                radSetValue.Enabled = false;
                radSetWeight.Checked = true;
                rdbLineWeightNone.Enabled = false;
                chbColor.Enabled = false;
                chbLineWeight.Enabled = false;
                chbLineType.Enabled = false;
                if (rdbLineWeightNone.Visible)
                    { cmbLineType.Items.Remove(IT2023Translate.Translator.Translate("Lay2317", 10606, "", "")); }
                cmbLineType.SelectedIndex = -1;
                return;
            }

            // Formatting mode re-enables everything. The "no line type" entry is put back at the
            // top, and the Contains check keeps it from appearing twice.
            radSetValue.Enabled = true;
            rdbLineWeightNone.Enabled = true;
            chbColor.Enabled = true;
            chbLineWeight.Enabled = true;
            chbLineType.Enabled = true;
            if (rdbLineWeightNone.Visible)
            {
                if (!cmbLineType.Items.Contains(IT2023Translate.Translator.Translate("Lay2317", 10606, "", "")))
                    { cmbLineType.Items.Insert(0, IT2023Translate.Translator.Translate("Lay2317", 10606, "", "")); }
                cmbLineType.SelectedIndex = -1;
            }
        }

        private void btnInAnsichtBestätigen_Click(object sender, EventArgs e) // Laden der Farbwahl
        {
            // An empty button text marks a chosen color and the marker text marks none;
            // VerbindungZwischenAnzeiieren and the saved settings both test for the marker text.
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                btnColor.Text = "";
                btnColor.BackColor = colorDialog.Color;
                return;
            }

            btnColor.Text = Resources.Marker_TextFarbe;
            btnColor.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnBeenden_Click(object sender, EventArgs e)
        {
            // Pressing Escape also gets here, since the form's CancelButton is the button wired to
            // this handler.
            KonfigurationSpeichernDerAnwendung();

            this.Close();
        }

        private void btnHilfe_Click(object sender, EventArgs e)
        {
            ITHelpManager.OpenHelp(Resources.Marker_HelpWebsite);
        }

        /// <summary>
        /// Nothing runs on closing, so closing by the title bar does not save the settings.
        /// </summary>
        private void Formklose(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Writes one line per control: name, separator, value. Booleans are written as
        /// "True"/"False" and combos as the item text or "". The color is the marker text or an
        /// ARGB integer, and the decimal uses the current culture, as Convert.ToDecimal does on
        /// load.
        /// </summary>
        private void KonfigurationSpeichernDerAnwendung()
        {
            //Object ist in int nicht konvertierbar, da immer ein String oder ein Char - alles konvertiert!
            Dictionary<string, object> ctrlDictionary = new Dictionary<string, object>
            {
                { rdbLayerKonfigExisting.Name, rdbLayerKonfigExisting.Checked },
                { cmbLayerName.Name, cmbLayerName.SelectedIndex == -1 ? "" : cmbLayerName.SelectedItem.ToString() },
                { radLayerKonfigNone.Name, radLayerKonfigNone.Checked },
                { rdbLineTypeNone.Name, rdbLineTypeNone.Checked },
                { txtLayerName.Name, txtLayerName.Text },
                { radLineWeightFree.Name, radLineWeightFree.Checked },
                { chbColor.Name, chbColor.Checked },
                { chbLineWeight.Name, chbLineWeight.Checked },
                { chbLineType.Name, chbLineType.Checked },
                { radSetColor.Name, radSetColor.Checked },
                { btnColor.Name, btnColor.Text == Resources.Marker_TextFarbe ? Resources.Marker_TextFarbe : btnColor.BackColor.ToArgb().ToString() },
                { radSetValue.Name, radSetValue.Checked },
                { radSetWeight.Name, radSetWeight.Checked },
                { nudLineWeight.Name, nudLineWeight.Value },
                { rdbLineWeightNone.Name, rdbLineWeightNone.Checked },
                { cmbLineType.Name, cmbLineType.SelectedIndex == -1 ? "" : cmbLineType.SelectedItem.ToString() },
                { chbLayerKonfigAnsicht.Name, chbLayerKonfigAnsicht.Checked }
            };

            // For example, a checked chbColor becomes "chbColor", the separator, "True" and a
            // newline.
            string rowString = "";
            foreach (KeyValuePair<string, object> entry in ctrlDictionary)
                { rowString = rowString + entry.Key + Resources.Marker_Trennzeichen + entry.Value.ToString() + Environment.NewLine; }

            // geänderte Konfig in die Anwendung schreiben
            if (Properties.Settings.Default.ExemplarEinfaerben_Konfiguration != rowString) //Wenn der Wert anders ist, wird dieser geändert und gespeichert
            {
                Properties.Settings.Default.ExemplarEinfaerben_Konfiguration = rowString;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Lädt die Konfiguration der Anwendung aus den Einstellungen ins Formular.
        /// </summary>
        private void LadeKonfigVonAnwendung()
        {
            string konfig = Properties.Settings.Default.ExemplarEinfaerben_Konfiguration;
            // With no stored string, the Designer defaults stay.
            if (string.IsNullOrEmpty(konfig)) { return; }

            // Splitting on both CR and LF with RemoveEmptyEntries drops the empty pieces between
            // "\r\n", which leaves one entry per line.
            string[] zeilen = konfig.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // Setting the radio buttons raises their CheckChanged events, so cleanUpLayout already
            // runs while loading; combo values are restored only if their items are present.
            LadenKonfigZuformularObjekt(this.rdbLayerKonfigExisting, zeilen);
            LadenKonfigZuformularObjekt(this.cmbLayerName, zeilen);
            LadenKonfigZuformularObjekt(this.radLayerKonfigNone, zeilen);
            LadenKonfigZuformularObjekt(this.rdbLineTypeNone, zeilen);
            LadenKonfigZuformularObjekt(this.txtLayerName, zeilen);
            LadenKonfigZuformularObjekt(this.radLineWeightFree, zeilen);
            LadenKonfigZuformularObjekt(this.chbColor, zeilen);
            LadenKonfigZuformularObjekt(this.chbLineWeight, zeilen);
            LadenKonfigZuformularObjekt(this.chbLineType, zeilen);
            LadenKonfigZuformularObjekt(this.radSetColor, zeilen);
            LadenKonfigZuformularObjekt(this.btnColor, zeilen);
            LadenKonfigZuformularObjekt(this.radSetValue, zeilen);
            LadenKonfigZuformularObjekt(this.radSetWeight, zeilen);
            LadenKonfigZuformularObjekt(this.nudLineWeight, zeilen);
            LadenKonfigZuformularObjekt(this.rdbLineWeightNone, zeilen);
            LadenKonfigZuformularObjekt(this.cmbLineType, zeilen);
            LadenKonfigZuformularObjekt(this.chbLayerKonfigAnsicht, zeilen);
        }

        /// <summary>
        /// Lädt den gespeicherten Wert eines Formularobjekts aus der Konfiguration.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="zeilen"></param>
        private void LadenKonfigZuformularObjekt(Control ctrl, string[] zeilen)
        {
            // Scans every line; the first line whose first field equals the control name is
            // applied, and a control with no line keeps its value.
            foreach (string row in zeilen)
            {
                // Splits on a literal '@'; field 0 is the control name and field 1 is the value.
                string[] zeile = row.Split('@', StringSplitOptions.None);

                if (ctrl.Name != zeile[0]) { continue; } //Eintrag gefunden?

                Syncfusion.Windows.Forms.Tools.CheckBoxAdv? _chbCtrl = ctrl as Syncfusion.Windows.Forms.Tools.CheckBoxAdv;
                // Convert.ToBoolean accepts "True"/"False" regardless of case and throws on other
                // text.
                if (_chbCtrl is not null) { _chbCtrl.Checked = Convert.ToBoolean(zeile[1]); return; }

                Syncfusion.Windows.Forms.Tools.RadioButtonAdv? _radCtrl = ctrl as Syncfusion.Windows.Forms.Tools.RadioButtonAdv;
                if (_radCtrl is not null) { _radCtrl.Checked = Convert.ToBoolean(zeile[1]); return; }

                if (ctrl is Syncfusion.Windows.Forms.Tools.TextBoxExt) { ctrl.Text = zeile[1]; return; }

                NumericUpDown? _nudCtrl = ctrl as System.Windows.Forms.NumericUpDown;
                if (_nudCtrl is not null) { _nudCtrl.Value = Convert.ToDecimal(zeile[1]); return; }

                if (ctrl is Syncfusion.WinForms.Controls.SfButton)
                {
                    // The marker text resets the button to the system control color; any other
                    // value is read as an ARGB integer, e.g. "-16777216" gives opaque black.
                    if (zeile[1] == Resources.Marker_TextFarbe) { ctrl.Text = Resources.Marker_TextFarbe; ctrl.BackColor = System.Drawing.SystemColors.Control; }
                    else { ctrl.Text = ""; ctrl.BackColor = Color.FromArgb(Convert.ToInt32(zeile[1])); }
                    return;
                }

                ComboBox? _cmbCtrl = ctrl as System.Windows.Forms.ComboBox;
                // Control types not handled above are left unchanged.
                if (_cmbCtrl is null) { return; }
                if (zeile[1] == "") { _cmbCtrl.SelectedIndex = -1; return; } // wurde kein Wert geschrieben, wird die Auswahl aufgehoben
                // A stored value missing from the list, such as a layer now in use and therefore
                // not listed, leaves the selection as it is.
                if (_cmbCtrl.Items.Contains(zeile[1])) { _cmbCtrl.SelectedItem = zeile[1]; } //prüfe, ob der Wert in der Combobox vorhanden ist, wenn ja, Wert laden
                return;
            }
        }
        #endregion
    }
}
