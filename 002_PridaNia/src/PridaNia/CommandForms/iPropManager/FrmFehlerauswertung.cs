#nullable disable
namespace PridaNia.CommandForms.iPropManager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class FrmFehlerauswertung : Syncfusion.WinForms.Controls.SfForm
{
  private global::System.ComponentModel.IContainer components;
  private SplitContainer splitContainer;
  private ListView listViewDateien;
  private Syncfusion.WinForms.Controls.SfButton btnSchliessen;
  private ImageList imageListStatus;
  private ColumnHeader columnHeaderDatei;
  private Label lblMessung;
  private readonly string[] dateinamen;
  private readonly int[] okStatusListe;

  public FrmFehlerauswertung(string[] dateinamen, int[] okStatusListe)
  {
    this.dateinamen = dateinamen;
    this.okStatusListe = okStatusListe;
    this.InitializeComponent();
    this.Text = IT2023Translate.Translator.Translate(StringTable.hvk(28704), 11265, "", "");
    this.btnSchliessen.Text = IT2023Translate.Translator.Translate(StringTable.hvk(28715), 10400, "", "");
  }

  private void FrmFehlerauswertung_Load(object sender, EventArgs e)
  {
    this.listViewDateien.Items.Clear();
    for (int i = 0; i < this.dateinamen.Length; i++)
    {
      int imageIndex = this.okStatusListe[i] + 1;
      ListViewItem listViewItem = new ListViewItem(this.dateinamen[i], imageIndex);
      this.lblMessung.Text = this.dateinamen[i];
      if (this.lblMessung.Width > this.listViewDateien.Columns[0].Width)
        this.listViewDateien.Columns[0].Width = this.lblMessung.Width;
      this.listViewDateien.Items.Add(listViewItem);
    }
  }

  private void BtnSchliessen_Click(object sender, EventArgs e) => this.Close();

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.components = new Container();
    ListViewItem listViewItem1 = new ListViewItem(StringTable.hvk(101251), 0);
    ListViewItem listViewItem2 = new ListViewItem(StringTable.hvk(101224), 1);
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmFehlerauswertung));
    this.splitContainer = new SplitContainer();
    this.listViewDateien = new ListView();
    this.columnHeaderDatei = new ColumnHeader();
    this.imageListStatus = new ImageList(this.components);
    this.lblMessung = new Label();
    this.btnSchliessen = new Syncfusion.WinForms.Controls.SfButton();
    ((ISupportInitialize) this.splitContainer).BeginInit();
    this.splitContainer.Panel1.SuspendLayout();
    this.splitContainer.Panel2.SuspendLayout();
    this.splitContainer.SuspendLayout();
    this.SuspendLayout();
    this.splitContainer.Dock = DockStyle.Fill;
    this.splitContainer.FixedPanel = FixedPanel.Panel2;
    this.splitContainer.Location = new Point(0, 0);
    this.splitContainer.Name = StringTable.hvk(29020);
    this.splitContainer.Orientation = Orientation.Horizontal;
    this.splitContainer.Panel1.AutoScroll = true;
    this.splitContainer.Panel1.Controls.Add(this.listViewDateien);
    this.splitContainer.Panel2.Controls.Add(this.lblMessung);
    this.splitContainer.Panel2.Controls.Add(this.btnSchliessen);
    this.splitContainer.Panel2.Padding = new Padding(12, 0, 12, 12);
    this.splitContainer.Panel2MinSize = 35;
    this.splitContainer.Size = new Size(418, 254);
    this.splitContainer.SplitterDistance = 195;
    this.splitContainer.SplitterWidth = 9;
    this.splitContainer.TabIndex = 0;
    this.listViewDateien.Columns.AddRange(new ColumnHeader[1]
    {
      this.columnHeaderDatei
    });
    this.listViewDateien.Dock = DockStyle.Fill;
    this.listViewDateien.GridLines = true;
    this.listViewDateien.HideSelection = false;
    this.listViewDateien.Items.AddRange(new ListViewItem[2]
    {
      listViewItem1,
      listViewItem2
    });
    this.listViewDateien.Location = new Point(0, 0);
    this.listViewDateien.Name = StringTable.hvk(29171);
    this.listViewDateien.Size = new Size(418, 195);
    this.listViewDateien.SmallImageList = this.imageListStatus;
    this.listViewDateien.TabIndex = 0;
    this.listViewDateien.UseCompatibleStateImageBehavior = false;
    this.listViewDateien.View = View.Details;
    this.columnHeaderDatei.Text = "";
    this.columnHeaderDatei.Width = 363;
    this.imageListStatus.ImageStream = (ImageListStreamer) componentResourceManager.GetObject(StringTable.hvk(101364));
    this.imageListStatus.TransparentColor = Color.Transparent;
    this.imageListStatus.Images.SetKeyName(0, StringTable.hvk(28959));
    this.imageListStatus.Images.SetKeyName(1, StringTable.hvk(28980));
    this.imageListStatus.Images.SetKeyName(2, StringTable.hvk(28989));
    this.lblMessung.AutoSize = true;
    this.lblMessung.Location = new Point(13, 4);
    this.lblMessung.Name = StringTable.hvk(29380);
    this.lblMessung.Size = new Size(170, 13);
    this.lblMessung.TabIndex = 1;
    this.lblMessung.Text = StringTable.hvk(101183);
    this.lblMessung.Visible = false;
    this.btnSchliessen.Dock = DockStyle.Right;
    this.btnSchliessen.Location = new Point(331, 0);
    this.btnSchliessen.Name = StringTable.hvk(29012);
    this.btnSchliessen.Size = new Size(75, 38);
    this.btnSchliessen.TabIndex = 0;
    this.btnSchliessen.Text = StringTable.hvk(29389);
    this.btnSchliessen.UseVisualStyleBackColor = true;
    this.btnSchliessen.Click += new EventHandler(this.BtnSchliessen_Click);
    this.AutoScaleDimensions = new SizeF(96f, 96f);
    this.AutoScaleMode = AutoScaleMode.Dpi;
    this.ClientSize = new Size(418, 254);
    this.Controls.Add(this.splitContainer);
    this.Font = new Font(StringTable.hvk(29035), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.Icon = (Icon) componentResourceManager.GetObject(StringTable.hvk(29104));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringTable.hvk(29115);
    this.SizeGripStyle = SizeGripStyle.Show;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = StringTable.hvk(29265);
    this.Load += new EventHandler(this.FrmFehlerauswertung_Load);
    this.splitContainer.Panel1.ResumeLayout(false);
    this.splitContainer.Panel2.ResumeLayout(false);
    this.splitContainer.Panel2.PerformLayout();
    ((ISupportInitialize) this.splitContainer).EndInit();
    this.splitContainer.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
