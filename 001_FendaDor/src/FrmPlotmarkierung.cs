/*
 * Shows the plot stamp settings held in PlotmarkierungEinstellungen in a two-column form and
 * writes them back on OK. The constructor first calls Import, then copies each setting into its
 * control, clamping the numeric ones to the control's range. The after-printing switch is read
 * straight from the configuration section Plotmarkierung rather than from the settings class.
 * BtnOK_Click copies the controls back in the same order, calls Export and writes the switch.
 * Cancel only closes the form, so nothing is written.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using IT2023Translate;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace FendaDor
{
    /// <summary>
    /// Edits the plot stamp (PlotmarkierungEinstellungen) and the switch that creates it after
    /// printing. On OK the settings are written to the configuration, so the printing commands
    /// that read them again (SkizzeAnlegen) use them.
    /// </summary>
    public class FrmPlotmarkierung : SfForm
    {
        /// <summary>
        /// Configuration section of the after-printing switch only; the other settings are saved
        /// through PlotmarkierungEinstellungen.Export.
        /// </summary>
        private const string Abschnitt = "Plotmarkierung";

        private TableLayoutPanel tableLayoutPanel;
        private ComboBox comboBoxHorizontal;
        private NumericUpDownExt numericHorizontalAbstand;
        private ComboBox comboBoxVertikal;
        private NumericUpDownExt numericVertikalAbstand;
        private ComboBox comboBoxSchriftart;
        private NumericUpDownExt numericSchrifthöhe;
        private ComboBox comboBoxTextdrehung;
        private CheckBoxAdv checkBoxBenutzername;
        private CheckBoxAdv checkBoxZeichnungsname;
        private CheckBoxAdv checkBoxBeliebigerText;
        private TextBoxExt textBoxBeliebigerText;
        private CheckBoxAdv checkBoxDatumUhrzeit;
        private CheckBoxAdv checkBoxNachDruckenAnlegen;
        private SfButton btnOK;
        private SfButton btnAbbrechen;

        public FrmPlotmarkierung(Inventor.Application app)
        {
            InitializeComponent();
            // Inventor's main window owns the dialog, so it stays above Inventor.
            if (app != null)
                User32DllHelper.SetWindowLongPtr64(this.Handle, User32DllHelper.GWLParameter.GWL_HWNDPARENT, app.MainFrameHWND);

            // Import runs first so the controls show the stored values rather than whatever the
            // static settings held before.
            PlotmarkierungEinstellungen.Import();
            // The items are the enum members themselves, so the stored value is matched directly;
            // a value not among them leaves the drop-down list with no selection.
            comboBoxHorizontal.SelectedItem = PlotmarkierungEinstellungen.HorizontalPosition;
            // Clamped because NumericUpDown rejects a Value outside Minimum..Maximum; for example,
            // a stored 150 becomes 100 and a negative one becomes 0.
            numericHorizontalAbstand.Value = Begrenzt(numericHorizontalAbstand, PlotmarkierungEinstellungen.HorizontalAbstand);
            comboBoxVertikal.SelectedItem = PlotmarkierungEinstellungen.VertikalPosition;
            numericVertikalAbstand.Value = Begrenzt(numericVertikalAbstand, PlotmarkierungEinstellungen.VertikalAbstand);
            // Text rather than SelectedItem, so a font name not installed on this machine is still
            // shown and saved back unchanged.
            comboBoxSchriftart.Text = PlotmarkierungEinstellungen.Schriftart;
            numericSchrifthöhe.Value = Begrenzt(numericSchrifthöhe, PlotmarkierungEinstellungen.Schrifthöhe);
            comboBoxTextdrehung.SelectedIndex = (int)PlotmarkierungEinstellungen.Textdrehung;
            checkBoxBenutzername.Checked = PlotmarkierungEinstellungen.BenutzernameAnzeigen;
            checkBoxZeichnungsname.Checked = PlotmarkierungEinstellungen.ZeichnungsnameAnzeigen;
            checkBoxBeliebigerText.Checked = PlotmarkierungEinstellungen.BeliebigerTextAnzeigen;
            textBoxBeliebigerText.Text = PlotmarkierungEinstellungen.BeliebigerTextInhalt;
            checkBoxDatumUhrzeit.Checked = PlotmarkierungEinstellungen.DatumUhrzeitAnzeigen;
            Configuration.ReadLine(Abschnitt, "NachDruckenAnlegen", out string nachDrucken);
            // A missing or unparsable value counts as false; bool.TryParse ignores case, so it
            // reads the "True"/"False" that bool.ToString writes on OK.
            checkBoxNachDruckenAnlegen.Checked = bool.TryParse(nachDrucken, out bool anlegen) && anlegen;
        }

        /// <summary>
        /// Brings a stored double into the control's range; for example, a font height of 0.05
        /// becomes 0.1 (its Minimum), and 12 becomes 10.
        /// </summary>
        private static decimal Begrenzt(NumericUpDownExt feld, double wert)
        {
            return Math.Min(feld.Maximum, Math.Max(feld.Minimum, (decimal)wert));
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            PlotmarkierungEinstellungen.HorizontalPosition = (PlotmarkierungEinstellungen.HorizontalEnum)comboBoxHorizontal.SelectedItem;
            PlotmarkierungEinstellungen.HorizontalAbstand = (double)numericHorizontalAbstand.Value;
            PlotmarkierungEinstellungen.VertikalPosition = (PlotmarkierungEinstellungen.VertikalEnum)comboBoxVertikal.SelectedItem;
            PlotmarkierungEinstellungen.VertikalAbstand = (double)numericVertikalAbstand.Value;
            PlotmarkierungEinstellungen.Schriftart = comboBoxSchriftart.Text;
            PlotmarkierungEinstellungen.Schrifthöhe = (double)numericSchrifthöhe.Value;
            // The selected index is cast back to the enum, the same mapping the constructor uses
            // in the other direction, so 270° (index 3) round-trips as 3.
            PlotmarkierungEinstellungen.Textdrehung = (PlotmarkierungEinstellungen.DrehungEnum)comboBoxTextdrehung.SelectedIndex;
            PlotmarkierungEinstellungen.BenutzernameAnzeigen = checkBoxBenutzername.Checked;
            PlotmarkierungEinstellungen.ZeichnungsnameAnzeigen = checkBoxZeichnungsname.Checked;
            PlotmarkierungEinstellungen.BeliebigerTextAnzeigen = checkBoxBeliebigerText.Checked;
            PlotmarkierungEinstellungen.BeliebigerTextInhalt = textBoxBeliebigerText.Text;
            PlotmarkierungEinstellungen.DatumUhrzeitAnzeigen = checkBoxDatumUhrzeit.Checked;
            // Export must follow all the assignments above so it saves the edited values.
            PlotmarkierungEinstellungen.Export();
            Configuration.WriteLine(Abschnitt, "NachDruckenAnlegen", checkBoxNachDruckenAnlegen.Checked.ToString(), true);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(8), AutoSize = true };
            comboBoxHorizontal = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            comboBoxHorizontal.Items.AddRange(Enum.GetValues(typeof(PlotmarkierungEinstellungen.HorizontalEnum)).Cast<object>().ToArray());
            numericHorizontalAbstand = new NumericUpDownExt { DecimalPlaces = 2, Increment = 0.1m, Maximum = 100m, Width = 80 };
            comboBoxVertikal = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            comboBoxVertikal.Items.AddRange(Enum.GetValues(typeof(PlotmarkierungEinstellungen.VertikalEnum)).Cast<object>().ToArray());
            numericVertikalAbstand = new NumericUpDownExt { DecimalPlaces = 2, Increment = 0.1m, Maximum = 100m, Width = 80 };
            comboBoxSchriftart = new ComboBox { Width = 200 };
            comboBoxSchriftart.Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
            numericSchrifthöhe = new NumericUpDownExt { DecimalPlaces = 2, Increment = 0.05m, Minimum = 0.1m, Maximum = 10m, Width = 80 };
            comboBoxTextdrehung = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            // One entry per DrehungEnum member, in its order: the index is the quarter turn.
            comboBoxTextdrehung.Items.AddRange(new object[] { "0°", "90°", "180°", "270°" });
            checkBoxBenutzername = new CheckBoxAdv { AutoSize = true, Text = Translator.Translate("Benutzername") };
            checkBoxZeichnungsname = new CheckBoxAdv { AutoSize = true, Text = Translator.Translate("Zeichnungsname") };
            checkBoxBeliebigerText = new CheckBoxAdv { AutoSize = true, Text = Translator.Translate("Text") };
            textBoxBeliebigerText = new TextBoxExt { Width = 200 };
            checkBoxDatumUhrzeit = new CheckBoxAdv { AutoSize = true, Text = Translator.Translate("Datum und Uhrzeit") };
            checkBoxNachDruckenAnlegen = new CheckBoxAdv { AutoSize = true, Text = Translator.Translate("Nach dem Drucken anlegen") };
            btnOK = new SfButton { Text = Translator.Translate("OK"), Size = new Size(96, 26) };
            btnAbbrechen = new SfButton { Text = Translator.Translate("Abbrechen"), Size = new Size(96, 26), DialogResult = DialogResult.Cancel };
            btnOK.Click += BtnOK_Click;

            Zeile(Translator.Translate("Horizontal:"), comboBoxHorizontal);
            Zeile(Translator.Translate("Abstand horizontal (cm):"), numericHorizontalAbstand);
            Zeile(Translator.Translate("Vertikal:"), comboBoxVertikal);
            Zeile(Translator.Translate("Abstand vertikal (cm):"), numericVertikalAbstand);
            Zeile(Translator.Translate("Schriftart:"), comboBoxSchriftart);
            Zeile(Translator.Translate("Schrifthöhe (cm):"), numericSchrifthöhe);
            Zeile(Translator.Translate("Textdrehung:"), comboBoxTextdrehung);
            Zeile(null, checkBoxBenutzername);
            Zeile(null, checkBoxZeichnungsname);
            Zeile(checkBoxBeliebigerText, textBoxBeliebigerText);
            Zeile(null, checkBoxDatumUhrzeit);
            Zeile(null, checkBoxNachDruckenAnlegen);
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(btnAbbrechen);
            buttons.Controls.Add(btnOK);
            Zeile(null, buttons);

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            Controls.Add(tableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = nameof(FrmPlotmarkierung);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Translator.Translate("Plotmarkierung");
        }

        /// <summary>
        /// Appends one row to the two-column table. The left cell gets the given control, a new
        /// label for a string, or stays empty for null, and the right cell gets rechts. RowCount++
        /// yields the old count, so rows are numbered 0, 1, 2 and so on in call order.
        /// </summary>
        private void Zeile(object links, Control rechts)
        {
            int row = tableLayoutPanel.RowCount++;
            if (links is Control control)
                tableLayoutPanel.Controls.Add(control, 0, row);
            else if (links is string text)
                tableLayoutPanel.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            tableLayoutPanel.Controls.Add(rechts, 1, row);
        }
    }
}
