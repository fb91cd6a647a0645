/*
 * Walks a parent control's tree once, at construction, and attaches one shared handler to the
 * value-change events of text boxes, check boxes, radio buttons, grids, combo boxes and toggle
 * buttons, including their Syncfusion variants. Each of these events is passed on as a single
 * Changed event unless suppression is switched on.
 */
using System;
using System.Windows.Forms;

namespace FendaDor
{
    public class ChangeManager
    {
        public event EventHandler Changed;

        public ChangeManager(Control parent)
        {

            RecCreateEventHandler(parent);


        }

        /// <summary>
        /// Recurses into every child, matched or not, so controls nested in panels and group boxes
        /// are hooked too; controls added after construction are not.
        /// </summary>
        private void RecCreateEventHandler(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox TB)
                    TB.TextChanged += ContentChanged;
                else if (c is Syncfusion.Windows.Forms.Tools.TextBoxExt TB2)
                    TB2.TextChanged += ContentChanged;
                else if (c is CheckBox CB)
                    CB.CheckedChanged += ContentChanged;
                else if (c is Syncfusion.Windows.Forms.Tools.CheckBoxAdv CB2)
                    CB2.CheckedChanged += ContentChanged;
                else if (c is RadioButton RB)
                    RB.CheckedChanged += ContentChanged;
                else if (c is Syncfusion.Windows.Forms.Tools.RadioButtonAdv RB2)
                    RB2.CheckChanged += ContentChanged;
                else if (c is DataGridView DG)
                {
                    DG.CellValueChanged += ContentChanged;
                    // Deleting a grid row counts as a change, as well as editing a cell.
                    DG.UserDeletedRow += ContentChanged;
                }
                else if (c is ComboBox CBX)
                    CBX.SelectedIndexChanged += ContentChanged;
                else if (c is Syncfusion.Windows.Forms.Tools.ToggleButton TB4)
                    TB4.ToggleStateChanged += ContentChanged;


                RecCreateEventHandler(c);
            }
        }

        private bool _DisableContentChanged = false;
        public bool DisableContentChanged { get => _DisableContentChanged; set => _DisableContentChanged = value; }

        public void ContentChanged(object sender, EventArgs e)
        {
            // While the flag is true, hooked events are dropped; otherwise the original sender is
            // forwarded.
            if (DisableContentChanged) return;
            Changed?.Invoke(sender, EventArgs.Empty);
        }
    }

}
