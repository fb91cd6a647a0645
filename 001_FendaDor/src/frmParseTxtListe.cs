/*
 * Lists every line of a text file in a read-only grid with whether it names an existing file or
 * folder, painting missing entries red and disabling the clipboard-copy button. The text file path
 * comes from the constructor and is read only when the form loads.
 */
using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace FendaDor
{
    public partial class frmParseTxtListe : SfForm
    {
        /// <summary>
        /// Stays null with the parameterless constructor, so File.Exists returns false on load and
        /// the error box is shown.
        /// </summary>
        string PfadTxt;
        public frmParseTxtListe()
        {
            InitializeComponent();
        }

        public frmParseTxtListe(string pfadTxt)
        {
            InitializeComponent();
            PfadTxt = pfadTxt;

            Text += "   " + System.IO.Path.GetFileName(PfadTxt);
        }

        private void frmParseTxtListe_Load(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(PfadTxt))
            {
                dataGridView1.Columns.Add("Path", "Path");
                dataGridView1.Columns.Add("Status", "Status");

                string[] readText = System.IO.File.ReadAllLines(PfadTxt);
                for (int i = 0; i < readText.Length; i++)
                {
                    string s = readText[i];
                    // Each line is tried as a file first, then as a directory.
                    bool exit = System.IO.File.Exists(s);
                    if (!exit)
                        exit = System.IO.Directory.Exists(s);

                    dataGridView1.Rows.Add(new object[] { s, (exit ? "OK" : "fehlt") });
                    if (!exit)
                    {
                        // Since AllowUserToAddRows is false, no placeholder new row exists, so the
                        // last row is the one just added.
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        // One missing entry disables copying for the whole list, and nothing
                        // re-enables it.
                        btnClipCopy.Enabled = false;
                    }
                }
                dataGridView1.AutoResizeColumns();
            }
            else
            {
                MessageBox.Show("Nix gefunden für: " + PfadTxt + " !", "Abbruch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
