/*
 * Fills a tree grid with Inventor files and adds the event handlers that work on it. Part nodes
 * get child nodes for their referenced files, recursing through those found among the open
 * documents. Drawing nodes get a child node for each referenced document, with an icon chosen by
 * document type. A drawing that is not already open is opened silently and closed again when the
 * scan ends. The handlers open the rule editor, refresh the rule file label, swap the ribbon
 * button icons and build the right-click menu, whose lock and unlock items depend on which shared
 * cell style a row uses.
 */
using CommonTools.CustomControls.AdvancedDataGridView;
using PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Inventor;
using PridaNia.Properties;
using IT2023Translate;
using FendaDor;
using stdole;
using Color = System.Drawing.Color;
using Configuration = FendaDor.Configuration;
using File = System.IO.File;
using Image = System.Drawing.Image;
using Path = System.IO.Path;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Settings = PridaNia.Properties.Settings;

#nullable disable
namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach;

public partial class FrmKomponentenErsetzenMehrere : Form
{
    /// <summary>
    /// Adds a child row for each referenced file whose upper-cased extension occurs in text or str,
    /// with the directory in cells 1 and 3 and the file name in cell 2. The tags of cells 2 and 3
    /// keep the values as first filled in, so a later edit of a value leaves its tag unchanged.
    /// Recursion only happens for extensions found in text.
    /// </summary>
    private void AddReferencedFiles(TreeGridNode node)
    {
        string str = "";
        if (node.Tag is Document document){
            string text = StringTable.Get(103857);
            str = string.Concat(StringTable.Get(107837),
                StringTable.Get(107801),
                StringTable.Get(108541),
                StringTable.Get(104128),
                StringTable.Get(108255),
                StringTable.Get(108425),
                StringTable.Get(107856));
            foreach (FileDescriptor referencedFileDescriptor in document.File.ReferencedFileDescriptors){
                // This is a substring test on the joined string, not a list lookup. For example,
                // "a.ipt" gives ".IPT" once upper-cased, and that matches wherever ".IPT" occurs
                // in text + str.
                if ((text + str).Contains(Path.GetExtension(referencedFileDescriptor.FullFileName).ToUpper())){
                    TreeGridNode treeGridNode =
                        node.Nodes.Add(Path.GetFileName(referencedFileDescriptor.FullFileName));
                    treeGridNode.Cells[0].Tag = "";
                    treeGridNode.Cells[1].Value =
                        Path.GetDirectoryName(referencedFileDescriptor.FullFileName);
                    treeGridNode.Cells[2].Value =
                        Path.GetFileName(referencedFileDescriptor.FullFileName);
                    treeGridNode.Cells[2].Tag = treeGridNode.Cells[2].Value;
                    treeGridNode.Cells[3].Value =
                        Path.GetDirectoryName(referencedFileDescriptor.FullFileName);
                    treeGridNode.Cells[3].Tag = treeGridNode.Cells[3].Value;

                    treeGridNode.Image = Resources.Ableiten16;
                    if (text.Contains(Path.GetExtension(referencedFileDescriptor.FullFileName).ToUpper())){
                        try{
                            // ItemByName throws when the file is not in the Documents collection.
                            // The empty catch then leaves this node as a leaf whose Tag is null,
                            // so it gets no children.
                            Document document2 =
                                inventorApp.Documents.ItemByName[referencedFileDescriptor.FullFileName];
                            treeGridNode.Tag = document2;
                            AddReferencedFiles(treeGridNode);
                        }
                        catch{
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds the full path from cell 1 (the directory) and cell 2 (the file name), joined by a
    /// separator from the string table. The drawing returned is not closed here; that is left to
    /// the caller.
    /// </summary>
    private DrawingDocument GetDrawingFromNode(TreeGridNode zeichnNode)
    {
        string text = $"{zeichnNode.Cells[1].Value}{StringTable.Get(108390)}{zeichnNode.Cells[2].Value}";
        return OpenDrawing(text);
    }

    /// <summary>
    /// Tries three steps in order: reuse an open document, then OpenWithOptions with a "Silent"
    /// map, then a plain Open. The false argument opens the document invisibly in both open calls.
    /// </summary>
    private DrawingDocument OpenDrawing(string fullfilename)
    {
        DrawingDocument result;
        try{
            result = (DrawingDocument)inventorApp.Documents.ItemByName[fullfilename];
        }
        catch{
            // SilentOperation is switched on only when the drawing is not already open, and reset
            // afterwards; if both open calls throw, it is reset before the exception propagates.
            inventorApp.SilentOperation = true;
            try{
                NameValueMap val = inventorApp.TransientObjects.CreateNameValueMap();
                val.Add("Silent", true);
                result = (DrawingDocument)inventorApp.Documents.OpenWithOptions(fullfilename, val, false);
            }
            catch{
                try{
                    result = (DrawingDocument)inventorApp.Documents.Open(fullfilename, false);
                }
                catch{
                    inventorApp.SilentOperation = false;
                    throw;
                }
            }

            inventorApp.SilentOperation = false;
        }

        return result;
    }

    /// <summary>
    /// Skips the drawing if a child row with the same directory and file name already exists.
    /// Otherwise it adds the row, opens the drawing like OpenDrawing does, lists its references,
    /// and closes the drawing only if it was opened here.
    /// </summary>
    private void AddDrawingNode(TreeGridNode zeichnungenNode, string drw)
    {
        string directoryName = Path.GetDirectoryName(drw);
        string fileName = Path.GetFileName(drw);
        using (IEnumerator<TreeGridNode> enumerator = zeichnungenNode.Nodes.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                TreeGridNode current = enumerator.Current;
                // Values are cast to string and compared exactly, so paths that differ only in
                // case count as different drawings.
                if ((string)current.Cells[1].Value == directoryName &&
                    (string)current.Cells[2].Value == fileName){
                    return;
                }
            }
        }

        // The row is added before the drawing is opened. If every open attempt throws, the row
        // stays in the tree with no icon and no children.
        TreeGridNode treeGridNode = zeichnungenNode.Nodes.Add(Path.GetFileName(drw));
        treeGridNode.Cells[2].Value = Path.GetFileName(drw);
        treeGridNode.Cells[3].Value = Path.GetDirectoryName(drw);
        treeGridNode.Cells[1].Value = Path.GetDirectoryName(drw);
        treeGridNode.Cells[2].Tag = treeGridNode.Cells[2].Value;
        treeGridNode.Cells[3].Tag = treeGridNode.Cells[3].Value;
        DrawingDocument drawingDocument;
        bool wasAlreadyOpen = true;
        try{
            drawingDocument = (DrawingDocument)inventorApp.Documents.ItemByName[drw];
        }
        catch{
            wasAlreadyOpen = false;
            inventorApp.SilentOperation = true;
            try{
                NameValueMap val = inventorApp.TransientObjects.CreateNameValueMap();
                val.Add("Silent", true);
                drawingDocument = (DrawingDocument)inventorApp.Documents.OpenWithOptions(drw, val, false);
            }
            catch{
                try{
                    drawingDocument = (DrawingDocument)inventorApp.Documents.Open(drw, false);
                }
                catch{
                    inventorApp.SilentOperation = false;
                    throw;
                }
            }

            inventorApp.SilentOperation = false;
        }

        treeGridNode.Image = Resources.IDW16;
        if (drawingDocument.IsInventorDWG){
            treeGridNode.Image = Resources.DWG16;
        }

        // Holds the first referenced path only. For a drawing referencing A.ipt and then B.iam, it
        // ends as A.ipt's full path.
        string fullFileName = "";
        foreach (DocumentDescriptor referencedDocumentDescriptor in drawingDocument.ReferencedDocumentDescriptors){
            TreeGridNode val2 =
                treeGridNode.Nodes.Add(Path.GetFileName(referencedDocumentDescriptor.ReferencedFileDescriptor
                    .FullFileName));
            // These child rows get a string Tag rather than a Document, so ShowContextMenu never
            // offers lock or unlock items for them.
            val2.Tag = StringTable.Get(112750);
            string text = referencedDocumentDescriptor.ReferencedFileDescriptor.FullFileName;
            string text2 = Path.GetDirectoryName(text);
            string text3 = Path.GetFileName(text);
            if ((fullFileName == string.Empty)){
                fullFileName = text;
            }

            val2.Cells[1].Value = text2;
            val2.Cells[2].Value = text3;
            val2.Cells[3].Value = Path.GetDirectoryName(referencedDocumentDescriptor.ReferencedFileDescriptor.FullFileName);
            val2.Cells[3].Tag = val2.Cells[3].Value;
            val2.Cells[2].Tag = val2.Cells[2].Value;
            ApplyPlainStyle(val2.Cells[2]);
            ApplyPlainStyle(val2.Cells[3]);
            // Unlike the drawing lookup above, this lookup has no try. An exception here leaves
            // the method before the close step at the end.
            Document document = inventorApp.Documents.ItemByName[referencedDocumentDescriptor.ReferencedFileDescriptor.FullFileName];
            // Any non-part document, assemblies included, gets the assembly icon and skips the
            // part checks below.
            if (document.DocumentType != DocumentTypeEnum.kPartDocumentObject){
                val2.Image = Resources.IAM16;
                continue;
            }

            if (document.SubType == StringTable.Get(114605)){
                val2.Image = Resources.Blech16;
            } else{
                val2.Image = Resources.IPT16;
            }

            // Trace: a modifiable part that is not a content member keeps its IPT or sheet-metal
            // icon through continue. A non-modifiable part, or a modifiable content member, falls
            // through to the Normteil16 icon.
            if ((document).IsModifiable){
                if (!((PartDocument)document).ComponentDefinition.IsContentMember){
                    continue;
                }
            }

            val2.Image = Resources.Normteil16;
        }

        // With no references, fullFileName stays empty and the Tag is just the string-table
        // prefix.
        treeGridNode.Tag = string.Format("{0}{1}",
            StringTable.Get(114553),
            fullFileName);
        // Closing with skip-save true discards any changes the scan made; the drawing is opened
        // only to read its references, so a copy that was already open is left open.
        if (!wasAlreadyOpen){
            drawingDocument.Close(true);
        }
    }

    /// <summary>
    /// Applies the same read-only gray look as StyleGridColumn, but to the tree column type.
    /// </summary>
    private void StyleTreeColumn(TreeGridColumn tgc)
    {
        tgc.ReadOnly = true;
        tgc.DefaultCellStyle.BackColor = Color.WhiteSmoke;
        tgc.DefaultCellStyle.ForeColor = Color.Gray;
    }

    private void StyleGridColumn(DataGridViewColumn dgvc)
    {
        dgvc.ReadOnly = true;
        dgvc.DefaultCellStyle.BackColor = Color.WhiteSmoke;
        dgvc.DefaultCellStyle.ForeColor = Color.Gray;
    }

    /// <summary>
    /// Assigns the shared style instance, not a copy, so every cell styled here shares one
    /// DimmedCellStyle object.
    /// </summary>
    private void ApplyPlainStyle(DataGridViewCell dgvCell)
    {
        dgvCell.ReadOnly = true;
        dgvCell.Style = DimmedCellStyle;
    }

    /// <summary>
    /// ShowContextMenu tests DisabledCellStyle by reference with ==, so a cell counts as locked
    /// only if it holds this exact instance.
    /// </summary>
    private void ApplyGrayedStyle(DataGridViewCell dgvCell)
    {
        dgvCell.ReadOnly = true;
        dgvCell.Style = DisabledCellStyle;
    }

    /// <summary>
    /// Creates a fresh editor on each call and shows it modally. OnRuleEditorClosing clears the
    /// field when the editor closes.
    /// </summary>
    private void ShowRuleEditor(object sender, EventArgs e)
    {
        ruleEditor = new FrmKompErsetzMehrfachRegeleditor(inventorApp);
        ruleEditor.XlsxChanged += UpdateRuleFileLabel;
        ruleEditor.FormClosing += OnRuleEditorClosing;
        ruleEditor.ShowDialog();
    }

    /// <summary>
    /// If the last-used rule file no longer exists, the label keeps its previous text.
    /// </summary>
    private void UpdateRuleFileLabel(object sender, EventArgs e)
    {
        string kompErsetzMehrfach_ZuletztVerwendetesRegelwerk =
            Settings.Default.KompErsetzMehrfach_ZuletztVerwendetesRegelwerk;
        if (File.Exists(kompErsetzMehrfach_ZuletztVerwendetesRegelwerk))
        {
            FileInfo fileInfo = new FileInfo(kompErsetzMehrfach_ZuletztVerwendetesRegelwerk);
            // LastWriteTime goes through default DateTime formatting, so the label follows the
            // current culture.
            RuleFileLabel.Text =
                $"{Translator.Translate(StringTable.Get(111068), 11517, "", "")}{StringTable.Get(110987)}{kompErsetzMehrfach_ZuletztVerwendetesRegelwerk}{StringTable.Get(115756)}{fileInfo.LastWriteTime}{StringTable.Get(115771)}";
        }
    }

    /// <summary>
    /// Does nothing while isUpdating is set. Otherwise it saves the checkbox state to the
    /// configuration, then sets the button's icons and texts from either the checked or the
    /// unchecked set.
    /// </summary>
    private void ApplyButtonIcons(object sender, EventArgs e)
    {
        if (isUpdating){
            return;
        }

        // All four icons are loaded and converted outside the try, so a failure here reaches the
        // caller. Failures inside the try are swallowed, which can leave the button only partly
        // updated.
        Image standardImage = RibbonButtonManager.LoadIcon(StringTable.Get(116165), StringTable.Get(116213));
        Image largeImage = RibbonButtonManager.LoadIcon(StringTable.Get(116659), StringTable.Get(116585));
        Image checkedStandardImage = RibbonButtonManager.LoadIcon(StringTable.Get(126887), StringTable.Get(116213));
        Image checkedLargeImage = RibbonButtonManager.LoadIcon(StringTable.Get(126777), StringTable.Get(116585));
        IPictureDisp val = RibbonButtonManager.PictureDispConverter.ToPictureDisp(standardImage);
        IPictureDisp val2 = RibbonButtonManager.PictureDispConverter.ToPictureDisp(largeImage);
        IPictureDisp val3 = RibbonButtonManager.PictureDispConverter.ToPictureDisp(checkedStandardImage);
        IPictureDisp val4 = RibbonButtonManager.PictureDispConverter.ToPictureDisp(checkedLargeImage);

        try
        {
            // The configuration is written before the button is touched. If this write throws, the
            // button keeps its current icons.
            Configuration.WriteLine(StringTable.Get(123090), StringTable.Get(128992),
                StandardIconCheckBox.Checked.ToString(), true);
            if (StandardIconCheckBox.Checked)
            {
                ToolButton.StandardIcon = val3;
                ToolButton.ToolTipText = Translator.Translate(StringTable.Get(128898), 12801, "", "");
                ToolButton.DescriptionText =
                    Translator.Translate(StringTable.Get(128898), 12801, "", "");
                ToolButton.LargeIcon = val4;
                ToolButton.ProgressiveToolTip.Description =
                    Translator.Translate(StringTable.Get(128898), 12801, "", "");
            }
            else
            {
                ToolButton.StandardIcon = val;
                ToolButton.ToolTipText = Translator.Translate(StringTable.Get(128945), 12802, "", "");
                ToolButton.DescriptionText = Translator.Translate(StringTable.Get(128945), 12802, "", "");
                ToolButton.LargeIcon = val2;
                ToolButton.ProgressiveToolTip.Description =
                    Translator.Translate(StringTable.Get(128945), 12802, "", "");
            }
        }
        catch{
        }
    }

    private void OnRuleEditorClosing(object sender, FormClosingEventArgs e)
    {
        ruleEditor = null;
    }

    /// <summary>
    /// Clicks on columns 2 or 3 enter edit mode at once. RowIndex -1 is the header row, which is
    /// excluded. BeginEdit(true) selects the cell's whole text.
    /// </summary>
    private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if ((e.ColumnIndex == 3 || e.ColumnIndex == 2) && e.RowIndex > -1)
        {
            componentTree.BeginEdit(true);
        }
    }

    private void ShowContextMenu(object sender, DataGridViewCellMouseEventArgs e)
    {
        // currentRow is cleared on every mouse event, so after a left click or a header click
        // LockSelectedRow does nothing.
        currentRow = null;
        if ((e.Button == MouseButtons.Right)){
            PasteMenuItem.Available = false;
            InsertMenuItem.Available = false;
            LockRowMenuItem.Available = false;
            UnlockRowMenuItem.Available = false;
            // A header click returns here with all four items hidden, so no menu is shown.
            if (e.RowIndex <= -1){
                return;
            }

            currentRow = componentTree.Rows[e.RowIndex];
            // In columns 0 and 1, exactly one of lock and unlock is offered. Which one depends on
            // whether cell 2 holds the DisabledCellStyle instance.
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 1) && ((string)RulesButton.Tag == "Zeichnungnen&Bauteile")){
                if (componentTree.GetNodeForRow(currentRow).Tag is Document){
                    UnlockRowMenuItem.Available = currentRow.Cells[2].Style == DisabledCellStyle;
                    LockRowMenuItem.Available = !(currentRow.Cells[2].Style == DisabledCellStyle);
                }
            }
            else if (e.ColumnIndex == 3){
                InsertMenuItem.Available = true;
                if (Clipboard.ContainsText(TextDataFormat.Text)){
                    // The split is on the '\r' and '\n' characters with empty entries removed. For
                    // example, "C:\a\r\n\r\nC:\b" gives two entries, and Paste is offered if at
                    // least one passes IsValidDirectoryPath.
                    string[] array = Clipboard.GetText(TextDataFormat.Text).Split(System.Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    int num = 0;
                    for (int i = 0; i < array.Length; i++){
                        string text = array[i];
                        if ((IsValidDirectoryPath(text))){
                            num++;
                        }
                    }

                    PasteMenuItem.Available = num > 0;
                }
            }

            bool flag = false;
            // The loop looks at every item in ContextMenu, including any not reset above, which
            // keep whatever availability they already had.
            foreach (ToolStripItem item in ContextMenu.Items)
            {
                if (item.Available)
                {
                    flag = true;
                    break;
                }
            }

            if ((flag))
            {
                // 1. Déterminer la position de la cellule dans la grille
                Rectangle cellDisplayRectangle = componentTree.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                Point location;
                location = cellDisplayRectangle.Location;
                // e.X and e.Y are relative to the cell. For example, a cell at (120,40) clicked at
                // (5,7) gives (125,47) in grid coordinates before PointToScreen.
                location.X += e.X;
                location.Y += e.Y;
                // 3. Afficher le menu contextuel à l'emplacement calculé
                ContextMenu.Show(componentTree.PointToScreen(location));
            }
        }
    }

    /// <summary>
    /// Acts on the row captured by the last right-click in ShowContextMenu.
    /// </summary>
    private void LockSelectedRow(object sender, EventArgs e)
    {
        if (currentRow != null)
        {
            MarkReadOnlyCells(currentRow);
        }
    }
}
