/*
 * Offers a three-way choice as a dialog: updating the part returns Yes, creating an updated copy
 * returns No, and aborting returns Cancel. The constructor replaces the designer's button and
 * title texts with translated ones, and each click handler closes the form.
 */
using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn
{
    public partial class FrmErsetzenÜberschreiben : SfForm
    {
        public FrmErsetzenÜberschreiben()
        {
            InitializeComponent();
            Cmd_Stück.Text = IT2023Translate.Translator.Translate("Das Stück aktualisieren", 11490, "", "");
            Cmd_Kopie.Text = IT2023Translate.Translator.Translate("Eine aktualisierte Kopie erstellen", 11491, "", "");
            Cmd_Abbruch.Text = IT2023Translate.Translator.Translate("Abbruch", 11492, "", "");
            this.Text = IT2023Translate.Translator.Translate("Im Baugruppenmodell vorhandenes Bauteil", 11493, "", "");
            // Callers tell the three choices apart only by these DialogResult values, so they must
            // stay distinct.
            Cmd_Stück.DialogResult = DialogResult.Yes;
            Cmd_Kopie.DialogResult = DialogResult.No;
            Cmd_Abbruch.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The button's DialogResult has already set the form's result to Yes when this handler
        /// closes it.
        /// </summary>
        private void Cmd_Stück_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Cmd_Abbruch_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Cmd_Kopie_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
