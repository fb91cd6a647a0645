/*
 * A modal picker takes a list of names. Its first entry becomes the heading, and the rest, plus an
 * appended "⇄⇅", become the captions of three radio buttons. The caller then gets back the caption
 * of the checked button. The RichtungGewählt field carries that caption from the CheckChanged
 * handler back through ShowDialog(List).
 */
using Syncfusion.Windows.Forms.Tools;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public class frmMultiEinfügRichtungWählen : Form
    {
        private string RichtungGewählt;
        private System.ComponentModel.IContainer components = null;
        private Button ButtonOk;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButtonAdv RadioButtonObenGesamteLänge;
        private RadioButtonAdv radioButtonLinksLänge;
        private RadioButtonAdv radioButtonUntenDicke;
        private Label labelÜberschrift;
        private Label labelAnzahlEinfügungen;

        public frmMultiEinfügRichtungWählen()
        {
            InitializeComponent();
        }

        private void frmMultiEinfügRichtungWählen_Load(object sender, System.EventArgs e)
        {

        }

        public string ShowDialog(List<string> namensliste)
        {
            // Mutates the caller's list. Only a three-name list reaches four entries. Any other
            // count skips the dialog and returns the field unchanged, which is null on a fresh
            // form.
            namensliste.Add("⇄⇅");
            if (namensliste.Count == 4)
            {
                this.Text = "Multi einfügen";
                labelÜberschrift.Text = "Teil wählen: " + namensliste[0];
                this.TopMost = true;
                this.ButtonOk.Enabled = false;
                this.radioButtonLinksLänge.Text = namensliste[2];
                // Reset so that closing the window without choosing returns an empty string.
                RichtungGewählt = "";
                this.radioButtonUntenDicke.Text = namensliste[3];
                labelAnzahlEinfügungen.Text = "Art der Einfügung wählen:";
                this.RadioButtonObenGesamteLänge.Text = namensliste[1];
                // Base ShowDialog blocks until OK or the window's close button.
                this.ShowDialog();
            }
            return RichtungGewählt;
        }

        /// <summary>
        /// Shared by all three buttons. Uncheck events are ignored, so only the newly checked
        /// caption is stored.
        /// </summary>
        private void RadioButtonsRichtung_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButtonAdv radioButton = (RadioButtonAdv)sender;
            if (radioButton.Checked)
            {
                RichtungGewählt = radioButton.Text;
                ButtonOk.Enabled = true;
            }
        }

        private void ButtonOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }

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
            this.ButtonOk = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.radioButtonUntenDicke = new RadioButtonAdv();
            this.radioButtonLinksLänge = new RadioButtonAdv();
            this.RadioButtonObenGesamteLänge = new RadioButtonAdv();
            this.labelÜberschrift = new Label();
            this.labelAnzahlEinfügungen = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.radioButtonUntenDicke).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.radioButtonLinksLänge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RadioButtonObenGesamteLänge).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOk
            // 
            this.ButtonOk.Anchor = AnchorStyles.Top;
            this.ButtonOk.Location = new System.Drawing.Point(22, 126);
            this.ButtonOk.Margin = new Padding(6);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Padding = new Padding(7, 0, 7, 0);
            this.ButtonOk.Size = new System.Drawing.Size(75, 23);
            this.ButtonOk.TabIndex = 0;
            this.ButtonOk.Text = "OK";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.ButtonOk, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonUntenDicke, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonLinksLänge, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.RadioButtonObenGesamteLänge, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelÜberschrift, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelAnzahlEinfügungen, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(119, 155);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // radioButtonUntenDicke
            // 
            this.radioButtonUntenDicke.AccessibilityEnabled = true;
            this.radioButtonUntenDicke.AutoSize = true;
            this.radioButtonUntenDicke.BeforeTouchSize = new System.Drawing.Size(113, 20);
            this.radioButtonUntenDicke.Location = new System.Drawing.Point(3, 97);
            this.radioButtonUntenDicke.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.radioButtonUntenDicke.Name = "radioButtonUntenDicke";
            this.radioButtonUntenDicke.Size = new System.Drawing.Size(113, 20);
            this.radioButtonUntenDicke.TabIndex = 1;
            this.radioButtonUntenDicke.Text = "radioButtonUntenDicke";
            this.radioButtonUntenDicke.CheckChanged += new System.EventHandler(this.RadioButtonsRichtung_CheckedChanged);
            // 
            // radioButtonLinksLänge
            // 
            this.radioButtonLinksLänge.AccessibilityEnabled = true;
            this.radioButtonLinksLänge.AutoSize = true;
            this.radioButtonLinksLänge.BeforeTouchSize = new System.Drawing.Size(113, 20);
            this.radioButtonLinksLänge.Location = new System.Drawing.Point(3, 71);
            this.radioButtonLinksLänge.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.radioButtonLinksLänge.Name = "radioButtonLinksLänge";
            this.radioButtonLinksLänge.Size = new System.Drawing.Size(113, 20);
            this.radioButtonLinksLänge.TabIndex = 1;
            this.radioButtonLinksLänge.Text = "radioButtonLinksLänge";
            this.radioButtonLinksLänge.CheckChanged += new System.EventHandler(this.RadioButtonsRichtung_CheckedChanged);
            // 
            // RadioButtonObenGesamteLänge
            // 
            this.RadioButtonObenGesamteLänge.AccessibilityEnabled = true;
            this.RadioButtonObenGesamteLänge.AutoSize = true;
            this.RadioButtonObenGesamteLänge.BeforeTouchSize = new System.Drawing.Size(113, 20);
            this.RadioButtonObenGesamteLänge.Location = new System.Drawing.Point(3, 45);
            this.RadioButtonObenGesamteLänge.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.RadioButtonObenGesamteLänge.Name = "RadioButtonObenGesamteLänge";
            this.RadioButtonObenGesamteLänge.Size = new System.Drawing.Size(113, 20);
            this.RadioButtonObenGesamteLänge.TabIndex = 1;
            this.RadioButtonObenGesamteLänge.Text = "RadioButtonObenGesamteLänge";
            this.RadioButtonObenGesamteLänge.CheckChanged += new System.EventHandler(this.RadioButtonsRichtung_CheckedChanged);
            // 
            // labelÜberschrift
            // 
            this.labelÜberschrift.AutoSize = true;
            this.labelÜberschrift.Location = new System.Drawing.Point(3, 3);
            this.labelÜberschrift.Margin = new Padding(3);
            this.labelÜberschrift.Name = "labelÜberschrift";
            this.labelÜberschrift.Size = new System.Drawing.Size(38, 15);
            this.labelÜberschrift.TabIndex = 2;
            this.labelÜberschrift.Text = "labelÜberschrift";
            // 
            // labelAnzahlEinfügungen
            // 
            this.labelAnzahlEinfügungen.AutoSize = true;
            this.labelAnzahlEinfügungen.Location = new System.Drawing.Point(3, 24);
            this.labelAnzahlEinfügungen.Margin = new Padding(3);
            this.labelAnzahlEinfügungen.Name = "labelAnzahlEinfügungen";
            this.labelAnzahlEinfügungen.Size = new System.Drawing.Size(38, 15);
            this.labelAnzahlEinfügungen.TabIndex = 2;
            this.labelAnzahlEinfügungen.Text = "labelAnzahlEinfügungen";
            // 
            // frmMultiEinfügRichtungWählen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(286, 178);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmMultiEinfügRichtungWählen";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Richtung wählen";
            this.Load += new System.EventHandler(this.frmMultiEinfügRichtungWählen_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.radioButtonUntenDicke).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.radioButtonLinksLänge).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RadioButtonObenGesamteLänge).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
