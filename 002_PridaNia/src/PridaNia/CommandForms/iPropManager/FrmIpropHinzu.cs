/*
 * Shows a dialog that writes one named property, with a typed value, into open Inventor documents
 * whose names are listed in a combo box owned by the caller. The type picked in cmbeigenschaftstyp
 * decides which editor control sits in table cell (1,2) and how its content is converted when OK
 * is clicked. OK either writes to the currently selected document alone or walks every listed
 * document, filtered by the part, assembly and drawing checkboxes. While doing so it advances the
 * caller's progress bar and collects per-document result codes from SetProperty. After each run
 * the inputs are reset, so further properties can be added without reopening the form.
 */
using Inventor;
using IT2023Translate;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PridaNia.CommandForms.iPropManager
{
    public class FrmIpropHinzu : Syncfusion.WinForms.Controls.SfForm
    {
        readonly Inventor.Application oApp;

        /// <summary>
        /// Passed in by the caller and only read here: its items are the target document names, and
        /// its SelectedItem is the single target in complete mode.
        /// </summary>
        readonly System.Windows.Forms.ComboBox coboDateiauswahl;

        /// <summary>
        /// Status label and progress bar also belong to the caller; this form shows, updates and
        /// hides them again around each OK run.
        /// </summary>
        readonly System.Windows.Forms.Label lblAufgabe;

        readonly ProgressBarAdv progressBarAdv;

        private IContainer components;

        private System.Windows.Forms.Label label2;

        private TextBoxExt textBoxExt1;

        private System.Windows.Forms.ComboBox cmbeigenschaftstyp;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;

        private TextBoxExt textBoxExt2;

        private RadioButtonAdv rbtnob;

        private RadioButtonAdv rbtncomp;

        private Syncfusion.WinForms.Controls.SfButton btnok;

        private Syncfusion.WinForms.Controls.SfButton btncancel;

        private System.Windows.Forms.DateTimePicker dtpDatum;

        private System.Windows.Forms.ComboBox cmbJaNein;

        private CheckBoxAdv chkPart;

        private CheckBoxAdv chkAss;

        private CheckBoxAdv chkDwg;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private System.Windows.Forms.Panel panel1;

        public FrmIpropHinzu(Inventor.Application _oApp, System.Windows.Forms.ComboBox _coboDateiauswahl, System.Windows.Forms.Label _lblAufgabe, ProgressBarAdv _progressBarAdv)
        {
            oApp = _oApp;
            coboDateiauswahl = _coboDateiauswahl;
            lblAufgabe = _lblAufgabe;
            progressBarAdv = _progressBarAdv;
            // Must run before the lines below, because the controls they touch are created inside
            // InitializeComponent.
            InitializeComponent();
            // The four type entries are added in a fixed order, so index 0, the text type, is the
            // default that Load and the OK reset select.
            cmbeigenschaftstyp.Items.Add(Translator.Translate("CFXYYY76-058", 1340, "", ""));
            cmbeigenschaftstyp.Items.Add(Translator.Translate(StringTable.hvk(102066), 1342, "", ""));
            cmbeigenschaftstyp.Items.Add(Translator.Translate("CFXYYY76-056", 1341, "", ""));
            cmbeigenschaftstyp.Items.Add(Translator.Translate(StringTable.hvk(102046), 1343, "", ""));
            label2.Text = Translator.Translate("CFXYYY76-059", 11250, "", "");
            label3.Text = Translator.Translate("CFXYYY76-055", 11251, "", "");
            label4.Text = Translator.Translate("CFXYYY76-054", 11252, "", "");
            btnok.Text = Translator.Translate(StringTable.hvk(29718), 1006, "", "");
            btncancel.Text = Translator.Translate(StringTable.hvk(29697), 1005, "", "");
            rbtncomp.Text = Translator.Translate("CFXYYY76-057", 11253, "", "");
            rbtnob.Text = Translator.Translate("CFXYYY76-053", 11254, "", "");
            Text = Translator.Translate("CFXYYY76-052", 11255, "", "");
        }

        private void FrmIpropHinzu_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which places the first editor into
            // the table cell. The other two editors are then aligned with textBoxExt2 inside the
            // hidden panel1.
            cmbeigenschaftstyp.SelectedIndex = 0;
            cmbJaNein.Location = textBoxExt2.Location;
            dtpDatum.Location = textBoxExt2.Location;
        }

        private void textBoxExt1_TextChanged(object sender, EventArgs e)
        {
            // OK is usable only while a property name has been entered; SetProperty uses this text
            // as the property name.
            if (textBoxExt1.Text.Length > 0)
            {
                btnok.Enabled = true;
            }
            else
            {
                btnok.Enabled = false;
            }
        }

        private void cmbeigenschaftstyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cell (1,2) holds whichever value editor is current; it is removed first so the
            // matching editor can take its place.
            System.Windows.Forms.Control controlFromPosition = tableLayoutPanel1.GetControlFromPosition(1, 2);
            if (controlFromPosition != null)
            {
                tableLayoutPanel1.Controls.Remove(controlFromPosition);
            }
            // The branch is chosen by comparing the selected item's text against a string from
            // Translator.Translate with the same numeric id as the entry added in the constructor.
            if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-060", 1340, "", ""))
            {
                tableLayoutPanel1.Controls.Add(textBoxExt2, 1, 2);
            }
            else if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-061", 1342, "", ""))
            {
                tableLayoutPanel1.Controls.Add(dtpDatum, 1, 2);
            }
            else if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-062", 1341, "", ""))
            {
                tableLayoutPanel1.Controls.Add(textBoxExt2, 1, 2);
            }
            else if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-063", 1343, "", ""))
            {
                tableLayoutPanel1.Controls.Add(cmbJaNein, 1, 2);
            }
            // When the same control goes back into the cell (text and number both use
            // textBoxExt2), its Parent is the table again and it stays there. Otherwise it is
            // parked in the invisible panel1 so it is kept but not shown.
            if (controlFromPosition != null && controlFromPosition.Parent != tableLayoutPanel1)
            {
                panel1.Controls.Add(controlFromPosition);
            }
        }

        /// <summary>
        /// The two handlers clear each other, keeping the pair exclusive. Complete mode disables
        /// the file-type filters; the other mode enables them.
        /// </summary>
        private void rbtncomp_CheckChanged(object sender, EventArgs e)
        {
            if (rbtncomp.Checked)
            {
                chkAss.Enabled = false;
                chkDwg.Enabled = false;
                chkPart.Enabled = false;
                rbtnob.Checked = false;
            }
        }

        private void rbtnob_CheckChanged(object sender, EventArgs e)
        {
            if (rbtnob.Checked)
            {
                chkAss.Enabled = true;
                chkDwg.Enabled = true;
                chkPart.Enabled = true;
                rbtncomp.Checked = false;
            }
        }

        /// <summary>
        /// Converts the editor content into the value object first, then writes it either to one
        /// document or to all listed ones. If the value is an invalid number, it returns before
        /// anything is written or reset.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            object value = null;
            if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-064", 1340, "", ""))
            {
                value = textBoxExt2.Text;
            }
            else if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-065", 1342, "", ""))
            {
                value = dtpDatum.Value;
            }
            else if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-066", 1341, "", ""))
            {
                // The number type is validated as an int, and the parsed int is what gets
                // written.
                if (!int.TryParse(textBoxExt2.Text, out int zahl))
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("CFXYYY76-067", 11256, textBoxExt2.Text, ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                value = zahl;
            }
            else if (cmbeigenschaftstyp.SelectedItem.ToString() == Translator.Translate("CFXYYY76-068", 1343, "", ""))
            {
                // Only the "Ja" item gives true; "Nein" and an empty selection both give false.
                if (cmbJaNein.SelectedItem?.ToString() == "Ja")
                {
                    value = true;
                }
                else
                {
                    value = false;
                }
            }
            lblAufgabe.Text = Translator.Translate("CFXYYY76-069", 11257, textBoxExt1.Text, "");
            lblAufgabe.Visible = true;
            // Minimum is 1 and every document increments Value, so with N documents Value ends at
            // N+1 in the loop. For example, 3 documents run 1→2→3→4 against a maximum of 4.
            progressBarAdv.Maximum = coboDateiauswahl.Items.Count + 1;
            progressBarAdv.Minimum = 1;
            progressBarAdv.Step = 1;
            progressBarAdv.Value = 1;
            progressBarAdv.Visible = true;
            string[] coi_all_dokumente;
            int[] iptStat;
            // Complete mode writes only to the selected document and reports just the failure code
            // -1; the progress bar is shown but never advanced here.
            if (rbtncomp.Checked)
            {
                if (SetProperty(coboDateiauswahl.SelectedItem.ToString(), value) == -1)
                {
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("CFXYYY76-070", 11258, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // The item names are copied into an array because the same array is handed to the
                // result dialog. iptStat holds one SetProperty code per index, and filtered-out
                // documents keep the default 0.
                coi_all_dokumente = new string[coboDateiauswahl.Items.Count];
                coboDateiauswahl.Items.CopyTo(coi_all_dokumente, 0);
                iptStat = new int[coboDateiauswahl.Items.Count];
                int z = 0;
                int x = 0;
                for (int y = 0; y < coi_all_dokumente.Length; y++)
                {
                    Document document = oApp.Documents.ItemByName[coi_all_dokumente[y]];
                    // A document is skipped when its type's checkbox is cleared. The bar still
                    // advances so it reaches its maximum.
                    if (document is PartDocument && !chkPart.Checked || document is AssemblyDocument && !chkAss.Checked || document is DrawingDocument && !chkDwg.Checked)
                    {
                        progressBarAdv.Value++;
                        continue;
                    }
                    int num = SetProperty(coi_all_dokumente[y], value);
                    // Codes: -1 add failed (counted in z), 0 document not found or existing
                    // property updated (counted in x), 1 property newly added.
                    iptStat[y] = num;
                    switch (num)
                    {
                        case -1:
                            z++;
                            break;
                        case 0:
                            x++;
                            break;
                    }
                    progressBarAdv.Value++;
                }
                // anz counts every item minus those with code 0 or -1, so it includes skipped
                // documents. For example, 5 items with 1 skipped, 2 added, 1 updated and 1 failed
                // give x=1, z=1, anz=3.
                int anz = coboDateiauswahl.Items.Count - x - z;
                if (z == 0)
                {
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("CFXYYY76-071", 11259, "", "") + System.Environment.NewLine + Translator.Translate("CFXYYY76-072", 11260, anz.ToString(), coboDateiauswahl.Items.Count.ToString()) + System.Environment.NewLine + Translator.Translate("CFXYYY76-073", 11261, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                using FrmFehlerauswertung frm_fehlerauswertung = new(coi_all_dokumente, iptStat);
                // The result dialog is shown after every multi-document run, whether or not a
                // failure occurred, and receives the names together with their codes.
                _ = frm_fehlerauswertung.ShowDialog();
            }
            // Reset for the next entry. Clearing the name disables OK through TextChanged, index 0
            // swaps the text editor back in, and checking rbtncomp disables the filter checkboxes
            // again.
            textBoxExt1.Text = "";
            lblAufgabe.Visible = false;
            progressBarAdv.Visible = false;
            dtpDatum.Checked = true;
            btnok.Enabled = false;
            textBoxExt2.Text = "";
            cmbeigenschaftstyp.SelectedIndex = 0;
            cmbJaNein.SelectedIndex = -1;
            dtpDatum.Value = DateTime.Today;
            rbtncomp.Checked = true;
        }

        /// <summary>
        /// Returns 0 when no open document matches or an existing property was updated, 1 when the
        /// property had to be added, and -1 when adding failed.
        /// </summary>
        private int SetProperty(string datei, object val)
        {
            int result = default;
            Document document = null;
            foreach (Document document2 in oApp.Documents)
            {
                // Matching is by the end of the full path, and the first open document that
                // matches wins. Documents without a file name, such as unsaved ones, are never
                // matched.
                if (!string.IsNullOrEmpty(document2.FullFileName) && document2.FullFileName.EndsWith(datei))
                {
                    document = document2;
                    break;
                }
            }
            if (document == null)
            {
                return 0;
            }
            // Only property set 4 is used for both updating and adding.
            PropertySet propset_iprop = document.PropertySets[4];
            bool flag = false;
            try
            {
                // Assigning through the name indexer throws when no property of that name exists
                // (or the value is rejected), and any exception falls through to the add attempt.
                propset_iprop[textBoxExt1.Text].Value = val;
                flag = true;
            }
            catch
            {
            }
            if (!flag)
            {
                try
                {
                    // Adds a new property with the name from textBoxExt1 and the converted value.
                    _ = propset_iprop.Add(val, textBoxExt1.Text, null);
                    result = 1;
                    return result;
                }
                catch
                {
                    result = -1;
                    return result;
                }
            }
            // Reached only when the update succeeded, so result keeps its default 0.
            return result;
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label2 = new System.Windows.Forms.Label();
            textBoxExt1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            cmbeigenschaftstyp = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            textBoxExt2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            rbtnob = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            rbtncomp = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            btnok = new Syncfusion.WinForms.Controls.SfButton();
            btncancel = new Syncfusion.WinForms.Controls.SfButton();
            dtpDatum = new System.Windows.Forms.DateTimePicker();
            cmbJaNein = new System.Windows.Forms.ComboBox();
            chkPart = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            chkAss = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            chkDwg = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(textBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBoxExt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rbtnob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rbtncomp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkAss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkDwg)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 6);
            label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 13);
            label2.TabIndex = 0;
            label2.Text = "Datei:";
            // 
            // textBoxExt1
            // 
            textBoxExt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            textBoxExt1.BeforeTouchSize = new System.Drawing.Size(315, 22);
            tableLayoutPanel1.SetColumnSpan(textBoxExt1, 2);
            textBoxExt1.Location = new System.Drawing.Point(48, 3);
            textBoxExt1.Name = "textBoxExt1";
            textBoxExt1.Size = new System.Drawing.Size(318, 22);
            textBoxExt1.TabIndex = 1;
            textBoxExt1.TextChanged += new System.EventHandler(textBoxExt1_TextChanged);
            // 
            // cmbeigenschaftstyp
            // 
            cmbeigenschaftstyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tableLayoutPanel1.SetColumnSpan(cmbeigenschaftstyp, 2);
            cmbeigenschaftstyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbeigenschaftstyp.FormattingEnabled = true;
            cmbeigenschaftstyp.Location = new System.Drawing.Point(48, 31);
            cmbeigenschaftstyp.Name = "cmbeigenschaftstyp";
            cmbeigenschaftstyp.Size = new System.Drawing.Size(318, 21);
            cmbeigenschaftstyp.TabIndex = 2;
            cmbeigenschaftstyp.SelectedIndexChanged += new System.EventHandler(cmbeigenschaftstyp_SelectedIndexChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 34);
            label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(27, 13);
            label3.TabIndex = 3;
            label3.Text = "Typ:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 61);
            label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 13);
            label4.TabIndex = 4;
            label4.Text = "Wert:";
            // 
            // textBoxExt2
            // 
            textBoxExt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            textBoxExt2.BeforeTouchSize = new System.Drawing.Size(315, 22);
            textBoxExt2.Location = new System.Drawing.Point(3, 53);
            textBoxExt2.Name = "textBoxExt2";
            textBoxExt2.Size = new System.Drawing.Size(318, 22);
            textBoxExt2.TabIndex = 5;
            // 
            // rbtnob
            // 
            rbtnob.AutoSize = true;
            rbtnob.BeforeTouchSize = new System.Drawing.Size(163, 19);
            rbtnob.Location = new System.Drawing.Point(3, 3);
            rbtnob.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            rbtnob.Name = "rbtnob";
            rbtnob.Size = new System.Drawing.Size(163, 19);
            rbtnob.TabIndex = 7;
            rbtnob.Text = "Basisbaugruppe schreibschützen";
            rbtnob.CheckChanged += new System.EventHandler(rbtnob_CheckChanged);
            // 
            // rbtncomp
            // 
            rbtncomp.AutoSize = true;
            rbtncomp.BeforeTouchSize = new System.Drawing.Size(124, 19);
            rbtncomp.Checked = true;
            tableLayoutPanel1.SetColumnSpan(rbtncomp, 2);
            rbtncomp.Location = new System.Drawing.Point(3, 77);
            rbtncomp.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            rbtncomp.Name = "rbtncomp";
            rbtncomp.Size = new System.Drawing.Size(124, 19);
            rbtncomp.TabIndex = 6;
            rbtncomp.Text = "Dokumente komplett";
            rbtncomp.CheckChanged += new System.EventHandler(rbtncomp_CheckChanged);
            // 
            // btnok
            // 
            btnok.AccessibleName = "Default";
            btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnok.AutoSize = true;
            btnok.Enabled = false;
            btnok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            btnok.Location = new System.Drawing.Point(169, 141);
            btnok.Name = "btnok";
            btnok.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            btnok.Size = new System.Drawing.Size(101, 28);
            btnok.TabIndex = 8;
            btnok.Text = "OK";
            btnok.UseVisualStyleBackColor = true;
            btnok.Click += new System.EventHandler(btnok_Click);
            // 
            // btncancel
            // 
            btncancel.AccessibleName = "Default";
            btncancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btncancel.AutoSize = true;
            btncancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            btncancel.Location = new System.Drawing.Point(276, 141);
            btncancel.Name = "btncancel";
            btncancel.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            btncancel.Size = new System.Drawing.Size(90, 28);
            btncancel.TabIndex = 9;
            btncancel.Text = "Abbrechen";
            btncancel.UseVisualStyleBackColor = true;
            btncancel.Click += new System.EventHandler(btncancel_Click);
            // 
            // dtpDatum
            // 
            dtpDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dtpDatum.Location = new System.Drawing.Point(-3, 25);
            dtpDatum.Name = "dtpDatum";
            dtpDatum.ShowCheckBox = true;
            dtpDatum.Size = new System.Drawing.Size(232, 22);
            dtpDatum.TabIndex = 10;
            // 
            // cmbJaNein
            // 
            cmbJaNein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            cmbJaNein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbJaNein.FormattingEnabled = true;
            cmbJaNein.Items.AddRange(new object[] {
            "Ja",
            "Nein"});
            cmbJaNein.Location = new System.Drawing.Point(3, 3);
            cmbJaNein.Name = "cmbJaNein";
            cmbJaNein.Size = new System.Drawing.Size(232, 21);
            cmbJaNein.TabIndex = 11;
            // 
            // chkPart
            // 
            chkPart.AutoSize = true;
            chkPart.BeforeTouchSize = new System.Drawing.Size(35, 19);
            chkPart.Checked = true;
            chkPart.CheckState = System.Windows.Forms.CheckState.Checked;
            chkPart.Enabled = false;
            chkPart.Location = new System.Drawing.Point(172, 3);
            chkPart.Name = "chkPart";
            chkPart.Size = new System.Drawing.Size(35, 19);
            chkPart.TabIndex = 12;
            chkPart.Text = "ipt";
            // 
            // chkAss
            // 
            chkAss.Text = "iam";
            chkAss.AutoSize = true;
            chkAss.BeforeTouchSize = new System.Drawing.Size(41, 19);
            chkAss.Checked = true;
            chkAss.CheckState = System.Windows.Forms.CheckState.Checked;
            chkAss.Enabled = false;
            chkAss.Location = new System.Drawing.Point(213, 3);
            chkAss.Name = "chkAss";
            chkAss.Size = new System.Drawing.Size(41, 19);
            chkAss.TabIndex = 12;
            // 
            // chkDwg
            // 
            chkDwg.Text = "idw";
            chkDwg.AutoSize = true;
            chkDwg.BeforeTouchSize = new System.Drawing.Size(42, 19);
            chkDwg.Checked = true;
            chkDwg.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDwg.Enabled = false;
            chkDwg.Location = new System.Drawing.Point(260, 3);
            chkDwg.Name = "chkDwg";
            chkDwg.Size = new System.Drawing.Size(42, 19);
            chkDwg.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(label2, 0, 0);
            tableLayoutPanel1.Controls.Add(label3, 0, 1);
            tableLayoutPanel1.Controls.Add(label4, 0, 2);
            tableLayoutPanel1.Controls.Add(btnok, 1, 5);
            tableLayoutPanel1.Controls.Add(btncancel, 2, 5);
            tableLayoutPanel1.Controls.Add(textBoxExt1, 1, 0);
            tableLayoutPanel1.Controls.Add(cmbeigenschaftstyp, 1, 1);
            tableLayoutPanel1.Controls.Add(rbtncomp, 0, 3);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 4);
            tableLayoutPanel1.Controls.Add(panel1, 0, 5);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(369, 172);
            tableLayoutPanel1.TabIndex = 13;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(rbtnob);
            flowLayoutPanel1.Controls.Add(chkPart);
            flowLayoutPanel1.Controls.Add(chkAss);
            flowLayoutPanel1.Controls.Add(chkDwg);
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 99);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            tableLayoutPanel1.SetColumnSpan(flowLayoutPanel1, 3);
            flowLayoutPanel1.Size = new System.Drawing.Size(369, 25);
            flowLayoutPanel1.TabIndex = 7;
            // 
            // panel1
            // 
            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            panel1.Controls.Add(cmbJaNein);
            panel1.Controls.Add(dtpDatum);
            panel1.Controls.Add(textBoxExt2);
            panel1.Location = new System.Drawing.Point(3, 127);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(39, 42);
            panel1.TabIndex = 10;
            panel1.Visible = false;
            // 
            // FrmIpropHinzu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(373, 176);
            Controls.Add(tableLayoutPanel1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmIpropHinzu";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "..\\resources\\xmltextfiles\\cfxyyy76-0.xml";
            Load += new System.EventHandler(FrmIpropHinzu_Load);
            ((System.ComponentModel.ISupportInitialize)(textBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBoxExt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rbtnob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rbtncomp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkAss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkDwg)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
