/*
 * Shows a borderless dialog, owned by the Inventor main window, in which the user picks a ZXing
 * barcode format, sizes and a value that is either typed in or resolved from a formula, and sees a
 * live preview. Every preview comes from GetBarcodeImage, which hands the raw field texts to
 * BarcodeHelper, so Load runs BarcodeHelper.Init before its own first preview. OK builds a
 * sketched symbol definition from the current image, selects it in the active document and runs a
 * command. It then reuses the Abbruch handler to save the field values and close. FormClosing
 * stores the window position separately, and Load reads both back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using CommonTools;
using IT2023Translate;
using Syncfusion.Windows.Forms;
using ZXing;
using Settings = PridaNia.Properties.Settings;

namespace PridaNia.CommandForms.Barcode
{
  /// <summary>
  /// Dialog Barcode erstellen mit Formeleingabe.
  /// </summary>
  [SuppressMessage("ReSharper", "LocalizableElement")]
  [SuppressMessage("ReSharper", "CommentTypo")]
  public class FrmBarcodeNeu : Form
  {
    /// <summary>
    /// Referenz auf die aktuelle Inventor-Instanz. Kann null bleiben wenn nicht vorhanden
    /// </summary>
    private Inventor.Application? inventorApp;

    /// <summary>
    /// True only between a MouseDown and the next MouseUp on the header panel or title label;
    /// Header_MouseMove moves the form only while it is set.
    /// </summary>
    private bool isDragging;

    /// <summary>
    /// Cursor position at MouseDown, in the coordinates of the control that was pressed, so the
    /// move handler can work out how far the mouse has travelled.
    /// </summary>
    private Point dragStartPoint;

    /// <summary>
    /// Container for designer components; it stays null unless the designer adds one, and Dispose
    /// only disposes it when it is set.
    /// </summary>
    private System.ComponentModel.IContainer? components;

    private Button btnOk;

    private Button btnAbbruch;

    private Panel panHeader;

    private Label labTitelHelpAnleitung;

    /// <summary>
    /// Hidden in Load, so its hover and click handlers are wired up but the user cannot reach them.
    /// </summary>
    private Button btnMinimieren;

    private Button btnSchliessen;

    private Label labTitel;

    private LinkLabel labHelpAnleitung;

    private Panel panAktionen;

    private Panel panMain;

    private Button btnHelp;

    private TableLayoutPanel tlayMain;

    private GroupBox GroupBox1;

    private TextBox txtBreite;

    private Label REM_1Breite;

    private Label REM_2Breite;

    private TextBox txtHoehe;

    private Label REM_1Höhe;

    /// <summary>
    /// Filled in Load with the name of each ZXing BarcodeFormat member; the selected name is stored
    /// in the settings and handed to BarcodeHelper.
    /// </summary>
    private ComboBox cmbBarcodeCode;

    /// <summary>
    /// Value to encode when formula mode is off; it is disabled while chkCreationFromFormula is
    /// checked.
    /// </summary>
    private TextBox txtValue;

    private Label REM_Formel;

    private CheckBox chkCreationFromFormula;

    private CheckBox chkBarcodeWertAlsText;

    /// <summary>
    /// Formula text that Umgebungsvariable.Auflösen resolves; it is only enabled while
    /// chkCreationFromFormula is checked, and it shows an italic grey hint when no formula was
    /// stored.
    /// </summary>
    private TextBox txtFormula;

    private Button btnWert1HohleFormel;

    private Label labBarcode;

    private PictureBox PictureBoxBarcode;

    private FlowLayoutPanel flpTexthoehe;

    private Label labTexthoehe;

    /// <summary>
    /// Text height as a float, clamped to the range 8 to 32 when confirmed with Enter.
    /// </summary>
    private TextBox txtTexthoehe;

    /// <summary>
    /// Erzeugt den Dialog zum Erstellen eines Barcodes.
    /// </summary>
    public FrmBarcodeNeu()
    {
      // With this constructor inventorApp stays null, so Load has to find a running Inventor
      // instance itself.
      InitializeComponent();
    }

    /// <summary>
    /// Erzeugt den Dialog zum Erstellen eines Barcodes.
    /// </summary>
    /// <param name="_oApp">Aufrufende Inventor-<see cref="T:Inventor.Application" />-Instanz</param>
    public FrmBarcodeNeu(Inventor.Application _oApp)
    {
      // InitializeComponent must come first, because the lines below overwrite the texts it gives
      // to the labels and check boxes.
      InitializeComponent();
      // Storing the instance here lets Load skip the lookup of the running application.
      inventorApp = _oApp;
      REM_1Breite.Text = IT2023Translate.Translator.Translate(StringTable.hvk(74899), 10200, "", "");
      REM_2Breite.Text = IT2023Translate.Translator.Translate(StringTable.hvk(70830), 10201, "", "");
      REM_1Höhe.Text = IT2023Translate.Translator.Translate(StringTable.hvk(75000), 10202, "", "");
      REM_Formel.Text = IT2023Translate.Translator.Translate(StringTable.hvk(70811), 10203, "", "");
      chkCreationFromFormula.Text = IT2023Translate.Translator.Translate(StringTable.hvk(77128), 10204, "", "");
      chkBarcodeWertAlsText.Text = IT2023Translate.Translator.Translate(StringTable.hvk(75002), 10205, "", "");
      labBarcode.Text = IT2023Translate.Translator.Translate(StringTable.hvk(70798), 10206, "", "");
      labTitel.Text = IT2023Translate.Translator.Translate(StringTable.hvk(77163), 10208, "", "");
    }

    /// <summary>
    /// L&auml;dt die gespeicherten Einstellungen und richtet die Form ein.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    private void FrmBarcodeNeu_Load(object? sender,
                     EventArgs e)
    {
      // Makes the form 5 percent taller; with no border the height equals the client height, so at
      // 96 dpi 351 becomes (int)368.55 = 368.
      Height = (int)(1.05 * Height);
      chkCreationFromFormula.Checked = Settings.Default.Barcode_WertAusFormel;
      txtFormula.Text = Settings.Default.Barcode_Formel;
      // No stored formula: show a hint in italic grey instead. txtFormula_MouseDown clears it
      // again when the field is clicked.
      if (txtFormula.Text.Length == 0)
      {
        txtFormula.Text = IT2023Translate.Translator.Translate(StringTable.hvk(74837), 10210, "", "");
        txtFormula.Font = new Font(Font, FontStyle.Italic);
        txtFormula.ForeColor = SystemColors.GrayText;
      }
      txtValue.Text = Settings.Default.Barcode_Wert;
      // Every enum member is listed by its name, so a stored setting matches only if it equals one
      // of these names exactly.
      ZXing.BarcodeFormat[] values = Enum.GetValues<BarcodeFormat>();
      foreach (BarcodeFormat value in values)
      {
        cmbBarcodeCode.Items.Add(value.ToString());
      }
      // FindStringExact returns -1 when the stored name is empty or not in the list, which
      // triggers the EAN_13 fallback below. Setting SelectedIndex also raises SelectedIndexChanged
      // and so requests a preview before the remaining fields are loaded.
      cmbBarcodeCode.SelectedIndex = cmbBarcodeCode.FindStringExact(Settings.Default.Barcode_Codierung);
      if (cmbBarcodeCode.SelectedIndex == -1)
      {
        cmbBarcodeCode.SelectedIndex = cmbBarcodeCode.FindStringExact(BarcodeFormat.EAN_13.ToString());
      }
      // Stored sizes below the minimums are raised, the same minimums that the Enter handlers
      // apply. A width of 20 is shown as 26 and a width of 40 stays 40; the height minimum is 10.
      txtBreite.Text = Math.Max(26, Settings.Default.Barcode_Breite).ToString();
      txtHoehe.Text = Math.Max(10, Settings.Default.Barcode_Höhe).ToString();
      chkBarcodeWertAlsText.Checked = Settings.Default.Barcode_WertAlsText;
      txtTexthoehe.Text = Settings.Default.Barcode_Texthoehe;
      // Only reached through the parameterless constructor; the class name passed to
      // GetActiveObject comes from the string table.
      if (inventorApp == null)
        try
        {
            inventorApp = Marshal2.GetActiveObject(StringTable.hvk(75223)) as Inventor.Application;
        }
        catch
        {
          // If no running instance can be obtained, Load shows the message and returns early. The
          // owner window, header dragging, the window position and the first preview are then all
          // left unset.
          MessageBoxAdv.Show(this, StringTable.hvk(75244), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
      // Initialises BarcodeHelper with the application before the preview at the end of Load asks
      // it for an image.
      BarcodeHelper.Init(inventorApp);
      // Setting GWL_HWNDPARENT makes the Inventor main frame the owner of this window, so the
      // dialog stays above it.
      User32DllHelper.SetWindowLongPtr64(Handle, User32DllHelper.GWLParameter.GWL_HWNDPARENT, (nint)inventorApp.MainFrameHWND);
      AutoScaleMode = AutoScaleMode.Dpi;
      // FormBorderStyle is None, so these handlers on the header panel and the title label stand
      // in for the system title bar when moving the form.
      panHeader.MouseDown += Header_MouseDown;
      panHeader.MouseMove += Header_MouseMove;
      panHeader.MouseUp += Header_MouseUp;
      labTitel.MouseDown += Header_MouseDown;
      labTitel.MouseMove += Header_MouseMove;
      labTitel.MouseUp += Header_MouseUp;
      btnSchliessen.MouseEnter += btnSchliessen_MouseEnter;
      btnSchliessen.MouseLeave += btnSchliessen_MouseLeave;
      btnSchliessen.Click += btnSchliessen_Click;
      btnMinimieren.MouseEnter += btnMinimieren_MouseEnter;
      btnMinimieren.MouseLeave += btnMinimieren_MouseLeave;
      btnMinimieren.Click += btnMinimieren_Click;
      labHelpAnleitung.Click += labHelpAnleitung_Click;
      // The 4 pixel padding lets the blue form background show as a frame around the docked
      // panels.
      Padding = new Padding(4);
      BackColor = Color.FromArgb(8, 82, 161);
      Point lastPosition = Settings.Default.Barcode_LetztePos;
      bool isOnScreen = false;
      // The stored point is the upper left corner. It counts as visible only if it lies inside the
      // working area of some screen; a monitor that is no longer attached, for example, fails this
      // test.
      foreach (Screen screen in Screen.AllScreens)
      {
        if (screen.WorkingArea.Contains(lastPosition))
        {
          isOnScreen = true;
          break;
        }
      }
      if (!isOnScreen)
      {
        // Otherwise the dialog is placed 100 pixels right of and below the upper left corner of
        // the Inventor window.
        lastPosition = new Point(inventorApp.Left + 100, inventorApp.Top + 100);
      }
      Location = lastPosition;
      btnMinimieren.Visible = false;
      PaintEditControls paintEditControls = new PaintEditControls(this);
      // MouseDown is raised before Click, so the hint text is already cleared when the placeholder
      // editor opens for the formula field.
      txtFormula.Click += (s, _) => ITPlatzhalterEingabe.PathHighlightEditor.ShowForControl((Control)s!);
      // First preview, built from all the fields loaded above.
      PictureBoxBarcode.Image = GetBarcodeImage();
    }

    /// <summary>
    /// MouseDown-Ereignis zum Verschieben der Form &uuml;ber die Kopfzeile.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void Header_MouseDown(object? sender,
             MouseEventArgs e)
    {
      // Remembers where inside the pressed control the mouse went down, for example (10, 5).
      isDragging = true;
      dragStartPoint = e.Location;
    }

    /// <summary>
    /// MouseMove-Ereignis zum Verschieben der Form &uuml;ber die Kopfzeile.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void Header_MouseMove(object? sender,
             MouseEventArgs e)
    {
      if (isDragging)
      {
        // e.X and e.Y are relative to the same control as dragStartPoint, so the form moves by the
        // mouse offset. Pressed at (10, 5) and now at (15, 8), the form moves 5 right and 3 down.
        Location = new Point((Location.X - dragStartPoint.X) + e.X, (Location.Y - dragStartPoint.Y) + e.Y);
        // Repaints at once instead of waiting for the next paint message.
        Update();
      }
    }

    /// <summary>
    /// MouseUp-Ereignis zum Verschieben der Form &uuml;ber die Kopfzeile.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void Header_MouseUp(object? sender,
             MouseEventArgs e)
    {
      isDragging = false;
    }

    /// <summary>
    /// MouseEnter-Ereignis f&uuml;r den Minimieren-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnMinimieren_MouseEnter(object? sender,
             EventArgs e)
    {
      // Hover colours; MouseLeave restores the system defaults.
      btnMinimieren.BackColor = SystemColors.GradientActiveCaption;
      btnMinimieren.ForeColor = Color.DarkRed;
    }

    /// <summary>
    /// MouseLeave-Ereignis f&uuml;r den Minimieren-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnMinimieren_MouseLeave(object? sender,
             EventArgs e)
    {
      btnMinimieren.BackColor = SystemColors.Control;
      btnMinimieren.ForeColor = SystemColors.ControlText;
    }

    /// <summary>
    /// Click-Ereignis f&uuml;r den Minimieren-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnMinimieren_Click(object? sender,
             EventArgs e)
    {
      WindowState = FormWindowState.Minimized;
    }

    /// <summary>
    /// MouseEnter-Ereignis f&uuml;r den Schlie&szlig;en-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnSchliessen_MouseEnter(object? sender,
             EventArgs e)
    {
      // Dark red with white text while hovered; MouseLeave restores the system colours.
      btnSchliessen.ForeColor = Color.White;
      btnSchliessen.BackColor = Color.DarkRed;
    }

    /// <summary>
    /// MouseLeave-Ereignis f&uuml;r den Schlie&szlig;en-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnSchliessen_MouseLeave(object? sender,
             EventArgs e)
    {
      btnSchliessen.ForeColor = SystemColors.ControlText;
      btnSchliessen.BackColor = SystemColors.Control;
    }

    /// <summary>
    /// Click-Ereignis f&uuml;r den Schlie&szlig;en-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnSchliessen_Click(object? sender,
             EventArgs e)
    {
      // Closes without saving the field values; only FormClosing stores the position on this path.
      Close();
    }

    /// <summary>
    /// Click-Ereignis f&uuml;r den Hilfe-Link.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void labHelpAnleitung_Click(object? sender,
             EventArgs e)
    {
        ITHelpManager.OpenHelp(StringTable.hvk(75062));
    }

    /// <summary>
    /// CheckedChanged-Ereignis der Checkbox zur Erstellung aus einer Formel.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    private void chkCreationFromFormula_CheckedChanged(object? sender, EventArgs e)
    {
      // Formula mode and direct value exclude each other: the formula field and its resolve button
      // are enabled together, and the value field the opposite way.
      txtFormula.Enabled = chkCreationFromFormula.Checked;
      txtValue.Enabled = !chkCreationFromFormula.Checked;
      btnWert1HohleFormel.Enabled = chkCreationFromFormula.Checked;
    }

    /// <summary>
    /// MouseDown-Ereignis der Textbox zur Formel.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtFormula_MouseDown(object? sender,
             MouseEventArgs e)
    {
        // Clears the hint set by Load when the user clicks into the field and restores the normal
        // font and colour; any other text is left alone.
        if (txtFormula.Text == IT2023Translate.Translator.Translate(StringTable.hvk(75430), 10210, "", ""))
      {
        txtFormula.ForeColor = SystemColors.WindowText;
        txtFormula.Font = Font;
        txtFormula.Text = string.Empty;
      }
    }

    /// <summary>
    /// Click-Ereignis des Button zum Ausf&uuml;llen des Wert-Feldes aus
    /// der Formel.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnWert1HohleFormel_Click(object? sender,
             EventArgs e)
    {
      // Clearing first means an empty result leaves txtValue empty unless the user accepts the
      // text offered below.
      txtValue.Text = string.Empty;
      // Resolves the formula against the document that is currently being edited in Inventor.
      string text = Umgebungsvariable.Auflösen(txtFormula.Text, inventorApp, (Inventor.Document)inventorApp.ActiveEditDocument, string.Empty);
      if (text.Length > 0)
      {
        txtValue.Text = text;
        // Only a successful resolution redraws the preview.
        PictureBoxBarcode.Image = GetBarcodeImage();
      }
      else if (MessageBoxAdv.Show(this,
                                  IT2023Translate.Translator.Translate(StringTable.hvk(75361), 10211, txtFormula.Text, "") +
                                               "\n\n" + IT2023Translate.Translator.Translate(StringTable.hvk(75759), 10212, "", "") + "\n\n"
                                                + IT2023Translate.Translator.Translate(StringTable.hvk(75660), 10213, "", ""),
                                  Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        // Yes puts a translated text into the value field; No leaves it empty. Neither
        // empty-result branch redraws the preview.
        txtValue.Text = IT2023Translate.Translator.Translate(StringTable.hvk(75356), 10214, "", "");
      }
    }

    /// <summary>
    /// <see cref="E:System.Windows.Forms.Control.KeyUp" />-Ereignis zur Formel.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtFormula_KeyUp(object? sender,
             KeyEventArgs e)
    {
      // KeyCode ignores modifier keys, so Shift+Enter also refreshes here, unlike the other
      // fields, which compare KeyData.
      if (e.KeyCode == Keys.Return)
      {
        PictureBoxBarcode.Image = GetBarcodeImage();
      }
    }

    /// <summary>
    /// KeyUp-Ereignis zur Textbox zum Wert.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtValue_KeyUp(object? sender,
             KeyEventArgs e)
    {
      // KeyData includes modifiers, so only a plain Enter redraws the preview.
      if (e.KeyData == Keys.Return)
      {
        PictureBoxBarcode.Image = GetBarcodeImage();
      }
    }

    /// <summary>
    /// SelectedIndexChanged-Ereignis der Formatauswahl.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void cmbBarcodeCode_SelectedIndexChanged(object? sender,
             EventArgs e)
    {
      // Each format change redraws the preview.
      PictureBoxBarcode.Image = GetBarcodeImage();
    }

    /// <summary>
    /// TextChanged-Ereignis zur Breite-Textbox.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtBreite_TextChanged(object? sender, EventArgs e)
    {
      // Only marks the text red when it is not an integer, for example "" or "12a"; it changes
      // neither the text nor the preview.
      if (!int.TryParse(txtBreite.Text, out _))
      {
        txtBreite.ForeColor = Color.Red;
        return;
      }
      // Goes back to the form's own text colour, not the system default.
      txtBreite.ForeColor = ForeColor;
    }

    /// <summary>
    /// KeyUp-Ereignis zur Breite-Textbox.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtBreite_KeyUp(object? sender,
             KeyEventArgs e)
    {
      if (e.KeyData == Keys.Return)
      {
        // Enter ignores non-integer input. Values below 26 are raised, so 12 becomes 26 and 80
        // stays 80, with no upper bound. Writing the text back raises TextChanged again.
        if (int.TryParse(txtBreite.Text, out int num))
        {
          txtBreite.Text = Math.Max(num, 26).ToString();
          PictureBoxBarcode.Image = GetBarcodeImage();
        }
      }
    }

    /// <summary>
    /// TextChanged-Ereignis zur H&ouml;he-Textbox.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtHoehe_TextChanged(object? sender, EventArgs e)
    {
        // Same check as for the width, applied to the height field.
        if (!int.TryParse(txtHoehe.Text, out _))
        {
          txtHoehe.ForeColor = Color.Red;
          return;
        }
        txtHoehe.ForeColor = ForeColor;
    }

    /// <summary>
    /// KeyUp-Ereignis zur H&ouml;he-Textbox.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtHoehe_KeyUp(object? sender,
             KeyEventArgs e)
    {
      if (e.KeyData == Keys.Return)
      {
        if (int.TryParse(txtHoehe.Text, out int num))
        {
          // The height minimum is 10, so 4 becomes 10.
          txtHoehe.Text = Math.Max(num, 10).ToString();
          PictureBoxBarcode.Image = GetBarcodeImage();
        }
      }
    }

    /// <summary>
    /// TextChanged-Ereignis f&uuml;r die Texth&ouml;he.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtTexthoehe_TextChanged(object? sender,
             EventArgs e)
    {
        // Parsed with the current culture, so which decimal separator is accepted depends on the
        // system settings.
        if (!float.TryParse(txtTexthoehe.Text, out _))
        {
          txtTexthoehe.ForeColor = Color.Red;
          return;
        }
        txtTexthoehe.ForeColor = ForeColor;
    }

    /// <summary>
    /// KeyUp-Ereignis f&uuml;r die Texth&ouml;he-Textbox.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void txtTexthoehe_KeyUp(object? sender,
             KeyEventArgs e)
    {
      if (e.KeyData == Keys.Return)
      {
        if (float.TryParse(txtTexthoehe.Text, out var num))
        {
          // Clamped to the range 8 to 32: 5 becomes 8, 40 becomes 32 and 12 stays 12.
          num = Math.Max(num, 8f);
          num = Math.Min(num, 32f);
          txtTexthoehe.Text = num.ToString();
          PictureBoxBarcode.Image = GetBarcodeImage();
        }
      }
    }

    /// <summary>
    /// Ermittelt unter Ber&uuml;cksichtigung aller aktuellen Barcode-Felder ein Bild des Barcodes bzw., falls
    /// bei der letzten Eingabe falsche Werte erfasst wurden, das letzte korrekte.
    /// </summary>
    private Image GetBarcodeImage()
    {
      // All fields go to BarcodeHelper as unparsed text together with both check box states, so
      // this method does no checking of its own.
      return BarcodeHelper.GetBarcodeImage(chkCreationFromFormula.Checked, txtFormula.Text, txtValue.Text, txtBreite.Text, txtHoehe.Text,
        txtTexthoehe.Text, cmbBarcodeCode.SelectedItem.ToString(), chkBarcodeWertAlsText.Checked);
    }

    /// <summary>
    /// Click-Ereignis f&uuml;r den OK-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnOk_Click(object? sender,
             EventArgs e)
    {
      try
      {
        // The image is rebuilt from the current fields instead of taken from the picture box, so
        // edits not yet confirmed with Enter are included.
        Image barcodeImage = GetBarcodeImage();
        if (barcodeImage != null)
        {
          string codierung = cmbBarcodeCode.SelectedItem.ToString().Trim();
          string text = txtValue.Text.Trim();
          string value = string.Empty;
          // In formula mode the formula goes into value and its resolved result into text;
          // otherwise value stays empty and text holds the typed value.
          if (chkCreationFromFormula.Checked)
          {
            value = txtFormula.Text.Trim();
            text = Umgebungsvariable.Auflösen(value, inventorApp, (Inventor.Document)inventorApp.ActiveEditDocument, string.Empty);
          }

          bool barcodeWertAlsText = chkBarcodeWertAlsText.Checked;
          // A text height that does not parse leaves textHoehe at 0.
          float.TryParse(txtTexthoehe.Text, out float textHoehe);
          Inventor.SketchedSymbolDefinition sketchedSymbolDefinition = BarcodeHelper.CreateOrUpdateSketchedSymbolDef(
            barcodeImage,
            codierung,
            text,
            value,
            barcodeWertAlsText, textHoehe);
          // After selecting the new definition in the active document, this runs an Inventor
          // command looked up by a name from the string table.
          if (sketchedSymbolDefinition != null)
          {
            ((Inventor.Document)inventorApp.ActiveDocument).SelectSet.Select(sketchedSymbolDefinition);
            inventorApp.CommandManager.ControlDefinitions[StringTable.hvk(75607)].Execute2(false);
          }

          // Reuses the Abbruch handler, so OK also saves the settings and closes the dialog, even
          // when no definition was returned.
          btnAbbruch.PerformClick();
        }
      }
      catch (Exception ex)
      {
        // Any failure, including one from formula resolution, is shown as an error; the dialog
        // stays open and nothing is saved.
        MessageBoxAdv.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Click-Ereignis f&uuml;r den Abbruch-Button.
    /// Die Einstellungen werden gespeichert und die Form geschlossen.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnAbbruch_Click(object? sender,
             EventArgs e)
    {
      // Reached from the Abbruch button, from Escape through CancelButton and from OK. Every field
      // state is stored so that the next Load shows it again.
      Settings.Default.Barcode_WertAusFormel = chkCreationFromFormula.Checked;
      Settings.Default.Barcode_Formel = txtFormula.Text;
      Settings.Default.Barcode_Wert = txtValue.Text;
      Settings.Default.Barcode_Codierung = cmbBarcodeCode.SelectedItem.ToString();
      // Width and height are only stored when they parse, so invalid text keeps the previous
      // value; the text height is stored as raw text.
      if (int.TryParse(txtBreite.Text.Trim(), out int breite))
      {
        Settings.Default.Barcode_Breite = breite;
      }
      if (int.TryParse(txtHoehe.Text.Trim(), out int hoehe))
      {
        Settings.Default.Barcode_Höhe = hoehe;
      }
      Settings.Default.Barcode_WertAlsText = chkBarcodeWertAlsText.Checked;
      Settings.Default.Barcode_Texthoehe = txtTexthoehe.Text;
      Settings.Default.Save();
      // Close raises FormClosing, which saves the position as well.
      Close();
    }

    /// <summary>
    /// HelpButtonClicked-Ereignis des Dialogs zum &Ouml;ffnen der
    /// Online-Hilfe nach Klick auf das Fragezeichen.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void FrmBarcodeNeu_HelpButtonClicked(object? sender,
             CancelEventArgs e)
    {
      ITHelpManager.OpenHelp(StringTable.hvk(75540));
      // Cancelling stops the form from switching into question-mark help mode after the help has
      // been opened, and the cursor is reset to match.
      e.Cancel = true;
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// HelpRequested-Ereignis des Dialogs zum &Ouml;ffnen der Online-Hilfe.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="hlpevent">Dessen Argumente</param>
    void FrmBarcodeNeu_HelpRequested(object? sender,
             HelpEventArgs hlpevent)
    {
      // Raised by F1; it opens help under its own string-table key.
      ITHelpManager.OpenHelp(StringTable.hvk(80116));
    }

    /// <summary>
    /// Click-Ereignis f&uuml;r den Onlinehelp-Button.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void btnHelp_Click(object? sender,
             EventArgs e)
    {
      ITHelpManager.OpenHelp(StringTable.hvk(77957));
    }

    /// <summary>
    /// FormClosing-Ereignis des Barcode-Dialogs. Hiermit wird die letzte Position des Formulars gespeichert.
    /// </summary>
    /// <param name="sender">Aufrufer</param>
    /// <param name="e">Dessen Argumente</param>
    void FrmBarcodeNeu_FormClosing(object? sender,
             FormClosingEventArgs e)
    {
        // Runs on every way of closing, including the close button, so the position is saved even
        // when the field values are not.
        Settings.Default.Barcode_LetztePos = Location;
        Settings.Default.Save();
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">true, wenn verwaltete Ressourcen gel&ouml;scht werden sollen; andernfalls false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Erforderliche Methode f&uuml;r die Designerunterst&uuml;tzung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor ge&auml;ndert werden.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmBarcodeNeu));
      btnOk = new Button();
      btnAbbruch = new Button();
      panHeader = new Panel();
      labTitelHelpAnleitung = new Label();
      btnMinimieren = new Button();
      btnSchliessen = new Button();
      labTitel = new Label();
      labHelpAnleitung = new LinkLabel();
      panAktionen = new Panel();
      btnHelp = new Button();
      panMain = new Panel();
      tlayMain = new TableLayoutPanel();
      cmbBarcodeCode = new ComboBox();
      txtValue = new TextBox();
      REM_Formel = new Label();
      chkBarcodeWertAlsText = new CheckBox();
      chkCreationFromFormula = new CheckBox();
      txtFormula = new TextBox();
      btnWert1HohleFormel = new Button();
      labBarcode = new Label();
      GroupBox1 = new GroupBox();
      txtBreite = new TextBox();
      REM_1Breite = new Label();
      REM_2Breite = new Label();
      txtHoehe = new TextBox();
      REM_1Höhe = new Label();
      PictureBoxBarcode = new PictureBox();
      flpTexthoehe = new FlowLayoutPanel();
      labTexthoehe = new Label();
      txtTexthoehe = new TextBox();
      panHeader.SuspendLayout();
      panAktionen.SuspendLayout();
      panMain.SuspendLayout();
      tlayMain.SuspendLayout();
      GroupBox1.SuspendLayout();
      ((ISupportInitialize)PictureBoxBarcode).BeginInit();
      flpTexthoehe.SuspendLayout();
      SuspendLayout();
      // 
      // btnOk
      // 
      btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnOk.Location = new Point(236, 12);
      btnOk.Name = "btnOk";
      btnOk.Size = new Size(167, 23);
      btnOk.TabIndex = 9;
      btnOk.Text = "OK";
      btnOk.UseVisualStyleBackColor = true;
      btnOk.Click += btnOk_Click;
      // 
      // btnAbbruch
      // 
      btnAbbruch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnAbbruch.DialogResult = DialogResult.Cancel;
      btnAbbruch.Location = new Point(410, 12);
      btnAbbruch.Name = "btnAbbruch";
      btnAbbruch.Size = new Size(84, 23);
      btnAbbruch.TabIndex = 10;
      btnAbbruch.Text = "Abbruch";
      btnAbbruch.UseVisualStyleBackColor = true;
      btnAbbruch.Click += btnAbbruch_Click;
      // 
      // panHeader
      // 
      panHeader.BackColor = SystemColors.Control;
      panHeader.Controls.Add(labTitelHelpAnleitung);
      panHeader.Controls.Add(btnMinimieren);
      panHeader.Controls.Add(btnSchliessen);
      panHeader.Controls.Add(labTitel);
      panHeader.Controls.Add(labHelpAnleitung);
      panHeader.Dock = DockStyle.Top;
      panHeader.Location = new Point(0, 0);
      panHeader.Name = "panHeader";
      panHeader.Size = new Size(506, 69);
      panHeader.TabIndex = 12;
      // 
      // labTitelHelpAnleitung
      // 
      labTitelHelpAnleitung.AutoSize = true;
      labTitelHelpAnleitung.Location = new Point(13, 43);
      labTitelHelpAnleitung.Name = "labTitelHelpAnleitung";
      labTitelHelpAnleitung.Size = new Size(104, 13);
      labTitelHelpAnleitung.TabIndex = 2;
      labTitelHelpAnleitung.Text = StringTable.hvk(84471);
      // 
      // btnSchließen
      // 
      btnMinimieren.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnMinimieren.BackColor = SystemColors.Control;
      btnMinimieren.FlatAppearance.BorderSize = 0;
      btnMinimieren.FlatStyle = FlatStyle.Flat;
      btnMinimieren.Font = new Font(StringTable.hvk(84393), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
      btnMinimieren.Location = new Point(452, 3);
      btnMinimieren.Name = "btnSchließen";
      btnMinimieren.Size = new Size(24, 24);
      btnMinimieren.TabIndex = 0;
      btnMinimieren.Text = StringTable.hvk(89079);
      btnMinimieren.UseVisualStyleBackColor = false;
      // 
      // btnHelpAnleitung
      // 
      btnSchliessen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSchliessen.DialogResult = DialogResult.Cancel;
      btnSchliessen.FlatAppearance.BorderSize = 0;
      btnSchliessen.FlatStyle = FlatStyle.Flat;
      btnSchliessen.Font = new Font(StringTable.hvk(84393), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
      btnSchliessen.Location = new Point(479, 3);
      btnSchliessen.Name = "btnHelpAnleitung";
      btnSchliessen.Size = new Size(24, 24);
      btnSchliessen.TabIndex = 4;
      btnSchliessen.Text = StringTable.hvk(90117);
      btnSchliessen.UseVisualStyleBackColor = true;
      // 
      // labTitel
      // 
      labTitel.AutoSize = true;
      labTitel.Font = new Font("Segoe UI", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      labTitel.ForeColor = Color.FromArgb(8, 82, 161);
      labTitel.Location = new Point(3, 9);
      labTitel.Name = "labTitel";
      labTitel.Size = new Size(441, 30);
      labTitel.TabIndex = 1;
      labTitel.Text = StringTable.hvk(90795);
      // 
      // labHelpAnleitung
      // 
      labHelpAnleitung.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      labHelpAnleitung.AutoSize = true;
      labHelpAnleitung.Location = new Point(368, 43);
      labHelpAnleitung.Name = "labHelpAnleitung";
      labHelpAnleitung.Size = new Size(126, 13);
      labHelpAnleitung.TabIndex = 3;
      labHelpAnleitung.TabStop = true;
      labHelpAnleitung.Text = StringTable.hvk(90989);
      // 
      // panAktionen
      // 
      panAktionen.BackColor = SystemColors.Control;
      panAktionen.Controls.Add(btnHelp);
      panAktionen.Controls.Add(btnAbbruch);
      panAktionen.Controls.Add(btnOk);
      panAktionen.Dock = DockStyle.Bottom;
      panAktionen.Location = new Point(0, 304);
      panAktionen.Name = "panAktionen";
      panAktionen.Size = new Size(506, 47);
      panAktionen.TabIndex = 13;
      // 
      // btnHelp
      // 
      btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnHelp.Image = Properties.Resources.Hilfe16;
      btnHelp.Location = new Point(206, 11);
      btnHelp.Name = "btnHelp";
      btnHelp.Size = new Size(24, 24);
      btnHelp.TabIndex = 50;
      btnHelp.UseVisualStyleBackColor = true;
      btnHelp.Click += btnHelp_Click;
      // 
      // panMain
      // 
      panMain.BackColor = SystemColors.Window;
      panMain.Controls.Add(tlayMain);
      panMain.Dock = DockStyle.Fill;
      panMain.Location = new Point(0, 69);
      panMain.MaximumSize = new Size(1000, 400);
      panMain.Name = "panMain";
      panMain.Padding = new Padding(3);
      panMain.Size = new Size(506, 235);
      panMain.TabIndex = 14;
      // 
      // tlayMain
      // 
      tlayMain.ColumnCount = 3;
      tlayMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      tlayMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      tlayMain.ColumnStyles.Add(new ColumnStyle());
      tlayMain.Controls.Add(cmbBarcodeCode, 0, 7);
      tlayMain.Controls.Add(txtValue, 0, 4);
      tlayMain.Controls.Add(REM_Formel, 0, 6);
      tlayMain.Controls.Add(chkBarcodeWertAlsText, 0, 5);
      tlayMain.Controls.Add(chkCreationFromFormula, 0, 0);
      tlayMain.Controls.Add(txtFormula, 0, 1);
      tlayMain.Controls.Add(btnWert1HohleFormel, 0, 2);
      tlayMain.Controls.Add(labBarcode, 0, 3);
      tlayMain.Controls.Add(GroupBox1, 2, 0);
      tlayMain.Controls.Add(PictureBoxBarcode, 2, 3);
      tlayMain.Controls.Add(flpTexthoehe, 1, 5);
      tlayMain.Dock = DockStyle.Fill;
      tlayMain.Location = new Point(3, 3);
      tlayMain.Name = "tlayMain";
      tlayMain.RowCount = 8;
      tlayMain.RowStyles.Add(new RowStyle());
      tlayMain.RowStyles.Add(new RowStyle());
      tlayMain.RowStyles.Add(new RowStyle());
      tlayMain.RowStyles.Add(new RowStyle());
      tlayMain.RowStyles.Add(new RowStyle());
      tlayMain.RowStyles.Add(new RowStyle());
      tlayMain.RowStyles.Add(new RowStyle());
      tlayMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tlayMain.Size = new Size(500, 229);
      tlayMain.TabIndex = 12;
      // 
      // cmbBarcodeCode
      // 
      cmbBarcodeCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      cmbBarcodeCode.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbBarcodeCode.FormattingEnabled = true;
      cmbBarcodeCode.Location = new Point(3, 203);
      cmbBarcodeCode.Name = "cmbBarcodeCode";
      cmbBarcodeCode.Size = new Size(175, 21);
      cmbBarcodeCode.TabIndex = 9;
      cmbBarcodeCode.SelectedIndexChanged += cmbBarcodeCode_SelectedIndexChanged;
      // 
      // txtValue
      // 
      txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      tlayMain.SetColumnSpan(txtValue, 2);
      txtValue.Location = new Point(3, 120);
      txtValue.Name = "txtValue";
      txtValue.Size = new Size(356, 22);
      txtValue.TabIndex = 6;
      txtValue.KeyUp += txtValue_KeyUp;
      // 
      // REM_Formel
      // 
      REM_Formel.AutoSize = true;
      REM_Formel.Location = new Point(3, 184);
      REM_Formel.Margin = new Padding(3, 9, 3, 3);
      REM_Formel.Name = "REM_Formel";
      REM_Formel.Size = new Size(64, 13);
      REM_Formel.TabIndex = 8;
      REM_Formel.Text = StringTable.hvk(94172);
      // 
      // chkBarcodeWertAlsText
      // 
      chkBarcodeWertAlsText.AutoSize = true;
      chkBarcodeWertAlsText.Location = new Point(3, 148);
      chkBarcodeWertAlsText.Name = "chkBarcodeWertAlsText";
      chkBarcodeWertAlsText.Size = new Size(145, 17);
      chkBarcodeWertAlsText.TabIndex = 7;
      chkBarcodeWertAlsText.Text = StringTable.hvk(94201);
      chkBarcodeWertAlsText.UseVisualStyleBackColor = true;
      // 
      // chkCreationFromFormula
      // 
      chkCreationFromFormula.AutoSize = true;
      chkCreationFromFormula.Location = new Point(3, 9);
      chkCreationFromFormula.Margin = new Padding(3, 9, 3, 3);
      chkCreationFromFormula.Name = "chkCreationFromFormula";
      chkCreationFromFormula.Size = new Size(113, 17);
      chkCreationFromFormula.TabIndex = 2;
      chkCreationFromFormula.Text = StringTable.hvk(93454);
      chkCreationFromFormula.UseVisualStyleBackColor = true;
      chkCreationFromFormula.CheckedChanged += chkCreationFromFormula_CheckedChanged;
      // 
      // txtFormula
      // 
      txtFormula.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      tlayMain.SetColumnSpan(txtFormula, 2);
      txtFormula.Enabled = false;
      txtFormula.Location = new Point(3, 32);
      txtFormula.Name = "txtFormula";
      txtFormula.Size = new Size(356, 22);
      txtFormula.TabIndex = 3;
      txtFormula.KeyUp += txtFormula_KeyUp;
      txtFormula.MouseDown += txtFormula_MouseDown;
      // 
      // btnWert1HohleFormel
      // 
      btnWert1HohleFormel.Enabled = false;
      btnWert1HohleFormel.Location = new Point(3, 60);
      btnWert1HohleFormel.Name = "btnWert1HohleFormel";
      btnWert1HohleFormel.Size = new Size(83, 23);
      btnWert1HohleFormel.TabIndex = 4;
      btnWert1HohleFormel.Text = StringTable.hvk(93832);
      btnWert1HohleFormel.UseVisualStyleBackColor = true;
      btnWert1HohleFormel.Click += btnWert1HohleFormel_Click;
      // 
      // labBarcode
      // 
      labBarcode.AutoSize = true;
      labBarcode.Location = new Point(3, 101);
      labBarcode.Margin = new Padding(3, 9, 3, 3);
      labBarcode.Name = "labBarcode";
      labBarcode.Size = new Size(117, 13);
      labBarcode.TabIndex = 5;
      labBarcode.Text = StringTable.hvk(90169);
      // 
      // GroupBox1
      // 
      GroupBox1.Anchor = AnchorStyles.Top;
      GroupBox1.Controls.Add(txtBreite);
      GroupBox1.Controls.Add(REM_1Breite);
      GroupBox1.Controls.Add(REM_2Breite);
      GroupBox1.Controls.Add(txtHoehe);
      GroupBox1.Controls.Add(REM_1Höhe);
      GroupBox1.Location = new Point(371, 9);
      GroupBox1.Margin = new Padding(9);
      GroupBox1.Name = "GroupBox1";
      tlayMain.SetRowSpan(GroupBox1, 3);
      GroupBox1.Size = new Size(119, 74);
      GroupBox1.TabIndex = 10;
      GroupBox1.TabStop = false;
      GroupBox1.Text = StringTable.hvk(90614);
      // 
      // ItemHöhe
      // 
      txtBreite.Location = new Point(9, 42);
      txtBreite.Name = "ItemHöhe";
      txtBreite.Size = new Size(35, 22);
      txtBreite.TabIndex = 2;
      txtBreite.TextChanged += txtBreite_TextChanged;
      txtBreite.KeyUp += txtBreite_KeyUp;
      // 
      // REM_1Breite
      // 
      REM_1Breite.AutoSize = true;
      REM_1Breite.Location = new Point(6, 22);
      REM_1Breite.Margin = new Padding(3, 4, 3, 4);
      REM_1Breite.Name = "REM_1Breite";
      REM_1Breite.Size = new Size(36, 13);
      REM_1Breite.TabIndex = 0;
      REM_1Breite.Text = StringTable.hvk(93896);
      // 
      // REM_2Breite
      // 
      REM_2Breite.AutoSize = true;
      REM_2Breite.Location = new Point(75, 22);
      REM_2Breite.Margin = new Padding(3, 4, 3, 4);
      REM_2Breite.Name = "REM_2Breite";
      REM_2Breite.Size = new Size(35, 13);
      REM_2Breite.TabIndex = 1;
      REM_2Breite.Text = StringTable.hvk(93912);
      // 
      // ItemBreite
      // 
      txtHoehe.Location = new Point(78, 42);
      txtHoehe.Name = "ItemBreite";
      txtHoehe.Size = new Size(35, 22);
      txtHoehe.TabIndex = 4;
      txtHoehe.TextChanged += txtHoehe_TextChanged;
      txtHoehe.KeyUp += txtHoehe_KeyUp;
      // 
      // REM_1Höhe
      // 
      REM_1Höhe.AutoSize = true;
      REM_1Höhe.Location = new Point(55, 45);
      REM_1Höhe.Name = "REM_1Höhe";
      REM_1Höhe.Size = new Size(12, 13);
      REM_1Höhe.TabIndex = 3;
      REM_1Höhe.Text = StringTable.hvk(88932);
      // 
      // PictureBoxBarcode
      // 
      PictureBoxBarcode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      PictureBoxBarcode.Location = new Point(371, 101);
      PictureBoxBarcode.Margin = new Padding(9);
      PictureBoxBarcode.Name = "PictureBoxBarcode";
      tlayMain.SetRowSpan(PictureBoxBarcode, 5);
      PictureBoxBarcode.Size = new Size(120, 119);
      PictureBoxBarcode.SizeMode = PictureBoxSizeMode.Zoom;
      PictureBoxBarcode.TabIndex = 11;
      PictureBoxBarcode.TabStop = false;
      // 
      // flpBarcodeHöhe
      // 
      flpTexthoehe.Controls.Add(labTexthoehe);
      flpTexthoehe.Controls.Add(txtTexthoehe);
      flpTexthoehe.Location = new Point(181, 145);
      flpTexthoehe.Margin = new Padding(0);
      flpTexthoehe.Name = "flpBarcodeHöhe";
      flpTexthoehe.Size = new Size(181, 30);
      flpTexthoehe.TabIndex = 12;
      // 
      // labBarcodeHöhe
      // 
      labTexthoehe.AutoSize = true;
      labTexthoehe.Location = new Point(3, 5);
      labTexthoehe.Margin = new Padding(3, 5, 3, 0);
      labTexthoehe.Name = "labBarcodeHöhe";
      labTexthoehe.Size = new Size(46, 13);
      labTexthoehe.TabIndex = 0;
      labTexthoehe.Text = StringTable.hvk(84023);
      // 
      // txtBarcodeText
      // 
      txtTexthoehe.Location = new Point(55, 2);
      txtTexthoehe.Margin = new Padding(3, 2, 3, 3);
      txtTexthoehe.Name = "txtBarcodeText";
      txtTexthoehe.Size = new Size(35, 22);
      txtTexthoehe.TabIndex = 2;
      txtTexthoehe.Text = StringTable.hvk(84444);
      txtTexthoehe.TextChanged += txtTexthoehe_TextChanged;
      txtTexthoehe.KeyUp += txtTexthoehe_KeyUp;
      // 
      // frmBarcodeNeu
      // 
      AutoScaleDimensions = new SizeF(96f, 96f);
      AutoScaleMode = AutoScaleMode.Dpi;
      CancelButton = btnAbbruch;
      ClientSize = new Size(506, 351);
      Controls.Add(panMain);
      Controls.Add(panAktionen);
      Controls.Add(panHeader);
      Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      ForeColor = Color.FromArgb(96, 95, 94);
      FormBorderStyle = FormBorderStyle.None;
      HelpButton = true;
      Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "frmBarcodeNeu";
      SizeGripStyle = SizeGripStyle.Show;
      Text = @"Barcode erstellen/editieren";
      HelpButtonClicked += FrmBarcodeNeu_HelpButtonClicked;
      FormClosing += FrmBarcodeNeu_FormClosing;
      Load += FrmBarcodeNeu_Load;
      HelpRequested += FrmBarcodeNeu_HelpRequested;
      panHeader.ResumeLayout(false);
      panHeader.PerformLayout();
      panAktionen.ResumeLayout(false);
      panMain.ResumeLayout(false);
      tlayMain.ResumeLayout(false);
      tlayMain.PerformLayout();
      GroupBox1.ResumeLayout(false);
      GroupBox1.PerformLayout();
      ((ISupportInitialize)PictureBoxBarcode).EndInit();
      flpTexthoehe.ResumeLayout(false);
      flpTexthoehe.PerformLayout();
      ResumeLayout(false);
    }
  }
}
