/*
 * Code-behind for a settings panel that chooses how names are built. The constructor translates
 * every caption and starts the three combo boxes disabled. Each time the panel becomes visible, it
 * rebuilds the three combo lists from fixed translated entries plus section names read from
 * configuration, restores each selection from the combo's Tag, and enables the combos only while
 * the "new variant 2" radio option is checked. Later toggles of that radio keep the enabled state
 * in step, and the name text box copies its text into two labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IT2023Translate;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
  public partial class BrowsernamenIAM : ConfigurationBaseControl
  {
    public BrowsernamenIAM()
    {
      this.InitializeComponent();
      this.UserControlName = System.Reflection.MethodBase.GetCurrentMethod().Name;
      this.HelpLink = "BrowsernamenIAM";

      labelH1_Kopf.HeaderText = Translator.Translate("Bauteil-Datei-Kopfeinträge", 1201, "", "");
      lblVorgabeTrennz.Text = Translator.Translate("Bei Angaben Trennzeichen nicht unterstützt werden", 1202, "", "");

      label1.Text = Translator.Translate("Trennzeichen1", 1203, "", "");
      label2.Text = Translator.Translate("Strategie der Aktiven Variante", 1204, "", "");

      label_Basisname.Text = Translator.Translate("Name:", 1205, "", "");
      radioButtonAdv_NeueVariante2.Text = Translator.Translate("Input/Neue Variante 2", 1208, "", "");

      radioButtonAdv_GeneratorErzeugt.Text = Translator.Translate("Generator", 1209, "", "");
      radioButtonAdv_StuecklistenAttrib.Text = Translator.Translate("Stücklistenattr", 1210, "", "");

      radioButtonAdv_AktRolle.Text = Translator.Translate("Aktuelle Rolle", 1211, "", "");
      radioButtonAdv_Abschn_aktMitglied.Text = Translator.Translate("Aktuelles Mitglied", 1212, "", "");
      radioButtonAdv_Input.Text = Translator.Translate("Input/Expliziter Name", 1213, "", "");
      labelH1ReihenfolgeInElement.HeaderText = Translator.Translate("In Element gesichert:", 1214, "", "");
      labelH1__Variante2.HeaderText = Translator.Translate("IT_BrowserName", 1215, "", "");

      checkBox_InfoStoreEinfuegen.Text = Translator.Translate("Trennzeichen ungesetzt verwenden, zur Erkennung der Trennzeichen", 1216, "", "");
      checkBoxAdv_Variante2.Text = Translator.Translate("zusätzlich Variante2 immer erzeugen", 1217, "", "");

      checkBoxAdv_Abschnitte.Text = Translator.Translate("Abschnitte separat erzeugen", 1218, "", "");
      checkBoxAdv_Variante1.Text = Translator.Translate("Variante1 immer erzeugen", 1219, "", "");

      labelH1__Variante1.HeaderText = Translator.Translate("Menüname aus Stücklisteneintrag", 1220, "", "");

      checkBoxAdv_Koordinaten.Text = Translator.Translate("virtuelle Komponenten als Koordinatensystem zulassen", 1221, "", "");
      checkBoxAdv_AktuellerNutzer.Text = Translator.Translate("Browsernamen bei jedem Fertigstellen des Bauteils erzeugen", 1222, "", "");
      labelH1AllgemeineAngaben.HeaderText = Translator.Translate("Stücklisteneinträge", 1223, "", "");
      // The combos start disabled because no radio state has been applied yet; OnVisibleChanged
      // and the radio handler are what enable them.
      comboBox_BasisName.Enabled = false;
      comboBox_Datum.Enabled = false;
      comboBox_Pos.Enabled = false;
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
      base.OnVisibleChanged(e);
      if (this.Visible && !this.Disposing)
      {
        // The flag is set for the whole rebuild and cleared at the end, so the Clear, Add and
        // SelectedIndex changes below are all made while it is set.
        this.ChangeManager.DisableContentChanged = true;

        // This runs on every show, so clearing first keeps entries from piling up each time the
        // panel reappears.
        this.comboBox_BasisName.Items.Clear();
        this.comboBox_Datum.Items.Clear();
        this.comboBox_Pos.Items.Clear();

        // BasisName gets three fixed entries, while Datum and Pos get a fourth "leer" entry first,
        // so index 0 means a different entry in BasisName than in the other two.
        this.comboBox_BasisName.Items.Add(Translator.Translate("Aktuelle Rolle", 1211, "", ""));
        this.comboBox_BasisName.Items.Add(Translator.Translate("Stücklistenattr", 1210, "", ""));
        this.comboBox_BasisName.Items.Add(Translator.Translate("Generator", 1209, "", ""));

        this.comboBox_Datum.Items.Add(Translator.Translate("leer", 1224, "", ""));
        this.comboBox_Datum.Items.Add(Translator.Translate("Aktuelle Rolle", 1211, "", ""));
        this.comboBox_Datum.Items.Add(Translator.Translate("Stücklistenattr", 1210, "", ""));
        this.comboBox_Datum.Items.Add(Translator.Translate("Generator", 1209, "", ""));

        this.comboBox_Pos.Items.Add(Translator.Translate("leer", 1224, "", ""));
        this.comboBox_Pos.Items.Add(Translator.Translate("Aktuelle Rolle", 1211, "", ""));
        this.comboBox_Pos.Items.Add(Translator.Translate("Stücklistenattr", 1210, "", ""));
        this.comboBox_Pos.Items.Add(Translator.Translate("Generator", 1209, "", ""));

        string xmlzstr;
        // When ReadLine returns false, only the fixed entries remain; otherwise each row's
        // "Abschnitt" value is appended to all three lists in the same order.
        if (Configuration.ReadLine("ITconfig", "Abschnitte", out xmlzstr))
        {
          foreach (System.Data.DataRow dataRow in ConfigurationConverters.Xml2DataTable("Zeile", xmlzstr).Rows)
          {
            this.comboBox_BasisName.Items.Add(dataRow["Abschnitt"]);
            this.comboBox_Datum.Items.Add(dataRow["Abschnitt"]);
            this.comboBox_Pos.Items.Add(dataRow["Abschnitt"]);
          }
        }


        // Tag holds the saved selection text. FindStringExact returns -1 when that text is not in
        // the list, and Math.Max turns this into index 0. For example, a Tag naming a section that
        // is no longer configured selects the first fixed entry. A null Tag leaves the combo with
        // no selection after the Clear above.
        string str2 = this.comboBox_BasisName.Tag as string;
        if (str2 != null)
          this.comboBox_BasisName.SelectedIndex = Math.Max(0, this.comboBox_BasisName.FindStringExact(str2));
        string str = this.comboBox_Datum.Tag as string;
        if (str != null)
          this.comboBox_Datum.SelectedIndex = Math.Max(0, this.comboBox_Datum.FindStringExact(str));
        string str3 = this.comboBox_Pos.Tag as string;
        if (str3 != null)
          this.comboBox_Pos.SelectedIndex = Math.Max(0, this.comboBox_Pos.FindStringExact(str3));

        // This applies the loaded radio state to the combos, because the CheckChanged handler may
        // not fire when the state is restored.
        comboBox_BasisName.Enabled = radioButtonAdv_NeueVariante2.Checked;
        comboBox_Datum.Enabled = radioButtonAdv_NeueVariante2.Checked;
        comboBox_Pos.Enabled = radioButtonAdv_NeueVariante2.Checked;

        this.ChangeManager.DisableContentChanged = false;
      }
    }

    /// <summary>
    /// The combos are enabled only while this option is checked; every other radio choice disables
    /// all three.
    /// </summary>
    private void radioButtonAdv_NeueVariante2_CheckChanged(object sender, EventArgs e)
    {
      this.comboBox_BasisName.Enabled = this.radioButtonAdv_NeueVariante2.Checked;
      this.comboBox_Datum.Enabled = this.radioButtonAdv_NeueVariante2.Checked;
      this.comboBox_Pos.Enabled = this.radioButtonAdv_NeueVariante2.Checked;
    }

    /// <summary>
    /// The typed name becomes the caption of the labels in front of the Datum and Pos combos,
    /// replacing their initial "leer:" text.
    /// </summary>
    private void TextBoxExt_Name_TextChanged(object sender, EventArgs e)
    {
      label_Datum.Text = textBoxExt_Name.Text;
      label_AttPosition.Text = textBoxExt_Name.Text;
    }

    private void comboBox_Pos_SelectedIndexChanged(object sender, EventArgs e) { }

    private void comboBox_Datum_SelectedIndexChanged(object sender, EventArgs e) { }

    private void comboBox_BasisName_SelectedIndexChanged(object sender, EventArgs e) { }

    private void BrowsernamenIAM_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      // HelpRequested is wired in the designer, so pressing F1 on the panel opens this fixed help
      // topic.
      CommonTools.ITHelpManager.OpenHelp("BrowserNamenIAM");
    }
  }
}
