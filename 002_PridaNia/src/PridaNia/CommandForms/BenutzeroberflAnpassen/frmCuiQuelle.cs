using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace PridaNia.CommandForms.BenutzeroberflAnpassen
{
    /// <summary>
    /// Abfrage, welche Menüleiste angezeigt werden sollen.
    /// Die Große und die kleine.
    /// </summary>
    
    public partial class frmCuiQuelle : SfForm
    {
        /// <summary>
        /// Stays 0 unless a button was clicked; 1 stands for the large menu bar, 2 for the small
        /// one.
        /// </summary>
        public int Auswahl;
        public frmCuiQuelle(string cuiDateiname)
        {            
            InitializeComponent();
            this.lblTxt.Text = "Die Anpassungsdatei\r\n" + cuiDateiname + "\r\nmit den Inventor-Arbeitsumgebungen verbinden?";
        }
        private void frmCuiQuelle_Load(object sender, EventArgs e)
        {
        }

        private void BtnGroß_Click(object sender, EventArgs e)
        {
            //Integer für die Unterscheidung als Rückgabe nutzen.
            Auswahl = 1;
            this.Close();
        }
        private void BtnKlein_Click(object sender, EventArgs e)
        {
            // Escape and Enter also trigger btnKlein, since it is both AcceptButton and
            // CancelButton.
            Auswahl = 2;
            this.Close();
        }
    }
}
