/*
 * Shows a modal dialog where the user picks which of four Bilddateityp values to open and a count
 * per file. The OK click packs the four checkbox states into CL and the number into CM, then
 * closes the form. The ShowDialog overload hands both back through its out parameters. The
 * constructor sets captions after InitializeComponent, so they replace the designer text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IT2023Translate;

using static CommonTools.BilddateiZähler;

namespace FendaDor
{
    public partial class FrmBilddateiZählerNeu : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Entry order is IPart, IDrw, IAsm, Pres. If the form closes without OK, this stays null
        /// and CM stays 0.
        /// </summary>
        KeyValuePair<Bilddateityp, bool>[] CL; //list of checkboxes
        int CM;

        public FrmBilddateiZählerNeu()
        {


            InitializeComponent();
            Label1.Text = Translator.Translate("Öffne Dateien vom Typ:", 1476, "", "");
            chkIPart.Text = $"{Bilddateityp.IPart}";
            chkIDrw.Text = $"{Bilddateityp.IDrw}";
            chkIAsm.Text = $"{Bilddateityp.IAsm}";
            chkIPres.Text = $"{Bilddateityp.Pres}";
            Label2.Text = Translator.Translate("Anzahl pro Datei:", 1475, "", "");
            Button1.Text = Translator.Translate("OK", 1470, "", "");
        }

        public void ShowDialog(out KeyValuePair<Bilddateityp, bool>[] result, out int neu)
        {
            this.ShowDialog();
            neu = CM;
            result = CL;
        }

        private void FrmBilddateiZählerNeu_Load(object sender, EventArgs e)
        {
        }

        private void FrmBilddateiZählerNeu_Klick(object sender, EventArgs e)
        {
            CL = new KeyValuePair<Bilddateityp, bool>[4];
            CL[0] = new KeyValuePair<Bilddateityp, bool>(Bilddateityp.IPart, chkIPart.Checked);
            CL[1] = new KeyValuePair<Bilddateityp, bool>(Bilddateityp.IDrw, chkIDrw.Checked);
            CL[2] = new KeyValuePair<Bilddateityp, bool>(Bilddateityp.IAsm, chkIAsm.Checked);
            CL[3] = new KeyValuePair<Bilddateityp, bool>(Bilddateityp.Pres, chkIPres.Checked);
            // The designer caps nudCnt at 1000000, so casting the decimal value to int cannot
            // overflow.
            CM = (int)nudCnt.Value;
            Close();
        }
    }
}
