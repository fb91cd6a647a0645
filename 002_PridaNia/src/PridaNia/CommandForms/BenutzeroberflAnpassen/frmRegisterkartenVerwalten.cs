/*
 * Shows a dialog in which the user edits a list of tab entries, each held as a name and a label
 * joined by '|', and records the edits in three public collections instead of applying them. The
 * caller passes the current names to the constructor, and Load copies them into the list box. The
 * add, rename and delete handlers change the list box and log each change as an addition, a
 * deletion, or a mapping from the first text to the latest text. OK and Cancel only close the
 * dialog, and the collections keep their contents either way, so only the dialog result tells the
 * two apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using System.Xml.Serialization;
using System.Xml.Linq;


using System.Resources;

namespace PridaNia.CommandForms.BenutzeroberflAnpassen
{
    public class frmRegisterkartenVerwalten : SfForm
    {
        private List<string> registerkartenNamen;
        private IContainer components;
        private ListBox listBoxRegisterkarten;
        private TableLayoutPanel mainTableLayout;
        private SfButton cancelButton;
        private SfButton okButton;
        private TextBoxExt textBoxRegisterkartenname;
        private Label label1;
        private SfButton addTabButton;
        private SfButton sButtonTabUmbenennen;
        private SfButton sButtonTabLöschen;
        private Label label2;
        private TextBoxExt textBoxBefehlsname;

        private System.Collections.Generic.List<string> RegisterkartenListe { get { return this.registerkartenNamen; } set { this.registerkartenNamen = value; } }

        /// <summary>
        /// Key is the entry text before its first rename in this dialog and value is its latest
        /// text, so chained renames keep a single pair.
        /// </summary>
        public Dictionary<string, string> UmbenannteRegisterkarten = new Dictionary<string, string>();
        public List<string> GelöschteRegisterkarten = new List<string>();
        public List<string> HinzugefügteRegisterkarten = new List<string>();
        public frmRegisterkartenVerwalten(string[] RegisterkartenNamen)
        {
            // ToList copies the array, so edits made here never touch the caller's array; a null
            // array makes ToList throw.
            this.RegisterkartenListe = RegisterkartenNamen.ToList();
            this.InitializeComponent();
        }
        private void frmRegisterkartenVerwalten_Load(object sender, EventArgs e)
        {
            this.listBoxRegisterkarten.Items.AddRange(this.RegisterkartenListe.ToArray());
            // Removes only the first item exactly equal to "Vorgabe"; an entry such as "Vorgabe|x"
            // stays in the list.
            this.listBoxRegisterkarten.Items.Remove("Vorgabe");
        }
        private void ListBoxRegisterkarten_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxRegisterkarten.SelectedIndex < 0)
            {
                return;
            }
            // "Start|Home" fills the name box with "Start" and the label box with "Home"; any
            // parts after a second '|' are ignored.
            string[] array = this.listBoxRegisterkarten.SelectedItem.ToString().Split('|');
            if (array.Length > 1)
            {
                this.textBoxRegisterkartenname.Text = array[0].Trim();
                this.textBoxBefehlsname.Text = array[1].Trim();
                return;
            }
            this.textBoxBefehlsname.Text = string.Empty;
            this.textBoxRegisterkartenname.Text = this.listBoxRegisterkarten.SelectedItem.ToString();
        }
        /// <summary>
        /// Each failed check shows a message and returns false, and the '_' and '|' checks also
        /// replace that character with a space so the user can submit again.
        /// </summary>
        private bool EingabenPrüfen()
        {
            if (string.IsNullOrEmpty(this.textBoxRegisterkartenname.Text))
            {
                MessageBox.Show("Bitte geben Sie einen Namen für die Registerkarte ein.");
                return false;
            }
            if (this.textBoxRegisterkartenname.Text.Contains('_'))//_ ist im Namen nicht erlaubt weil mit diesem Zeichen die ursprünglcihen Commandnames initialisiert werden
            {
                MessageBox.Show("_ ist im Namen nicht erlaubt.");
                this.textBoxRegisterkartenname.Text = this.textBoxRegisterkartenname.Text.Replace('_', ' ');
                return false;
            }
            if (this.textBoxRegisterkartenname.Text.Contains('|'))
            {
                MessageBox.Show("Die Registerkarten-Bezeichnung darf nicht | enthalten.");
                this.textBoxRegisterkartenname.Text = this.textBoxRegisterkartenname.Text.Replace('|', ' ');
                return false;
            }
            if (string.IsNullOrEmpty(this.textBoxBefehlsname.Text))
            {
                MessageBox.Show("Bitte geben Sie einen Namen für die Registerkarte ein.");
                return false;
            }
            if (this.textBoxBefehlsname.Text.Contains('_'))
            {
                MessageBox.Show("_ ist im Namen nicht erlaubt.");
                this.textBoxBefehlsname.Text = this.textBoxBefehlsname.Text.Replace('_', ' ');
                return false;
            }
            if (this.textBoxBefehlsname.Text.Contains('|'))
            {
                MessageBox.Show("Die Registerkarten-Bezeichnung darf nicht | enthalten.");
                this.textBoxBefehlsname.Text = this.textBoxBefehlsname.Text.Replace('|', ' ');
                return false;
            }
            // Only an exact, case-sensitive match of the combined text counts, so "A|b" passes
            // when only "a|b" is listed.
            if (this.listBoxRegisterkarten.Items.Contains(this.textBoxRegisterkartenname.Text + "|" + this.textBoxBefehlsname.Text))
            {
                MessageBox.Show("Registerkartenname ist bereits im Register vorhanden.");
                return false;
            }
            return true;
        }

        private void RegisterkarteHinzufügen(object sender, EventArgs e)
        {
            if (!this.EingabenPrüfen())
            {
                return;
            }
            // Combines name and label with a '|', as the list's entries and the duplicate check
            // read them. This is why both fields reject '|' in validation.
            string text = this.textBoxRegisterkartenname.Text + "|" + this.textBoxBefehlsname.Text;
            this.HinzugefügteRegisterkarten.Add(text);
            // With no selection the entry is appended; otherwise Insert puts it before the
            // selected entry and moves that entry down one place.
            if (this.listBoxRegisterkarten.SelectedIndex <= -1)
            {
                this.listBoxRegisterkarten.Items.Add(text);
                return;
            }
            this.listBoxRegisterkarten.Items.Insert(this.listBoxRegisterkarten.SelectedIndex, text);
        }
        private void RegisterkarteLöschen(object sender, EventArgs e)
        {
            if (this.listBoxRegisterkarten.SelectedIndex > -1)
            {
                // Logs the entry's current text, which may be a renamed or newly added text, and
                // leaves its records in the other two collections as they are.
                this.GelöschteRegisterkarten.Add(this.listBoxRegisterkarten.SelectedItem.ToString());
                this.listBoxRegisterkarten.Items.RemoveAt(this.listBoxRegisterkarten.SelectedIndex);
            }
        }
        private void RegisterkarteUmbenennen(object sender, EventArgs e)
        {
            if (!this.EingabenPrüfen())
            {
                return;
            }
            if (this.listBoxRegisterkarten.SelectedIndex < 0)
            {
                return;
            }
            string text2 = this.listBoxRegisterkarten.SelectedItem.ToString();
            // The entry is stored as name, '|', label, the same form that adding a tab uses.
            string text = this.textBoxRegisterkartenname.Text + "|" + this.textBoxBefehlsname.Text;
            int selectedIndex = this.listBoxRegisterkarten.SelectedIndex;
            this.listBoxRegisterkarten.Items[selectedIndex] = text;
            // An entry added in this session only has its record in the added list updated, so it
            // is reported once, under its new text, and not as a rename.
            int index = this.HinzugefügteRegisterkarten.IndexOf(text2);
            if (index > -1)
            {
                this.HinzugefügteRegisterkarten[index] = text;
                return;
            }
            // Looks for an earlier rename whose value is the old text, so renaming "A|x" to "B|x"
            // and then to "C|x" leaves one pair, "A|x" to "C|x"; if none is found, the old text
            // becomes the key.
            string text3 = text2;
            foreach (KeyValuePair<string, string> current in this.UmbenannteRegisterkarten)
            {
                if (current.Value == text2)
                {
                    text3 = current.Key;
                    break;
                }
            }
            this.UmbenannteRegisterkarten[text3] = text;
        }
        /// <summary>
        /// The OK and Cancel buttons set DialogResult to OK and Cancel, so closing from either one
        /// gives the caller a matching result.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Places the list box in column 0 across six rows and the text boxes and buttons in
        /// columns 1 and 2. The add button is the AcceptButton, so pressing Enter runs the add
        /// handler, and Escape triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxRegisterkarten = new ListBox();
            this.mainTableLayout = new TableLayoutPanel();
            this.okButton = new SfButton();
            this.textBoxRegisterkartenname = new TextBoxExt();
            this.label1 = new Label();
            this.sButtonTabUmbenennen = new SfButton();
            this.cancelButton = new SfButton();
            this.sButtonTabLöschen = new SfButton();
            this.label2 = new Label();
            this.textBoxBefehlsname = new TextBoxExt();
            this.addTabButton = new SfButton();
            this.mainTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.textBoxRegisterkartenname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxBefehlsname).BeginInit();
            base.SuspendLayout();
            this.listBoxRegisterkarten.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.listBoxRegisterkarten.FormattingEnabled = true;
            this.listBoxRegisterkarten.ItemHeight = 15;
            this.listBoxRegisterkarten.Location = new Point(3, 3);
            this.listBoxRegisterkarten.Margin = new Padding(3, 3, 9, 3);
            this.listBoxRegisterkarten.Name = "ListBox";
            this.mainTableLayout.SetRowSpan(this.listBoxRegisterkarten, 6);
            this.listBoxRegisterkarten.Size = new Size(262, 274);
            this.listBoxRegisterkarten.TabIndex = 0;
            this.listBoxRegisterkarten.SelectedIndexChanged += new EventHandler(this.ListBoxRegisterkarten_SelectedIndexChanged);
            this.mainTableLayout.ColumnCount = 3;
            this.mainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.mainTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.mainTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.mainTableLayout.Controls.Add(this.listBoxRegisterkarten, 0, 0);
            this.mainTableLayout.Controls.Add(this.okButton, 1, 6);
            this.mainTableLayout.Controls.Add(this.textBoxRegisterkartenname, 1, 1);
            this.mainTableLayout.Controls.Add(this.label1, 1, 0);
            this.mainTableLayout.Controls.Add(this.sButtonTabUmbenennen, 2, 2);
            this.mainTableLayout.Controls.Add(this.cancelButton, 2, 6);
            this.mainTableLayout.Controls.Add(this.sButtonTabLöschen, 1, 2);
            this.mainTableLayout.Controls.Add(this.label2, 1, 3);
            this.mainTableLayout.Controls.Add(this.textBoxBefehlsname, 1, 4);
            this.mainTableLayout.Controls.Add(this.addTabButton, 2, 4);
            this.mainTableLayout.Dock = DockStyle.Fill;
            this.mainTableLayout.Location = new Point(2, 2);
            this.mainTableLayout.Name = "MainTableLayout";
            this.mainTableLayout.RowCount = 6;
            this.mainTableLayout.RowStyles.Add(new RowStyle());
            this.mainTableLayout.RowStyles.Add(new RowStyle());
            this.mainTableLayout.RowStyles.Add(new RowStyle());
            this.mainTableLayout.RowStyles.Add(new RowStyle());
            this.mainTableLayout.RowStyles.Add(new RowStyle());
            this.mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.mainTableLayout.RowStyles.Add(new RowStyle());
            this.mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.mainTableLayout.Size = new Size(580, 327);
            this.mainTableLayout.TabIndex = 1;
            this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Font = new Font("Segoe UI", 9f);
            this.okButton.Location = new Point(379, 296);
            this.okButton.Name = "OKButton";
            this.okButton.Size = new Size(96, 28);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.OKButton_Click);
            this.textBoxRegisterkartenname.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.textBoxRegisterkartenname.BeforeTouchSize = new Size(198, 23);
            this.mainTableLayout.SetColumnSpan(this.textBoxRegisterkartenname, 2);
            this.textBoxRegisterkartenname.Location = new Point(277, 18);
            this.textBoxRegisterkartenname.Name = "TextBoxRegisterkartenname";
            this.textBoxRegisterkartenname.Size = new Size(300, 23);
            this.textBoxRegisterkartenname.TabIndex = 2;
            this.textBoxRegisterkartenname.KeyUp += new KeyEventHandler(this.TextBox_KeyUp);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(277, 0);
            this.label1.Name = "Label1";
            this.label1.Size = new Size(110, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = StringTable.hvk(66521);
            this.sButtonTabUmbenennen.Font = new Font("Segoe UI", 9f);
            this.sButtonTabUmbenennen.Location = new Point(481, 47);
            this.sButtonTabUmbenennen.Name = "SButtonTabUmbenennen";
            this.sButtonTabUmbenennen.Size = new Size(96, 28);
            this.sButtonTabUmbenennen.TabIndex = 4;
            this.sButtonTabUmbenennen.Text = "Umbenennen";
            this.sButtonTabUmbenennen.Click += new EventHandler(this.RegisterkarteUmbenennen);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Font = new Font("Segoe UI", 9f);
            this.cancelButton.Location = new Point(481, 296);
            this.cancelButton.Name = "CancelButton";
            this.cancelButton.Size = new Size(96, 28);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.sButtonTabLöschen.Font = new Font("Segoe UI", 9f);
            this.sButtonTabLöschen.Location = new Point(277, 47);
            this.sButtonTabLöschen.Name = "SButtonTabLöschen";
            this.sButtonTabLöschen.Size = new Size(96, 28);
            this.sButtonTabLöschen.TabIndex = 5;
            this.sButtonTabLöschen.Text = "Löschen";
            this.sButtonTabLöschen.Click += new EventHandler(this.RegisterkarteLöschen);
            this.label2.AutoSize = true;
            this.mainTableLayout.SetColumnSpan(this.label2, 2);
            this.label2.Location = new Point(277, 90);
            this.label2.Margin = new Padding(3, 12, 3, 0);
            this.label2.Name = "Label2";
            this.label2.Size = new Size(276, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "Registerkartenname in SKA:";
            this.textBoxBefehlsname.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.textBoxBefehlsname.BeforeTouchSize = new Size(198, 23);
            this.textBoxBefehlsname.Location = new Point(277, 110);
            this.textBoxBefehlsname.Name = "TextBoxBefehlsname";
            this.textBoxBefehlsname.Size = new Size(198, 23);
            this.textBoxBefehlsname.TabIndex = 2;
            this.textBoxBefehlsname.KeyUp += new KeyEventHandler(this.TextBox_KeyUp);
            this.addTabButton.Font = new Font("Segoe UI", 9f);
            this.addTabButton.Location = new Point(481, 108);
            this.addTabButton.Name = "AddTab";
            this.addTabButton.Size = new Size(96, 28);
            this.addTabButton.TabIndex = 3;
            this.addTabButton.Text = StringTable.hvk(123852);
            this.addTabButton.Click += new EventHandler(this.RegisterkarteHinzufügen);
            base.AcceptButton = this.addTabButton;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(584, 331);
            base.Controls.Add(this.mainTableLayout);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.hvk(66156);
            base.ShowIcon = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Registerkarten verwalten";
            this.Load += new EventHandler(this.frmRegisterkartenVerwalten_Load);
            this.mainTableLayout.ResumeLayout(false);
            this.mainTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.textBoxRegisterkartenname).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxBefehlsname).EndInit();
            base.ResumeLayout(false);
        }
    }
}
