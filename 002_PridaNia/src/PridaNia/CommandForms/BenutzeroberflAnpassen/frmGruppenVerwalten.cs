/*
 * An edit dialog over a copy of one tab's group names. It logs each change as it happens rather
 * than comparing lists at the end. Additions, renames and deletions go into public collections,
 * and reordering only sets a flag. The final list order is copied into NeueReihenfolge only when
 * OK is clicked. Renaming or deleting a group added in this session changes just the added list.
 * Dragging uses dragIndex, set on mouse down, and the list box's insertion marker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.BenutzeroberflAnpassen
{
    /// <summary>
    /// Manages the groups (panels) of one ribbon tab, the sibling of frmRegisterkartenVerwalten:
    /// add, rename, delete, and reorder by dragging. The caller reads the changes after OK.
    /// </summary>
    public class frmGruppenVerwalten : SfForm
    {
        /// <summary>
        /// Key is the group's name before this session and value its current name.
        /// </summary>
        public Dictionary<string, string> UmbenannteGruppen = new Dictionary<string, string>();
        public List<string> GelöschteGruppen = new List<string>();
        public List<string> HinzugefügteGruppen = new List<string>();
        /// <summary>
        /// Set by inserting before a selected group or by a drag move. Adding at the end leaves it
        /// unchanged.
        /// </summary>
        public bool ReihenfolgeGeändert;
        public List<string> NeueReihenfolge = new List<string>();

        private readonly List<string> gruppenListe;
        private ListBoxWithInsertMarker listBoxGruppen;
        private TextBoxExt textBoxGruppenname;
        private SfButton buttonHinzufügen;
        private SfButton buttonUmbenennen;
        private SfButton buttonLöschen;
        private SfButton okButton;
        private SfButton cancelButton;
        /// <summary>
        /// -1 means no drag is in progress. It is reset after every drop.
        /// </summary>
        private int dragIndex = -1;

        public frmGruppenVerwalten(string[] GruppenNamen)
        {
            gruppenListe = GruppenNamen.ToList();
            InitializeComponent();
        }

        private void frmGruppenVerwalten_Load(object sender, EventArgs e)
        {
            listBoxGruppen.Items.AddRange(gruppenListe.ToArray());
            // The caller's group box starts with its "no group" placeholder, which is no group.
            listBoxGruppen.Items.Remove(StringTable.hvk(100587));
        }

        private void ListBoxGruppen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxGruppen.SelectedIndex > -1)
            {
                textBoxGruppenname.Text = listBoxGruppen.SelectedItem.ToString();
            }
        }

        private bool EingabePrüfen()
        {
            if (string.IsNullOrWhiteSpace(textBoxGruppenname.Text))
            {
                MessageBox.Show("Bitte geben Sie einen Namen für die Gruppe ein.");
                return false;
            }
            // The check runs against the names now shown, with case-sensitive string equality.
            // Renaming a group to its own name is therefore refused too.
            if (listBoxGruppen.Items.Contains(textBoxGruppenname.Text))
            {
                MessageBox.Show("Gruppenname ist bereits in der Registerkarte vorhanden.");
                return false;
            }
            return true;
        }

        private void GruppeHinzufügen(object sender, EventArgs e)
        {
            if (!EingabePrüfen())
            {
                return;
            }
            string name = textBoxGruppenname.Text;
            HinzugefügteGruppen.Add(name);
            // Without a selection the group goes to the end, else before the selected group.
            if (listBoxGruppen.SelectedIndex < 0)
            {
                listBoxGruppen.Items.Add(name);
            }
            else
            {
                // Inserting at the selected index puts the new group just before the selected one.
                listBoxGruppen.Items.Insert(listBoxGruppen.SelectedIndex, name);
                ReihenfolgeGeändert = true;
            }
        }

        private void GruppeUmbenennen(object sender, EventArgs e)
        {
            if (listBoxGruppen.SelectedIndex < 0 || !EingabePrüfen())
            {
                return;
            }
            string alt = listBoxGruppen.SelectedItem.ToString();
            string neu = textBoxGruppenname.Text;
            listBoxGruppen.Items[listBoxGruppen.SelectedIndex] = neu;
            // A group added in this session is only renamed in the added list.
            int index = HinzugefügteGruppen.IndexOf(alt);
            if (index > -1)
            {
                HinzugefügteGruppen[index] = neu;
                return;
            }
            // Renaming twice keeps the first name as key (A -> B -> C gives A -> C).
            string schlüssel = UmbenannteGruppen.FirstOrDefault(kv => kv.Value == alt).Key ?? alt;
            UmbenannteGruppen[schlüssel] = neu;
        }

        private void GruppeLöschen(object sender, EventArgs e)
        {
            if (listBoxGruppen.SelectedIndex < 0)
            {
                return;
            }
            string name = listBoxGruppen.SelectedItem.ToString();
            listBoxGruppen.Items.RemoveAt(listBoxGruppen.SelectedIndex);
            // Remove returns false for a group that was not added in this session. Such a group
            // must be reported to the caller as deleted.
            if (!HinzugefügteGruppen.Remove(name))
            {
                // A renamed group is deleted under the name its rows carry by then.
                GelöschteGruppen.Add(name);
            }
        }

        private void ListBoxGruppen_MouseDown(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives -1 below the last item. Only a single left click starts a drag,
            // so a double click just selects.
            dragIndex = listBoxGruppen.IndexFromPoint(e.Location);
            if (dragIndex > -1 && e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                listBoxGruppen.DoDragDrop(listBoxGruppen.Items[dragIndex], DragDropEffects.Move);
            }
        }

        private int EinfügeIndex(int bildschirmY)
        {
            // Drag coordinates are screen coordinates, so Y is converted to list box coordinates
            // before the hit test.
            Point punkt = listBoxGruppen.PointToClient(new Point(0, bildschirmY));
            int index = listBoxGruppen.IndexFromPoint(punkt);
            if (index < 0)
            {
                // A point under the last item means the end of the list.
                return listBoxGruppen.Items.Count;
            }
            // The lower half of an item means "after it".
            Rectangle rect = listBoxGruppen.GetItemRectangle(index);
            // Example: the item at index 2 has Top 36 and height 18, so Y 40 gives 2 and Y 50
            // (past 45) gives 3.
            return punkt.Y > rect.Top + rect.Height / 2 ? index + 1 : index;
        }

        private void ListBoxGruppen_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = dragIndex > -1 ? DragDropEffects.Move : DragDropEffects.None;
            listBoxGruppen.InsertionIndex = EinfügeIndex(e.Y);
        }

        private void ListBoxGruppen_DragDrop(object sender, DragEventArgs e)
        {
            int ziel = EinfügeIndex(e.Y);
            listBoxGruppen.ClearInsertionMarker();
            // Dropping into the gap directly before or after the dragged group is no move. For
            // dragIndex 2 that is ziel 2 or 3.
            if (dragIndex < 0 || ziel == dragIndex || ziel == dragIndex + 1)
            {
                dragIndex = -1;
                return;
            }
            GruppeVerschieben(dragIndex, ziel);
            dragIndex = -1;
        }

        /// <summary>
        /// Moves the group at index von into the gap before index nach (Count = end).
        /// </summary>
        internal void GruppeVerschieben(int von, int nach)
        {
            object item = listBoxGruppen.Items[von];
            listBoxGruppen.Items.RemoveAt(von);
            // After the removal, gaps behind von move up by one. Example: in five groups, von 1
            // and nach 4 insert at 3, just before the group that was at 4. Von 3 and nach 0 insert
            // at 0.
            listBoxGruppen.Items.Insert(nach > von ? nach - 1 : nach, item);
            listBoxGruppen.SelectedItem = item;
            ReihenfolgeGeändert = true;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The order is captured only on OK, so after Cancel NeueReihenfolge stays empty.
            NeueReihenfolge = listBoxGruppen.Items.Cast<object>().Select(item => item.ToString()).ToList();
            Close();
        }

        /// <summary>
        /// AcceptButton is the add button, so Enter in the name box adds a group instead of closing
        /// the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            listBoxGruppen = new ListBoxWithInsertMarker();
            textBoxGruppenname = new TextBoxExt();
            buttonHinzufügen = new SfButton();
            buttonUmbenennen = new SfButton();
            buttonLöschen = new SfButton();
            okButton = new SfButton();
            cancelButton = new SfButton();
            Label label = new Label();
            TableLayoutPanel layout = new TableLayoutPanel();
            SuspendLayout();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 3;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            layout.ColumnStyles.Add(new ColumnStyle());
            layout.ColumnStyles.Add(new ColumnStyle());
            for (int i = 0; i < 5; i++)
            {
                layout.RowStyles.Add(i == 3 ? new RowStyle(SizeType.Percent, 100f) : new RowStyle());
            }
            listBoxGruppen.Dock = DockStyle.Fill;
            listBoxGruppen.DrawMode = DrawMode.OwnerDrawFixed;
            listBoxGruppen.ItemHeight = 18;
            listBoxGruppen.AllowDrop = true;
            listBoxGruppen.Name = "ListBoxGruppen";
            listBoxGruppen.SelectedIndexChanged += ListBoxGruppen_SelectedIndexChanged;
            listBoxGruppen.MouseDown += ListBoxGruppen_MouseDown;
            listBoxGruppen.DragOver += ListBoxGruppen_DragOver;
            listBoxGruppen.DragDrop += ListBoxGruppen_DragDrop;
            listBoxGruppen.DragLeave += (s, e) => listBoxGruppen.ClearInsertionMarker();
            layout.Controls.Add(listBoxGruppen, 0, 0);
            layout.SetRowSpan(listBoxGruppen, 5);
            label.AutoSize = true;
            label.Text = "Gruppenname:";
            layout.Controls.Add(label, 1, 0);
            textBoxGruppenname.Name = "TextBoxGruppenname";
            textBoxGruppenname.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxGruppenname, 1, 1);
            layout.SetColumnSpan(textBoxGruppenname, 2);
            SfButton[] knöpfe = { buttonHinzufügen, buttonUmbenennen, buttonLöschen, okButton, cancelButton };
            string[] texte = { "Hinzufügen", "Umbenennen", "Löschen", "OK", "Abbrechen" };
            for (int i = 0; i < knöpfe.Length; i++)
            {
                knöpfe[i].Size = new Size(96, 28);
                knöpfe[i].Font = new Font("Segoe UI", 9f);
                knöpfe[i].Text = texte[i];
            }
            buttonHinzufügen.Click += GruppeHinzufügen;
            buttonUmbenennen.Click += GruppeUmbenennen;
            buttonLöschen.Click += GruppeLöschen;
            okButton.DialogResult = DialogResult.OK;
            okButton.Click += OKButton_Click;
            cancelButton.DialogResult = DialogResult.Cancel;
            layout.Controls.Add(buttonHinzufügen, 1, 2);
            layout.Controls.Add(buttonUmbenennen, 2, 2);
            layout.Controls.Add(buttonLöschen, 1, 3);
            layout.Controls.Add(okButton, 1, 4);
            layout.Controls.Add(cancelButton, 2, 4);
            AcceptButton = buttonHinzufügen;
            CancelButton = cancelButton;
            ClientSize = new Size(520, 300);
            Controls.Add(layout);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Gruppen verwalten";
            Load += frmGruppenVerwalten_Load;
            ResumeLayout(false);
        }
    }
}
