/*
 * Runs a dialog that deletes properties by name from one property set of documents open in
 * Inventor. It works either on the file chosen in a host combo box or on every file that combo box
 * lists. The delete button passes the typed name, with an optional leading or trailing asterisk
 * and a case option, to LoeschSingleIpr, which walks one document's property set and returns 1, 0
 * or -1. The click handler drives the host's task label and progress bar and counts the per-file
 * results. In all-files mode it hands the names and results to a separate evaluation dialog, then
 * resets the input so the button stays disabled until new text is typed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Inventor;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;
using Syncfusion.WinForms.Controls;
using WinForms = System.Windows.Forms;

namespace PridaNia.CommandForms.iPropManager
{
    /// <summary>
    /// Host controls passed to the constructor are only written to by this form, never disposed, so
    /// they remain with the caller.
    /// </summary>
    public class FrmIpropLöschen : SfForm
    {
        Inventor.Application invApp;

        /// <summary>
        /// Host combo box whose items are document names; in all-files mode every item is
        /// processed, and its item count sizes the progress bar.
        /// </summary>
        ComboBox coboDateiname;
        Label lblAufgabe;

        ProgressBarAdv progressBarAdv;

        private System.ComponentModel.IContainer components;

        private Syncfusion.WinForms.Controls.SfButton cbbtnAbbrechen;
        private Syncfusion.WinForms.Controls.SfButton cbbtnLoeschen;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbAlle;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbAuswahl;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt tbxIPname;
        private System.Windows.Forms.Label lblIpName;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbCaseSensitiv;
        private System.Windows.Forms.Label lblHinweis;
        private System.Windows.Forms.FlowLayoutPanel flpAuswahl;

        public FrmIpropLöschen(
            Inventor.Application _oApp,
            ComboBox _coboDateiauswahl,
            Label _lblAufgabe,
            ProgressBarAdv _progressBarAdv)
        {
            // The caller's controls are kept by reference, so text and progress set here appear
            // directly in the host window.
            this.invApp = _oApp;
            this.coboDateiname = _coboDateiauswahl;
            this.lblAufgabe = _lblAufgabe;
            this.progressBarAdv = _progressBarAdv;

            // Must run before the translations below, because it creates the controls they label
            // and gives them placeholder texts.
            this.InitializeComponent();

  // Übersetzungen
            this.cbbtnAbbrechen.Text = IT2023Translate.Translator.Translate("*1005*", 1005, "", "");
            this.rbAlle.Text = IT2023Translate.Translator.Translate("*11273*", 11273, "", "");
            this.Text = IT2023Translate.Translator.Translate("*11270*", 11270, "", "");
            this.lblIpName.Text = IT2023Translate.Translator.Translate("*11271*", 11271, "", "");
            this.rbAuswahl.Text = IT2023Translate.Translator.Translate("*11272*", 11272, "", "");
            this.cbbtnLoeschen.Text = IT2023Translate.Translator.Translate("*10703*", 10703, "", "");
        }

        #region Controls-Ereignishändler
        private void cbbtnLoeschen_Click(object sender, EventArgs e)
        {
            // The typed name is passed into the translation as a parameter, so the status line
            // names the property being deleted.
            this.lblAufgabe.Text = IT2023Translate.Translator.Translate(
                "EINE iProperty löschen...", 11274, this.tbxIPname.Text, "");
            this.lblAufgabe.Visible = true;
            // The bar runs from 0 to the item count and is stepped once per file in the all-files
            // loop.
            this.progressBarAdv.Maximum = this.coboDateiname.Items.Count;
            this.progressBarAdv.Minimum = 0;
            this.progressBarAdv.Step = 1;
            this.progressBarAdv.Value = 0;
            this.progressBarAdv.Visible = true;

            int j;
            if (this.rbAuswahl.Checked)
                j = 0;
            else
                j = 1;

            switch (j)
            {
                // Only -1 (a delete that threw) shows an error here; 0 (no match) passes silently,
                // and no evaluation dialog opens in this mode.
                case 0:
                    // Dateiauswahl
                    if (this.LoeschSingleIpr(this.coboDateiname.SelectedItem.ToString()) == -1)
                    {
                        MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate(
                            "*11275*", 11275, this.tbxIPname.Text, ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;

                case 1:
                    // ALLE Dateien
                    int anzahlOhneTreffer = 0;
                    int anzahlMisserfolg = 0;
                    int result;
                    // Names are copied into a fixed array so that the loop and the evaluation
                    // dialog use the same list, indexed alike with state.
                    string[] dateiname = new string[this.coboDateiname.Items.Count];
                    int[] state = new int[this.coboDateiname.Items.Count];

                    this.coboDateiname.Items.CopyTo(dateiname, 0);

                    for (int i = 0; i < dateiname.Length; i++)
                    {
                        result = this.LoeschSingleIpr(dateiname[i]);

                        switch (result)
                        {
                            case -1:
                                anzahlMisserfolg++;
                                break;

                            case 0:
                                anzahlOhneTreffer++;
                                break;
                        }

                        // Advanced after every file, whatever the result, so the bar reaches
                        // Maximum once the loop ends.
                        this.progressBarAdv.Value++;
                        state[i] = result;
                    }

                    // Successes are what remains: with 5 files, 1 failure and 2 without a match,
                    // anzahlErfolg is 5 - 1 - 2 = 2.
                    int anzahlErfolg = this.coboDateiname.Items.Count - anzahlMisserfolg - anzahlOhneTreffer;

                    // The summary box appears only when no delete failed; the evaluation dialog
                    // below opens in either case.
                    if (anzahlMisserfolg is 0)
                    {
                        MessageBoxAdv.Show(
                            this,
                            IT2023Translate.Translator.Translate("*11259*", 11259, "", "") + "\r\n\r\n" +
                            IT2023Translate.Translator.Translate("*11260*", 11260, anzahlErfolg.ToString(), this.coboDateiname.Items.Count.ToString()) + "\r\n\r\n" +
                            IT2023Translate.Translator.Translate("*11261*", 11261, "", ""),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // state holds each file's return value (1, 0 or -1) at the same index as its
                    // name in dateiname.
                    FrmFehlerauswertung dlg = new FrmFehlerauswertung(dateiname, state);
                    try
                    {
                        dlg.ShowDialog();
                    }
                    finally
                    {
                        if (dlg is not null)
                            dlg.Dispose();
                    }
                    break;
            }

            // Aufräumen nach Aktion
            this.tbxIPname.Text = "";
            // Clearing tbxIPname above also fires tbxIPname_TextChanged, which disables the button
            // as well; rbAuswahl is reset so the next run defaults to the selected file.
            this.cbbtnLoeschen.Enabled = false;
            this.lblAufgabe.Visible = false;
            this.progressBarAdv.Visible = false;
            this.rbAuswahl.Checked = true;
        }

        /// <summary>
        /// Deletes every property in this set whose name matches the text box. Returns 1 if at
        /// least one was deleted, 0 if none matched, and -1 if a delete threw. It also returns 0
        /// when the set is empty, because the loop never runs and the initial value stays.
        /// </summary>
        private int LoeschSingleIpr(string dateiname)
        {
            int result = 0;
            // Looks the document up among those open in Inventor by the combo entry, so each entry
            // must match an open document's name.
            Document @object = (Document)this.invApp.Documents.get_ItemByName(dateiname);
            // Only the property set at index 4 is searched; properties in other sets are left
            // alone.
            PropertySet propertySet = @object.PropertySets[4];
            Property property = null;
            System.Collections.IEnumerator enumerator = propertySet.GetEnumerator();
            StringComparison stringComparison;
            // Ordinal compares exact characters; OrdinalIgnoreCase also matches names that differ
            // only in letter case.
            if (this.cbCaseSensitiv.Checked)
                stringComparison = StringComparison.Ordinal;
            else
                stringComparison = StringComparison.OrdinalIgnoreCase;

            // b selects the match mode: 2 exact, 0 name ends with s, 1 name starts with s. Only
            // one asterisk is stripped and a leading one wins, so "*Nr*" becomes a suffix match on
            // "Nr*".
            byte b = 2;
            string s = this.tbxIPname.Text;

            if (s.StartsWith("*"))
            {
                b = 0;
                // A bare "*" leaves s empty, and EndsWith with an empty string is true, so every
                // property in the set matches and is deleted.
                s = s.Substring(1);
            }
            else
            {
                if (s.EndsWith("*"))
                {
                    b = 1;
                    s = s.Substring(0, s.Length - 1);
                }
            }

            try
            {
                while (enumerator.MoveNext())
                {
                    Property propertySetProperty = (Property)enumerator.Current;
                    string p = propertySetProperty.Name;

                    // When a wildcard test fails, the Equals test still runs, so a name exactly
                    // equal to s matches in every mode.
                    if (b == 0 && p.EndsWith(s, stringComparison))
                        property = propertySetProperty;
                    else if (b == 1 && p.StartsWith(s, stringComparison))
                        property = propertySetProperty;
                    else if (p.Equals(s, stringComparison))
                        property = propertySetProperty;
                    else
                        property = null;

                    if (property is not null)
                    {
                        try
                        {
                            property.Delete();
                            // result only moves to 1 here and never back to 0, so one deleted
                            // property is enough for the method to return 1.
                            result = 1;
                        }
                        catch
                        {
                            result = -1;
                            // Stops at the first failed delete: later properties are not tried,
                            // and -1 is returned even if earlier ones were already deleted.
                            break;
                        }
                    }
                    else if (result != 1)
                    {
                        result = 0;
                    }
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable, and the finally
                // block does this even when the loop is left early.
                if (enumerator is IDisposable disposable)
                    disposable.Dispose();
            }
            return result;
        }


        private void cbbtnAbbrechen_Click(object sender, EventArgs e)
        {
            // Closes the dialog without touching the host label, progress bar or combo box.
            base.Close();
        }

        private void tbxIPname_TextChanged(object sender, EventArgs e)
        {
            // Any text, even spaces, enables the delete button; only empty text disables it.
            if (this.tbxIPname.Text.Length > 0)
                this.cbbtnLoeschen.Enabled = true;
            else
                this.cbbtnLoeschen.Enabled = false;
        }
        #endregion

        #region Windows Form Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not on the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbbtnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
            this.cbbtnLoeschen = new Syncfusion.WinForms.Controls.SfButton();
            this.rbAlle = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rbAuswahl = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.tbxIPname = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblIpName = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.cbCaseSensitiv = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.flpAuswahl = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.rbAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIPname)).BeginInit();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCaseSensitiv)).BeginInit();
            this.flpAuswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbtnAbbrechen
            // 
            this.cbbtnAbbrechen.AccessibleName = "Button";
            this.cbbtnAbbrechen.AutoSize = true;
            this.cbbtnAbbrechen.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.cbbtnAbbrechen.Location = new System.Drawing.Point(273, 116);
            this.cbbtnAbbrechen.Name = "cbbtnAbbrechen";
            this.cbbtnAbbrechen.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.cbbtnAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.cbbtnAbbrechen.TabIndex = 15;
            this.cbbtnAbbrechen.Text = "cbbtnAbbrechen";
            this.cbbtnAbbrechen.UseVisualStyleBackColor = true;
            this.cbbtnAbbrechen.Click += new System.EventHandler(this.cbbtnAbbrechen_Click);
            // 
            // cbbtnLoeschen
            // 
            this.cbbtnLoeschen.AccessibleName = "Button";
            this.cbbtnLoeschen.AutoSize = true;
            this.cbbtnLoeschen.Enabled = false;
            this.cbbtnLoeschen.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.cbbtnLoeschen.Location = new System.Drawing.Point(193, 116);
            this.cbbtnLoeschen.Name = "cbbtnLoeschen";
            this.cbbtnLoeschen.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.cbbtnLoeschen.Size = new System.Drawing.Size(74, 28);
            this.cbbtnLoeschen.TabIndex = 14;
            this.cbbtnLoeschen.Text = "cbbtnLoeschen";
            this.cbbtnLoeschen.UseVisualStyleBackColor = true;
            this.cbbtnLoeschen.Click += new System.EventHandler(this.cbbtnLoeschen_Click);
            // 
            // rbAlle
            // 
            this.rbAlle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAlle.AutoSize = true;
            this.rbAlle.BeforeTouchSize = new System.Drawing.Size(163, 19);
            this.rbAlle.Location = new System.Drawing.Point(133, 3);
            this.rbAlle.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(163, 19);
            this.rbAlle.TabIndex = 13;
            this.rbAlle.TabStop = false;
            this.rbAlle.Text = "rbAlle";
            // 
            // rbAuswahl
            // 
            this.rbAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAuswahl.AutoSize = true;
            this.rbAuswahl.BeforeTouchSize = new System.Drawing.Size(124, 19);
            this.rbAuswahl.Checked = true;
            this.rbAuswahl.Location = new System.Drawing.Point(3, 3);
            this.rbAuswahl.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.rbAuswahl.Name = "rbAuswahl";
            this.rbAuswahl.Size = new System.Drawing.Size(124, 19);
            this.rbAuswahl.TabIndex = 12;
            this.rbAuswahl.Text = "rbAuswahl";
            // 
            // tbxIPname
            // 
            this.tbxIPname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxIPname.BeforeTouchSize = new System.Drawing.Size(315, 22);
            this.tlpMain.SetColumnSpan(this.tbxIPname, 4);
            this.tbxIPname.Location = new System.Drawing.Point(48, 3);
            this.tbxIPname.Name = "tbxIPname";
            this.tbxIPname.Size = new System.Drawing.Size(315, 22);
            this.tbxIPname.TabIndex = 11;
            this.tbxIPname.TextChanged += new System.EventHandler(this.tbxIPname_TextChanged);
            // 
            // lblIpName
            // 
            this.lblIpName.AutoSize = true;
            this.lblIpName.Location = new System.Drawing.Point(3, 6);
            this.lblIpName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblIpName.Name = "lblIpName";
            this.lblIpName.Size = new System.Drawing.Size(39, 13);
            this.lblIpName.TabIndex = 10;
            this.lblIpName.Text = "lblIpName";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.Controls.Add(this.lblIpName, 0, 0);
            this.tlpMain.Controls.Add(this.cbbtnAbbrechen, 4, 4);
            this.tlpMain.Controls.Add(this.tbxIPname, 1, 0);
            this.tlpMain.Controls.Add(this.cbbtnLoeschen, 3, 4);
            this.tlpMain.Controls.Add(this.cbCaseSensitiv, 1, 2);
            this.tlpMain.Controls.Add(this.lblHinweis, 1, 1);
            this.tlpMain.Controls.Add(this.flpAuswahl, 1, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(9, 9);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(366, 147);
            this.tlpMain.TabIndex = 16;
            // 
            // cbCaseSensitiv
            // 
            this.cbCaseSensitiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCaseSensitiv.BeforeTouchSize = new System.Drawing.Size(219, 19);
            this.tlpMain.SetColumnSpan(this.cbCaseSensitiv, 3);
            this.cbCaseSensitiv.Location = new System.Drawing.Point(48, 55);
            this.cbCaseSensitiv.Name = "cbCaseSensitiv";
            this.cbCaseSensitiv.Size = new System.Drawing.Size(219, 19);
            this.cbCaseSensitiv.TabIndex = 16;
            this.cbCaseSensitiv.Text = "cbCaseSensitiv";
            // 
            // lblHinweis
            // 
            this.lblHinweis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHinweis.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.lblHinweis, 4);
            this.lblHinweis.Location = new System.Drawing.Point(48, 33);
            this.lblHinweis.Margin = new System.Windows.Forms.Padding(3, 5, 3, 6);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(315, 13);
            this.lblHinweis.TabIndex = 17;
            this.lblHinweis.Text = "lblHinweis";
            // 
            // flpAuswahl
            // 
            this.flpAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.SetColumnSpan(this.flpAuswahl, 4);
            this.flpAuswahl.Controls.Add(this.rbAuswahl);
            this.flpAuswahl.Controls.Add(this.rbAlle);
            this.flpAuswahl.Location = new System.Drawing.Point(45, 77);
            this.flpAuswahl.Margin = new System.Windows.Forms.Padding(0);
            this.flpAuswahl.Name = "flpAuswahl";
            this.flpAuswahl.Size = new System.Drawing.Size(321, 36);
            this.flpAuswahl.TabIndex = 18;
            // 
            // FrmIpropLöschen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(384, 165);
            this.Controls.Add(this.tlpMain);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIpropLöschen";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "FrmIpropLöschen";
            ((System.ComponentModel.ISupportInitialize)(this.rbAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbAuswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIPname)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCaseSensitiv)).EndInit();
            this.flpAuswahl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
