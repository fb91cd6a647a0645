namespace FendaDor.UserControls
{
    partial class BeimSpeichern
    {
        private System.ComponentModel.IContainer? components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Tools.ActiveStateCollection activeStateCollection1 = new Syncfusion.Windows.Forms.Tools.ActiveStateCollection();
            Syncfusion.Windows.Forms.Tools.InactiveStateCollection inactiveStateCollection1 = new Syncfusion.Windows.Forms.Tools.InactiveStateCollection();
            Syncfusion.Windows.Forms.Tools.SliderCollection sliderCollection1 = new Syncfusion.Windows.Forms.Tools.SliderCollection();
            this.LblHeaderAllgemein = new CommonTools.CustomControls.LabelH1();
            this.LblHeaderSpeichern = new CommonTools.CustomControls.LabelH1();
            this.ChkSpeichernOption = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.LblHeaderEinheiten = new CommonTools.CustomControls.LabelH1();
            this.ChkUnsichtbar = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpEinheiten = new System.Windows.Forms.FlowLayoutPanel();
            this.LblEinheiten = new System.Windows.Forms.Label();
            this.CbxEinheiten = new System.Windows.Forms.ComboBox();
            this.ChkBauteilOption = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpBohrungen = new System.Windows.Forms.FlowLayoutPanel();
            this.RbnBohrungenLinienMitSymbol = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.RbnBohrungLiniendurchmesserAuswerten = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.RbnBohrungLiniendurchmesserFest = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.RbnBohrungenSymbole = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.ChkMindestMaterialdicke = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpMindestMaterialdicke = new System.Windows.Forms.FlowLayoutPanel();
            this.LblMindestMaterialdicke = new System.Windows.Forms.Label();
            this.NudMindestMaterialdicke = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.LblMindestMaterialdickeEinheit = new System.Windows.Forms.Label();
            this.LblHeaderBauteil = new CommonTools.CustomControls.LabelH1();
            this.PnlBauteil = new System.Windows.Forms.Panel();
            this.FlpBohrungsFarben = new System.Windows.Forms.FlowLayoutPanel();
            this.ChkBohrungsFarben = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.BtnAbmBohrungenVerwaltenFarben = new Syncfusion.WinForms.Controls.SfButton();
            this.ChkBauteilZusatz = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpBauteilFormate = new System.Windows.Forms.FlowLayoutPanel();
            this.LblBauteilFormate = new System.Windows.Forms.Label();
            this.ChkBauteilFormat1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkBauteilFormat2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkBauteilFormat3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkBauteilFormat4 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkBauteilFormat5 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpMachLaserSchneidparameter = new System.Windows.Forms.FlowLayoutPanel();
            this.LblMachLaserSchneidparameter = new System.Windows.Forms.Label();
            this.TxtMachLaserSchneidparameter = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.ChkMachLaserSchneidparameter = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpAbmasse = new System.Windows.Forms.FlowLayoutPanel();
            this.ChkAbmasse = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.BtnAbmasseKonfigurieren = new Syncfusion.WinForms.Controls.SfButton();
            this.ChkBauteilAktiv = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.LblHeaderBaugruppe = new CommonTools.CustomControls.LabelH1();
            this.PnlBaugruppe = new System.Windows.Forms.Panel();
            this.ChkBaugruppeHinweis = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpBaugruppeFormate = new System.Windows.Forms.FlowLayoutPanel();
            this.LblBaugruppeFormate = new System.Windows.Forms.Label();
            this.ChkBaugruppeFormat1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkBaugruppeFormat2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkBaugruppeFormat3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpBKRechnung = new System.Windows.Forms.FlowLayoutPanel();
            this.LblBKRechnung = new System.Windows.Forms.Label();
            this.TxtBKRechnung = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.ChkCalcOGKZNeu = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpAbmWerkzeuge = new System.Windows.Forms.FlowLayoutPanel();
            this.ChkAbmWerkzeuge = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.BtnAbmWerkzeugeKonfigurieren = new Syncfusion.WinForms.Controls.SfButton();
            this.ChkBaugruppeAktiv = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.LblHeaderZeichnung = new CommonTools.CustomControls.LabelH1();
            this.PnlZeichnung = new System.Windows.Forms.Panel();
            this.ChkZeichnungFormat1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungFormat2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungFormat3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungFormat4 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungFormat5 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FlpZeichnungOptionen = new System.Windows.Forms.FlowLayoutPanel();
            this.ChkZeichnungOption = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungUnteroption1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungUnteroption2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.LblZeichnungFormate = new System.Windows.Forms.Label();
            this.ChkZeichnungEinstellung3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungEinstellung2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkZeichnungEinstellung1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.LblHeaderLizenz = new CommonTools.CustomControls.LabelH1();
            this.PnlMachBearb = new System.Windows.Forms.Panel();
            this.ChkLizenzOption1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkLizenzOption2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.TlpLizenz = new System.Windows.Forms.TableLayoutPanel();
            this.BedSLBlechAusAbmGruppenVcDatei = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.BtnSLBlechAusAbmGruppenVcDatei = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.TxtSLBlechAusAbmGruppenVcDatei = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.BedBlechAusAbmGruppenVcDatei = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.BtnBlechAusAbmGruppenVcDatei = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.TxtBlechAusAbmGruppenVcDatei = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.LblSLBlechAusAbmGruppenVcDatei = new System.Windows.Forms.Label();
            this.LblBlechAusAbmGruppenVcDatei = new System.Windows.Forms.Label();
            this.LblNummerung = new System.Windows.Forms.Label();
            this.TxtNummerung = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.NudVergabeId = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.RbnServer = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.RbnLokal = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.BtnVergeben = new Syncfusion.WinForms.Controls.SfButton();
            this.PcbxLicenseInfo = new System.Windows.Forms.PictureBox();
            this.FlpNeueLizenzDatei = new System.Windows.Forms.FlowLayoutPanel();
            this.LblNeueLizenzDatei = new System.Windows.Forms.Label();
            this.UDNeueLizenzDateiVorhanden = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkLizenzOption3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ChkMitAus = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.PcbxSpeichern = new System.Windows.Forms.PictureBox();
            this.ToggleBtnHWS = new Syncfusion.Windows.Forms.Tools.ToggleButton();
            this.TlpMain = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSpeichernOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnsichtbar)).BeginInit();
            this.FlpEinheiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilOption)).BeginInit();
            this.FlpBohrungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungenLinienMitSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungLiniendurchmesserAuswerten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungLiniendurchmesserFest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungenSymbole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMindestMaterialdicke)).BeginInit();
            this.FlpMindestMaterialdicke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudMindestMaterialdicke)).BeginInit();
            this.PnlBauteil.SuspendLayout();
            this.FlpBohrungsFarben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBohrungsFarben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilZusatz)).BeginInit();
            this.FlpBauteilFormate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat5)).BeginInit();
            this.FlpMachLaserSchneidparameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMachLaserSchneidparameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMachLaserSchneidparameter)).BeginInit();
            this.FlpAbmasse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAbmasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilAktiv)).BeginInit();
            this.PnlBaugruppe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeHinweis)).BeginInit();
            this.FlpBaugruppeFormate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeFormat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeFormat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeFormat3)).BeginInit();
            this.FlpBKRechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBKRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCalcOGKZNeu)).BeginInit();
            this.FlpAbmWerkzeuge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAbmWerkzeuge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeAktiv)).BeginInit();
            this.PnlZeichnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat5)).BeginInit();
            this.FlpZeichnungOptionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungUnteroption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungUnteroption2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungEinstellung3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungEinstellung2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungEinstellung1)).BeginInit();
            this.PnlMachBearb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLizenzOption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLizenzOption2)).BeginInit();
            this.TlpLizenz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BedSLBlechAusAbmGruppenVcDatei)).BeginInit();
            this.BedSLBlechAusAbmGruppenVcDatei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSLBlechAusAbmGruppenVcDatei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BedBlechAusAbmGruppenVcDatei)).BeginInit();
            this.BedBlechAusAbmGruppenVcDatei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBlechAusAbmGruppenVcDatei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNummerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudVergabeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnLokal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcbxLicenseInfo)).BeginInit();
            this.FlpNeueLizenzDatei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDNeueLizenzDateiVorhanden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLizenzOption3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMitAus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcbxSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleBtnHWS)).BeginInit();
            this.TlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblHeaderAllgemein
            // 
            this.LblHeaderAllgemein.AutoSize = true;
            this.LblHeaderAllgemein.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LblHeaderAllgemein.HeaderText = "";
            this.LblHeaderAllgemein.Image = null;
            this.LblHeaderAllgemein.Location = new System.Drawing.Point(4, 3);
            this.LblHeaderAllgemein.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LblHeaderAllgemein.Name = "LblHeaderAllgemein";
            this.LblHeaderAllgemein.Size = new System.Drawing.Size(197, 46);
            this.LblHeaderAllgemein.TabIndex = 0;
            // 
            // LblHeaderSpeichern
            // 
            this.LblHeaderSpeichern.AutoSize = true;
            this.LblHeaderSpeichern.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LblHeaderSpeichern.HeaderText = "";
            this.LblHeaderSpeichern.Image = null;
            this.LblHeaderSpeichern.Location = new System.Drawing.Point(4, 93);
            this.LblHeaderSpeichern.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LblHeaderSpeichern.Name = "LblHeaderSpeichern";
            this.LblHeaderSpeichern.Size = new System.Drawing.Size(258, 46);
            this.LblHeaderSpeichern.TabIndex = 1;
            // 
            // ChkSpeichernOption
            // 
            this.ChkSpeichernOption.AccessibilityEnabled = true;
            this.ChkSpeichernOption.BeforeTouchSize = new System.Drawing.Size(362, 21);
            this.ChkSpeichernOption.Location = new System.Drawing.Point(3, 145);
            this.ChkSpeichernOption.Name = "ChkSpeichernOption";
            this.ChkSpeichernOption.Size = new System.Drawing.Size(362, 21);
            this.ChkSpeichernOption.TabIndex = 2;
            this.ChkSpeichernOption.Text = "";
            // 
            // LblHeaderEinheiten
            // 
            this.LblHeaderEinheiten.AutoSize = true;
            this.LblHeaderEinheiten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LblHeaderEinheiten.HeaderText = "";
            this.LblHeaderEinheiten.Image = null;
            this.LblHeaderEinheiten.Location = new System.Drawing.Point(4, 172);
            this.LblHeaderEinheiten.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LblHeaderEinheiten.Name = "LblHeaderEinheiten";
            this.LblHeaderEinheiten.Size = new System.Drawing.Size(197, 46);
            this.LblHeaderEinheiten.TabIndex = 3;
            // 
            // ChkUnsichtbar
            // 
            this.ChkUnsichtbar.AccessibilityEnabled = true;
            this.ChkUnsichtbar.BeforeTouchSize = new System.Drawing.Size(280, 21);
            this.ChkUnsichtbar.Location = new System.Drawing.Point(346, 41);
            this.ChkUnsichtbar.Name = "ChkUnsichtbar";
            this.ChkUnsichtbar.Size = new System.Drawing.Size(280, 21);
            this.ChkUnsichtbar.TabIndex = 4;
            this.ChkUnsichtbar.Text = "";
            this.ChkUnsichtbar.Visible = false;
            // 
            // FlpEinheiten
            // 
            this.FlpEinheiten.Controls.Add(this.LblEinheiten);
            this.FlpEinheiten.Controls.Add(this.CbxEinheiten);
            this.FlpEinheiten.Location = new System.Drawing.Point(3, 224);
            this.FlpEinheiten.Name = "FlpEinheiten";
            this.FlpEinheiten.Size = new System.Drawing.Size(362, 26);
            this.FlpEinheiten.TabIndex = 5;
            // 
            // LblEinheiten
            // 
            this.LblEinheiten.AutoSize = true;
            this.LblEinheiten.Location = new System.Drawing.Point(0, 6);
            this.LblEinheiten.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.LblEinheiten.Name = "LblEinheiten";
            this.LblEinheiten.Size = new System.Drawing.Size(145, 13);
            this.LblEinheiten.TabIndex = 0;
            this.LblEinheiten.Text = "";
            // 
            // CbxEinheiten
            // 
            this.CbxEinheiten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxEinheiten.FormattingEnabled = true;
            this.CbxEinheiten.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.CbxEinheiten.Location = new System.Drawing.Point(157, 3);
            this.CbxEinheiten.Name = "CbxEinheiten";
            this.CbxEinheiten.Size = new System.Drawing.Size(55, 21);
            this.CbxEinheiten.TabIndex = 1;
            // 
            // ChkBauteilOption
            // 
            this.ChkBauteilOption.AccessibilityEnabled = true;
            this.ChkBauteilOption.BeforeTouchSize = new System.Drawing.Size(362, 21);
            this.ChkBauteilOption.Location = new System.Drawing.Point(3, 256);
            this.ChkBauteilOption.Name = "ChkBauteilOption";
            this.ChkBauteilOption.Size = new System.Drawing.Size(362, 21);
            this.ChkBauteilOption.TabIndex = 6;
            this.ChkBauteilOption.Text = "";
            // 
            // FlpBohrungen
            // 
            this.FlpBohrungen.Controls.Add(this.RbnBohrungenLinienMitSymbol);
            this.FlpBohrungen.Controls.Add(this.RbnBohrungLiniendurchmesserAuswerten);
            this.FlpBohrungen.Controls.Add(this.RbnBohrungLiniendurchmesserFest);
            this.FlpBohrungen.Controls.Add(this.RbnBohrungenSymbole);
            this.FlpBohrungen.Location = new System.Drawing.Point(3, 283);
            this.FlpBohrungen.Name = "FlpBohrungen";
            this.FlpBohrungen.Size = new System.Drawing.Size(469, 26);
            this.FlpBohrungen.TabIndex = 7;
            // 
            // RbnBohrungenLinienMitSymbol
            // 
            this.RbnBohrungenLinienMitSymbol.AccessibilityEnabled = true;
            this.RbnBohrungenLinienMitSymbol.AutoSize = true;
            this.RbnBohrungenLinienMitSymbol.BeforeTouchSize = new System.Drawing.Size(109, 19);
            this.RbnBohrungenLinienMitSymbol.Location = new System.Drawing.Point(0, 3);
            this.RbnBohrungenLinienMitSymbol.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.RbnBohrungenLinienMitSymbol.Name = "RbnBohrungenLinienMitSymbol";
            this.RbnBohrungenLinienMitSymbol.Size = new System.Drawing.Size(109, 19);
            this.RbnBohrungenLinienMitSymbol.TabIndex = 0;
            this.RbnBohrungenLinienMitSymbol.Text = "";
            this.RbnBohrungenLinienMitSymbol.CheckStateChanged += new System.EventHandler(this.RbnBohrungenLinienMitSymbol_CheckedChanged);
            // 
            // RbnBohrungLiniendurchmesserAuswerten
            // 
            this.RbnBohrungLiniendurchmesserAuswerten.AccessibilityEnabled = true;
            this.RbnBohrungLiniendurchmesserAuswerten.AutoSize = true;
            this.RbnBohrungLiniendurchmesserAuswerten.BeforeTouchSize = new System.Drawing.Size(88, 19);
            this.RbnBohrungLiniendurchmesserAuswerten.Location = new System.Drawing.Point(118, 3);
            this.RbnBohrungLiniendurchmesserAuswerten.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.RbnBohrungLiniendurchmesserAuswerten.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.RbnBohrungLiniendurchmesserAuswerten.Name = "RbnBohrungLiniendurchmesserAuswerten";
            this.RbnBohrungLiniendurchmesserAuswerten.Size = new System.Drawing.Size(88, 19);
            this.RbnBohrungLiniendurchmesserAuswerten.TabIndex = 1;
            this.RbnBohrungLiniendurchmesserAuswerten.Text = "";
            // 
            // RbnBohrungLiniendurchmesserFest
            // 
            this.RbnBohrungLiniendurchmesserFest.AccessibilityEnabled = true;
            this.RbnBohrungLiniendurchmesserFest.AutoSize = true;
            this.RbnBohrungLiniendurchmesserFest.BeforeTouchSize = new System.Drawing.Size(88, 19);
            this.RbnBohrungLiniendurchmesserFest.Location = new System.Drawing.Point(215, 3);
            this.RbnBohrungLiniendurchmesserFest.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.RbnBohrungLiniendurchmesserFest.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.RbnBohrungLiniendurchmesserFest.Name = "RbnBohrungLiniendurchmesserFest";
            this.RbnBohrungLiniendurchmesserFest.Size = new System.Drawing.Size(88, 19);
            this.RbnBohrungLiniendurchmesserFest.TabIndex = 2;
            this.RbnBohrungLiniendurchmesserFest.Text = "";
            // 
            // RbnBohrungenSymbole
            // 
            this.RbnBohrungenSymbole.AccessibilityEnabled = true;
            this.RbnBohrungenSymbole.AutoSize = true;
            this.RbnBohrungenSymbole.BeforeTouchSize = new System.Drawing.Size(180, 19);
            this.RbnBohrungenSymbole.Location = new System.Drawing.Point(6, 28);
            this.RbnBohrungenSymbole.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.RbnBohrungenSymbole.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.RbnBohrungenSymbole.Name = "RbnBohrungenSymbole";
            this.RbnBohrungenSymbole.Size = new System.Drawing.Size(180, 19);
            this.RbnBohrungenSymbole.TabIndex = 3;
            this.RbnBohrungenSymbole.Text = "";
            // 
            // ChkMindestMaterialdicke
            // 
            this.ChkMindestMaterialdicke.AccessibilityEnabled = true;
            this.ChkMindestMaterialdicke.BeforeTouchSize = new System.Drawing.Size(328, 35);
            this.ChkMindestMaterialdicke.Location = new System.Drawing.Point(3, 315);
            this.ChkMindestMaterialdicke.Name = "ChkMindestMaterialdicke";
            this.ChkMindestMaterialdicke.Size = new System.Drawing.Size(328, 35);
            this.ChkMindestMaterialdicke.TabIndex = 8;
            this.ChkMindestMaterialdicke.Text = "";
            // 
            // FlpMindestMaterialdicke
            // 
            this.FlpMindestMaterialdicke.Controls.Add(this.LblMindestMaterialdicke);
            this.FlpMindestMaterialdicke.Controls.Add(this.NudMindestMaterialdicke);
            this.FlpMindestMaterialdicke.Controls.Add(this.LblMindestMaterialdickeEinheit);
            this.FlpMindestMaterialdicke.Location = new System.Drawing.Point(3, 356);
            this.FlpMindestMaterialdicke.Name = "FlpMindestMaterialdicke";
            this.FlpMindestMaterialdicke.Size = new System.Drawing.Size(469, 27);
            this.FlpMindestMaterialdicke.TabIndex = 9;
            // 
            // LblMindestMaterialdicke
            // 
            this.LblMindestMaterialdicke.AutoSize = true;
            this.LblMindestMaterialdicke.Location = new System.Drawing.Point(18, 2);
            this.LblMindestMaterialdicke.Margin = new System.Windows.Forms.Padding(18, 2, 3, 0);
            this.LblMindestMaterialdicke.Name = "LblMindestMaterialdicke";
            this.LblMindestMaterialdicke.Size = new System.Drawing.Size(122, 13);
            this.LblMindestMaterialdicke.TabIndex = 0;
            this.LblMindestMaterialdicke.Text = "";
            // 
            // NudMindestMaterialdicke
            // 
            this.NudMindestMaterialdicke.BeforeTouchSize = new System.Drawing.Size(68, 22);
            this.NudMindestMaterialdicke.DecimalPlaces = 1;
            this.NudMindestMaterialdicke.Location = new System.Drawing.Point(146, 0);
            this.NudMindestMaterialdicke.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.NudMindestMaterialdicke.Name = "NudMindestMaterialdicke";
            this.NudMindestMaterialdicke.Size = new System.Drawing.Size(68, 22);
            this.NudMindestMaterialdicke.TabIndex = 1;
            this.NudMindestMaterialdicke.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // LblMindestMaterialdickeEinheit
            // 
            this.LblMindestMaterialdickeEinheit.AutoSize = true;
            this.LblMindestMaterialdickeEinheit.Location = new System.Drawing.Point(220, 5);
            this.LblMindestMaterialdickeEinheit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.LblMindestMaterialdickeEinheit.Name = "LblMindestMaterialdickeEinheit";
            this.LblMindestMaterialdickeEinheit.Size = new System.Drawing.Size(25, 13);
            this.LblMindestMaterialdickeEinheit.TabIndex = 2;
            this.LblMindestMaterialdickeEinheit.Text = "";
            // 
            // LblHeaderBauteil
            // 
            this.LblHeaderBauteil.AutoSize = true;
            this.LblHeaderBauteil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LblHeaderBauteil.HeaderText = "";
            this.LblHeaderBauteil.Image = global::FendaDor.Properties.Resources.IPT32;
            this.LblHeaderBauteil.Location = new System.Drawing.Point(4, 389);
            this.LblHeaderBauteil.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LblHeaderBauteil.Name = "LblHeaderBauteil";
            this.LblHeaderBauteil.Size = new System.Drawing.Size(228, 46);
            this.LblHeaderBauteil.TabIndex = 10;
            // 
            // PnlBauteil
            // 
            this.PnlBauteil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlBauteil.Controls.Add(this.FlpBohrungsFarben);
            this.PnlBauteil.Controls.Add(this.ChkBauteilZusatz);
            this.PnlBauteil.Controls.Add(this.FlpBauteilFormate);
            this.PnlBauteil.Controls.Add(this.FlpMachLaserSchneidparameter);
            this.PnlBauteil.Controls.Add(this.ChkMachLaserSchneidparameter);
            this.PnlBauteil.Controls.Add(this.FlpAbmasse);
            this.PnlBauteil.Controls.Add(this.ChkBauteilAktiv);
            this.PnlBauteil.Location = new System.Drawing.Point(0, 438);
            this.PnlBauteil.Margin = new System.Windows.Forms.Padding(0);
            this.PnlBauteil.Name = "PnlBauteil";
            this.PnlBauteil.Size = new System.Drawing.Size(617, 214);
            this.PnlBauteil.TabIndex = 11;
            // 
            // FlpBohrungsFarben
            // 
            this.FlpBohrungsFarben.Controls.Add(this.ChkBohrungsFarben);
            this.FlpBohrungsFarben.Controls.Add(this.BtnAbmBohrungenVerwaltenFarben);
            this.FlpBohrungsFarben.Location = new System.Drawing.Point(3, 180);
            this.FlpBohrungsFarben.Name = "FlpBohrungsFarben";
            this.FlpBohrungsFarben.Size = new System.Drawing.Size(362, 32);
            this.FlpBohrungsFarben.TabIndex = 6;
            // 
            // ChkBohrungsFarben
            // 
            this.ChkBohrungsFarben.AccessibilityEnabled = true;
            this.ChkBohrungsFarben.AutoSize = true;
            this.ChkBohrungsFarben.BeforeTouchSize = new System.Drawing.Size(126, 19);
            this.ChkBohrungsFarben.Location = new System.Drawing.Point(0, 6);
            this.ChkBohrungsFarben.Margin = new System.Windows.Forms.Padding(0, 6, 4, 3);
            this.ChkBohrungsFarben.Name = "ChkBohrungsFarben";
            this.ChkBohrungsFarben.Size = new System.Drawing.Size(126, 19);
            this.ChkBohrungsFarben.TabIndex = 0;
            this.ChkBohrungsFarben.Text = "";
            // 
            // BtnAbmBohrungenVerwaltenFarben
            // 
            this.BtnAbmBohrungenVerwaltenFarben.AccessibleName = "";
            this.BtnAbmBohrungenVerwaltenFarben.Font = new System.Drawing.Font("", 9F);
            this.BtnAbmBohrungenVerwaltenFarben.Location = new System.Drawing.Point(133, 3);
            this.BtnAbmBohrungenVerwaltenFarben.Name = "BtnAbmBohrungenVerwaltenFarben";
            this.BtnAbmBohrungenVerwaltenFarben.Size = new System.Drawing.Size(28, 28);
            this.BtnAbmBohrungenVerwaltenFarben.Style.Image = global::FendaDor.Properties.Resources.Schraubenschlüssel16;
            this.BtnAbmBohrungenVerwaltenFarben.TabIndex = 13;
            this.BtnAbmBohrungenVerwaltenFarben.Click += new System.EventHandler(this.BtnAbmBohrungenVerwaltenFarben_Click);
            // 
            // ChkBauteilZusatz
            // 
            this.ChkBauteilZusatz.AccessibilityEnabled = true;
            this.ChkBauteilZusatz.BeforeTouchSize = new System.Drawing.Size(362, 21);
            this.ChkBauteilZusatz.Location = new System.Drawing.Point(3, 153);
            this.ChkBauteilZusatz.Name = "ChkBauteilZusatz";
            this.ChkBauteilZusatz.Size = new System.Drawing.Size(362, 21);
            this.ChkBauteilZusatz.TabIndex = 5;
            this.ChkBauteilZusatz.Text = "";
            // 
            // FlpBauteilFormate
            // 
            this.FlpBauteilFormate.Controls.Add(this.LblBauteilFormate);
            this.FlpBauteilFormate.Controls.Add(this.ChkBauteilFormat1);
            this.FlpBauteilFormate.Controls.Add(this.ChkBauteilFormat2);
            this.FlpBauteilFormate.Controls.Add(this.ChkBauteilFormat3);
            this.FlpBauteilFormate.Controls.Add(this.ChkBauteilFormat4);
            this.FlpBauteilFormate.Controls.Add(this.ChkBauteilFormat5);
            this.FlpBauteilFormate.Location = new System.Drawing.Point(3, 128);
            this.FlpBauteilFormate.Name = "FlpBauteilFormate";
            this.FlpBauteilFormate.Size = new System.Drawing.Size(496, 23);
            this.FlpBauteilFormate.TabIndex = 4;
            // 
            // LblBauteilFormate
            // 
            this.LblBauteilFormate.AutoSize = true;
            this.LblBauteilFormate.Location = new System.Drawing.Point(0, 3);
            this.LblBauteilFormate.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.LblBauteilFormate.Name = "LblBauteilFormate";
            this.LblBauteilFormate.Size = new System.Drawing.Size(66, 13);
            this.LblBauteilFormate.TabIndex = 7;
            this.LblBauteilFormate.Text = "";
            // 
            // ChkBauteilFormat1
            // 
            this.ChkBauteilFormat1.AccessibilityEnabled = true;
            this.ChkBauteilFormat1.AutoSize = true;
            this.ChkBauteilFormat1.BeforeTouchSize = new System.Drawing.Size(56, 19);
            this.ChkBauteilFormat1.Location = new System.Drawing.Point(72, 0);
            this.ChkBauteilFormat1.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBauteilFormat1.Name = "ChkBauteilFormat1";
            this.ChkBauteilFormat1.Size = new System.Drawing.Size(56, 19);
            this.ChkBauteilFormat1.TabIndex = 13;
            this.ChkBauteilFormat1.Text = "";
            // 
            // ChkBauteilFormat2
            // 
            this.ChkBauteilFormat2.AccessibilityEnabled = true;
            this.ChkBauteilFormat2.AutoSize = true;
            this.ChkBauteilFormat2.BeforeTouchSize = new System.Drawing.Size(44, 19);
            this.ChkBauteilFormat2.Location = new System.Drawing.Point(137, 0);
            this.ChkBauteilFormat2.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBauteilFormat2.Name = "ChkBauteilFormat2";
            this.ChkBauteilFormat2.Size = new System.Drawing.Size(44, 19);
            this.ChkBauteilFormat2.TabIndex = 13;
            this.ChkBauteilFormat2.Text = "";
            // 
            // ChkBauteilFormat3
            // 
            this.ChkBauteilFormat3.AccessibilityEnabled = true;
            this.ChkBauteilFormat3.AutoSize = true;
            this.ChkBauteilFormat3.BeforeTouchSize = new System.Drawing.Size(37, 19);
            this.ChkBauteilFormat3.Location = new System.Drawing.Point(190, 0);
            this.ChkBauteilFormat3.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBauteilFormat3.Name = "ChkBauteilFormat3";
            this.ChkBauteilFormat3.Size = new System.Drawing.Size(37, 19);
            this.ChkBauteilFormat3.TabIndex = 13;
            this.ChkBauteilFormat3.Text = "";
            // 
            // ChkBauteilFormat4
            // 
            this.ChkBauteilFormat4.AccessibilityEnabled = true;
            this.ChkBauteilFormat4.AutoSize = true;
            this.ChkBauteilFormat4.BeforeTouchSize = new System.Drawing.Size(38, 19);
            this.ChkBauteilFormat4.Location = new System.Drawing.Point(236, 0);
            this.ChkBauteilFormat4.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBauteilFormat4.Name = "ChkBauteilFormat4";
            this.ChkBauteilFormat4.Size = new System.Drawing.Size(38, 19);
            this.ChkBauteilFormat4.TabIndex = 13;
            this.ChkBauteilFormat4.Text = "";
            // 
            // ChkBauteilFormat5
            // 
            this.ChkBauteilFormat5.AccessibilityEnabled = true;
            this.ChkBauteilFormat5.AutoSize = true;
            this.ChkBauteilFormat5.BeforeTouchSize = new System.Drawing.Size(43, 19);
            this.ChkBauteilFormat5.Location = new System.Drawing.Point(283, 0);
            this.ChkBauteilFormat5.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBauteilFormat5.Name = "ChkBauteilFormat5";
            this.ChkBauteilFormat5.Size = new System.Drawing.Size(43, 19);
            this.ChkBauteilFormat5.TabIndex = 13;
            this.ChkBauteilFormat5.Text = "";
            // 
            // FlpMachLaserSchneidparameter
            // 
            this.FlpMachLaserSchneidparameter.Controls.Add(this.LblMachLaserSchneidparameter);
            this.FlpMachLaserSchneidparameter.Controls.Add(this.TxtMachLaserSchneidparameter);
            this.FlpMachLaserSchneidparameter.Location = new System.Drawing.Point(3, 95);
            this.FlpMachLaserSchneidparameter.Name = "FlpMachLaserSchneidparameter";
            this.FlpMachLaserSchneidparameter.Size = new System.Drawing.Size(496, 27);
            this.FlpMachLaserSchneidparameter.TabIndex = 3;
            // 
            // LblMachLaserSchneidparameter
            // 
            this.LblMachLaserSchneidparameter.AutoSize = true;
            this.LblMachLaserSchneidparameter.Location = new System.Drawing.Point(18, 3);
            this.LblMachLaserSchneidparameter.Margin = new System.Windows.Forms.Padding(18, 3, 6, 0);
            this.LblMachLaserSchneidparameter.Name = "LblMachLaserSchneidparameter";
            this.LblMachLaserSchneidparameter.Size = new System.Drawing.Size(122, 13);
            this.LblMachLaserSchneidparameter.TabIndex = 4;
            this.LblMachLaserSchneidparameter.Text = "";
            // 
            // TxtMachLaserSchneidparameter
            // 
            this.TxtMachLaserSchneidparameter.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.TxtMachLaserSchneidparameter.Location = new System.Drawing.Point(149, 0);
            this.TxtMachLaserSchneidparameter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.TxtMachLaserSchneidparameter.Name = "TxtMachLaserSchneidparameter";
            this.TxtMachLaserSchneidparameter.Size = new System.Drawing.Size(148, 22);
            this.TxtMachLaserSchneidparameter.TabIndex = 5;
            this.TxtMachLaserSchneidparameter.Text = "";
            // 
            // ChkMachLaserSchneidparameter
            // 
            this.ChkMachLaserSchneidparameter.AccessibilityEnabled = true;
            this.ChkMachLaserSchneidparameter.BeforeTouchSize = new System.Drawing.Size(475, 21);
            this.ChkMachLaserSchneidparameter.Location = new System.Drawing.Point(3, 68);
            this.ChkMachLaserSchneidparameter.Name = "ChkMachLaserSchneidparameter";
            this.ChkMachLaserSchneidparameter.Size = new System.Drawing.Size(475, 21);
            this.ChkMachLaserSchneidparameter.TabIndex = 2;
            this.ChkMachLaserSchneidparameter.Text = "";
            this.ChkMachLaserSchneidparameter.CheckStateChanged += new System.EventHandler(this.ChkMachLaserSchneidparameter_CheckedChanged);
            // 
            // FlpAbmasse
            // 
            this.FlpAbmasse.Controls.Add(this.ChkAbmasse);
            this.FlpAbmasse.Controls.Add(this.BtnAbmasseKonfigurieren);
            this.FlpAbmasse.Location = new System.Drawing.Point(3, 30);
            this.FlpAbmasse.Name = "FlpAbmasse";
            this.FlpAbmasse.Size = new System.Drawing.Size(362, 32);
            this.FlpAbmasse.TabIndex = 1;
            // 
            // ChkAbmasse
            // 
            this.ChkAbmasse.AccessibilityEnabled = true;
            this.ChkAbmasse.AutoSize = true;
            this.ChkAbmasse.BeforeTouchSize = new System.Drawing.Size(264, 19);
            this.ChkAbmasse.Location = new System.Drawing.Point(0, 6);
            this.ChkAbmasse.Margin = new System.Windows.Forms.Padding(0, 6, 4, 3);
            this.ChkAbmasse.Name = "ChkAbmasse";
            this.ChkAbmasse.Size = new System.Drawing.Size(264, 19);
            this.ChkAbmasse.TabIndex = 1;
            this.ChkAbmasse.Text = "";
            // 
            // BtnAbmasseKonfigurieren
            // 
            this.BtnAbmasseKonfigurieren.AccessibleName = "";
            this.BtnAbmasseKonfigurieren.Font = new System.Drawing.Font("", 9F);
            this.BtnAbmasseKonfigurieren.Location = new System.Drawing.Point(271, 3);
            this.BtnAbmasseKonfigurieren.Name = "BtnAbmasseKonfigurieren";
            this.BtnAbmasseKonfigurieren.Size = new System.Drawing.Size(28, 28);
            this.BtnAbmasseKonfigurieren.Style.Image = global::FendaDor.Properties.Resources.Schraubenschlüssel16;
            this.BtnAbmasseKonfigurieren.TabIndex = 3;
            this.BtnAbmasseKonfigurieren.Click += new System.EventHandler(this.BtnAbmasseKonfigurieren_Click);
            // 
            // ChkBauteilAktiv
            // 
            this.ChkBauteilAktiv.AccessibilityEnabled = true;
            this.ChkBauteilAktiv.BeforeTouchSize = new System.Drawing.Size(196, 21);
            this.ChkBauteilAktiv.Location = new System.Drawing.Point(3, 3);
            this.ChkBauteilAktiv.Name = "ChkBauteilAktiv";
            this.ChkBauteilAktiv.Size = new System.Drawing.Size(196, 21);
            this.ChkBauteilAktiv.TabIndex = 0;
            this.ChkBauteilAktiv.Text = "";
            // 
            // LblHeaderBaugruppe
            // 
            this.LblHeaderBaugruppe.AutoSize = true;
            this.LblHeaderBaugruppe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LblHeaderBaugruppe.HeaderText = "";
            this.LblHeaderBaugruppe.Image = global::FendaDor.Properties.Resources.IAM32;
            this.LblHeaderBaugruppe.Location = new System.Drawing.Point(4, 655);
            this.LblHeaderBaugruppe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LblHeaderBaugruppe.Name = "LblHeaderBaugruppe";
            this.LblHeaderBaugruppe.Size = new System.Drawing.Size(144, 46);
            this.LblHeaderBaugruppe.TabIndex = 12;
            // 
            // PnlBaugruppe
            // 
            this.PnlBaugruppe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlBaugruppe.Controls.Add(this.ChkBaugruppeHinweis);
            this.PnlBaugruppe.Controls.Add(this.FlpBaugruppeFormate);
            this.PnlBaugruppe.Controls.Add(this.FlpBKRechnung);
            this.PnlBaugruppe.Controls.Add(this.ChkCalcOGKZNeu);
            this.PnlBaugruppe.Controls.Add(this.FlpAbmWerkzeuge);
            this.PnlBaugruppe.Controls.Add(this.ChkBaugruppeAktiv);
            this.PnlBaugruppe.Location = new System.Drawing.Point(0, 704);
            this.PnlBaugruppe.Margin = new System.Windows.Forms.Padding(0);
            this.PnlBaugruppe.Name = "PnlBaugruppe";
            this.PnlBaugruppe.Size = new System.Drawing.Size(617, 211);
            this.PnlBaugruppe.TabIndex = 13;
            // 
            // ChkBaugruppeHinweis
            // 
            this.ChkBaugruppeHinweis.AccessibilityEnabled = true;
            this.ChkBaugruppeHinweis.BeforeTouchSize = new System.Drawing.Size(397, 51);
            this.ChkBaugruppeHinweis.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ChkBaugruppeHinweis.Location = new System.Drawing.Point(3, 157);
            this.ChkBaugruppeHinweis.Name = "ChkBaugruppeHinweis";
            this.ChkBaugruppeHinweis.Size = new System.Drawing.Size(397, 51);
            this.ChkBaugruppeHinweis.TabIndex = 5;
            this.ChkBaugruppeHinweis.Text = "";
            this.ChkBaugruppeHinweis.TextContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // FlpBaugruppeFormate
            // 
            this.FlpBaugruppeFormate.Controls.Add(this.LblBaugruppeFormate);
            this.FlpBaugruppeFormate.Controls.Add(this.ChkBaugruppeFormat1);
            this.FlpBaugruppeFormate.Controls.Add(this.ChkBaugruppeFormat2);
            this.FlpBaugruppeFormate.Controls.Add(this.ChkBaugruppeFormat3);
            this.FlpBaugruppeFormate.Location = new System.Drawing.Point(3, 128);
            this.FlpBaugruppeFormate.Name = "FlpBaugruppeFormate";
            this.FlpBaugruppeFormate.Size = new System.Drawing.Size(496, 23);
            this.FlpBaugruppeFormate.TabIndex = 4;
            // 
            // LblBaugruppeFormate
            // 
            this.LblBaugruppeFormate.AutoSize = true;
            this.LblBaugruppeFormate.Location = new System.Drawing.Point(0, 3);
            this.LblBaugruppeFormate.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.LblBaugruppeFormate.Name = "LblBaugruppeFormate";
            this.LblBaugruppeFormate.Size = new System.Drawing.Size(66, 13);
            this.LblBaugruppeFormate.TabIndex = 0;
            this.LblBaugruppeFormate.Text = "";
            // 
            // ChkBaugruppeFormat1
            // 
            this.ChkBaugruppeFormat1.AccessibilityEnabled = true;
            this.ChkBaugruppeFormat1.AutoSize = true;
            this.ChkBaugruppeFormat1.BeforeTouchSize = new System.Drawing.Size(56, 19);
            this.ChkBaugruppeFormat1.Location = new System.Drawing.Point(72, 0);
            this.ChkBaugruppeFormat1.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBaugruppeFormat1.Name = "ChkBaugruppeFormat1";
            this.ChkBaugruppeFormat1.Size = new System.Drawing.Size(56, 19);
            this.ChkBaugruppeFormat1.TabIndex = 1;
            this.ChkBaugruppeFormat1.Text = "";
            // 
            // ChkBaugruppeFormat2
            // 
            this.ChkBaugruppeFormat2.AccessibilityEnabled = true;
            this.ChkBaugruppeFormat2.AutoSize = true;
            this.ChkBaugruppeFormat2.BeforeTouchSize = new System.Drawing.Size(38, 19);
            this.ChkBaugruppeFormat2.Location = new System.Drawing.Point(137, 0);
            this.ChkBaugruppeFormat2.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBaugruppeFormat2.Name = "ChkBaugruppeFormat2";
            this.ChkBaugruppeFormat2.Size = new System.Drawing.Size(38, 19);
            this.ChkBaugruppeFormat2.TabIndex = 13;
            this.ChkBaugruppeFormat2.Text = "";
            // 
            // ChkBaugruppeFormat3
            // 
            this.ChkBaugruppeFormat3.AccessibilityEnabled = true;
            this.ChkBaugruppeFormat3.AutoSize = true;
            this.ChkBaugruppeFormat3.BeforeTouchSize = new System.Drawing.Size(43, 19);
            this.ChkBaugruppeFormat3.Location = new System.Drawing.Point(184, 0);
            this.ChkBaugruppeFormat3.Margin = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.ChkBaugruppeFormat3.Name = "ChkBaugruppeFormat3";
            this.ChkBaugruppeFormat3.Size = new System.Drawing.Size(43, 19);
            this.ChkBaugruppeFormat3.TabIndex = 13;
            this.ChkBaugruppeFormat3.Text = "";
            // 
            // FlpBKRechnung
            // 
            this.FlpBKRechnung.Controls.Add(this.LblBKRechnung);
            this.FlpBKRechnung.Controls.Add(this.TxtBKRechnung);
            this.FlpBKRechnung.Location = new System.Drawing.Point(3, 95);
            this.FlpBKRechnung.Name = "FlpBKRechnung";
            this.FlpBKRechnung.Size = new System.Drawing.Size(496, 27);
            this.FlpBKRechnung.TabIndex = 3;
            // 
            // LblBKRechnung
            // 
            this.LblBKRechnung.AutoSize = true;
            this.LblBKRechnung.Location = new System.Drawing.Point(18, 3);
            this.LblBKRechnung.Margin = new System.Windows.Forms.Padding(18, 3, 6, 0);
            this.LblBKRechnung.Name = "LblBKRechnung";
            this.LblBKRechnung.Size = new System.Drawing.Size(122, 13);
            this.LblBKRechnung.TabIndex = 4;
            this.LblBKRechnung.Text = "";
            // 
            // TxtBKRechnung
            // 
            this.TxtBKRechnung.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.TxtBKRechnung.Location = new System.Drawing.Point(149, 0);
            this.TxtBKRechnung.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.TxtBKRechnung.Name = "TxtBKRechnung";
            this.TxtBKRechnung.Size = new System.Drawing.Size(148, 22);
            this.TxtBKRechnung.TabIndex = 5;
            this.TxtBKRechnung.Text = "";
            // 
            // ChkCalcOGKZNeu
            // 
            this.ChkCalcOGKZNeu.AccessibilityEnabled = true;
            this.ChkCalcOGKZNeu.BeforeTouchSize = new System.Drawing.Size(475, 21);
            this.ChkCalcOGKZNeu.Location = new System.Drawing.Point(3, 68);
            this.ChkCalcOGKZNeu.Name = "ChkCalcOGKZNeu";
            this.ChkCalcOGKZNeu.Size = new System.Drawing.Size(475, 21);
            this.ChkCalcOGKZNeu.TabIndex = 2;
            this.ChkCalcOGKZNeu.Text = "";
            this.ChkCalcOGKZNeu.CheckStateChanged += new System.EventHandler(this.ChkCalcOGKZNeu_CheckedChanged);
            // 
            // FlpAbmWerkzeuge
            // 
            this.FlpAbmWerkzeuge.Controls.Add(this.ChkAbmWerkzeuge);
            this.FlpAbmWerkzeuge.Controls.Add(this.BtnAbmWerkzeugeKonfigurieren);
            this.FlpAbmWerkzeuge.Location = new System.Drawing.Point(3, 30);
            this.FlpAbmWerkzeuge.Name = "FlpAbmWerkzeuge";
            this.FlpAbmWerkzeuge.Size = new System.Drawing.Size(362, 32);
            this.FlpAbmWerkzeuge.TabIndex = 1;
            // 
            // ChkAbmWerkzeuge
            // 
            this.ChkAbmWerkzeuge.AccessibilityEnabled = true;
            this.ChkAbmWerkzeuge.AutoSize = true;
            this.ChkAbmWerkzeuge.BeforeTouchSize = new System.Drawing.Size(264, 19);
            this.ChkAbmWerkzeuge.Location = new System.Drawing.Point(0, 6);
            this.ChkAbmWerkzeuge.Margin = new System.Windows.Forms.Padding(0, 6, 4, 3);
            this.ChkAbmWerkzeuge.Name = "ChkAbmWerkzeuge";
            this.ChkAbmWerkzeuge.Size = new System.Drawing.Size(264, 19);
            this.ChkAbmWerkzeuge.TabIndex = 1;
            this.ChkAbmWerkzeuge.Text = "";
            // 
            // BtnAbmWerkzeugeKonfigurieren
            // 
            this.BtnAbmWerkzeugeKonfigurieren.AccessibleName = "";
            this.BtnAbmWerkzeugeKonfigurieren.Font = new System.Drawing.Font("", 9F);
            this.BtnAbmWerkzeugeKonfigurieren.Location = new System.Drawing.Point(271, 3);
            this.BtnAbmWerkzeugeKonfigurieren.Name = "BtnAbmWerkzeugeKonfigurieren";
            this.BtnAbmWerkzeugeKonfigurieren.Size = new System.Drawing.Size(28, 28);
            this.BtnAbmWerkzeugeKonfigurieren.Style.Image = global::FendaDor.Properties.Resources.Schraubenschlüssel16;
            this.BtnAbmWerkzeugeKonfigurieren.TabIndex = 3;
            this.BtnAbmWerkzeugeKonfigurieren.Click += new System.EventHandler(this.BtnAbmWerkzeugeKonfigurieren_Click);
            // 
            // ChkBaugruppeAktiv
            // 
            this.ChkBaugruppeAktiv.AccessibilityEnabled = true;
            this.ChkBaugruppeAktiv.BeforeTouchSize = new System.Drawing.Size(196, 21);
            this.ChkBaugruppeAktiv.Location = new System.Drawing.Point(3, 3);
            this.ChkBaugruppeAktiv.Name = "ChkBaugruppeAktiv";
            this.ChkBaugruppeAktiv.Size = new System.Drawing.Size(196, 21);
            this.ChkBaugruppeAktiv.TabIndex = 0;
            this.ChkBaugruppeAktiv.Text = "";
            // 
            // LblHeaderZeichnung
            // 
            this.LblHeaderZeichnung.AutoSize = true;
            this.LblHeaderZeichnung.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LblHeaderZeichnung.HeaderText = "";
            this.LblHeaderZeichnung.Image = global::FendaDor.Properties.Resources.IDWDWG32;
            this.LblHeaderZeichnung.Location = new System.Drawing.Point(4, 918);
            this.LblHeaderZeichnung.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LblHeaderZeichnung.Name = "LblHeaderZeichnung";
            this.LblHeaderZeichnung.Size = new System.Drawing.Size(225, 46);
            this.LblHeaderZeichnung.TabIndex = 14;
            // 
            // PnlZeichnung
            // 
            this.PnlZeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungFormat1);
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungFormat2);
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungFormat3);
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungFormat4);
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungFormat5);
            this.PnlZeichnung.Controls.Add(this.FlpZeichnungOptionen);
            this.PnlZeichnung.Controls.Add(this.LblZeichnungFormate);
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungEinstellung3);
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungEinstellung2);
            this.PnlZeichnung.Controls.Add(this.ChkZeichnungEinstellung1);
            this.PnlZeichnung.Location = new System.Drawing.Point(0, 967);
            this.PnlZeichnung.Margin = new System.Windows.Forms.Padding(0);
            this.PnlZeichnung.Name = "PnlZeichnung";
            this.PnlZeichnung.Size = new System.Drawing.Size(617, 177);
            this.PnlZeichnung.TabIndex = 15;
            // 
            // ChkZeichnungFormat1
            // 
            this.ChkZeichnungFormat1.AccessibilityEnabled = true;
            this.ChkZeichnungFormat1.AutoSize = true;
            this.ChkZeichnungFormat1.BeforeTouchSize = new System.Drawing.Size(43, 19);
            this.ChkZeichnungFormat1.Location = new System.Drawing.Point(53, 157);
            this.ChkZeichnungFormat1.Name = "ChkZeichnungFormat1";
            this.ChkZeichnungFormat1.Size = new System.Drawing.Size(43, 19);
            this.ChkZeichnungFormat1.TabIndex = 9;
            this.ChkZeichnungFormat1.Text = "";
            // 
            // ChkZeichnungFormat2
            // 
            this.ChkZeichnungFormat2.AccessibilityEnabled = true;
            this.ChkZeichnungFormat2.AutoSize = true;
            this.ChkZeichnungFormat2.BeforeTouchSize = new System.Drawing.Size(40, 19);
            this.ChkZeichnungFormat2.Location = new System.Drawing.Point(3, 157);
            this.ChkZeichnungFormat2.Name = "ChkZeichnungFormat2";
            this.ChkZeichnungFormat2.Size = new System.Drawing.Size(40, 19);
            this.ChkZeichnungFormat2.TabIndex = 8;
            this.ChkZeichnungFormat2.Text = "";
            // 
            // ChkZeichnungFormat3
            // 
            this.ChkZeichnungFormat3.AccessibilityEnabled = true;
            this.ChkZeichnungFormat3.AutoSize = true;
            this.ChkZeichnungFormat3.BeforeTouchSize = new System.Drawing.Size(40, 19);
            this.ChkZeichnungFormat3.Location = new System.Drawing.Point(97, 132);
            this.ChkZeichnungFormat3.Name = "ChkZeichnungFormat3";
            this.ChkZeichnungFormat3.Size = new System.Drawing.Size(40, 19);
            this.ChkZeichnungFormat3.TabIndex = 7;
            this.ChkZeichnungFormat3.Text = "";
            // 
            // ChkZeichnungFormat4
            // 
            this.ChkZeichnungFormat4.AccessibilityEnabled = true;
            this.ChkZeichnungFormat4.AutoSize = true;
            this.ChkZeichnungFormat4.BeforeTouchSize = new System.Drawing.Size(40, 19);
            this.ChkZeichnungFormat4.Location = new System.Drawing.Point(53, 132);
            this.ChkZeichnungFormat4.Name = "ChkZeichnungFormat4";
            this.ChkZeichnungFormat4.Size = new System.Drawing.Size(40, 19);
            this.ChkZeichnungFormat4.TabIndex = 6;
            this.ChkZeichnungFormat4.Text = "";
            // 
            // ChkZeichnungFormat5
            // 
            this.ChkZeichnungFormat5.AccessibilityEnabled = true;
            this.ChkZeichnungFormat5.AutoSize = true;
            this.ChkZeichnungFormat5.BeforeTouchSize = new System.Drawing.Size(46, 19);
            this.ChkZeichnungFormat5.Location = new System.Drawing.Point(3, 132);
            this.ChkZeichnungFormat5.Name = "ChkZeichnungFormat5";
            this.ChkZeichnungFormat5.Size = new System.Drawing.Size(46, 19);
            this.ChkZeichnungFormat5.TabIndex = 5;
            this.ChkZeichnungFormat5.Text = "";
            // 
            // FlpZeichnungOptionen
            // 
            this.FlpZeichnungOptionen.Controls.Add(this.ChkZeichnungOption);
            this.FlpZeichnungOptionen.Controls.Add(this.ChkZeichnungUnteroption1);
            this.FlpZeichnungOptionen.Controls.Add(this.ChkZeichnungUnteroption2);
            this.FlpZeichnungOptionen.Location = new System.Drawing.Point(0, 100);
            this.FlpZeichnungOptionen.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlpZeichnungOptionen.Name = "FlpZeichnungOptionen";
            this.FlpZeichnungOptionen.Size = new System.Drawing.Size(435, 26);
            this.FlpZeichnungOptionen.TabIndex = 4;
            // 
            // ChkZeichnungOption
            // 
            this.ChkZeichnungOption.AccessibilityEnabled = true;
            this.ChkZeichnungOption.AutoSize = true;
            this.ChkZeichnungOption.BeforeTouchSize = new System.Drawing.Size(56, 19);
            this.ChkZeichnungOption.Location = new System.Drawing.Point(3, 3);
            this.ChkZeichnungOption.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.ChkZeichnungOption.Name = "ChkZeichnungOption";
            this.ChkZeichnungOption.Size = new System.Drawing.Size(56, 19);
            this.ChkZeichnungOption.TabIndex = 13;
            this.ChkZeichnungOption.Text = "";
            this.ChkZeichnungOption.CheckStateChanged += new System.EventHandler(this.ChkZeichnungOption_CheckedChanged);
            // 
            // ChkZeichnungUnteroption1
            // 
            this.ChkZeichnungUnteroption1.AccessibilityEnabled = true;
            this.ChkZeichnungUnteroption1.AutoSize = true;
            this.ChkZeichnungUnteroption1.BeforeTouchSize = new System.Drawing.Size(81, 19);
            this.ChkZeichnungUnteroption1.Location = new System.Drawing.Point(71, 3);
            this.ChkZeichnungUnteroption1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.ChkZeichnungUnteroption1.Name = "ChkZeichnungUnteroption1";
            this.ChkZeichnungUnteroption1.Size = new System.Drawing.Size(81, 19);
            this.ChkZeichnungUnteroption1.TabIndex = 14;
            this.ChkZeichnungUnteroption1.Text = "";
            // 
            // ChkZeichnungUnteroption2
            // 
            this.ChkZeichnungUnteroption2.AccessibilityEnabled = true;
            this.ChkZeichnungUnteroption2.AutoSize = true;
            this.ChkZeichnungUnteroption2.BeforeTouchSize = new System.Drawing.Size(110, 19);
            this.ChkZeichnungUnteroption2.Location = new System.Drawing.Point(161, 3);
            this.ChkZeichnungUnteroption2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.ChkZeichnungUnteroption2.Name = "ChkZeichnungUnteroption2";
            this.ChkZeichnungUnteroption2.Size = new System.Drawing.Size(110, 19);
            this.ChkZeichnungUnteroption2.TabIndex = 14;
            this.ChkZeichnungUnteroption2.Text = "";
            // 
            // LblZeichnungFormate
            // 
            this.LblZeichnungFormate.AutoSize = true;
            this.LblZeichnungFormate.Location = new System.Drawing.Point(3, 84);
            this.LblZeichnungFormate.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.LblZeichnungFormate.Name = "LblZeichnungFormate";
            this.LblZeichnungFormate.Size = new System.Drawing.Size(66, 13);
            this.LblZeichnungFormate.TabIndex = 3;
            this.LblZeichnungFormate.Text = "";
            // 
            // ChkZeichnungEinstellung3
            // 
            this.ChkZeichnungEinstellung3.AccessibilityEnabled = true;
            this.ChkZeichnungEinstellung3.BeforeTouchSize = new System.Drawing.Size(397, 21);
            this.ChkZeichnungEinstellung3.Location = new System.Drawing.Point(3, 57);
            this.ChkZeichnungEinstellung3.Name = "ChkZeichnungEinstellung3";
            this.ChkZeichnungEinstellung3.Size = new System.Drawing.Size(397, 21);
            this.ChkZeichnungEinstellung3.TabIndex = 2;
            this.ChkZeichnungEinstellung3.Text = "";
            // 
            // ChkZeichnungEinstellung2
            // 
            this.ChkZeichnungEinstellung2.AccessibilityEnabled = true;
            this.ChkZeichnungEinstellung2.BeforeTouchSize = new System.Drawing.Size(432, 21);
            this.ChkZeichnungEinstellung2.Location = new System.Drawing.Point(3, 30);
            this.ChkZeichnungEinstellung2.Name = "ChkZeichnungEinstellung2";
            this.ChkZeichnungEinstellung2.Size = new System.Drawing.Size(432, 21);
            this.ChkZeichnungEinstellung2.TabIndex = 1;
            this.ChkZeichnungEinstellung2.Text = "";
            // 
            // ChkZeichnungEinstellung1
            // 
            this.ChkZeichnungEinstellung1.AccessibilityEnabled = true;
            this.ChkZeichnungEinstellung1.BeforeTouchSize = new System.Drawing.Size(472, 21);
            this.ChkZeichnungEinstellung1.Location = new System.Drawing.Point(3, 3);
            this.ChkZeichnungEinstellung1.Name = "ChkZeichnungEinstellung1";
            this.ChkZeichnungEinstellung1.Size = new System.Drawing.Size(472, 21);
            this.ChkZeichnungEinstellung1.TabIndex = 0;
            this.ChkZeichnungEinstellung1.Text = "";
            // 
            // LblHeaderLizenz
            // 
            this.LblHeaderLizenz.AutoSize = true;
            this.LblHeaderLizenz.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LblHeaderLizenz.HeaderText = "";
            this.LblHeaderLizenz.Image = null;
            this.LblHeaderLizenz.Location = new System.Drawing.Point(4, 1147);
            this.LblHeaderLizenz.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LblHeaderLizenz.Name = "LblHeaderLizenz";
            this.LblHeaderLizenz.Size = new System.Drawing.Size(176, 46);
            this.LblHeaderLizenz.TabIndex = 16;
            // 
            // PnlMachBearb
            // 
            this.PnlMachBearb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlMachBearb.Controls.Add(this.ChkLizenzOption1);
            this.PnlMachBearb.Controls.Add(this.ChkLizenzOption2);
            this.PnlMachBearb.Controls.Add(this.TlpLizenz);
            this.PnlMachBearb.Controls.Add(this.ChkLizenzOption3);
            this.PnlMachBearb.Controls.Add(this.ChkMitAus);
            this.PnlMachBearb.Location = new System.Drawing.Point(3, 1199);
            this.PnlMachBearb.Name = "PnlMachBearb";
            this.PnlMachBearb.Size = new System.Drawing.Size(611, 268);
            this.PnlMachBearb.TabIndex = 17;
            // 
            // ChkLizenzOption1
            // 
            this.ChkLizenzOption1.AccessibilityEnabled = true;
            this.ChkLizenzOption1.AutoSize = true;
            this.ChkLizenzOption1.BeforeTouchSize = new System.Drawing.Size(241, 19);
            this.ChkLizenzOption1.Location = new System.Drawing.Point(3, 75);
            this.ChkLizenzOption1.Name = "ChkLizenzOption1";
            this.ChkLizenzOption1.Size = new System.Drawing.Size(241, 19);
            this.ChkLizenzOption1.TabIndex = 2;
            this.ChkLizenzOption1.Text = "";
            // 
            // ChkLizenzOption2
            // 
            this.ChkLizenzOption2.AccessibilityEnabled = true;
            this.ChkLizenzOption2.AutoSize = true;
            this.ChkLizenzOption2.BeforeTouchSize = new System.Drawing.Size(276, 19);
            this.ChkLizenzOption2.Location = new System.Drawing.Point(3, 50);
            this.ChkLizenzOption2.Name = "ChkLizenzOption2";
            this.ChkLizenzOption2.Size = new System.Drawing.Size(276, 19);
            this.ChkLizenzOption2.TabIndex = 2;
            this.ChkLizenzOption2.Text = "";
            // 
            // TlpLizenz
            // 
            this.TlpLizenz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TlpLizenz.ColumnCount = 5;
            this.TlpLizenz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpLizenz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpLizenz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpLizenz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLizenz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpLizenz.Controls.Add(this.BedSLBlechAusAbmGruppenVcDatei, 2, 1);
            this.TlpLizenz.Controls.Add(this.BedBlechAusAbmGruppenVcDatei, 2, 0);
            this.TlpLizenz.Controls.Add(this.LblSLBlechAusAbmGruppenVcDatei, 1, 1);
            this.TlpLizenz.Controls.Add(this.LblBlechAusAbmGruppenVcDatei, 0, 0);
            this.TlpLizenz.Controls.Add(this.LblNummerung, 1, 2);
            this.TlpLizenz.Controls.Add(this.TxtNummerung, 2, 2);
            this.TlpLizenz.Controls.Add(this.NudVergabeId, 2, 3);
            this.TlpLizenz.Controls.Add(this.RbnServer, 0, 1);
            this.TlpLizenz.Controls.Add(this.RbnLokal, 0, 2);
            this.TlpLizenz.Controls.Add(this.BtnVergeben, 3, 3);
            this.TlpLizenz.Controls.Add(this.PcbxLicenseInfo, 4, 2);
            this.TlpLizenz.Controls.Add(this.FlpNeueLizenzDatei, 1, 3);
            this.TlpLizenz.Location = new System.Drawing.Point(3, 100);
            this.TlpLizenz.Name = "TlpLizenz";
            this.TlpLizenz.RowCount = 5;
            this.TlpLizenz.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpLizenz.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpLizenz.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpLizenz.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpLizenz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLizenz.Size = new System.Drawing.Size(605, 128);
            this.TlpLizenz.TabIndex = 3;
            // 
            // BedSLBlechAusAbmGruppenVcDatei
            // 
            this.BedSLBlechAusAbmGruppenVcDatei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BedSLBlechAusAbmGruppenVcDatei.BeforeTouchSize = new System.Drawing.Size(386, 23);
            this.BedSLBlechAusAbmGruppenVcDatei.Buttons.Add(this.BtnSLBlechAusAbmGruppenVcDatei);
            this.TlpLizenz.SetColumnSpan(this.BedSLBlechAusAbmGruppenVcDatei, 3);
            this.BedSLBlechAusAbmGruppenVcDatei.Controls.Add(this.BtnSLBlechAusAbmGruppenVcDatei);
            this.BedSLBlechAusAbmGruppenVcDatei.Controls.Add(this.TxtSLBlechAusAbmGruppenVcDatei);
            this.BedSLBlechAusAbmGruppenVcDatei.Location = new System.Drawing.Point(216, 26);
            this.BedSLBlechAusAbmGruppenVcDatei.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.BedSLBlechAusAbmGruppenVcDatei.Name = "BedSLBlechAusAbmGruppenVcDatei";
            this.BedSLBlechAusAbmGruppenVcDatei.Size = new System.Drawing.Size(386, 23);
            this.BedSLBlechAusAbmGruppenVcDatei.TabIndex = 17;
            this.BedSLBlechAusAbmGruppenVcDatei.TextBox = this.TxtSLBlechAusAbmGruppenVcDatei;
            // 
            // BtnSLBlechAusAbmGruppenVcDatei
            // 
            this.BtnSLBlechAusAbmGruppenVcDatei.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BtnSLBlechAusAbmGruppenVcDatei.BeforeTouchSize = new System.Drawing.Size(26, 19);
            this.BtnSLBlechAusAbmGruppenVcDatei.Image = null;
            this.BtnSLBlechAusAbmGruppenVcDatei.Name = "BtnSLBlechAusAbmGruppenVcDatei";
            this.BtnSLBlechAusAbmGruppenVcDatei.PreferredWidth = 26;
            this.BtnSLBlechAusAbmGruppenVcDatei.TabIndex = 1;
            this.BtnSLBlechAusAbmGruppenVcDatei.Text = "";
            this.BtnSLBlechAusAbmGruppenVcDatei.ThemeName = "";
            this.BtnSLBlechAusAbmGruppenVcDatei.Click += new System.EventHandler(this.BtnSLBlechAusrichtungKonfigurieren_Click);
            // 
            // TxtSLBlechAusAbmGruppenVcDatei
            // 
            this.TxtSLBlechAusAbmGruppenVcDatei.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.TxtSLBlechAusAbmGruppenVcDatei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtSLBlechAusAbmGruppenVcDatei.Location = new System.Drawing.Point(3, 4);
            this.TxtSLBlechAusAbmGruppenVcDatei.Name = "TxtSLBlechAusAbmGruppenVcDatei";
            this.TxtSLBlechAusAbmGruppenVcDatei.Size = new System.Drawing.Size(354, 15);
            this.TxtSLBlechAusAbmGruppenVcDatei.TabIndex = 0;
            // 
            // BedBlechAusAbmGruppenVcDatei
            // 
            this.BedBlechAusAbmGruppenVcDatei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BedBlechAusAbmGruppenVcDatei.BeforeTouchSize = new System.Drawing.Size(386, 23);
            this.BedBlechAusAbmGruppenVcDatei.Buttons.Add(this.BtnBlechAusAbmGruppenVcDatei);
            this.TlpLizenz.SetColumnSpan(this.BedBlechAusAbmGruppenVcDatei, 3);
            this.BedBlechAusAbmGruppenVcDatei.Controls.Add(this.BtnBlechAusAbmGruppenVcDatei);
            this.BedBlechAusAbmGruppenVcDatei.Controls.Add(this.TxtBlechAusAbmGruppenVcDatei);
            this.BedBlechAusAbmGruppenVcDatei.Location = new System.Drawing.Point(216, 0);
            this.BedBlechAusAbmGruppenVcDatei.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.BedBlechAusAbmGruppenVcDatei.Name = "BedBlechAusAbmGruppenVcDatei";
            this.BedBlechAusAbmGruppenVcDatei.Size = new System.Drawing.Size(386, 23);
            this.BedBlechAusAbmGruppenVcDatei.TabIndex = 17;
            this.BedBlechAusAbmGruppenVcDatei.TextBox = this.TxtBlechAusAbmGruppenVcDatei;
            // 
            // BtnBlechAusAbmGruppenVcDatei
            // 
            this.BtnBlechAusAbmGruppenVcDatei.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BtnBlechAusAbmGruppenVcDatei.BeforeTouchSize = new System.Drawing.Size(26, 19);
            this.BtnBlechAusAbmGruppenVcDatei.Image = null;
            this.BtnBlechAusAbmGruppenVcDatei.Name = "BtnBlechAusAbmGruppenVcDatei";
            this.BtnBlechAusAbmGruppenVcDatei.PreferredWidth = 26;
            this.BtnBlechAusAbmGruppenVcDatei.TabIndex = 1;
            this.BtnBlechAusAbmGruppenVcDatei.Text = "";
            this.BtnBlechAusAbmGruppenVcDatei.ThemeName = "";
            this.BtnBlechAusAbmGruppenVcDatei.Click += new System.EventHandler(this.BtnBlechAusrichtungKonfigurieren_Click);
            // 
            // TxtBlechAusAbmGruppenVcDatei
            // 
            this.TxtBlechAusAbmGruppenVcDatei.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.TxtBlechAusAbmGruppenVcDatei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtBlechAusAbmGruppenVcDatei.Location = new System.Drawing.Point(3, 4);
            this.TxtBlechAusAbmGruppenVcDatei.Name = "TxtBlechAusAbmGruppenVcDatei";
            this.TxtBlechAusAbmGruppenVcDatei.Size = new System.Drawing.Size(354, 15);
            this.TxtBlechAusAbmGruppenVcDatei.TabIndex = 0;
            // 
            // LblSLBlechAusAbmGruppenVcDatei
            // 
            this.LblSLBlechAusAbmGruppenVcDatei.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblSLBlechAusAbmGruppenVcDatei.AutoSize = true;
            this.LblSLBlechAusAbmGruppenVcDatei.Location = new System.Drawing.Point(23, 32);
            this.LblSLBlechAusAbmGruppenVcDatei.Margin = new System.Windows.Forms.Padding(3);
            this.LblSLBlechAusAbmGruppenVcDatei.Name = "LblSLBlechAusAbmGruppenVcDatei";
            this.LblSLBlechAusAbmGruppenVcDatei.Size = new System.Drawing.Size(133, 13);
            this.LblSLBlechAusAbmGruppenVcDatei.TabIndex = 1;
            this.LblSLBlechAusAbmGruppenVcDatei.Text = "";
            // 
            // LblBlechAusAbmGruppenVcDatei
            // 
            this.LblBlechAusAbmGruppenVcDatei.AutoSize = true;
            this.TlpLizenz.SetColumnSpan(this.LblBlechAusAbmGruppenVcDatei, 2);
            this.LblBlechAusAbmGruppenVcDatei.Location = new System.Drawing.Point(3, 3);
            this.LblBlechAusAbmGruppenVcDatei.Margin = new System.Windows.Forms.Padding(3);
            this.LblBlechAusAbmGruppenVcDatei.Name = "LblBlechAusAbmGruppenVcDatei";
            this.LblBlechAusAbmGruppenVcDatei.Size = new System.Drawing.Size(207, 13);
            this.LblBlechAusAbmGruppenVcDatei.TabIndex = 0;
            this.LblBlechAusAbmGruppenVcDatei.Text = "";
            // 
            // LblNummerung
            // 
            this.LblNummerung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblNummerung.AutoSize = true;
            this.LblNummerung.Location = new System.Drawing.Point(23, 58);
            this.LblNummerung.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.LblNummerung.Name = "LblNummerung";
            this.LblNummerung.Size = new System.Drawing.Size(139, 26);
            this.LblNummerung.TabIndex = 18;
            this.LblNummerung.Text = "";
            // 
            // TxtNummerung
            // 
            this.TxtNummerung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtNummerung.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.TlpLizenz.SetColumnSpan(this.TxtNummerung, 2);
            this.TxtNummerung.Enabled = false;
            this.TxtNummerung.Location = new System.Drawing.Point(216, 58);
            this.TxtNummerung.Name = "TxtNummerung";
            this.TxtNummerung.Size = new System.Drawing.Size(366, 22);
            this.TxtNummerung.TabIndex = 20;
            this.TxtNummerung.TextChanged += new System.EventHandler(this.TxtNummerung_TextChanged);
            this.TxtNummerung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNummerung_KeyDown);
            this.TxtNummerung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtNummerung_KeyUp);
            // 
            // NudVergabeId
            // 
            this.NudVergabeId.AccessibilityEnabled = true;
            this.NudVergabeId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NudVergabeId.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.NudVergabeId.DoubleValue = 1D;
            this.NudVergabeId.Enabled = false;
            this.NudVergabeId.Location = new System.Drawing.Point(216, 93);
            this.NudVergabeId.MinValue = 1D;
            this.NudVergabeId.Name = "NudVergabeId";
            this.NudVergabeId.NumberDecimalDigits = 0;
            this.NudVergabeId.NumberGroupSeparator = "";
            this.NudVergabeId.Size = new System.Drawing.Size(100, 22);
            this.NudVergabeId.TabIndex = 21;
            this.NudVergabeId.Text = "";
            // 
            // RbnServer
            // 
            this.RbnServer.AccessibilityEnabled = true;
            this.RbnServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbnServer.AutoSize = true;
            this.RbnServer.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.RbnServer.Checked = true;
            this.RbnServer.Location = new System.Drawing.Point(3, 31);
            this.RbnServer.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.RbnServer.Name = "RbnServer";
            this.RbnServer.Size = new System.Drawing.Size(17, 16);
            this.RbnServer.TabIndex = 23;
            this.RbnServer.CheckChanged += new System.EventHandler(this.BtnAktivieren_Click);
            // 
            // RbnLokal
            // 
            this.RbnLokal.AccessibilityEnabled = true;
            this.RbnLokal.AutoSize = true;
            this.RbnLokal.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.RbnLokal.Location = new System.Drawing.Point(3, 58);
            this.RbnLokal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.RbnLokal.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.RbnLokal.Name = "RbnLokal";
            this.RbnLokal.Size = new System.Drawing.Size(17, 16);
            this.RbnLokal.TabIndex = 23;
            this.RbnLokal.TabStop = false;
            // 
            // BtnVergeben
            // 
            this.BtnVergeben.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtnVergeben.Enabled = false;
            this.BtnVergeben.Font = new System.Drawing.Font("", 9F);
            this.BtnVergeben.Location = new System.Drawing.Point(322, 90);
            this.BtnVergeben.Name = "BtnVergeben";
            this.BtnVergeben.Size = new System.Drawing.Size(97, 28);
            this.BtnVergeben.TabIndex = 22;
            this.BtnVergeben.Text = "";
            this.BtnVergeben.Click += new System.EventHandler(this.BtnVergeben1_Click);
            // 
            // PcbxLicenseInfo
            // 
            this.PcbxLicenseInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PcbxLicenseInfo.Image = global::FendaDor.Properties.Resources.Rote_Kugel;
            this.PcbxLicenseInfo.Location = new System.Drawing.Point(585, 59);
            this.PcbxLicenseInfo.Margin = new System.Windows.Forms.Padding(0);
            this.PcbxLicenseInfo.Name = "PcbxLicenseInfo";
            this.PcbxLicenseInfo.Size = new System.Drawing.Size(20, 20);
            this.PcbxLicenseInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PcbxLicenseInfo.TabIndex = 24;
            this.PcbxLicenseInfo.TabStop = false;
            // 
            // FlpNeueLizenzDatei
            // 
            this.FlpNeueLizenzDatei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FlpNeueLizenzDatei.AutoSize = true;
            this.FlpNeueLizenzDatei.Controls.Add(this.LblNeueLizenzDatei);
            this.FlpNeueLizenzDatei.Controls.Add(this.UDNeueLizenzDateiVorhanden);
            this.FlpNeueLizenzDatei.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlpNeueLizenzDatei.Location = new System.Drawing.Point(20, 96);
            this.FlpNeueLizenzDatei.Margin = new System.Windows.Forms.Padding(0);
            this.FlpNeueLizenzDatei.Name = "FlpNeueLizenzDatei";
            this.FlpNeueLizenzDatei.Size = new System.Drawing.Size(193, 16);
            this.FlpNeueLizenzDatei.TabIndex = 25;
            // 
            // LblNeueLizenzDatei
            // 
            this.LblNeueLizenzDatei.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblNeueLizenzDatei.AutoSize = true;
            this.LblNeueLizenzDatei.Location = new System.Drawing.Point(115, 1);
            this.LblNeueLizenzDatei.Name = "LblNeueLizenzDatei";
            this.LblNeueLizenzDatei.Size = new System.Drawing.Size(75, 13);
            this.LblNeueLizenzDatei.TabIndex = 19;
            this.LblNeueLizenzDatei.Text = "";
            // 
            // UDNeueLizenzDateiVorhanden
            // 
            this.UDNeueLizenzDateiVorhanden.AccessibilityEnabled = true;
            this.UDNeueLizenzDateiVorhanden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UDNeueLizenzDateiVorhanden.AutoSize = true;
            this.UDNeueLizenzDateiVorhanden.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.UDNeueLizenzDateiVorhanden.Location = new System.Drawing.Point(95, 0);
            this.UDNeueLizenzDateiVorhanden.Margin = new System.Windows.Forms.Padding(0);
            this.UDNeueLizenzDateiVorhanden.Name = "UDNeueLizenzDateiVorhanden";
            this.UDNeueLizenzDateiVorhanden.Size = new System.Drawing.Size(17, 16);
            this.UDNeueLizenzDateiVorhanden.TabIndex = 20;
            this.UDNeueLizenzDateiVorhanden.CheckedChanged += new System.EventHandler(this.BtnAktualisieren_Click);
            // 
            // ChkLizenzOption3
            // 
            this.ChkLizenzOption3.AccessibilityEnabled = true;
            this.ChkLizenzOption3.BeforeTouchSize = new System.Drawing.Size(454, 19);
            this.ChkLizenzOption3.Location = new System.Drawing.Point(3, 25);
            this.ChkLizenzOption3.Name = "ChkLizenzOption3";
            this.ChkLizenzOption3.Size = new System.Drawing.Size(454, 19);
            this.ChkLizenzOption3.TabIndex = 1;
            this.ChkLizenzOption3.Text = "";
            // 
            // ChkMitAus
            // 
            this.ChkMitAus.AccessibilityEnabled = true;
            this.ChkMitAus.BeforeTouchSize = new System.Drawing.Size(443, 19);
            this.ChkMitAus.Location = new System.Drawing.Point(3, 0);
            this.ChkMitAus.Name = "ChkMitAus";
            this.ChkMitAus.Size = new System.Drawing.Size(443, 19);
            this.ChkMitAus.TabIndex = 0;
            this.ChkMitAus.Text = "";
            this.ChkMitAus.CheckStateChanged += new System.EventHandler(this.ChkMitAus_CheckedChanged);
            // 
            // PcbxSpeichern
            // 
            this.PcbxSpeichern.Image = global::FendaDor.Properties.Resources.Speichern_Gruen32;
            this.PcbxSpeichern.Location = new System.Drawing.Point(449, 3);
            this.PcbxSpeichern.Name = "PcbxSpeichern";
            this.PcbxSpeichern.Size = new System.Drawing.Size(32, 32);
            this.PcbxSpeichern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PcbxSpeichern.TabIndex = 95;
            this.PcbxSpeichern.TabStop = false;
            this.PcbxSpeichern.Visible = false;
            // 
            // ToggleBtnHWS
            // 
            activeStateCollection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            activeStateCollection1.BorderColor = System.Drawing.Color.Green;
            activeStateCollection1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            activeStateCollection1.HoverColor = System.Drawing.Color.Green;
            activeStateCollection1.Text = "";
            this.ToggleBtnHWS.ActiveState = activeStateCollection1;
            this.ToggleBtnHWS.Font = new System.Drawing.Font("", 9F);
            this.ToggleBtnHWS.ForeColor = System.Drawing.Color.Black;
            inactiveStateCollection1.BackColor = System.Drawing.Color.Snow;
            inactiveStateCollection1.BorderColor = System.Drawing.Color.Brown;
            inactiveStateCollection1.ForeColor = System.Drawing.Color.Gray;
            inactiveStateCollection1.HoverColor = System.Drawing.Color.White;
            inactiveStateCollection1.Text = "";
            this.ToggleBtnHWS.InactiveState = inactiveStateCollection1;
            this.ToggleBtnHWS.Location = new System.Drawing.Point(3, 55);
            this.ToggleBtnHWS.MinimumSize = new System.Drawing.Size(52, 20);
            this.ToggleBtnHWS.Name = "ToggleBtnHWS";
            this.ToggleBtnHWS.Size = new System.Drawing.Size(52, 32);
            sliderCollection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            sliderCollection1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            sliderCollection1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            sliderCollection1.InactiveBackColor = System.Drawing.Color.DimGray;
            sliderCollection1.InactiveHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.ToggleBtnHWS.Slider = sliderCollection1;
            this.ToggleBtnHWS.TabIndex = 0;
            this.ToggleBtnHWS.Text = "";
            this.ToggleBtnHWS.ThemeName = "";
            this.ToggleBtnHWS.VisualStyle = Syncfusion.Windows.Forms.Tools.ToggleButtonStyle.Office2016Colorful;
            this.ToggleBtnHWS.ToggleStateChanged += new Syncfusion.Windows.Forms.Tools.ToggleStateChangedEventHandler(this.ToggleBtnHWS_ToggleStateChanged);
            // 
            // TlpMain
            // 
            this.TlpMain.ColumnCount = 1;
            this.TlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpMain.Controls.Add(this.LblHeaderAllgemein, 0, 0);
            this.TlpMain.Controls.Add(this.ToggleBtnHWS, 0, 1);
            this.TlpMain.Controls.Add(this.PnlMachBearb, 0, 17);
            this.TlpMain.Controls.Add(this.LblHeaderSpeichern, 0, 2);
            this.TlpMain.Controls.Add(this.ChkSpeichernOption, 0, 3);
            this.TlpMain.Controls.Add(this.PnlZeichnung, 0, 15);
            this.TlpMain.Controls.Add(this.LblHeaderEinheiten, 0, 4);
            this.TlpMain.Controls.Add(this.LblHeaderZeichnung, 0, 14);
            this.TlpMain.Controls.Add(this.FlpEinheiten, 0, 5);
            this.TlpMain.Controls.Add(this.PnlBaugruppe, 0, 13);
            this.TlpMain.Controls.Add(this.ChkBauteilOption, 0, 6);
            this.TlpMain.Controls.Add(this.LblHeaderBaugruppe, 0, 12);
            this.TlpMain.Controls.Add(this.PnlBauteil, 0, 11);
            this.TlpMain.Controls.Add(this.FlpBohrungen, 0, 7);
            this.TlpMain.Controls.Add(this.ChkMindestMaterialdicke, 0, 8);
            this.TlpMain.Controls.Add(this.LblHeaderBauteil, 0, 10);
            this.TlpMain.Controls.Add(this.FlpMindestMaterialdicke, 0, 9);
            this.TlpMain.Controls.Add(this.LblHeaderLizenz, 0, 16);
            this.TlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpMain.Location = new System.Drawing.Point(0, 0);
            this.TlpMain.Name = "TlpMain";
            this.TlpMain.RowCount = 18;
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpMain.Size = new System.Drawing.Size(617, 1470);
            this.TlpMain.TabIndex = 96;
            // 
            // BeimSpeichern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.TlpMain);
            this.Controls.Add(this.PcbxSpeichern);
            this.Controls.Add(this.ChkUnsichtbar);
            this.Name = "BeimSpeichern";
            this.Size = new System.Drawing.Size(617, 1470);
            this.Load += new System.EventHandler(this.BeimSpeichern_Load);
            this.VisibleChanged += new System.EventHandler(this.BeimSpeichern_VisibleChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BeimSpeichern_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.ChkSpeichernOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnsichtbar)).EndInit();
            this.FlpEinheiten.ResumeLayout(false);
            this.FlpEinheiten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilOption)).EndInit();
            this.FlpBohrungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungenLinienMitSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungLiniendurchmesserAuswerten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungLiniendurchmesserFest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnBohrungenSymbole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMindestMaterialdicke)).EndInit();
            this.FlpMindestMaterialdicke.ResumeLayout(false);
            this.FlpMindestMaterialdicke.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudMindestMaterialdicke)).EndInit();
            this.PnlBauteil.ResumeLayout(false);
            this.FlpBohrungsFarben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkBohrungsFarben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilZusatz)).EndInit();
            this.FlpBauteilFormate.ResumeLayout(false);
            this.FlpBauteilFormate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilFormat5)).EndInit();
            this.FlpMachLaserSchneidparameter.ResumeLayout(false);
            this.FlpMachLaserSchneidparameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMachLaserSchneidparameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMachLaserSchneidparameter)).EndInit();
            this.FlpAbmasse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkAbmasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBauteilAktiv)).EndInit();
            this.PnlBaugruppe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeHinweis)).EndInit();
            this.FlpBaugruppeFormate.ResumeLayout(false);
            this.FlpBaugruppeFormate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeFormat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeFormat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeFormat3)).EndInit();
            this.FlpBKRechnung.ResumeLayout(false);
            this.FlpBKRechnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBKRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCalcOGKZNeu)).EndInit();
            this.FlpAbmWerkzeuge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkAbmWerkzeuge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaugruppeAktiv)).EndInit();
            this.PnlZeichnung.ResumeLayout(false);
            this.PnlZeichnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungFormat5)).EndInit();
            this.FlpZeichnungOptionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungUnteroption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungUnteroption2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungEinstellung3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungEinstellung2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeichnungEinstellung1)).EndInit();
            this.PnlMachBearb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkLizenzOption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLizenzOption2)).EndInit();
            this.TlpLizenz.ResumeLayout(false);
            this.TlpLizenz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BedSLBlechAusAbmGruppenVcDatei)).EndInit();
            this.BedSLBlechAusAbmGruppenVcDatei.ResumeLayout(false);
            this.BedSLBlechAusAbmGruppenVcDatei.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSLBlechAusAbmGruppenVcDatei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BedBlechAusAbmGruppenVcDatei)).EndInit();
            this.BedBlechAusAbmGruppenVcDatei.ResumeLayout(false);
            this.BedBlechAusAbmGruppenVcDatei.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBlechAusAbmGruppenVcDatei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNummerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudVergabeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbnLokal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcbxLicenseInfo)).EndInit();
            this.FlpNeueLizenzDatei.ResumeLayout(false);
            this.FlpNeueLizenzDatei.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDNeueLizenzDateiVorhanden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLizenzOption3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMitAus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcbxSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleBtnHWS)).EndInit();
            this.TlpMain.ResumeLayout(false);
            this.TlpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonTools.CustomControls.LabelH1 LblHeaderAllgemein;
        private CommonTools.CustomControls.LabelH1 LblHeaderSpeichern;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkSpeichernOption;
        private CommonTools.CustomControls.LabelH1 LblHeaderEinheiten;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkUnsichtbar;
        private System.Windows.Forms.FlowLayoutPanel FlpEinheiten;
        private System.Windows.Forms.Label LblEinheiten;
        private System.Windows.Forms.ComboBox CbxEinheiten;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilOption;
        private System.Windows.Forms.FlowLayoutPanel FlpBohrungen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv RbnBohrungenLinienMitSymbol;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv RbnBohrungLiniendurchmesserAuswerten;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv RbnBohrungLiniendurchmesserFest;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv RbnBohrungenSymbole;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkMindestMaterialdicke;
        private System.Windows.Forms.FlowLayoutPanel FlpMindestMaterialdicke;
        private System.Windows.Forms.Label LblMindestMaterialdicke;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt NudMindestMaterialdicke;
        private System.Windows.Forms.Label LblMindestMaterialdickeEinheit;
        private CommonTools.CustomControls.LabelH1 LblHeaderBauteil;
        private System.Windows.Forms.Panel PnlBauteil;
        private System.Windows.Forms.FlowLayoutPanel FlpAbmasse;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkAbmasse;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilAktiv;
        private System.Windows.Forms.FlowLayoutPanel FlpBohrungsFarben;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBohrungsFarben;
        private Syncfusion.WinForms.Controls.SfButton BtnAbmBohrungenVerwaltenFarben;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilZusatz;
        private System.Windows.Forms.FlowLayoutPanel FlpBauteilFormate;
        private System.Windows.Forms.Label LblBauteilFormate;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilFormat1;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilFormat2;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilFormat3;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilFormat4;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBauteilFormat5;
        private System.Windows.Forms.FlowLayoutPanel FlpMachLaserSchneidparameter;
        private System.Windows.Forms.Label LblMachLaserSchneidparameter;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TxtMachLaserSchneidparameter;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkMachLaserSchneidparameter;
        private Syncfusion.WinForms.Controls.SfButton BtnAbmasseKonfigurieren;
        private CommonTools.CustomControls.LabelH1 LblHeaderBaugruppe;
        private System.Windows.Forms.Panel PnlBaugruppe;
        private System.Windows.Forms.FlowLayoutPanel FlpBaugruppeFormate;
        private System.Windows.Forms.Label LblBaugruppeFormate;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBaugruppeFormat1;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBaugruppeFormat2;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBaugruppeFormat3;
        private System.Windows.Forms.FlowLayoutPanel FlpBKRechnung;
        private System.Windows.Forms.Label LblBKRechnung;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TxtBKRechnung;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkCalcOGKZNeu;
        private System.Windows.Forms.FlowLayoutPanel FlpAbmWerkzeuge;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkAbmWerkzeuge;
        private Syncfusion.WinForms.Controls.SfButton BtnAbmWerkzeugeKonfigurieren;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBaugruppeAktiv;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkBaugruppeHinweis;
        private CommonTools.CustomControls.LabelH1 LblHeaderZeichnung;
        private System.Windows.Forms.Panel PnlZeichnung;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungFormat1;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungFormat2;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungFormat3;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungFormat4;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungFormat5;
        private System.Windows.Forms.FlowLayoutPanel FlpZeichnungOptionen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungOption;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungUnteroption1;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungUnteroption2;
        private System.Windows.Forms.Label LblZeichnungFormate;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungEinstellung3;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungEinstellung2;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkZeichnungEinstellung1;
        private CommonTools.CustomControls.LabelH1 LblHeaderLizenz;
        private System.Windows.Forms.Panel PnlMachBearb;
        private System.Windows.Forms.TableLayoutPanel TlpLizenz;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit BedSLBlechAusAbmGruppenVcDatei;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton BtnSLBlechAusAbmGruppenVcDatei;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TxtSLBlechAusAbmGruppenVcDatei;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit BedBlechAusAbmGruppenVcDatei;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton BtnBlechAusAbmGruppenVcDatei;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TxtBlechAusAbmGruppenVcDatei;
        private System.Windows.Forms.Label LblSLBlechAusAbmGruppenVcDatei;
        private System.Windows.Forms.Label LblBlechAusAbmGruppenVcDatei;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkLizenzOption3;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkMitAus;
        private System.Windows.Forms.PictureBox PcbxSpeichern;
        private Syncfusion.Windows.Forms.Tools.ToggleButton ToggleBtnHWS;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkLizenzOption2;
        private System.Windows.Forms.Label LblNummerung;
        private System.Windows.Forms.Label LblNeueLizenzDatei;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TxtNummerung;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox NudVergabeId;
        private Syncfusion.WinForms.Controls.SfButton BtnVergeben;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv RbnServer;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv RbnLokal;
        private System.Windows.Forms.PictureBox PcbxLicenseInfo;
        private System.Windows.Forms.FlowLayoutPanel FlpNeueLizenzDatei;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv UDNeueLizenzDateiVorhanden;
        private System.Windows.Forms.TableLayoutPanel TlpMain;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ChkLizenzOption1;
    }
}
