/*
 * A settings page with two parallel groups of three part entries. Each entry has an enable
 * checkbox, a file-path box with a browse button, and a value box that a second "default" checkbox
 * unlocks. The CheckStateChanged handlers keep those controls' Enabled states in step. SelectFile
 * fills a path box from a file dialog. The Validating handler adds one error line to ErrorText for
 * each enabled entry whose path is empty. A read configuration flag switches the status label and
 * image between a green and a red state.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
    public partial class BeimSpeichern2 : ConfigurationBaseControl
    {
        /// <summary>
        /// Builds the controls, syncs their enabled states and replaces the designer texts with
        /// translated ones; InitializeComponent must run first because every later step touches the
        /// controls it creates.
        /// </summary>
        public BeimSpeichern2()
        {
            InitializeComponent();

            // Called inside a constructor, GetCurrentMethod().Name yields ".ctor", so that is the
            // value stored here.
            UserControlName = MethodBase.GetCurrentMethod().Name;
            HelpLink = "";

            // Running the six handlers once applies the enable rules to the designer's initial
            // check states; the designer sets no Checked value, so each path box, default checkbox
            // and value box starts disabled.
            ChbIpt1_CheckStateChanged(chbIpt1, EventArgs.Empty);
            ChbIam1_CheckStateChanged(chbIam1, EventArgs.Empty);
            ChbIdw1_CheckStateChanged(chbIdw1, EventArgs.Empty);
            ChbIpt2_CheckStateChanged(chbIpt2, EventArgs.Empty);
            ChbIam2_CheckStateChanged(chbIam2, EventArgs.Empty);
            ChbIdw2_CheckStateChanged(chbIdw2, EventArgs.Empty);

            lblWeitereEinstellungen.HeaderText = IT2023Translate.Translator.Translate("", 1900, "", "");
            lblSpeicherStatus.Text = IT2023Translate.Translator.Translate("", 1901, "", "");
            lblNummerHinweis.Text = IT2023Translate.Translator.Translate("", 1902, "", "");
            // All six default checkboxes share one translated text.
            chbWertIdw2Default.Text = IT2023Translate.Translator.Translate("", 1903, "", "");
            chbWertIam2Default.Text = IT2023Translate.Translator.Translate("", 1903, "", "");
            chbWertIpt2Default.Text = IT2023Translate.Translator.Translate("", 1903, "", "");
            chbWertIdw1Default.Text = IT2023Translate.Translator.Translate("", 1903, "", "");
            chbWertIam1Default.Text = IT2023Translate.Translator.Translate("", 1903, "", "");
            chbWertIpt1Default.Text = IT2023Translate.Translator.Translate("", 1903, "", "");
            lblOrdnerNeuesBauteil.HeaderText = IT2023Translate.Translator.Translate("", 1904, "", "");
            lblNachDemSpeichern.HeaderText = IT2023Translate.Translator.Translate("", 1905, "", "");
            lblAliasOptionsKeineVorlage.Text = IT2023Translate.Translator.Translate("", 1906, "", "");
            lnkAliasOptionsDialog.Text = IT2023Translate.Translator.Translate("", 1907, "", "");
        }

        /// <summary>
        /// Runs each time the checkbox's visibility changes, so the status display is re-read
        /// whenever the page is shown. If the configuration read fails or the value is not
        /// "true"/"false", nothing changes and the designer's green image and text stay.
        /// </summary>
        private void ChbIpt1_VisibleChanged(object sender, EventArgs e)
        {
            string value;
            if (Configuration.ReadLine("", "", out value))
            {
                bool active;
                if (bool.TryParse(value, out active))
                {
                    // A parsed true selects the green state and returns early; a parsed false
                    // falls through to the red state below.
                    if (active)
                    {
                        lblSpeicherStatus.Text = IT2023Translate.Translator.Translate("", 1850, "", "");
                        lblSpeicherStatus.ForeColor = System.Drawing.Color.DarkGreen;
                        pbAmpel.Image = FendaDor.Properties.Resources.Speichern_Gruen32;
                        return;
                    }

                    lblSpeicherStatus.Text = IT2023Translate.Translator.Translate("", 1851, "", "");
                    lblSpeicherStatus.ForeColor = System.Drawing.Color.Red;
                    pbAmpel.Image = FendaDor.Properties.Resources.Speichern_Rot32;
                }
            }
        }

        /// <summary>
        /// Unchecking the entry disables its path box, its default checkbox and its value box.
        /// Checking it enables the path box and default checkbox, but the value box stays disabled
        /// unless the default checkbox is also checked.
        /// </summary>
        private void ChbIpt1_CheckStateChanged(object sender, EventArgs e)
        {
            txbPfadIpt1.Enabled = chbIpt1.Checked;
            chbWertIpt1Default.Enabled = chbIpt1.Checked;
            txbWertIpt1.Enabled = chbWertIpt1Default.Checked && chbIpt1.Checked;
        }

        private void ChbIam1_CheckStateChanged(object sender, EventArgs e)
        {
            txbPfadIam1.Enabled = chbIam1.Checked;
            chbWertIam1Default.Enabled = chbIam1.Checked;
            txbWertIam1.Enabled = chbWertIam1Default.Checked && chbIam1.Checked;
        }

        private void ChbIdw1_CheckStateChanged(object sender, EventArgs e)
        {
            txbPfadIdw1.Enabled = chbIdw1.Checked;
            chbWertIdw1Default.Enabled = chbIdw1.Checked;
            txbWertIdw1.Enabled = chbWertIdw1Default.Checked && chbIdw1.Checked;
        }

        private void ChbIpt2_CheckStateChanged(object sender, EventArgs e)
        {
            txbPfadIpt2.Enabled = chbIpt2.Checked;
            chbWertIpt2Default.Enabled = chbIpt2.Checked;
            txbWertIpt2.Enabled = chbWertIpt2Default.Checked && chbIpt2.Checked;
        }

        private void ChbIam2_CheckStateChanged(object sender, EventArgs e)
        {
            txbPfadIam2.Enabled = chbIam2.Checked;
            chbWertIam2Default.Enabled = chbIam2.Checked;
            txbWertIam2.Enabled = chbWertIam2Default.Checked && chbIam2.Checked;
        }

        private void ChbIdw2_CheckStateChanged(object sender, EventArgs e)
        {
            txbPfadIdw2.Enabled = chbIdw2.Checked;
            chbWertIdw2Default.Enabled = chbIdw2.Checked;
            txbWertIdw2.Enabled = chbWertIdw2Default.Checked && chbIdw2.Checked;
        }

        /// <summary>
        /// The six browse buttons share SelectFile, which finds its target text box from the
        /// clicked button, so each handler passes only the sender.
        /// </summary>
        private void BtnPfadIpt1_Click(object sender, EventArgs e)
        {
            SelectFile(sender);
        }

        private void BtnPfadIam1_Click(object sender, EventArgs e)
        {
            SelectFile(sender);
        }

        private void BtnPfadIdw1_Click(object sender, EventArgs e)
        {
            SelectFile(sender);
        }

        private void BtnPfadIpt2_Click(object sender, EventArgs e)
        {
            SelectFile(sender);
        }

        private void BtnPfadIam2_Click(object sender, EventArgs e)
        {
            SelectFile(sender);
        }

        private void BtnPfadIdw2_Click(object sender, EventArgs e)
        {
            SelectFile(sender);
        }

        /// <summary>
        /// Opens a file dialog and writes the chosen file into the path box that belongs to the
        /// clicked button. The designer adds each child button to its ButtonEdit's Controls, which
        /// is what lets Parent resolve the edit and its TextBox here.
        /// </summary>
        private void SelectFile(object sender)
        {
            // Any sender that is not a child button, or whose parent is not a ButtonEdit, ends the
            // method silently without showing a dialog.
            ButtonEditChildButton button = sender as ButtonEditChildButton;
            if (button == null)
            {
                return;
            }

            ButtonEdit buttonEdit = button.Parent as ButtonEdit;
            if (buttonEdit == null)
            {
                return;
            }

            TextBoxExt textBox = buttonEdit.TextBox;

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = IT2023Translate.Translator.Translate("", 1908, "", "");
            dialog.FileName = "";
            dialog.Filter = IT2023Translate.Translator.Translate("", 1909, "", "");

            // If the box already names an existing file, the dialog opens in that file's folder.
            // Otherwise, including when the box is empty or names a folder, it opens in My
            // Documents.
            if (File.Exists(textBox.Text))
            {
                dialog.InitialDirectory = Path.GetDirectoryName(textBox.Text);
            }
            else
            {
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }

            // Only an OK result replaces the text; cancelling keeps the previous path.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Sets the value box from this checkbox alone; the combined rule with the entry checkbox
        /// is applied by ChbIpt1_CheckStateChanged.
        /// </summary>
        private void ChbWertIpt1Default_CheckStateChanged(object sender, EventArgs e)
        {
            txbWertIpt1.Enabled = chbWertIpt1Default.Checked;
        }

        private void ChbWertIam1Default_CheckStateChanged(object sender, EventArgs e)
        {
            txbWertIam1.Enabled = chbWertIam1Default.Checked;
        }

        private void ChbWertIdw1Default_CheckStateChanged(object sender, EventArgs e)
        {
            txbWertIdw1.Enabled = chbWertIdw1Default.Checked;
        }

        private void ChbWertIpt2Default_CheckStateChanged(object sender, EventArgs e)
        {
            txbWertIpt2.Enabled = chbWertIpt2Default.Checked;
        }

        private void ChbWertIam2Default_CheckStateChanged(object sender, EventArgs e)
        {
            txbWertIam2.Enabled = chbWertIam2Default.Checked;
        }

        private void ChbWertIdw2Default_CheckStateChanged(object sender, EventArgs e)
        {
            txbWertIdw2.Enabled = chbWertIdw2Default.Checked;
        }

        /// <summary>
        /// Never cancels the validation; instead it rebuilds ErrorText from scratch, so messages
        /// from an earlier run do not pile up.
        /// </summary>
        private void BeimSpeichern2_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            ErrorText = string.Empty;

            // Each enabled entry with a zero-length path adds the same translated line plus a
            // newline. For example, two enabled entries with empty paths give two identical lines.
            // A path of only spaces has a non-zero length and adds nothing.
            if (chbIpt1.Checked)
            {
                if (txbPfadIpt1.TextLength == 0)
                {
                    ErrorText = ErrorText + "" + IT2023Translate.Translator.Translate("", 1910, "", "") + Environment.NewLine;
                }
            }

            if (chbIam1.Checked)
            {
                if (txbPfadIam1.TextLength == 0)
                {
                    ErrorText = ErrorText + "" + IT2023Translate.Translator.Translate("", 1910, "", "") + Environment.NewLine;
                }
            }

            if (chbIdw1.Checked)
            {
                if (txbPfadIdw1.TextLength == 0)
                {
                    ErrorText = ErrorText + "" + IT2023Translate.Translator.Translate("", 1910, "", "") + Environment.NewLine;
                }
            }

            if (chbIpt2.Checked)
            {
                if (txbPfadIpt2.TextLength == 0)
                {
                    ErrorText = ErrorText + "" + IT2023Translate.Translator.Translate("", 1910, "", "") + Environment.NewLine;
                }
            }

            if (chbIam2.Checked)
            {
                if (txbPfadIam2.TextLength == 0)
                {
                    ErrorText = ErrorText + "" + IT2023Translate.Translator.Translate("", 1910, "", "") + Environment.NewLine;
                }
            }

            if (chbIdw2.Checked)
            {
                if (txbPfadIdw2.TextLength == 0)
                {
                    ErrorText = ErrorText + "" + IT2023Translate.Translator.Translate("", 1910, "", "") + Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// F1 or another help request on the page opens the help through the shared help manager.
        /// </summary>
        private void BeimSpeichern2_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            CommonTools.ITHelpManager.OpenHelp("");
        }
    }
}
