/*
 * Builds a grid of thirteen rows, each with a caption, an icon box, a command text box and a
 * browse button; the icon and text boxes are kept in two parallel arrays indexed by row. Editing a
 * text box updates its row's icon from the file the text names. The browse button carries its row
 * index in Tag, opens a file dialog and writes the chosen path into the text box, which in turn
 * refreshes the icon.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonTools.CustomControls;
using IT2023Translate;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace FendaDor.UserControls
{
  /// <summary>
  /// Settings page of the user commands: the program, file, link or "iLogic:&lt;rule&gt;[:SAVE]"
  /// each of the external command buttons runs. Configuration.Import and WriteToTable bind the
  /// boxes TB_Externes_Kommando_&lt;n&gt; under the section "Externe_Kommandos.ini" (the page's Name),
  /// the keys RunLinkCommand reads.
  /// </summary>
  public class Benutzerbefehle : ConfigurationBaseControl
  {
    /// <summary>Number of external command buttons the add-in registers.</summary>
    public const int AnzahlBefehle = 13;

    private LabelH1 labelH1_Kopf;
    private Label labelHinweis;
    private TableLayoutPanel tableLayoutPanel;
    /// <summary>
    /// Parallel to symbole: befehle[i] and symbole[i] belong to row i, which is shown as Befehl i+1
    /// with the box name TB_Externes_Kommando_&lt;i+1&gt;.
    /// </summary>
    private readonly TextBoxExt[] befehle = new TextBoxExt[AnzahlBefehle];
    private readonly PictureBox[] symbole = new PictureBox[AnzahlBefehle];

    public Benutzerbefehle()
    {
      this.InitializeComponent();
      this.UserControlName = nameof(Benutzerbefehle);
      this.HelpLink = "Benutzerbefehle";
      this.labelH1_Kopf.HeaderText = Translator.Translate("Benutzerbefehle");
      this.labelHinweis.Text = Translator.Translate("Programm, Datei oder Verknüpfung, oder iLogic:<Regel> (mit :SAVE am Ende wird das Dokument danach gespeichert)");
    }

    /// <summary>
    /// The icon of a program or icon file, 16 pixels (size 0) or 32 pixels (size 1) wide, for the
    /// ribbon buttons of the user commands. Null, after a message, when the file has none.
    /// </summary>
    public static Image GetIconFromApp(Control owner, string path, uint size)
    {
      // Any size other than 0 gives 32 pixels, so 1 and 2 both give 32.
      int pixel = size == 0 ? 16 : 32;
      try
      {
        // A .ico file is loaded at the requested size; any other file gives its associated icon.
        // Either way the result is rescaled to pixel by pixel below.
        Icon icon = string.Equals(Path.GetExtension(path), ".ico", StringComparison.OrdinalIgnoreCase)
          ? new Icon(path, pixel, pixel)
          : Icon.ExtractAssociatedIcon(path);
        // The icon and the intermediate bitmap are disposed here; only the new rescaled Bitmap is
        // returned, and the caller owns it.
        using (icon)
        using (Bitmap bitmap = icon.ToBitmap())
          return new Bitmap(bitmap, pixel, pixel);
      }
      catch (Exception ex)
      {
        // Any exception, such as a missing or unreadable file, shows the path with the message and
        // yields null instead of propagating.
        MessageBoxAdv.Show(owner, path + "\n" + ex.Message, "Benutzerbefehle", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return null;
      }
    }

    private void InitializeComponent()
    {
      this.labelH1_Kopf = new LabelH1();
      this.labelHinweis = new Label();
      this.tableLayoutPanel = new TableLayoutPanel();
      this.tableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      this.labelH1_Kopf.Location = new Point(3, 3);
      this.labelH1_Kopf.Name = "labelH1_Kopf";
      this.labelHinweis.AutoSize = true;
      this.labelHinweis.Location = new Point(8, 52);
      this.labelHinweis.Name = "labelHinweis";
      this.tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.tableLayoutPanel.ColumnCount = 4;
      this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
      this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel.Location = new Point(3, 76);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      this.tableLayoutPanel.RowCount = AnzahlBefehle;
      this.tableLayoutPanel.Size = new Size(676, AnzahlBefehle * 28);
      for (int i = 0; i < AnzahlBefehle; i++)
      {
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        Label label = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Name = "labelBefehl" + (i + 1), Text = Translator.Translate("Befehl") + " " + (i + 1) };
        this.symbole[i] = new PictureBox { Size = new Size(16, 16), Anchor = AnchorStyles.None, Name = "pictureBoxBefehl" + (i + 1) };
        this.befehle[i] = new TextBoxExt { Dock = DockStyle.Fill, Name = "TB_Externes_Kommando_" + (i + 1) };
        SfButton suchen = new SfButton { Size = new Size(26, 22), Name = "buttonSuchen" + (i + 1), Text = "...", Tag = i };
        this.befehle[i].TextChanged += this.Befehl_TextChanged;
        suchen.Click += this.Suchen_Click;
        this.tableLayoutPanel.Controls.Add(label, 0, i);
        this.tableLayoutPanel.Controls.Add(this.symbole[i], 1, i);
        this.tableLayoutPanel.Controls.Add(this.befehle[i], 2, i);
        this.tableLayoutPanel.Controls.Add(suchen, 3, i);
      }
      this.Controls.Add(this.labelH1_Kopf);
      this.Controls.Add(this.labelHinweis);
      this.Controls.Add(this.tableLayoutPanel);
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      // The page's Name is the section the commands are stored in.
      this.Name = "Externe_Kommandos.ini";
      this.Size = new Size(682, 90 + AnzahlBefehle * 28);
      this.HelpRequested += (sender, hlpevent) => CommonTools.ITHelpManager.OpenHelp(this.HelpLink);
      this.tableLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>Shows the icon of a program or file that exists; commands without one show none.</summary>
    private void Befehl_TextChanged(object sender, EventArgs e)
    {
      // Only the befehle boxes subscribe to this handler, so the index is always found.
      int i = Array.IndexOf(this.befehle, sender);
      string pfad = this.befehle[i].Text.Trim();
      // Only text naming an existing file gets an icon; an iLogic: command, a link or an empty box
      // shows none.
      this.symbole[i].Image = File.Exists(pfad) ? GetIconFromApp(this, pfad, 0) : null;
    }

    private void Suchen_Click(object sender, EventArgs e)
    {
      // Tag holds the 0-based row index set when the button was created.
      int i = (int)((Control)sender).Tag;
      using (OpenFileDialog dialog = new OpenFileDialog())
      {
        dialog.Filter = Translator.Translate("Alle Dateien") + " (*.*)|*.*";
        if (File.Exists(this.befehle[i].Text.Trim()))
          dialog.FileName = this.befehle[i].Text.Trim();
        if (dialog.ShowDialog(this) == DialogResult.OK)
          this.befehle[i].Text = dialog.FileName;
      }
    }
  }
}
