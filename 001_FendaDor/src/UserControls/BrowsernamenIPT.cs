/*
 * Builds a settings page of check boxes and one text box whose Names carry the keys their values
 * are stored under. InitializeComponent places the controls at fixed positions, creating the check
 * boxes through AddCheckBox with their default states. The constructor then puts translated
 * captions on the controls, which is only possible once InitializeComponent has created them.
 */
using System.Drawing;
using System.Windows.Forms;
using CommonTools.CustomControls;
using IT2023Translate;
using Syncfusion.Windows.Forms.Tools;

namespace FendaDor.UserControls
{
  /// <summary>
  /// Settings page of the part browser names. Its controls are bound by Configuration.Import and
  /// WriteToTable under the section ":BrowsernamenIPT:" (the page's Name) with the keys ok_* and
  /// tb_Trenner, which the browser-names command (FrmBrowsernamenIPT) reads.
  /// </summary>
  public class BrowsernamenIPT : ConfigurationBaseControl
  {
    private LabelH1 labelH1_Kopf;
    private LabelH1 labelH1_Elemente;
    private CheckBoxAdv CB_ok_Bauteilfenster;
    private CheckBoxAdv CB_ok_Trenner;
    private CheckBoxAdv CB_ok_iLogic;
    private CheckBoxAdv CB_ok_Hole;
    private CheckBoxAdv CB_ok_Sections;
    private CheckBoxAdv CB_ok_Chamfers;
    private CheckBoxAdv CB_ok_Fillets;
    private CheckBoxAdv CB_ok_OnlySheetmetal;
    private CheckBoxAdv CB_ok_OnlyVisibleWorkDresign;
    private Label labelTrenner;
    /// <summary>
    /// The stored key is taken from this Name, so it must stay as it is.
    /// </summary>
    private TextBoxExt TB_tb_Trenner;

    public BrowsernamenIPT()
    {
      // Must run first: every caption below is set on a control that InitializeComponent creates.
      this.InitializeComponent();
      this.UserControlName = nameof(BrowsernamenIPT);
      this.HelpLink = "BrowsernamenIPT";
      this.labelH1_Kopf.HeaderText = Translator.Translate("Dokumente mit iLogic-Regeln");
      this.CB_ok_Bauteilfenster.Text = Translator.Translate("Dokumente mit iLogic-Regeln oder iPart-Fabriken nicht umbenennen");
      this.CB_ok_Trenner.Text = Translator.Translate("Hinweis zeigen und vor dem Umbenennen nachfragen");
      this.labelH1_Elemente.HeaderText = Translator.Translate("Umzubenennende Elemente");
      this.CB_ok_iLogic.Text = Translator.Translate("iLogic");
      this.CB_ok_Hole.Text = Translator.Translate("Bohrungen mit Toleranz");
      this.CB_ok_Sections.Text = Translator.Translate("Schnitte");
      this.CB_ok_Chamfers.Text = Translator.Translate("Fasen");
      this.CB_ok_Fillets.Text = Translator.Translate("Rundungen");
      this.CB_ok_OnlySheetmetal.Text = Translator.Translate("Nur Blechteile");
      this.CB_ok_OnlyVisibleWorkDresign.Text = Translator.Translate("Nur sichtbare Arbeitselemente");
      this.labelTrenner.Text = Translator.Translate("Trennzeichen:");
    }

    /// <summary>
    /// Places the controls at fixed y positions 24 pixels apart within each group; for example, the
    /// seven element switches sit at 159, 183 and so on up to 303.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelH1_Kopf = new LabelH1();
      this.labelH1_Elemente = new LabelH1();
      this.labelTrenner = new Label();
      this.TB_tb_Trenner = new TextBoxExt();
      this.SuspendLayout();
      this.labelH1_Kopf.Location = new Point(3, 3);
      this.labelH1_Kopf.Name = "labelH1_Kopf";
      this.Controls.Add(this.labelH1_Kopf);
      // Checked by default like the command's own defaults: renaming is blocked in documents
      // with iLogic rules, and the user is asked.
      this.CB_ok_Bauteilfenster = this.AddCheckBox("CB_ok_Bauteilfenster", 52, true);
      this.CB_ok_Trenner = this.AddCheckBox("CB_ok_Trenner", 76, true);
      this.labelH1_Elemente.Location = new Point(3, 110);
      this.labelH1_Elemente.Name = "labelH1_Elemente";
      this.Controls.Add(this.labelH1_Elemente);
      this.CB_ok_iLogic = this.AddCheckBox("CB_ok_iLogic", 159, false);
      this.CB_ok_Hole = this.AddCheckBox("CB_ok_Hole", 183, false);
      this.CB_ok_Sections = this.AddCheckBox("CB_ok_Sections", 207, false);
      this.CB_ok_Chamfers = this.AddCheckBox("CB_ok_Chamfers", 231, false);
      this.CB_ok_Fillets = this.AddCheckBox("CB_ok_Fillets", 255, false);
      this.CB_ok_OnlySheetmetal = this.AddCheckBox("CB_ok_OnlySheetmetal", 279, false);
      this.CB_ok_OnlyVisibleWorkDresign = this.AddCheckBox("CB_ok_OnlyVisibleWorkDresign", 303, false);
      this.labelTrenner.AutoSize = true;
      this.labelTrenner.Location = new Point(8, 340);
      this.labelTrenner.Name = "labelTrenner";
      this.TB_tb_Trenner.Location = new Point(120, 337);
      this.TB_tb_Trenner.Name = "TB_tb_Trenner";
      this.TB_tb_Trenner.Size = new Size(60, 22);
      this.Controls.Add(this.labelTrenner);
      this.Controls.Add(this.TB_tb_Trenner);
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      // The page's Name is the section the settings are stored in.
      this.Name = ":BrowsernamenIPT:";
      this.Size = new Size(682, 380);
      this.HelpRequested += (sender, hlpevent) => CommonTools.ITHelpManager.OpenHelp(this.HelpLink);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Creates a check box, places it at x 8 and the given y, names it and adds it to the page. The
    /// name must keep its exact spelling, including CB_ok_OnlyVisibleWorkDresign, because the
    /// stored key comes from it. checkedByDefault is the state the box has before any stored value
    /// is applied.
    /// </summary>
    private CheckBoxAdv AddCheckBox(string name, int y, bool checkedByDefault)
    {
      CheckBoxAdv checkBox = new CheckBoxAdv();
      checkBox.AutoSize = true;
      checkBox.Location = new Point(8, y);
      checkBox.Name = name;
      checkBox.Checked = checkedByDefault;
      this.Controls.Add(checkBox);
      return checkBox;
    }
  }
}
