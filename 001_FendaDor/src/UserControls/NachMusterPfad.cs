/*
 * Lets the user enter five pattern parts and a partial path, then shows the path worked out from
 * them. The checkbox turns both tables on or off, and the control reapplies that state each time
 * it becomes visible. Calculate collects the five boxes into an array and passes it, with the
 * configuration area and partial path, to PfadAusMusterLesen. The partial path is then appended to
 * that result. Validate unchecks the box when all five parts are empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using static FendaDor.NachMusterAuflösen;
using static Program;
using static IT2023Translate.Translator;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
   public partial class NachMusterPfad : ConfigurationBaseControl
   {
      private string headerText;
      private Image headerImage;
      /// <summary>
      /// Passed unchanged to PfadAusMusterLesen when Calculate is clicked.
      /// </summary>
      private KonfigBereich konfigBereich;

      [Browsable(true)]
      public string HeaderText
      {
         get { return headerText; }
         set
         {
            headerText = value;
            labelH11.HeaderText = headerText;
         }
      }
      [Browsable(true)]
      public Image HeaderImage
      {
         get { return headerImage; }
         set
         {
            headerImage = value;
            labelH11.Image = headerImage;
         }
      }
      [Browsable(true)]
      public KonfigBereich KonfigBereich
      {
         get { return konfigBereich; }
         set { konfigBereich = value; }
      }

      public NachMusterPfad()
      {
         // Captions are translated after InitializeComponent, because the labels only exist once
         // it has run, and the translations replace the designer texts.
         InitializeComponent();
         chkPartialPath.Text = Translate(thisAssemblyName, 2209, "", "");
         labelH31.HeaderText = Translate(thisAssemblyName, 2211, "", "");
         label7.Text = Translate(thisAssemblyName, 2200, "", "");
         label4.Text = Translate(thisAssemblyName, 2208, "", "");
         labelH11.HeaderText = Translate(thisAssemblyName, 2210, "", "");
         label6.Text = Translate(thisAssemblyName, 2201, "", "");
         label3.Text = Translate(thisAssemblyName, 2207, "", "");
         label1.Text = Translate(thisAssemblyName, 2204, "", "");
         sfButton1.Text = Translate(thisAssemblyName, 2202, "", "");
         label2.Text = Translate(thisAssemblyName, 2205, "", "");
         label5.Text = Translate(thisAssemblyName, 2206, "", "");
         labelH32.HeaderText = Translate(thisAssemblyName, 2203, "", "");
      }

      private void NachMusterAuflösen_VisibleChanged(object sender, EventArgs e)
      {
         // Brings both tables in line with the checkbox on every show, not only when the box is
         // toggled.
         if (Visible)
            TxtPartialPath_CheckStateChanged(chkPartialPath, EventArgs.Empty);
      }
      private void TxtPartialPath_CheckStateChanged(object sender, EventArgs e)
      {
         tableLayoutPanel2.Enabled = chkPartialPath.Checked;
         tableLayoutPanel1.Enabled = chkPartialPath.Checked;
      }

      private void SfButton1_Click(object sender, EventArgs e)
      {
         // The order follows the rows on screen, not the field names: index 2 is txtPostFrom and
         // index 3 is txtThenFrom.
         string[] replacer = new string[5];

         replacer[0] = txtPreFrom.Text;
         replacer[1] = txtBeforeFrom.Text;
         replacer[2] = txtPostFrom.Text;
         replacer[3] = txtThenFrom.Text;
         replacer[4] = txtAfterFrom.Text;

         // Path.Combine joins the two parts, so "C:\Daten" plus "sub\x" gives "C:\Daten\sub\x". A
         // rooted partial path is returned alone and replaces the computed prefix.
         txtResolvedPath.Text = Path.Combine(PfadAusMusterLesen(konfigBereich, txtPartialPath.Text, out _, replacer), txtPartialPath.Text);
         // Puts the caret at the end so the tail of a long path stays in view.
         txtResolvedPath.SelectionStart = txtResolvedPath.TextLength;
      }

      public string Validate()
      {
         // Both branches return an empty string. Unchecking the box also disables both tables
         // through its CheckStateChanged handler.
         if (chkPartialPath.Checked)
         {
            if (txtPreFrom.TextLength + txtBeforeFrom.TextLength + txtPostFrom.TextLength + txtThenFrom.TextLength + txtAfterFrom.TextLength == 0)
               chkPartialPath.Checked = false;
            return string.Empty;
         }
         return string.Empty;
      }
   }
}
