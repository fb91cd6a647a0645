/*
 * Handles in-place editing of a component tree grid, where column 2 holds a file name and column 3
 * holds a folder. When a cell starts editing, the row's name and folder are captured in
 * lastComponentName and originalText, and a floating editor is shown over its bound column.
 * Validation checks the entered text and commits the editor text back into the cell. After an edit
 * ends, the new name or folder is copied to matching rows under the last top-level node. This only
 * works if the begin-edit capture ran first, because the sync step compares rows against those
 * captured values. Column 3 can also be copied and pasted as lines of text.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using CommonTools.CustomControls.AdvancedDataGridView;
using IT2023Translate;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        private void RefreshCurrentRow(object sender, EventArgs e)
        {
            // Only restyles a row that is already being tracked; with no current row this handler
            // does nothing.
            if (currentRow != null)
            {
                ApplyCellStyles(currentRow);
            }
        }
        private void ShowCellEditor(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Both values are captured only when the name and folder cells both hold strings;
            // otherwise both stay empty, and a later folder sync will match only rows whose folder
            // equals that empty string.
            var v = componentTree[2, e.RowIndex].Value as string;
            lastComponentName = "";
            originalText = "";
            if (v != null)
            {
                var v2 = componentTree[3, e.RowIndex].Value as string;
                if (v2 != null)
                {
                    lastComponentName = v;
                    originalText = v2;
                }
            }
            // The values above are captured for any column, but the overlay editor opens only for
            // its bound column, preloaded with the folder text and fully selected.
            if (e.ColumnIndex == cellEditor.ColumnIndex)
            {
                cellEditor.EditBox.Text = originalText;
                cellEditor.Visible = true;
                cellEditor.UpdateLayout(e.RowIndex);
                cellEditor.EditBox.SelectAll();
                cellEditor.Focus();
            }
        }
        private void HandleEditorKeyDown(object sender, KeyEventArgs e)
        {
            // With Shift held, Ctrl+Home moves the selection start to 0 and Ctrl+End extends the
            // selection to the end; for example, with 20 characters and the start at 5, the length
            // becomes 15.
            if (e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.Home when e.Control:
                        cellEditor.EditBox.SelectionStart = 0;
                        return;
                    case Keys.End when e.Control:
                        cellEditor.EditBox.SelectionLength = cellEditor.EditBox.TextLength - cellEditor.EditBox.SelectionStart;
                        break;
                }
            }
            else if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        // An empty selection leaves the clipboard untouched instead of clearing
                        // it.
                        if (!string.IsNullOrEmpty(cellEditor.EditBox.SelectedText))
                        {
                            Clipboard.SetText(cellEditor.EditBox.SelectedText);
                        }
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.End:
                        cellEditor.EditBox.SelectionStart = cellEditor.EditBox.Text.Length;
                        break;
                    case Keys.Home:
                        cellEditor.EditBox.SelectionStart = 0;
                        break;
                }
            }
        }
        private void OnEditorLeave(object sender, EventArgs e)
        {
            // Repositions the editor over its row when focus leaves, so it stays aligned while
            // still visible.
            if (cellEditor != null && cellEditor.Visible)
            {
                cellEditor.UpdateLayout(cellEditor.RowIndex);
            }
        }
        private void BrowseFolder(object sender, EventArgs e)
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            var designProjectManager = inventorApp.DesignProjectManager;
            // The dialog opens at the host application's active project workspace. On OK, the path
            // goes into both the editor and the grid cell, so the cell is updated even without a
            // validation pass.
            folderBrowserDialog.SelectedPath = designProjectManager.ActiveDesignProject.WorkspacePath;
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog.ShowNewFolderButton = true;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                cellEditor.EditBox.Text = folderBrowserDialog.SelectedPath;
                componentTree[cellEditor.ColumnIndex, cellEditor.RowIndex].Value = cellEditor.EditBox.Text;
            }
            folderBrowserDialog.Dispose();
        }
        private void ValidateCell(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var dataGridViewCell = componentTree[e.ColumnIndex, e.RowIndex];
            dataGridViewCell.OwningRow.ErrorText = string.Empty;
            e.Cancel = false;
            // On a dirty existing row, a non-blank value in column 2 must be a valid file name,
            // while blank text passes. Otherwise, if this is the editor's own cell, column 3 must
            // be a valid directory, and the editor text is written into the cell only when that
            // check passes.
            if (!dataGridViewCell.OwningRow.IsNewRow && componentTree.IsCurrentRowDirty)
            {
                var text = e.FormattedValue as string;
                if (text != null && !string.IsNullOrWhiteSpace(text) && e.ColumnIndex == 2 && !IsValidFileName(text))
                {
                    dataGridViewCell.OwningRow.ErrorText = Translator.Translate(StringTable.hvk(68046), 11529, "", "");
                    e.Cancel = true;
                }
            }
            else if (cellEditor.RowIndex == e.RowIndex && cellEditor.ColumnIndex == e.ColumnIndex)
            {
                var dest = cellEditor.EditBox.Text;
                if (e.ColumnIndex == 3 && !IsValidDirectoryPath(dest))
                {
                    dataGridViewCell.OwningRow.ErrorText = Translator.Translate(StringTable.hvk(67981), 11530, "", "");
                    e.Cancel = true;
                }
                if (!e.Cancel)
                {
                    dataGridViewCell.Value = cellEditor.EditBox.Text;
                }
            }
            // The editor is hidden in every branch, including when validation cancels.
            cellEditor.Visible = false;
        }
        private void SyncComponentNames(object sender, DataGridViewCellEventArgs e)
        {
            // isUpdating blocks re-entry while this method writes cells. EndEdit commits the
            // pending value and DoEvents lets queued messages run before the children of the last
            // top-level node are expanded.
            if (!isUpdating)
            {
                isUpdating = true;
                componentTree.EndEdit();
                System.Windows.Forms.Application.DoEvents();
                ExpandNodes(componentTree.Nodes.Last().Nodes);
                DataGridViewCell dataGridViewCell = componentTree[e.ColumnIndex, e.RowIndex];
                // A cleared cell falls back to the row's column 0 value for the name or its column
                // 1 value for the folder.
                if (dataGridViewCell.Value == null || ((string)dataGridViewCell.Value).Length == 0)
                {
                    if (e.ColumnIndex == 2)
                    {
                        dataGridViewCell.Value = dataGridViewCell.OwningRow.Cells[0].Value;
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        dataGridViewCell.Value = dataGridViewCell.OwningRow.Cells[1].Value;
                    }
                    // Cell styles are chosen by comparing the value with the cell's Tag, ignoring
                    // case: equal gives the default style, different gives changedCellStyle.
                    dataGridViewCell.Style = (((string)dataGridViewCell.Tag).ToUpper() == ((string)dataGridViewCell.Value).ToUpper()) ? componentTree.DefaultCellStyle : changedCellStyle;
                }
                dataGridViewCell.Style = LinkedCellStyle;
                if (e.ColumnIndex == 2)
                {
                    // The new name gets the extension of the name captured when editing began, as
                    // computed by BuildFileNameWithExtension.
                    var s = BuildFileNameWithExtension((string)dataGridViewCell.Value, Path.GetExtension(lastComponentName));
                    dataGridViewCell.Value = s;
                    if (componentTree.Nodes.Last().Nodes.Count > 0)
                    {
                        // Walks from the first child of the last top-level node to the end of the
                        // grid. Rows tagged with a particular string-table entry whose base name
                        // matches the old base name are renamed but keep their own extension, for
                        // example Bolt.idw becomes Screw.idw after Bolt.ipt is renamed Screw.ipt.
                        // Their parent's column 2 has the old base name replaced by the new one.
                        for (int num = componentTree.Nodes.Last().Nodes[0].RowIndex; num < componentTree.Rows.Count; num++)
                        {
                            TreeGridNode nodeForRow = componentTree.GetNodeForRow(componentTree.Rows[num]);
                            var text = nodeForRow.Tag as string;
                            if (text != null && text == StringTable.hvk(68294))
                            {
                                string text2 = (string)nodeForRow.Cells[2].Value;
                                if (Path.GetFileNameWithoutExtension(text2) == Path.GetFileNameWithoutExtension(lastComponentName))
                                {
                                    nodeForRow.Cells[2].Value = Path.ChangeExtension(s, Path.GetExtension(text2));
                                    nodeForRow.Cells[2].Style = ((((string)nodeForRow.Cells[2].Tag).ToUpper() == nodeForRow.Cells[2].Value.ToString().ToUpper()) ? componentTree.DefaultCellStyle : changedCellStyle);
                                    string text3 = (string)nodeForRow.Parent.Cells[2].Value;
                                    nodeForRow.Parent.Cells[2].Value = text3.Replace(Path.GetFileNameWithoutExtension(lastComponentName), Path.GetFileNameWithoutExtension(s));
                                }
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == 3)
                {
                    // Every row in the same range whose folder exactly equals the folder captured
                    // at edit start receives the new folder, so changing Parts\Old to Parts\New
                    // moves all rows that were in Parts\Old.
                    string text4 = (string)dataGridViewCell.Value;
                    if (componentTree.Nodes.Last().Nodes.Count > 0)
                    {
                        for (int i = componentTree.Nodes.Last().Nodes[0].RowIndex; i < componentTree.Rows.Count; i++)
                        {
                            DataGridViewRow dataGridViewRow = componentTree.Rows[i];
                            TreeGridNode nodeForRow2 = componentTree.GetNodeForRow(dataGridViewRow);
                            if ((string)nodeForRow2.Cells[3].Value == originalText)
                            {
                                nodeForRow2.Cells[3].Value = text4;
                                nodeForRow2.Cells[3].Style = ((((string)nodeForRow2.Cells[3].Tag).ToUpper() == text4.ToUpper()) ? componentTree.DefaultCellStyle : changedCellStyle);
                            }
                        }
                    }
                }
                isUpdating = false;
            }
        }
        private void OnContextMenuOpening(object sender, CancelEventArgs e)
        {
        }
        private void CopyNameColumn(object sender, EventArgs e)
        {
            CopyColumnToClipboard(3);
        }
        private void PasteNameColumn(object sender, EventArgs e)
        {
            PasteColumnFromClipboard(3);
        }
        private void HandleGridKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C always copies column 3; Ctrl+V pastes only while the paste menu item is
            // enabled.
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    CopyColumnToClipboard(3);
                    return;
                }
                if (e.KeyCode == Keys.V && PasteMenuItem.Enabled)
                {
                    PasteColumnFromClipboard(3);
                }
            }
        }
        private void CopyColumnToClipboard(int spalte)
        {
            // num is lowered to the smallest selected index and row is raised to the largest.
            // Every row in between is copied, including unselected gaps; for example, selecting
            // rows 2 and 5 copies rows 2 through 5. Each value ends with a newline, and a null
            // value yields an empty line.
            int num = 10000;
            int row = 0;
            if (componentTree.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dataGridViewRow in componentTree.SelectedRows)
                {
                    if (dataGridViewRow.Index < num)
                    {
                        num = dataGridViewRow.Index;
                    }
                    if (dataGridViewRow.Index > row)
                    {
                        row = dataGridViewRow.Index;
                    }
                }
                // Without a selection, the clipboard is neither cleared nor set.
                Clipboard.Clear();
                string text = "";
                for (int i = num; i <= row; i++)
                {
                    text = text + (string)componentTree.Rows[i].Cells[spalte].Value + Environment.NewLine;
                }
                Clipboard.SetText(text);
            }
        }
        private void PasteColumnFromClipboard(int spalte)
        {
            // Splitting on the individual CR and LF characters with empty entries removed handles
            // both CRLF and bare LF text. Only lines that pass the directory check are kept.
            string[] array = Clipboard.GetText(TextDataFormat.Text).Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            List<string> list = new List<string>();
            int num = 0;
            while (num < array.Length)
            {
                string text = array[num];
                if (IsValidDirectoryPath(text))
                {
                    list.Add(text);
                }
                num++;
            }
            if (list.Count > 0 && componentTree.SelectedRows.Count > 0)
            {
                // Only the first valid line is used, written into every selected row;
                // lastComponentName ends up holding the column 2 value of the last row enumerated.
                foreach (DataGridViewRow dataGridViewRow in componentTree.SelectedRows)
                {
                    lastComponentName = (string)dataGridViewRow.Cells[2].Value;
                    dataGridViewRow.Cells[spalte].Value = list[0];
                }
            }
            // Keeps a visible editor showing the pasted folder so that its later commit does not
            // overwrite the pasted value.
            if (cellEditor.Visible && list.Count > 0)
            {
                cellEditor.EditBox.Text = list[0];
            }
        }
    }
}
