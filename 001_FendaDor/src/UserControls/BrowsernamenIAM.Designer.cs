using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
  public partial class BrowsernamenIAM : ConfigurationBaseControl
  {
    private System.ComponentModel.IContainer components;
    private CommonTools.CustomControls.LabelH1 labelH1AllgemeineAngaben;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdv_AktuellerNutzer;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdv_Koordinaten;
    private CommonTools.CustomControls.LabelH1 labelH1__Variante1;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdv_Variante1;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdv_Abschnitte;
    private System.Windows.Forms.PictureBox pictureBox_Variante1;
    private CommonTools.CustomControls.LabelH1 labelH1__Variante2;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdv_Variante2;
    private CommonTools.CustomControls.LabelH1 labelH1ReihenfolgeInElement;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv_Input;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv_AktRolle;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv_GeneratorErzeugt;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv_NeueVariante2;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv_Abschn_aktMitglied;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv_StuecklistenAttrib;
    private System.Windows.Forms.PictureBox pictureBox_Attribute;
    private System.Windows.Forms.ComboBox comboBox_Pos;
    private System.Windows.Forms.ComboBox comboBox_Datum;
    private System.Windows.Forms.ComboBox comboBox_BasisName;
    private System.Windows.Forms.Label label_AttPosition;
    private System.Windows.Forms.Label label_Datum;
    private System.Windows.Forms.Label label_Basisname;
    private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExt_Name;
    private System.Windows.Forms.FlowLayoutPanel flpTrenn1;
    private System.Windows.Forms.FlowLayoutPanel flpTrenn2;
    private System.Windows.Forms.Label label1;
    private Syncfusion.Windows.Forms.Tools.TextBoxExt tbTrenn1;
    public System.Windows.Forms.Label lblVorgabeTrennz;
    private CommonTools.CustomControls.LabelH1 labelH1_Kopf;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBox_InfoStoreEinfuegen;
    private System.Windows.Forms.FlowLayoutPanel flPanelStrategie;
    private System.Windows.Forms.Label label2;
    private Syncfusion.Windows.Forms.Tools.TextBoxExt tbStrActInfostore;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelH1AllgemeineAngaben = new CommonTools.CustomControls.LabelH1();
      this.checkBoxAdv_AktuellerNutzer = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
      this.checkBoxAdv_Koordinaten = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
      this.labelH1__Variante1 = new CommonTools.CustomControls.LabelH1();
      this.checkBoxAdv_Variante1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
      this.checkBoxAdv_Abschnitte = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
      this.labelH1__Variante2 = new CommonTools.CustomControls.LabelH1();
      this.checkBoxAdv_Variante2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
      this.labelH1ReihenfolgeInElement = new CommonTools.CustomControls.LabelH1();
      this.radioButtonAdv_Input = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
      this.radioButtonAdv_AktRolle = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
      this.radioButtonAdv_GeneratorErzeugt = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
      this.radioButtonAdv_NeueVariante2 = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
      this.radioButtonAdv_Abschn_aktMitglied = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
      this.radioButtonAdv_StuecklistenAttrib = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
      this.comboBox_Pos = new System.Windows.Forms.ComboBox();
      this.comboBox_Datum = new System.Windows.Forms.ComboBox();
      this.comboBox_BasisName = new System.Windows.Forms.ComboBox();
      this.label_AttPosition = new System.Windows.Forms.Label();
      this.label_Datum = new System.Windows.Forms.Label();
      this.label_Basisname = new System.Windows.Forms.Label();
      this.textBoxExt_Name = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
      this.flpTrenn1 = new System.Windows.Forms.FlowLayoutPanel();
      this.flpTrenn2 = new System.Windows.Forms.FlowLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.tbTrenn1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
      this.lblVorgabeTrennz = new System.Windows.Forms.Label();
      this.labelH1_Kopf = new CommonTools.CustomControls.LabelH1();
      this.checkBox_InfoStoreEinfuegen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
      this.flPanelStrategie = new System.Windows.Forms.FlowLayoutPanel();
      this.label2 = new System.Windows.Forms.Label();
      this.tbStrActInfostore = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
      this.pictureBox_Attribute = new System.Windows.Forms.PictureBox();
      this.pictureBox_Variante1 = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_AktuellerNutzer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Koordinaten)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Variante1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Abschnitte)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Variante2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_Input)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_AktRolle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_GeneratorErzeugt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_NeueVariante2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_Abschn_aktMitglied)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_StuecklistenAttrib)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxExt_Name)).BeginInit();
      this.flpTrenn1.SuspendLayout();
      this.flpTrenn2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbTrenn1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBox_InfoStoreEinfuegen)).BeginInit();
      this.flPanelStrategie.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbStrActInfostore)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Attribute)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Variante1)).BeginInit();
      this.SuspendLayout();
      // 
      // labelH1AllgemeineAngaben
      // 
      this.labelH1AllgemeineAngaben.AutoSize = true;
      this.labelH1AllgemeineAngaben.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.labelH1AllgemeineAngaben.HeaderText = "Stücklisteneinträge";
      this.labelH1AllgemeineAngaben.Image = null;
      this.labelH1AllgemeineAngaben.Location = new System.Drawing.Point(3, 3);
      this.labelH1AllgemeineAngaben.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.labelH1AllgemeineAngaben.Name = "labelH1AllgemeineAngaben";
      this.labelH1AllgemeineAngaben.Size = new System.Drawing.Size(197, 46);
      this.labelH1AllgemeineAngaben.TabIndex = 1;
      // 
      // checkBoxAdv_AktuellerNutzer
      // 
      this.checkBoxAdv_AktuellerNutzer.AccessibilityEnabled = true;
      this.checkBoxAdv_AktuellerNutzer.AutoSize = true;
      this.checkBoxAdv_AktuellerNutzer.BeforeTouchSize = new System.Drawing.Size(320, 19);
      this.checkBoxAdv_AktuellerNutzer.Location = new System.Drawing.Point(3, 52);
      this.checkBoxAdv_AktuellerNutzer.Name = "checkBoxAdv_AktuellerNutzer";
      this.checkBoxAdv_AktuellerNutzer.Size = new System.Drawing.Size(320, 19);
      this.checkBoxAdv_AktuellerNutzer.TabIndex = 2;
      this.checkBoxAdv_AktuellerNutzer.Text = "Browsernamen bei jedem Fertigstellen des Bauteils erzeugen";
      // 
      // checkBoxAdv_Koordinaten
      // 
      this.checkBoxAdv_Koordinaten.AccessibilityEnabled = true;
      this.checkBoxAdv_Koordinaten.AutoSize = true;
      this.checkBoxAdv_Koordinaten.BeforeTouchSize = new System.Drawing.Size(330, 19);
      this.checkBoxAdv_Koordinaten.Location = new System.Drawing.Point(3, 74);
      this.checkBoxAdv_Koordinaten.Name = "checkBoxAdv_Koordinaten";
      this.checkBoxAdv_Koordinaten.Size = new System.Drawing.Size(330, 19);
      this.checkBoxAdv_Koordinaten.TabIndex = 2;
      this.checkBoxAdv_Koordinaten.Text = "virtuelle Komponenten als Koordinatensystem zulassen";
      // 
      // labelH1__Variante1
      // 
      this.labelH1__Variante1.AutoSize = true;
      this.labelH1__Variante1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.labelH1__Variante1.HeaderText = "Menüname aus Stücklisteneintrag";
      this.labelH1__Variante1.Image = null;
      this.labelH1__Variante1.Location = new System.Drawing.Point(3, 96);
      this.labelH1__Variante1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.labelH1__Variante1.Name = "labelH1__Variante1";
      this.labelH1__Variante1.Size = new System.Drawing.Size(353, 46);
      this.labelH1__Variante1.TabIndex = 3;
      // 
      // checkBoxAdv_Variante1
      // 
      this.checkBoxAdv_Variante1.AccessibilityEnabled = true;
      this.checkBoxAdv_Variante1.AutoSize = true;
      this.checkBoxAdv_Variante1.BeforeTouchSize = new System.Drawing.Size(152, 19);
      this.checkBoxAdv_Variante1.Location = new System.Drawing.Point(3, 145);
      this.checkBoxAdv_Variante1.Name = "checkBoxAdv_Variante1";
      this.checkBoxAdv_Variante1.Size = new System.Drawing.Size(152, 19);
      this.checkBoxAdv_Variante1.TabIndex = 4;
      this.checkBoxAdv_Variante1.Text = "Variante1 immer erzeugen";
      // 
      // checkBoxAdv_Abschnitte
      // 
      this.checkBoxAdv_Abschnitte.AccessibilityEnabled = true;
      this.checkBoxAdv_Abschnitte.AutoSize = true;
      this.checkBoxAdv_Abschnitte.BeforeTouchSize = new System.Drawing.Size(252, 19);
      this.checkBoxAdv_Abschnitte.Location = new System.Drawing.Point(3, 167);
      this.checkBoxAdv_Abschnitte.Name = "checkBoxAdv_Abschnitte";
      this.checkBoxAdv_Abschnitte.Size = new System.Drawing.Size(252, 19);
      this.checkBoxAdv_Abschnitte.TabIndex = 4;
      this.checkBoxAdv_Abschnitte.Text = "Abschnitte separat erzeugen";
      // 
      // labelH1__Variante2
      // 
      this.labelH1__Variante2.AutoSize = true;
      this.labelH1__Variante2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.labelH1__Variante2.HeaderText = "IT_BrowserName";
      this.labelH1__Variante2.Image = null;
      this.labelH1__Variante2.Location = new System.Drawing.Point(3, 238);
      this.labelH1__Variante2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.labelH1__Variante2.Name = "labelH1__Variante2";
      this.labelH1__Variante2.Size = new System.Drawing.Size(216, 46);
      this.labelH1__Variante2.TabIndex = 6;
      // 
      // checkBoxAdv_Variante2
      // 
      this.checkBoxAdv_Variante2.AccessibilityEnabled = true;
      this.checkBoxAdv_Variante2.AutoSize = true;
      this.checkBoxAdv_Variante2.BeforeTouchSize = new System.Drawing.Size(164, 19);
      this.checkBoxAdv_Variante2.Location = new System.Drawing.Point(7, 287);
      this.checkBoxAdv_Variante2.Name = "checkBoxAdv_Variante2";
      this.checkBoxAdv_Variante2.Size = new System.Drawing.Size(164, 19);
      this.checkBoxAdv_Variante2.TabIndex = 4;
      this.checkBoxAdv_Variante2.Text = "zusätzlich Variante2 immer erzeugen";
      // 
      // labelH1ReihenfolgeInElement
      // 
      this.labelH1ReihenfolgeInElement.AutoSize = true;
      this.labelH1ReihenfolgeInElement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.labelH1ReihenfolgeInElement.HeaderText = "In Element gesichert:";
      this.labelH1ReihenfolgeInElement.Image = null;
      this.labelH1ReihenfolgeInElement.Location = new System.Drawing.Point(3, 309);
      this.labelH1ReihenfolgeInElement.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.labelH1ReihenfolgeInElement.Name = "labelH1ReihenfolgeInElement";
      this.labelH1ReihenfolgeInElement.Size = new System.Drawing.Size(258, 46);
      this.labelH1ReihenfolgeInElement.TabIndex = 7;
      // 
      // radioButtonAdv_Input
      // 
      this.radioButtonAdv_Input.AccessibilityEnabled = true;
      this.radioButtonAdv_Input.AutoSize = true;
      this.radioButtonAdv_Input.BeforeTouchSize = new System.Drawing.Size(115, 19);
      this.radioButtonAdv_Input.Location = new System.Drawing.Point(4, 359);
      this.radioButtonAdv_Input.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
      this.radioButtonAdv_Input.Name = "radioButtonAdv_Input";
      this.radioButtonAdv_Input.Size = new System.Drawing.Size(115, 19);
      this.radioButtonAdv_Input.TabIndex = 8;
      this.radioButtonAdv_Input.Text = "Input/Expliziter Name";
      // 
      // radioButtonAdv_AktRolle
      // 
      this.radioButtonAdv_AktRolle.AccessibilityEnabled = true;
      this.radioButtonAdv_AktRolle.AutoSize = true;
      this.radioButtonAdv_AktRolle.BeforeTouchSize = new System.Drawing.Size(74, 19);
      this.radioButtonAdv_AktRolle.Location = new System.Drawing.Point(4, 381);
      this.radioButtonAdv_AktRolle.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
      this.radioButtonAdv_AktRolle.Name = "radioButtonAdv_AktRolle";
      this.radioButtonAdv_AktRolle.Size = new System.Drawing.Size(74, 19);
      this.radioButtonAdv_AktRolle.TabIndex = 8;
      this.radioButtonAdv_AktRolle.Text = "Aktuelle Rolle";
      // 
      // radioButtonAdv_GeneratorErzeugt
      // 
      this.radioButtonAdv_GeneratorErzeugt.AccessibilityEnabled = true;
      this.radioButtonAdv_GeneratorErzeugt.AutoSize = true;
      this.radioButtonAdv_GeneratorErzeugt.BeforeTouchSize = new System.Drawing.Size(84, 19);
      this.radioButtonAdv_GeneratorErzeugt.Location = new System.Drawing.Point(4, 403);
      this.radioButtonAdv_GeneratorErzeugt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
      this.radioButtonAdv_GeneratorErzeugt.Name = "radioButtonAdv_GeneratorErzeugt";
      this.radioButtonAdv_GeneratorErzeugt.Size = new System.Drawing.Size(84, 19);
      this.radioButtonAdv_GeneratorErzeugt.TabIndex = 8;
      this.radioButtonAdv_GeneratorErzeugt.Text = "Generator";
      // 
      // radioButtonAdv_NeueVariante2
      // 
      this.radioButtonAdv_NeueVariante2.AccessibilityEnabled = true;
      this.radioButtonAdv_NeueVariante2.AutoSize = true;
      this.radioButtonAdv_NeueVariante2.BeforeTouchSize = new System.Drawing.Size(187, 19);
      this.radioButtonAdv_NeueVariante2.Location = new System.Drawing.Point(4, 425);
      this.radioButtonAdv_NeueVariante2.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
      this.radioButtonAdv_NeueVariante2.Name = "radioButtonAdv_NeueVariante2";
      this.radioButtonAdv_NeueVariante2.Size = new System.Drawing.Size(187, 19);
      this.radioButtonAdv_NeueVariante2.TabIndex = 8;
      this.radioButtonAdv_NeueVariante2.Text = "Input/Neue Variante 2";
      this.radioButtonAdv_NeueVariante2.CheckChanged += new System.EventHandler(this.radioButtonAdv_NeueVariante2_CheckChanged);
      // 
      // radioButtonAdv_Abschn_aktMitglied
      // 
      this.radioButtonAdv_Abschn_aktMitglied.AccessibilityEnabled = true;
      this.radioButtonAdv_Abschn_aktMitglied.AutoSize = true;
      this.radioButtonAdv_Abschn_aktMitglied.BeforeTouchSize = new System.Drawing.Size(136, 19);
      this.radioButtonAdv_Abschn_aktMitglied.Location = new System.Drawing.Point(172, 359);
      this.radioButtonAdv_Abschn_aktMitglied.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
      this.radioButtonAdv_Abschn_aktMitglied.Name = "radioButtonAdv_Abschn_aktMitglied";
      this.radioButtonAdv_Abschn_aktMitglied.Size = new System.Drawing.Size(136, 19);
      this.radioButtonAdv_Abschn_aktMitglied.TabIndex = 8;
      this.radioButtonAdv_Abschn_aktMitglied.Text = "Aktuelles Mitglied";
      // 
      // radioButtonAdv_StuecklistenAttrib
      // 
      this.radioButtonAdv_StuecklistenAttrib.AccessibilityEnabled = true;
      this.radioButtonAdv_StuecklistenAttrib.AutoSize = true;
      this.radioButtonAdv_StuecklistenAttrib.BeforeTouchSize = new System.Drawing.Size(96, 19);
      this.radioButtonAdv_StuecklistenAttrib.Location = new System.Drawing.Point(172, 381);
      this.radioButtonAdv_StuecklistenAttrib.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
      this.radioButtonAdv_StuecklistenAttrib.Name = "radioButtonAdv_StuecklistenAttrib";
      this.radioButtonAdv_StuecklistenAttrib.Size = new System.Drawing.Size(96, 19);
      this.radioButtonAdv_StuecklistenAttrib.TabIndex = 8;
      this.radioButtonAdv_StuecklistenAttrib.Text = "Stücklistenattr";
      // 
      // comboBox_Pos
      // 
      this.comboBox_Pos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_Pos.FormattingEnabled = true;
      this.comboBox_Pos.Items.AddRange(new object[] {
            ""});
      this.comboBox_Pos.Location = new System.Drawing.Point(489, 447);
      this.comboBox_Pos.Name = "comboBox_Pos";
      this.comboBox_Pos.Size = new System.Drawing.Size(185, 21);
      this.comboBox_Pos.TabIndex = 24;
      this.comboBox_Pos.SelectedIndexChanged += new System.EventHandler(this.comboBox_Pos_SelectedIndexChanged);
      // 
      // comboBox_Datum
      // 
      this.comboBox_Datum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_Datum.FormattingEnabled = true;
      this.comboBox_Datum.Location = new System.Drawing.Point(256, 447);
      this.comboBox_Datum.Name = "comboBox_Datum";
      this.comboBox_Datum.Size = new System.Drawing.Size(185, 21);
      this.comboBox_Datum.TabIndex = 22;
      this.comboBox_Datum.SelectedIndexChanged += new System.EventHandler(this.comboBox_Datum_SelectedIndexChanged);
      // 
      // comboBox_BasisName
      // 
      this.comboBox_BasisName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_BasisName.FormattingEnabled = true;
      this.comboBox_BasisName.Location = new System.Drawing.Point(23, 447);
      this.comboBox_BasisName.Name = "comboBox_BasisName";
      this.comboBox_BasisName.Size = new System.Drawing.Size(185, 21);
      this.comboBox_BasisName.TabIndex = 20;
      this.comboBox_BasisName.SelectedIndexChanged += new System.EventHandler(this.comboBox_BasisName_SelectedIndexChanged);
      // 
      // label_AttPosition
      // 
      this.label_AttPosition.AutoSize = true;
      this.label_AttPosition.Location = new System.Drawing.Point(451, 451);
      this.label_AttPosition.Name = "label_AttPosition";
      this.label_AttPosition.Size = new System.Drawing.Size(28, 13);
      this.label_AttPosition.TabIndex = 23;
      this.label_AttPosition.Text = "leer:";
      this.label_AttPosition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label_Datum
      // 
      this.label_Datum.AutoSize = true;
      this.label_Datum.Location = new System.Drawing.Point(218, 451);
      this.label_Datum.Name = "label_Datum";
      this.label_Datum.Size = new System.Drawing.Size(28, 13);
      this.label_Datum.TabIndex = 21;
      this.label_Datum.Text = "leer:";
      this.label_Datum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label_Basisname
      // 
      this.label_Basisname.AutoSize = true;
      this.label_Basisname.Location = new System.Drawing.Point(0, 6);
      this.label_Basisname.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.label_Basisname.Name = "label_Basisname";
      this.label_Basisname.Size = new System.Drawing.Size(78, 13);
      this.label_Basisname.TabIndex = 25;
      this.label_Basisname.Text = "Name:";
      // 
      // textBoxExt_Name
      // 
      this.textBoxExt_Name.BeforeTouchSize = new System.Drawing.Size(63, 22);
      this.textBoxExt_Name.Location = new System.Drawing.Point(84, 3);
      this.textBoxExt_Name.Name = "textBoxExt_Name";
      this.textBoxExt_Name.Size = new System.Drawing.Size(63, 22);
      this.textBoxExt_Name.TabIndex = 26;
      this.textBoxExt_Name.Text = "leer:";
      this.textBoxExt_Name.TextChanged += new System.EventHandler(this.TextBoxExt_Name_TextChanged);
      // 
      // flpTrenn1
      // 
      this.flpTrenn1.Controls.Add(this.label_Basisname);
      this.flpTrenn1.Controls.Add(this.textBoxExt_Name);
      this.flpTrenn1.Location = new System.Drawing.Point(23, 474);
      this.flpTrenn1.Name = "flpTrenn1";
      this.flpTrenn1.Size = new System.Drawing.Size(332, 29);
      this.flpTrenn1.TabIndex = 27;
      // 
      // flpTrenn2
      // 
      this.flpTrenn2.Controls.Add(this.label1);
      this.flpTrenn2.Controls.Add(this.tbTrenn1);
      this.flpTrenn2.Location = new System.Drawing.Point(4, 509);
      this.flpTrenn2.Name = "flpTrenn2";
      this.flpTrenn2.Size = new System.Drawing.Size(332, 29);
      this.flpTrenn2.TabIndex = 27;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(0, 6);
      this.label1.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(155, 13);
      this.label1.TabIndex = 25;
      this.label1.Text = "Trennzeichen1";
      // 
      // tbTrenn1
      // 
      this.tbTrenn1.BeforeTouchSize = new System.Drawing.Size(63, 22);
      this.tbTrenn1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold);
      this.tbTrenn1.Location = new System.Drawing.Point(161, 3);
      this.tbTrenn1.Name = "tbTrenn1";
      this.tbTrenn1.Size = new System.Drawing.Size(63, 21);
      this.tbTrenn1.TabIndex = 26;
      this.tbTrenn1.Text = "Trenn1";
      // 
      // lblVorgabeTrennz
      // 
      this.lblVorgabeTrennz.AutoSize = true;
      this.lblVorgabeTrennz.Location = new System.Drawing.Point(3, 544);
      this.lblVorgabeTrennz.Margin = new System.Windows.Forms.Padding(3);
      this.lblVorgabeTrennz.Name = "lblVorgabeTrennz";
      this.lblVorgabeTrennz.Size = new System.Drawing.Size(243, 13);
      this.lblVorgabeTrennz.TabIndex = 28;
      this.lblVorgabeTrennz.Text = "Bei Angaben Trennzeichen nicht unterstützt werden";
      // 
      // labelH1_Kopf
      // 
      this.labelH1_Kopf.AutoSize = true;
      this.labelH1_Kopf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.labelH1_Kopf.HeaderText = "Bauteil-Datei-Kopfeinträge";
      this.labelH1_Kopf.Image = null;
      this.labelH1_Kopf.Location = new System.Drawing.Point(4, 563);
      this.labelH1_Kopf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.labelH1_Kopf.Name = "labelH1_Kopf";
      this.labelH1_Kopf.Size = new System.Drawing.Size(300, 46);
      this.labelH1_Kopf.TabIndex = 29;
      // 
      // checkBox_InfoStoreEinfuegen
      // 
      this.checkBox_InfoStoreEinfuegen.AccessibilityEnabled = true;
      this.checkBox_InfoStoreEinfuegen.AutoSize = true;
      this.checkBox_InfoStoreEinfuegen.BeforeTouchSize = new System.Drawing.Size(315, 19);
      this.checkBox_InfoStoreEinfuegen.Location = new System.Drawing.Point(4, 612);
      this.checkBox_InfoStoreEinfuegen.Name = "checkBox_InfoStoreEinfuegen";
      this.checkBox_InfoStoreEinfuegen.Size = new System.Drawing.Size(315, 19);
      this.checkBox_InfoStoreEinfuegen.TabIndex = 4;
      this.checkBox_InfoStoreEinfuegen.Text = "Trennzeichen ungesetzt verwenden, zur Erkennung der Trennzeichen";
      // 
      // flPanelStrategie
      // 
      this.flPanelStrategie.Controls.Add(this.label2);
      this.flPanelStrategie.Controls.Add(this.tbStrActInfostore);
      this.flPanelStrategie.Location = new System.Drawing.Point(4, 634);
      this.flPanelStrategie.Name = "flPanelStrategie";
      this.flPanelStrategie.Size = new System.Drawing.Size(332, 29);
      this.flPanelStrategie.TabIndex = 27;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(0, 6);
      this.label2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(76, 13);
      this.label2.TabIndex = 25;
      this.label2.Text = "Strategie der Aktiven Variante";
      // 
      // tbStrActInfostore
      // 
      this.tbStrActInfostore.BeforeTouchSize = new System.Drawing.Size(63, 22);
      this.tbStrActInfostore.Location = new System.Drawing.Point(82, 3);
      this.tbStrActInfostore.Name = "tbStrActInfostore";
      this.tbStrActInfostore.Size = new System.Drawing.Size(63, 22);
      this.tbStrActInfostore.TabIndex = 26;
      this.tbStrActInfostore.Text = "Trenn2";
      // 
      // pictureBox_Attribute
      // 
      this.pictureBox_Attribute.Image = global::FendaDor.Properties.Resources.Exemplarname;
      this.pictureBox_Attribute.Location = new System.Drawing.Point(361, 325);
      this.pictureBox_Attribute.Name = "pictureBox_Attribute";
      this.pictureBox_Attribute.Size = new System.Drawing.Size(146, 71);
      this.pictureBox_Attribute.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox_Attribute.TabIndex = 9;
      this.pictureBox_Attribute.TabStop = false;
      // 
      // pictureBox_Variante1
      // 
      this.pictureBox_Variante1.Image = global::FendaDor.Properties.Resources.DisplaynameDateiname;
      this.pictureBox_Variante1.Location = new System.Drawing.Point(361, 110);
      this.pictureBox_Variante1.Name = "pictureBox_Variante1";
      this.pictureBox_Variante1.Size = new System.Drawing.Size(216, 122);
      this.pictureBox_Variante1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox_Variante1.TabIndex = 5;
      this.pictureBox_Variante1.TabStop = false;
      // 
      // BrowsernamenIAM
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.labelH1_Kopf);
      this.Controls.Add(this.lblVorgabeTrennz);
      this.Controls.Add(this.flpTrenn2);
      this.Controls.Add(this.flPanelStrategie);
      this.Controls.Add(this.flpTrenn1);
      this.Controls.Add(this.comboBox_Pos);
      this.Controls.Add(this.comboBox_Datum);
      this.Controls.Add(this.comboBox_BasisName);
      this.Controls.Add(this.label_AttPosition);
      this.Controls.Add(this.label_Datum);
      this.Controls.Add(this.pictureBox_Attribute);
      this.Controls.Add(this.radioButtonAdv_NeueVariante2);
      this.Controls.Add(this.radioButtonAdv_GeneratorErzeugt);
      this.Controls.Add(this.radioButtonAdv_StuecklistenAttrib);
      this.Controls.Add(this.radioButtonAdv_AktRolle);
      this.Controls.Add(this.radioButtonAdv_Abschn_aktMitglied);
      this.Controls.Add(this.radioButtonAdv_Input);
      this.Controls.Add(this.labelH1ReihenfolgeInElement);
      this.Controls.Add(this.labelH1__Variante2);
      this.Controls.Add(this.pictureBox_Variante1);
      this.Controls.Add(this.checkBox_InfoStoreEinfuegen);
      this.Controls.Add(this.checkBoxAdv_Variante2);
      this.Controls.Add(this.checkBoxAdv_Abschnitte);
      this.Controls.Add(this.checkBoxAdv_Variante1);
      this.Controls.Add(this.labelH1__Variante1);
      this.Controls.Add(this.checkBoxAdv_Koordinaten);
      this.Controls.Add(this.checkBoxAdv_AktuellerNutzer);
      this.Controls.Add(this.labelH1AllgemeineAngaben);
      this.Name = "BrowsernamenIAM";
      this.Size = new System.Drawing.Size(682, 671);
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BrowsernamenIAM_HelpRequested);
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_AktuellerNutzer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Koordinaten)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Variante1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Abschnitte)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdv_Variante2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_Input)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_AktRolle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_GeneratorErzeugt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_NeueVariante2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_Abschn_aktMitglied)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioButtonAdv_StuecklistenAttrib)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxExt_Name)).EndInit();
      this.flpTrenn1.ResumeLayout(false);
      this.flpTrenn1.PerformLayout();
      this.flpTrenn2.ResumeLayout(false);
      this.flpTrenn2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbTrenn1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBox_InfoStoreEinfuegen)).EndInit();
      this.flPanelStrategie.ResumeLayout(false);
      this.flPanelStrategie.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbStrActInfostore)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Attribute)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Variante1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
