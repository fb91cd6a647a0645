/*
 * Shows a given protocol text in a read-only, scrollable dialog.
 */
using System;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmProtokoll : SfForm
    {
        public FrmProtokoll(string text)
        {
            InitializeComponent();
            LogTextBox.Text = text;
            // Replaces the designer's fixed caption with the translated one.
            this.Text = IT2023Translate.Translator.Translate("Protokoll", 11515, "", "");
        }

        private void FrmProtokoll_Load(object sender, EventArgs e)
        {

        }
    }
}
