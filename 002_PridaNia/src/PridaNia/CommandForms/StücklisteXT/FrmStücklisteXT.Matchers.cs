/*
 * Partial part of the bill-of-materials form that holds small predicate and callback classes used
 * to filter configurations and data rows, plus the logic that marks conflicting grid cells.
 * ConfigSelection, CellColumnMatcher and CellClickContext each carry one captured value, a target
 * name or a cell, and compare it against a configuration or DataRow. RowHighlighter works through
 * the form's BomGrid, colours and annotates cells named in each row's conflict text, then runs the
 * owner's duplicate highlighting and image rendering before clearing IsInitializing. LambdaCache
 * exposes one shared Instance whose methods match the signatures of its static delegate fields.
 */
using ITPlatzhalterEingabe;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT
{
    public partial class FrmStücklisteXT : Syncfusion.WinForms.Controls.SfForm
    {
        public static float ImgScale = 7.87f;
        /// <summary>
        /// Compares the configuration name with the text of the combo box's current item;
        /// SelectedItem must not be null, or the ToString call throws.
        /// </summary>
        private bool MatchesSelectedConfig(Gesamtkonfiguration g)
        {
            return g.Name == ComponentComboBox.SelectedItem.ToString();
        }
        /// <summary>
        /// Same comparison as MatchesSelectedConfig, so the two give the same answer for any
        /// configuration.
        /// </summary>
        private bool IsSelectedConfig(Gesamtkonfiguration g)
        {
            return g.Name == ComponentComboBox.SelectedItem.ToString();
        }

        [Serializable]
        private sealed class LambdaCache
        {
            public static readonly LambdaCache Instance = new LambdaCache();
            public static EventHandler PathHighlightHandler;
            public static Func<(string, string, string), bool> TupleItem2Predicate;
            public static Func<DataRow, string> RowFieldSelector;
            public static Func<string, bool> NonBlankPredicate;

            /// <summary>
            /// The sender must be a Control, because the cast throws for any other object.
            /// </summary>
            internal void ShowPathHighlight(object sender, EventArgs e)
            {
                PathHighlightEditor.ShowForControl((Control)sender);
            }

            internal bool MatchesSecondItem((string, string, string) x)
            {
                return x.Item2 == StringTable.hvk(62141);
            }

            internal string GetRowField(DataRow r)
            {
                return r.Field<string>(StringTable.hvk(62033));
            }

            internal bool IsNotBlank(string val)
            {
                return !string.IsNullOrWhiteSpace(val);
            }
        }

        private sealed class ConfigSelection
        {
            public string TargetName;

            internal bool MatchesTargetName(Gesamtkonfiguration g)
            {
                return g.Name == TargetName;
            }
        }

        private sealed class RowHighlighter
        {
            public FrmStücklisteXT Owner;
            public (string, string, string) SelectedRecord;

            /// <summary>
            /// Walks every grid row; rows whose conflict cell does not hold a string are left
            /// unstyled.
            /// </summary>
            internal void ApplyRowHighlights()
            {
                foreach (DataGridViewRow row in Owner.BomGrid.Rows)
                {
                    string conflicts = row.Cells[StringTable.hvk(61981)].Value as string;
                    if (conflicts == null)
                        continue;

                    // Empty pieces are dropped, and the loop starts at index 1, so the first
                    // remaining piece is never treated as a conflict.
                    string[] entries = conflicts.Split(StringTable.hvk(61992).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    for (int index = 1; index < entries.Length; index++)
                    {
                        // Each entry needs at least four ';'-separated parts, with the column name
                        // at index 1; for example "a;Qty;5;7" styles the Qty cell and builds its
                        // tooltip from "5" and "7".
                        string[] parts = entries[index].Split(';');
                        string columnName = parts[1];
                        DataGridViewCellStyle style = row.Cells[columnName].Style;
                        // Checkbox cells show no text colour, so they get a red background instead
                        // of red bold text.
                        if (Owner.BomGrid.Columns[columnName] is DataGridViewCheckBoxColumn)
                        {
                            style.BackColor = Color.Red;
                        }
                        else
                        {
                            style.ForeColor = Color.Red;
                            style.Font = new Font(Owner.BomGrid.DefaultCellStyle.Font, FontStyle.Bold);
                        }
                        row.Cells[columnName].Style = style;

                        string toolTip = string.Concat(StringTable.hvk(62342), parts[2], StringTable.hvk(62372), parts[3]);
                        toolTip = toolTip.Replace(StringTable.hvk(3494), StringTable.hvk(3350));
                        toolTip = toolTip.Replace(StringTable.hvk(1317), StringTable.hvk(1324));
                        toolTip = toolTip.Replace(StringTable.hvk(3131), StringTable.hvk(3577));
                        toolTip = toolTip.Replace(StringTable.hvk(1752), StringTable.hvk(1536));
                        row.Cells[columnName].ToolTipText = toolTip;
                    }
                }

                // Duplicate highlighting runs only when a record key was selected; IsInitializing
                // is cleared only after all styling and image rendering are done.
                if (!string.IsNullOrEmpty(SelectedRecord.Item1))
                {
                    Owner.HighlightDuplicateCells(SelectedRecord.Item1);
                }
                Owner.RenderImageColumns();
                Owner.IsInitializing = false;
            }
        }

        private sealed class CellColumnMatcher
        {
            public DataGridViewCell Cell;

            internal bool MatchesCellHeader(DataRow r)
            {
                // Matches a row to the clicked cell's column by header text; a DBNull field turns
                // into an empty string here.
                return r[StringTable.hvk(63368)].ToString() == Cell.OwningColumn.HeaderText;
            }
        }

        private sealed class CellClickContext
        {
            public DataGridViewCell HeaderCell;

            internal bool MatchesHeaderCell(DataRow r)
            {
                return r[StringTable.hvk(63394)].ToString() == HeaderCell.OwningColumn.HeaderText;
            }
        }

        private sealed class RowValueReader
        {
            public DataRow Row;

            internal string GetStringValue(int i)
            {
                // Only a null value gives null; a DBNull value gives an empty string through
                // ToString.
                object value = Row[i];
                if (value == null)
                {
                    return null;
                }
                return value.ToString();
            }
        }
    }
}
