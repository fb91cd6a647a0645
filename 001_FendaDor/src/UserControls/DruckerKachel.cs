/*
 * A WinForms tile for picking a printer, a paper size and a format option. InitializeComponent
 * builds the controls, and the constructor then translates their texts and renames them per tile.
 * On Load the tile takes the ConfigurationBaseControl three parents up and sets
 * DisableContentChanged on its change manager. It then fills the printer list from the installed
 * printers, restores each combo box from its Tag string and raises Loaded. Picking a printer
 * rebuilds the paper size list from that printer plus fixed extra names, and IsCompletlyFilledIn
 * checks that all three combo boxes have a selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;


using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
    public class DruckerKachel : ConfigurationBaseControl
    {

        /// <summary>
        /// Built from the header with its spaces removed and also used as the control Name; for
        /// example, header "Plan Druck" gives "DruckerKachelKey_PlanDruck".
        /// </summary>
        readonly string configKey;

        /// <summary>
        /// Diese Kachel soll so funktionieren als ware sie ein ConfigurationBaseControl.
        /// </summary>
        ConfigurationBaseControl ConfigurationBaseControlParent;

        /// <summary>
        /// Hides the base event and is raised at the end of DruckerKachel_Load, once every Tag
        /// restore has run.
        /// </summary>
        public new event EventHandler Loaded;

        private System.ComponentModel.IContainer components;


        public DruckerKachel(string header, string format)
        {
            InitializeComponent();

            checkBoxDruckerOption.Text = IT2023Translate.Translator.Translate("labelSeitengroesse_Text", 1520);
            checkBoxDruckerRastert.Text = IT2023Translate.Translator.Translate("checkBoxDruckerRastert_Text", 1521); // "Papierblattseiten passen immer auf &eine Normseite ( Layout angleichen )";
            checkBoxSeitengroessePdf.Text = IT2023Translate.Translator.Translate("groupBoxDruckerSettings_Text", 1522);
            labelDruckername.Text = IT2023Translate.Translator.Translate("checkBoxSeitengroessePdf_Text", 1523);
            labelSoon.Text = IT2023Translate.Translator.Translate("labelSoon_Text", 1524);
            labelSeitengroesse.Text = IT2023Translate.Translator.Translate("labelSeitengroesse_Caption", 1525);
            labelHeaderText.HeaderText = IT2023Translate.Translator.Translate("labelHeaderText_HeaderText", 1526); // "Drucker einrichten";

            configKey = "DruckerKachelKey_" + header.Replace(" ", "");
            Name = configKey;

            // Replaces the translated header set above, so the caller's header is what the tile
            // shows.
            labelHeaderText.HeaderText = header;

            // Putting format into the child names keeps them apart between tiles made with
            // different formats; for example, format "Pdf" gives "comboBoxPdfDruckerSoon".
            comboBoxDruckerSoon.Name = "comboBox" + format + "DruckerSoon";
            comboBoxSeitengroesse.Name = "comboBox" + format + "Seitengroesse";
            checkBoxSeitengroessePdf.Name = "checkBox" + format + "SeitengroessePdf";
            checkBoxDruckerRastert.Name = "checkBox" + format + "DruckerRastert";
            checkBoxDruckerOption.Name = "checkBox" + format + "DruckerOption";
            comboBoxDruckerSupportedPapers.Name = "comboBox" + format + "DruckerSupportedPapers";

            // The three translated entries are the only choices, so a Tag restored later matches
            // only if it equals one of these texts exactly.
            comboBoxDruckerSupportedPapers.Items.Clear();
            comboBoxDruckerSupportedPapers.Items.Add(IT2023Translate.Translator.Translate("groupBoxDruckerSupportedPapers_Text", 1527));
            comboBoxDruckerSupportedPapers.Items.Add(IT2023Translate.Translator.Translate("labelHeaderText_HeaderText_suppoertPdf", 1528)); // "Pdf immer im Format A4 oder A3");
            comboBoxDruckerSupportedPapers.Items.Add(IT2023Translate.Translator.Translate("labelHeaderText_HeaderText_independence", 1529)); // "Unabhängig der aktuellen Seiteneinstellung");
        }


        private void DruckerKachel_Load(object sender, EventArgs e)
        {


            // The tile must sit exactly three container levels below a ConfigurationBaseControl;
            // otherwise the cast yields null.
            ConfigurationBaseControlParent = this.Parent.Parent.Parent as ConfigurationBaseControl;

            var printerSoons = new List<string>();
            // Set before the lists are filled and the selections restored, because those steps
            // fire SelectedIndexChanged.
            ConfigurationBaseControlParent.ChangeManager.DisableContentChanged = true;

            foreach (string printerSoon in PrinterSettings.InstalledPrinters)
            {
                printerSoons.Add( printerSoon);
            }

            comboBoxDruckerSoon.Items.AddRange(printerSoons.ToArray());

            // The Tag holds a printer name. FindStringExact gives -1 for a printer that is not
            // installed, which leaves no selection. Setting the index runs
            // comboBox1GeraeteSelection, which fills the size list before it is restored below.
            var printerSoonTag = comboBoxDruckerSoon.Tag as string;
            if (printerSoonTag != null)
            {
                comboBoxDruckerSoon.SelectedIndex = comboBoxDruckerSoon.FindStringExact(printerSoonTag);
            }

            var papierMarginTag = comboBoxDruckerSupportedPapers.Tag as string;
            if (papierMarginTag != null)
            {
                comboBoxDruckerSupportedPapers.SelectedIndex =
                   comboBoxDruckerSupportedPapers.FindStringExact(papierMarginTag);
            }

            // Runs after the printer handler's own restore. Here a size missing from the list
            // yields -1, which replaces the handler's fallback to the first entry.
            var seitenGroesseTag = comboBoxSeitengroesse.Tag as string;
            if (seitenGroesseTag != null)
            {
                comboBoxSeitengroesse.SelectedIndex = comboBoxSeitengroesse.FindStringExact(seitenGroesseTag);
            }

            Loaded(this, EventArgs.Empty);
        }

        private void comboBox1GeraeteSelection(object sender, EventArgs e)
        {
            if (-1 < comboBoxDruckerSoon.SelectedIndex)
            {
                var printSettings = new PrinterSettings
                {
                    PrinterName = comboBoxDruckerSoon.SelectedItem.ToString()
                };
                // Cleared before the validity check, so a name that is not a valid printer leaves
                // the size list empty.
                comboBoxSeitengroesse.Items.Clear();

                if (printSettings.IsValid)
                {
                    var paperNames = new List<string>();
                    foreach (PaperSize paperSize in printSettings.PaperSizes)
                    {
                        // Keeps only sizes whose Kind is a defined PaperKind value; sizes
                        // reporting any other kind number are skipped.
                        if (Enum.IsDefined(typeof(PaperKind), paperSize.Kind))
                        {
                            paperNames.Add(paperSize.PaperName);
                        }
                    }

                    paperNames.Add(IT2023Translate.Translator.Translate("paperNames_Add_unlimited", 1530)); // "Unbegrenzt");

                    // Added after the printer's own sizes, so a name such as A3 can appear twice,
                    // and FindStringExact then picks the first one.
                    paperNames.Add("A6");
                    paperNames.Add("B5");
                    paperNames.Add("B6");
                    paperNames.Add("C5");
                    paperNames.Add("C6");
                    paperNames.Add("B4");
                    paperNames.Add("C4");
                    paperNames.Add("A3");

                    comboBoxSeitengroesse.Items.AddRange(paperNames.ToArray());
                    foreach (var item in comboBoxSeitengroesse.Items)
                    {
                        // Only ever widens the drop-down. For example, a current width of 166 and
                        // an item measuring 180 plus a 17-pixel scroll bar gives 197.
                        comboBoxSeitengroesse.DropDownWidth = Math.Max(comboBoxSeitengroesse.DropDownWidth,
                                               TextRenderer.MeasureText(item.ToString(), comboBoxSeitengroesse.Font).Width
                                                   + SystemInformation.VerticalScrollBarWidth);
                    }
                }

                var sizeTag = comboBoxSeitengroesse.Tag as string;
                if (sizeTag != null && comboBoxSeitengroesse.Items.Count > 0)
                {
                    // Unlike the other restores, a paper size stored in the Tag but not offered by
                    // the new printer falls back to the first entry instead of -1, so changing to a
                    // valid printer always leaves a size selected.
                    comboBoxSeitengroesse.SelectedIndex = Math.Max(0, comboBoxSeitengroesse.FindStringExact(sizeTag));
                }
            }
        }

        /// <summary>
        /// True only when the printer, size and format boxes each have a selection; the check boxes
        /// play no part.
        /// </summary>
        public bool IsCompletlyFilledIn()
        {
            if (-1 < comboBoxDruckerSoon.SelectedIndex &&
                -1 < comboBoxSeitengroesse.SelectedIndex &&
                -1 < comboBoxDruckerSupportedPapers.SelectedIndex)
            {
                return true;
            }
            return false;
        }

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

        /// <summary>
        /// Designer layout: the texts set here are replaced in the constructor, and this is where
        /// SelectedIndexChanged and Load get their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            labelHeaderText = new global::CommonTools.CustomControls.LabelH2();
            comboBoxDruckerSoon = new System.Windows.Forms.ComboBox();
            labelSeitengroesse = new System.Windows.Forms.Label();
            comboBoxSeitengroesse = new System.Windows.Forms.ComboBox();
            tableLayoutPanelSettings = new System.Windows.Forms.TableLayoutPanel();
            labelDruckername = new System.Windows.Forms.Label();
            comboBoxDruckerSupportedPapers = new System.Windows.Forms.ComboBox();
            labelSoon = new System.Windows.Forms.Label();
            checkBoxSeitengroessePdf = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            checkBoxDruckerRastert = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            checkBoxDruckerOption = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            tableLayoutPanelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkBoxSeitengroessePdf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDruckerRastert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDruckerOption).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeaderText
            // 
            labelHeaderText.AutoSize = true;
            labelHeaderText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            labelHeaderText.HeaderText = "Drucker einrichten";
            labelHeaderText.Image = null;
            labelHeaderText.Location = new System.Drawing.Point(7, 7);
            labelHeaderText.Name = "labelHeaderText";
#pragma warning disable 0612, 0618
            labelHeaderText.Size = new System.Drawing.Size(74, 35);
#pragma warning restore 0612, 0618
            labelHeaderText.TabIndex = 0;
            // 
            // comboBoxDruckerSoon
            // 
            comboBoxDruckerSoon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxDruckerSoon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxDruckerSoon.FormattingEnabled = true;
            comboBoxDruckerSoon.Location = new System.Drawing.Point(60, 3);
            comboBoxDruckerSoon.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            comboBoxDruckerSoon.Name = "comboBoxDruckerSoon";
            comboBoxDruckerSoon.Size = new System.Drawing.Size(166, 21);
            comboBoxDruckerSoon.TabIndex = 1;
            comboBoxDruckerSoon.SelectedIndexChanged += comboBox1GeraeteSelection;
            // 
            // labelSeitengroesse
            // 
            labelSeitengroesse.AutoSize = true;
            labelSeitengroesse.Location = new System.Drawing.Point(0, 37);
            labelSeitengroesse.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
            labelSeitengroesse.Name = "labelSeitengroesse";
            labelSeitengroesse.Size = new System.Drawing.Size(39, 13);
            labelSeitengroesse.TabIndex = 2;
            labelSeitengroesse.Text = "Seitengröße:";
            // 
            // comboBoxSeitengroesse
            // 
            comboBoxSeitengroesse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxSeitengroesse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSeitengroesse.FormattingEnabled = true;
            comboBoxSeitengroesse.Location = new System.Drawing.Point(60, 34);
            comboBoxSeitengroesse.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            comboBoxSeitengroesse.Name = "comboBoxSeitengroesse";
            comboBoxSeitengroesse.Size = new System.Drawing.Size(166, 21);
            comboBoxSeitengroesse.TabIndex = 3;
            // 
            // tableLayoutPanelSettings
            // 
            tableLayoutPanelSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanelSettings.ColumnCount = 2;
            tableLayoutPanelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            tableLayoutPanelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelSettings.Controls.Add(labelDruckername, 0, 0);
            tableLayoutPanelSettings.Controls.Add(comboBoxDruckerSupportedPapers, 1, 2);
            tableLayoutPanelSettings.Controls.Add(labelSoon, 0, 2);
            tableLayoutPanelSettings.Controls.Add(labelSeitengroesse, 0, 1);
            tableLayoutPanelSettings.Controls.Add(comboBoxDruckerSoon, 1, 0);
            tableLayoutPanelSettings.Controls.Add(comboBoxSeitengroesse, 1, 1);
            tableLayoutPanelSettings.Location = new System.Drawing.Point(7, 43);
            tableLayoutPanelSettings.Name = "tableLayoutPanelSettings";
            tableLayoutPanelSettings.RowCount = 3;
            tableLayoutPanelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
#pragma warning disable 0612, 0618
            tableLayoutPanelSettings.Size = new System.Drawing.Size(226, 93);
#pragma warning restore 0612, 0618
            tableLayoutPanelSettings.TabIndex = 1;
            // 
            // labelDruckername
            // 
            labelDruckername.AutoSize = true;
            labelDruckername.Location = new System.Drawing.Point(0, 6);
            labelDruckername.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
            labelDruckername.Name = "labelDruckername";
            labelDruckername.Size = new System.Drawing.Size(47, 13);
            labelDruckername.TabIndex = 0;
            labelDruckername.Text = "Drucker";
            // 
            // comboBoxDruckerSupportedPapers
            // 
            comboBoxDruckerSupportedPapers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxDruckerSupportedPapers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxDruckerSupportedPapers.FormattingEnabled = true;
            comboBoxDruckerSupportedPapers.Location = new System.Drawing.Point(60, 65);
            comboBoxDruckerSupportedPapers.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            comboBoxDruckerSupportedPapers.Name = "comboBoxDruckerSupportedPapers";
            comboBoxDruckerSupportedPapers.Size = new System.Drawing.Size(166, 21);
            comboBoxDruckerSupportedPapers.TabIndex = 5;
            // 
            // labelSoon
            // 
            labelSoon.AutoSize = true;
            labelSoon.Location = new System.Drawing.Point(0, 68);
            labelSoon.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
            labelSoon.Name = "labelSoon";
            labelSoon.Size = new System.Drawing.Size(51, 13);
            labelSoon.TabIndex = 4;
            labelSoon.Text = "Format:";
            // 
            // checkBoxSeitengroessePdf
            // 
            checkBoxSeitengroessePdf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            checkBoxSeitengroessePdf.BeforeTouchSize = new System.Drawing.Size(226, 21);
            checkBoxSeitengroessePdf.Location = new System.Drawing.Point(7, 142);
            checkBoxSeitengroessePdf.Name = "checkBoxSeitengroessePdf";
            checkBoxSeitengroessePdf.Size = new System.Drawing.Size(226, 21);
            checkBoxSeitengroessePdf.TabIndex = 2;
            checkBoxSeitengroessePdf.Text = "Seitengröße auf Drucker anpassen";
            // 
            // checkBoxDruckerRastert
            // 
            checkBoxDruckerRastert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            checkBoxDruckerRastert.BeforeTouchSize = new System.Drawing.Size(226, 21);
            checkBoxDruckerRastert.Location = new System.Drawing.Point(7, 169);
            checkBoxDruckerRastert.Name = "checkBoxDruckerRastert";
            checkBoxDruckerRastert.Size = new System.Drawing.Size(226, 21);
            checkBoxDruckerRastert.TabIndex = 3;
            checkBoxDruckerRastert.Text = "Grundriss auf ganzer Seite darstellen (ohne Rand)";
            // 
            // checkBoxDruckerOption
            // 
            checkBoxDruckerOption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            checkBoxDruckerOption.BeforeTouchSize = new System.Drawing.Size(226, 21);
            checkBoxDruckerOption.Location = new System.Drawing.Point(7, 196);
            checkBoxDruckerOption.Name = "checkBoxDruckerOption";
            checkBoxDruckerOption.Size = new System.Drawing.Size(226, 21);
            checkBoxDruckerOption.TabIndex = 4;
            checkBoxDruckerOption.Text = "Druckoption";
            // 
            // DruckerKachel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(checkBoxDruckerOption);
            Controls.Add(checkBoxDruckerRastert);
            Controls.Add(checkBoxSeitengroessePdf);
            Controls.Add(tableLayoutPanelSettings);
            Controls.Add(labelHeaderText);
            Margin = new System.Windows.Forms.Padding(6);
            Name = "DruckerKachel";
            Padding = new System.Windows.Forms.Padding(4);
            Size = new System.Drawing.Size(240, 227);
            Load += DruckerKachel_Load;
            tableLayoutPanelSettings.ResumeLayout(false);
            tableLayoutPanelSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkBoxSeitengroessePdf).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDruckerRastert).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDruckerOption).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelH2 labelHeaderText;

        private System.Windows.Forms.ComboBox comboBoxDruckerSoon;

        private System.Windows.Forms.Label labelSeitengroesse;

        private System.Windows.Forms.ComboBox comboBoxSeitengroesse;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettings;


        private CheckBoxAdv checkBoxSeitengroessePdf;

        private CheckBoxAdv checkBoxDruckerRastert;

        private CheckBoxAdv checkBoxDruckerOption;

        private System.Windows.Forms.Label labelSoon;

        private System.Windows.Forms.ComboBox comboBoxDruckerSupportedPapers;

        private System.Windows.Forms.Label labelDruckername;
    }
}
