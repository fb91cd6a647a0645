using System.Windows.Forms;
using IT2023Translate;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect
    {
        /// <summary>
        ///     Setzt den Icon-Zustand und die Inventor-Grounding-Eigenschaft
        ///     der verbundenen Komponente anhand des aktuellen Checkbox-Wertes.
        /// </summary>
        void OnPinCheckChanged(object sender, System.EventArgs e)
        {
            if (pinCheckBox.Checked)
                pinCheckBox.Image = Properties.Resources.Pinwandnadel;
            else
                pinCheckBox.Image = Properties.Resources.Pinwandnadel_inaktiv;

            // Only acts once a target occurrence is stored in the tag. With no target picked, only
            // the icon changes.
            if (definitionTree.Tag is Inventor.ComponentOccurrence targetOccurrence && targetOccurrence.Grounded != pinCheckBox.Checked)
            {
                // Flips the current state instead of assigning the checkbox value; the condition
                // above guarantees both results match, and a repeated event with an unchanged
                // value writes nothing.
                targetOccurrence.Grounded = !targetOccurrence.Grounded;
                RefreshConstraintTrees();
            }
        }

        /// <summary>
        ///     Wählt die zu platzierende Komponente interaktiv aus dem Inventor-Viewport
        ///     aus und speichert sie im obersten Feld (firstTreeView).
        ///     Nur Baugruppenkomponenten werden übernommen; die Zielkomponente
        ///     kann nicht als zu platzierende Komponente gewählt werden.
        /// </summary>
        void PickForLeftTree(object sender, System.EventArgs e)
        {
            // The Inventor view is brought to the front and focused before picking, so the user
            // can click in the model right away while the form is open.
            CommonLib.User32DllHelper.SetForegroundWindow((System.IntPtr)inventorApp.ActiveView.HWND);
            CommonLib.User32DllHelper.SetFocus((System.IntPtr)inventorApp.ActiveView.HWND);

            object selection = inventorApp.CommandManager.Pick(Inventor.SelectionFilterEnum.kAllEntitiesFilter, Translator.Translate(@"Quick-Connect:"+"\r"+"Wählen sie die zu versetzende Komponente"+"\r"+"(Sperren mit ESC oder RMT)", 12022, "", ""));

            // Cancelling the pick or picking anything other than a component occurrence leaves the
            // current selection unchanged and shows no message.
            if (selection is Inventor.ComponentOccurrence selectedOccurrence)
            {
                // The check compares the picked occurrence's name with the trimmed text of the
                // target tree's first node, not with the stored occurrence. This needs that tree
                // to have at least one node.
                if (selectedOccurrence.Name != definitionTree.Nodes[0].Text.Trim())
                {
                    // The radio button is cleared before the tag is replaced and the trees are
                    // rebuilt from it.
                    leftRadioButton.Checked = false;
                    ((Control)firstTreeView).Tag = selectedOccurrence; //<== Comp Occurence

                    RefreshConstraintTrees();
                }
                else
                    MessageBox.Show(this, Translator.Translate(@"Es ist nicht möglich das", 12023, selectedOccurrence.Name, "")+" "+Translator.Translate(@"selbst zu platzieren!", 12024, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        ///     Wählt die Zielkomponente interaktiv aus dem Inventor-Viewport aus und
        ///     speichert sie im unteren Feld (definitionTree).
        ///     Nur Baugruppenkomponenten werden übernommen; die zu versetzende
        ///     Komponente selbst kann nicht als Ziel gewählt werden.
        /// </summary>
        void PickForRightTree(object sender, System.EventArgs e)
        {
            CommonLib.User32DllHelper.SetForegroundWindow((System.IntPtr)inventorApp.ActiveView.HWND);
            CommonLib.User32DllHelper.SetFocus((System.IntPtr)inventorApp.ActiveView.HWND);

            object selection = inventorApp.CommandManager.Pick(Inventor.SelectionFilterEnum.kAllEntitiesFilter, Translator.Translate(@"Quick-Connect:"+"\r"+"Wählen sie die Zielkomponente"+"\r"+"(Sperren mit ESC oder RMT)", 12022, "", ""));

            if (selection is Inventor.ComponentOccurrence selectedOccurrence)
            {
                // Mirror of the check in PickForLeftTree: the target may not share its name with
                // the first node of the upper tree.
                if (selectedOccurrence.Name != firstTreeView.Nodes[0].Text.Trim())
                {
                    definitionRadio.Checked = false;
                    ((Control)definitionTree).Tag = selectedOccurrence; //<== Comp Occurence

                    RefreshConstraintTrees();
                }
                else
                    MessageBox.Show(this, Translator.Translate(@"Es ist nicht möglich an sich selbst zu platzieren!", 12023, selectedOccurrence.Name, "")+" "+Translator.Translate(@"als Ziel zu platzieren!", 12024, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        void HandleKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        ///     Gibt die beanspruchten Ressourcen frei.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. A stored occurrence in a tag is left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
