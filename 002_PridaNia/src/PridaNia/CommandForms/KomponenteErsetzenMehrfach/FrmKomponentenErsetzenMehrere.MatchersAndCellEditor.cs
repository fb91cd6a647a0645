/*
 * Supplies small predicate objects and a cell overlay editor for the multiple-component
 * replacement form. Each nested matcher holds one comparison value in a public field. Callers set
 * that field before passing a method as a filter over data rows, grid rows, Inventor parameters or
 * component occurrences. CellEditorControl is created hidden for one fixed column, and
 * UpdateLayout moves it onto a chosen row's cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonTools.CustomControls.AdvancedDataGridView;
using Inventor;
using Syncfusion.WinForms.Controls;
using UserControl = System.Windows.Forms.UserControl;
using TextBox = System.Windows.Forms.TextBox;
using Point = System.Drawing.Point;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        /// <summary>
        /// Reads four string columns of a DataRow by names taken from the string table; a row
        /// lacking such a column makes Field throw.
        /// </summary>
        [Serializable]
        private sealed class ColumnSelectors
        {
            public static readonly ColumnSelectors Instance = new();

            public static Func<DataRow, string>? KeySelector;

            public static Func<DataRow, string>? ValueSelector;

            public static Func<DataRow, string>? CategorySelector;

            public static Func<DataRow, string>? PathSelector;

            internal string ReadKey(DataRow r)
            {
                return r.Field<string>(StringTable.hvk(24270));
            }

            internal string ReadValue(DataRow r)
            {
                return r.Field<string>(StringTable.hvk(24272));
            }

            internal string ReadCategory(DataRow r)
            {
                return r.Field<string>(StringTable.hvk(24282));
            }

            internal string ReadPath(DataRow r)
            {
                return r.Field<string>(StringTable.hvk(25540));
            }
        }

        private sealed class DocumentEntry
        {
            public string ExpectedCell2Value;

            public string ExpectedCell3Value;

            public DocumentEntry()
            {
            }

            /// <summary>
            /// Both cells must hold strings or null, because the casts throw on any other value
            /// type; a null cell matches only a null expected value.
            /// </summary>
            internal bool Matches(DataGridViewRow r)
            {
                if ((string)r.Cells[2].Value == ExpectedCell2Value)
                {
                    if ((string)r.Cells[3].Value == ExpectedCell3Value)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private sealed class ParameterFilter
        {
            /// <summary>
            /// Must already be upper case, because only the parameter name is converted before the
            /// ordinal comparison.
            /// </summary>
            public string UpperCaseName;

            public ParameterFilter()
            {
            }

            /// <summary>
            /// Same name test as MatchesName, but it also requires the parameter to be in use.
            /// </summary>
            internal bool MatchesInUseName(Parameter p)
            {
                if (p.Name.ToUpper() == UpperCaseName)
                {
                    if (p.InUse)
                    {
                        return true;
                    }
                }

                return false;
            }

            internal bool MatchesName(Parameter p)
            {
                return p.Name.ToUpper() == UpperCaseName;
            }
        }

        private sealed class ComponentFileMatcher
        {
            public string FullFileName;

            public ComponentFileMatcher()
            {
            }

            /// <summary>
            /// Compares the referenced file path exactly, including case, so paths to the same file
            /// that differ only in case do not match.
            /// </summary>
            internal bool MatchesFileName(ComponentOccurrence o)
            {
                return o.DefinitionReference.ReferencedFileDescriptor.FullFileName == FullFileName;
            }
        }
    }
}

internal class CellEditorControl : UserControl
{
    public TextBox EditBox;

    public Button BrowseButton;

    public int ColumnIndex;

    public int RowIndex;

    private readonly TreeGridView parentView;

    public CellEditorControl(TreeGridView ParentView, int columnIndex)
    {
        this.parentView = ParentView;
        // These sizes come from the control's default size, since no cell is known yet;
        // UpdateLayout repeats the same arithmetic.
        EditBox = new TextBox
        {
            Location = new Point(0, 0),
            Height = base.Height,
            Width = base.Width - 32
        };
        BrowseButton = new Button
        {
            Text = StringTable.hvk(20677),
            Location = new Point(EditBox.Width, 0),
            Width = 31,
            Height = base.Height - 1
        };
        base.Controls.Add(EditBox);
        base.Controls.Add(BrowseButton);
        // Added to the grid's own controls, so cell display coordinates can serve directly as its
        // location.
        ParentView.Controls.Add(this);
        this.ColumnIndex = columnIndex;
        base.Visible = false;
    }

    /// <summary>
    /// Covers the cell, clipped to the visible area. For example, a 200×22 cell gives a 168-wide
    /// box and a 31×21 button at x=168, leaving one pixel free on the right. Visibility is not
    /// changed here.
    /// </summary>
    public void UpdateLayout(int rowIndex)
    {
        RowIndex = rowIndex;
        Rectangle a = parentView.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);
        base.Location = a.Location;
        base.Size = a.Size;
        EditBox.Location = new Point(0, 0);
        EditBox.Height = base.Height;
        EditBox.Width = base.Width - 32;
        BrowseButton.Location = new Point(EditBox.Width, 0);
        BrowseButton.Width = 31;
        BrowseButton.Height = base.Height - 1;
        base.BringToFront();
    }
}
