namespace PridaNia.CommandForms.StücklisteXT
{
    partial class frmTeileliste
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_Kategorie;
        private System.Windows.Forms.Label label_Werkstoff;
        private System.Windows.Forms.Label label_Bearbeitung;
        private System.Windows.Forms.Label label_Benennung;
        private System.Windows.Forms.Label label_Material;
        private System.Windows.Forms.Label label_Norm;
        private System.Windows.Forms.Label label_Rohteil;
        private System.Windows.Forms.Label label_Bedarf;
        private System.Windows.Forms.Label label_Massenhinweis;
        private System.Windows.Forms.Label label_Werkstattbeschriftung;
        private System.Windows.Forms.ComboBox comboBox_Kategorie;
        private System.Windows.Forms.Label label_Kantenlaenge;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Benennung;
        private Syncfusion.WinForms.Controls.SfButton button_Benennung_Loeschen;
        private Syncfusion.WinForms.Controls.SfButton button_Benennung_Add;
        private System.Windows.Forms.Label label_Firma;
        private System.Windows.Forms.Label label_Firmaww;
        private System.Windows.Forms.ComboBox comboBox_AutoFirma;
        private System.Windows.Forms.Label label_Gewicht;
        private System.Windows.Forms.ComboBox comboBox_AutoGewicht;
        private System.Windows.Forms.NumericUpDown numericUpDownWandstärke;
        private System.Windows.Forms.NumericUpDown numericUpDownKantenlaenge;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelToolbox;
        private Syncfusion.WinForms.Controls.SfButton button_Uebernehmen;
        private Syncfusion.WinForms.Controls.SfButton button_Abbrechen;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelIcons;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel_Hilfe;
        private System.Windows.Forms.Label label_Aktualisierungsaufwand;
        private System.Windows.Forms.Label label_Benennungen;
        private System.Windows.Forms.NumericUpDown numericUpDownGewicht;
        private System.Windows.Forms.NumericUpDown numericUpDownFlaeche;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_Vorlagenvorschau1;
        private System.Windows.Forms.Label label_Vorlagenvorschau2;
        private System.Windows.Forms.Label label_wieOft;
        private System.Windows.Forms.Label label_neueZeile;
        private System.Windows.Forms.Label label_RohteilWert;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label_Kategorie = new System.Windows.Forms.Label();
            label_Werkstoff = new System.Windows.Forms.Label();
            label_Bearbeitung = new System.Windows.Forms.Label();
            label_Benennung = new System.Windows.Forms.Label();
            label_Material = new System.Windows.Forms.Label();
            label_Norm = new System.Windows.Forms.Label();
            label_Rohteil = new System.Windows.Forms.Label();
            label_Werkstattbeschriftung = new System.Windows.Forms.Label();
            label_Bedarf = new System.Windows.Forms.Label();
            comboBox_Kategorie = new System.Windows.Forms.ComboBox();
            label_Massenhinweis = new System.Windows.Forms.Label();
            label_Kantenlaenge = new System.Windows.Forms.Label();
            flowLayoutPanel_Benennung = new System.Windows.Forms.FlowLayoutPanel();
            button_Benennung_Loeschen = new Syncfusion.WinForms.Controls.SfButton();
            button_Benennung_Add = new Syncfusion.WinForms.Controls.SfButton();
            label_Firma = new System.Windows.Forms.Label();
            label_Firmaww = new System.Windows.Forms.Label();
            label_Gewicht = new System.Windows.Forms.Label();
            comboBox_AutoFirma = new System.Windows.Forms.ComboBox();
            comboBox_AutoGewicht = new System.Windows.Forms.ComboBox();
            numericUpDownWandstärke = new System.Windows.Forms.NumericUpDown();
            numericUpDownKantenlaenge = new System.Windows.Forms.NumericUpDown();
            flowLayoutPanelToolbox = new System.Windows.Forms.FlowLayoutPanel();
            button_Uebernehmen = new Syncfusion.WinForms.Controls.SfButton();
            button_Abbrechen = new Syncfusion.WinForms.Controls.SfButton();
            flowLayoutPanelIcons = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            linkLabel_Hilfe = new System.Windows.Forms.LinkLabel();
            label_Aktualisierungsaufwand = new System.Windows.Forms.Label();
            label_Benennungen = new System.Windows.Forms.Label();
            numericUpDownGewicht = new System.Windows.Forms.NumericUpDown();
            numericUpDownFlaeche = new System.Windows.Forms.NumericUpDown();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            label_Vorlagenvorschau1 = new System.Windows.Forms.Label();
            label_Vorlagenvorschau2 = new System.Windows.Forms.Label();
            label_wieOft = new System.Windows.Forms.Label();
            label_neueZeile = new System.Windows.Forms.Label();
            label_RohteilWert = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel_Benennung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownWandstärke).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownKantenlaenge).BeginInit();
            flowLayoutPanelToolbox.SuspendLayout();
            flowLayoutPanelIcons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownGewicht).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownFlaeche).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(label_Kategorie, 0, 2);
            tableLayoutPanel1.Controls.Add(label_Werkstoff, 0, 0);
            tableLayoutPanel1.Controls.Add(label_Bearbeitung, 0, 1);
            tableLayoutPanel1.Controls.Add(label_Benennung, 0, 3);
            tableLayoutPanel1.Controls.Add(label_Material, 0, 4);
            tableLayoutPanel1.Controls.Add(label_Bedarf, 0, 9);
            tableLayoutPanel1.Controls.Add(comboBox_Kategorie, 0, 8);
            tableLayoutPanel1.Controls.Add(dataGridView1, 0, 10);
            tableLayoutPanel1.Controls.Add(label_Rohteil, 0, 6);
            tableLayoutPanel1.Controls.Add(label_Kantenlaenge, 0, 7);
            tableLayoutPanel1.Controls.Add(label_Massenhinweis, 0, 12);
            tableLayoutPanel1.Controls.Add(label_Werkstattbeschriftung, 0, 14);
            tableLayoutPanel1.Controls.Add(label_Firma, 0, 15);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel_Benennung, 3, 8);
            tableLayoutPanel1.Controls.Add(numericUpDownWandstärke, 1, 13);
            tableLayoutPanel1.Controls.Add(numericUpDownKantenlaenge, 1, 14);
            tableLayoutPanel1.Controls.Add(comboBox_AutoFirma, 1, 17);
            tableLayoutPanel1.Controls.Add(comboBox_AutoGewicht, 1, 18);
            tableLayoutPanel1.Controls.Add(flowLayoutPanelToolbox, 2, 19);
            tableLayoutPanel1.Controls.Add(label_Aktualisierungsaufwand, 1, 16);
            tableLayoutPanel1.Controls.Add(label_Benennungen, 2, 16);
            tableLayoutPanel1.Controls.Add(numericUpDownGewicht, 2, 17);
            tableLayoutPanel1.Controls.Add(numericUpDownFlaeche, 2, 18);
            tableLayoutPanel1.Controls.Add(label_Gewicht, 0, 18);
            tableLayoutPanel1.Controls.Add(label_Firmaww, 0, 17);
            tableLayoutPanel1.Controls.Add(label_Vorlagenvorschau1, 0, 13);
            tableLayoutPanel1.Controls.Add(label_Norm, 0, 5);
            tableLayoutPanel1.Controls.Add(label_Vorlagenvorschau2, 1, 3);
            tableLayoutPanel1.Controls.Add(label_wieOft, 1, 4);
            tableLayoutPanel1.Controls.Add(label_neueZeile, 1, 5);
            tableLayoutPanel1.Controls.Add(label_RohteilWert, 1, 6);
            tableLayoutPanel1.Controls.Add(flowLayoutPanelIcons, 3, 12);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 20;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(503, 658);
            tableLayoutPanel1.TabIndex = 0;
            tableLayoutPanel1.Paint += TableLayoutPanel1_Paint;
            // 
            // label_Kategorie
            // 
            label_Kategorie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_Kategorie.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Kategorie, 2);
            label_Kategorie.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            label_Kategorie.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            label_Kategorie.Location = new System.Drawing.Point(3, 70);
            label_Kategorie.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            label_Kategorie.Name = "label_Kategorie";
            label_Kategorie.Size = new System.Drawing.Size(286, 25);
            label_Kategorie.TabIndex = 1;
            label_Kategorie.Text = "Kategorie";
            // 
            // label_Werkstoff
            // 
            label_Werkstoff.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_Werkstoff.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Werkstoff, 3);
            label_Werkstoff.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            label_Werkstoff.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            label_Werkstoff.Location = new System.Drawing.Point(3, 12);
            label_Werkstoff.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            label_Werkstoff.Name = "label_Werkstoff";
            label_Werkstoff.Size = new System.Drawing.Size(387, 25);
            label_Werkstoff.TabIndex = 2;
            label_Werkstoff.Text = "Werkstoff";
            // 
            // label_Bearbeitung
            // 
            label_Bearbeitung.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Bearbeitung, 4);
            label_Bearbeitung.Location = new System.Drawing.Point(3, 40);
            label_Bearbeitung.Margin = new System.Windows.Forms.Padding(3);
            label_Bearbeitung.Name = "label_Bearbeitung";
            label_Bearbeitung.Size = new System.Drawing.Size(94, 15);
            label_Bearbeitung.TabIndex = 0;
            label_Bearbeitung.Text = "Bearbeitung";
            // 
            // label_Benennung
            // 
            label_Benennung.AutoSize = true;
            label_Benennung.Location = new System.Drawing.Point(3, 98);
            label_Benennung.Margin = new System.Windows.Forms.Padding(3);
            label_Benennung.Name = "label_Benennung";
            label_Benennung.Size = new System.Drawing.Size(105, 15);
            label_Benennung.TabIndex = 3;
            label_Benennung.Text = "Benennung";
            // 
            // label_Material
            // 
            label_Material.AutoSize = true;
            label_Material.Location = new System.Drawing.Point(3, 119);
            label_Material.Margin = new System.Windows.Forms.Padding(3);
            label_Material.Name = "label_Material";
            label_Material.Size = new System.Drawing.Size(75, 15);
            label_Material.TabIndex = 3;
            label_Material.Text = "Material";
            label_Material.Click += labelBoxKuerzen_Click;
            // 
            // label_Norm
            // 
            label_Norm.AutoSize = true;
            label_Norm.Location = new System.Drawing.Point(3, 140);
            label_Norm.Margin = new System.Windows.Forms.Padding(3);
            label_Norm.Name = "label_Norm";
            label_Norm.Size = new System.Drawing.Size(46, 15);
            label_Norm.TabIndex = 3;
            label_Norm.Text = "Norm";
            // 
            // label_Rohteil
            // 
            label_Rohteil.AutoSize = true;
            label_Rohteil.Location = new System.Drawing.Point(3, 161);
            label_Rohteil.Margin = new System.Windows.Forms.Padding(3);
            label_Rohteil.Name = "label_Rohteil";
            label_Rohteil.Size = new System.Drawing.Size(63, 15);
            label_Rohteil.TabIndex = 3;
            label_Rohteil.Text = "Rohteil";
            // 
            // label_Werkstattbeschriftung
            // 
            label_Werkstattbeschriftung.AutoSize = true;
            label_Werkstattbeschriftung.Location = new System.Drawing.Point(3, 453);
            label_Werkstattbeschriftung.Margin = new System.Windows.Forms.Padding(3);
            label_Werkstattbeschriftung.Name = "label_Werkstattbeschriftung";
            label_Werkstattbeschriftung.Size = new System.Drawing.Size(68, 15);
            label_Werkstattbeschriftung.TabIndex = 3;
            label_Werkstattbeschriftung.Text = "WS-Besch.";
            // 
            // label_Bedarf
            // 
            label_Bedarf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_Bedarf.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Bedarf, 3);
            label_Bedarf.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            label_Bedarf.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            label_Bedarf.Location = new System.Drawing.Point(3, 263);
            label_Bedarf.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            label_Bedarf.Name = "label_Bedarf";
            label_Bedarf.Size = new System.Drawing.Size(387, 25);
            label_Bedarf.TabIndex = 1;
            label_Bedarf.Text = "Bedarf";
            // 
            // comboBox_Kategorie
            // 
            comboBox_Kategorie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(comboBox_Kategorie, 3);
            comboBox_Kategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Kategorie.FormattingEnabled = true;
            comboBox_Kategorie.Location = new System.Drawing.Point(3, 222);
            comboBox_Kategorie.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            comboBox_Kategorie.Name = "comboBox_Kategorie";
            comboBox_Kategorie.Size = new System.Drawing.Size(387, 23);
            comboBox_Kategorie.TabIndex = 23;
            // 
            // label_Massenhinweis
            // 
            label_Massenhinweis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_Massenhinweis.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Massenhinweis, 3);
            label_Massenhinweis.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            label_Massenhinweis.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            label_Massenhinweis.Location = new System.Drawing.Point(3, 396);
            label_Massenhinweis.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            label_Massenhinweis.Name = "label_Massenhinweis";
            label_Massenhinweis.Size = new System.Drawing.Size(387, 25);
            label_Massenhinweis.TabIndex = 1;
            label_Massenhinweis.Text = "Massenhinw.";
            // 
            // label_Kantenlaenge
            // 
            label_Kantenlaenge.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_Kantenlaenge.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Kantenlaenge, 3);
            label_Kantenlaenge.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            label_Kantenlaenge.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            label_Kantenlaenge.Location = new System.Drawing.Point(3, 191);
            label_Kantenlaenge.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            label_Kantenlaenge.Name = "label_Kantenlaenge";
            label_Kantenlaenge.Size = new System.Drawing.Size(387, 25);
            label_Kantenlaenge.TabIndex = 1;
            label_Kantenlaenge.Text = "Kantenlänge";
            // 
            // flowLayoutPanel_Benennung
            // 
            flowLayoutPanel_Benennung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            flowLayoutPanel_Benennung.AutoSize = true;
            flowLayoutPanel_Benennung.Controls.Add(button_Benennung_Loeschen);
            flowLayoutPanel_Benennung.Controls.Add(button_Benennung_Add);
            flowLayoutPanel_Benennung.Location = new System.Drawing.Point(393, 220);
            flowLayoutPanel_Benennung.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel_Benennung.Name = "flowLayoutPanel_Benennung";
            flowLayoutPanel_Benennung.Size = new System.Drawing.Size(52, 26);
            flowLayoutPanel_Benennung.TabIndex = 24;
            flowLayoutPanel_Benennung.WrapContents = false;
            // 
            // button_Benennung_Loeschen
            // 
            button_Benennung_Loeschen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            button_Benennung_Loeschen.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button_Benennung_Loeschen.ImageSize = new System.Drawing.Size(16, 16);
            button_Benennung_Loeschen.Location = new System.Drawing.Point(0, 0);
            button_Benennung_Loeschen.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            button_Benennung_Loeschen.Name = "button_Benennung_Loeschen";
            button_Benennung_Loeschen.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            button_Benennung_Loeschen.Size = new System.Drawing.Size(23, 23);
            button_Benennung_Loeschen.TabIndex = 24;
            button_Benennung_Loeschen.Text = "+";
            // 
            // button_Benennung_Add
            // 
            button_Benennung_Add.AccessibleName = "test";
            button_Benennung_Add.Anchor = System.Windows.Forms.AnchorStyles.Left;
            button_Benennung_Add.Font = new System.Drawing.Font("Segoe UI", 9F);
            button_Benennung_Add.ImageSize = new System.Drawing.Size(16, 16);
            button_Benennung_Add.Location = new System.Drawing.Point(26, 0);
            button_Benennung_Add.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            button_Benennung_Add.Name = "button_Benennung_Add";
            button_Benennung_Add.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            button_Benennung_Add.Size = new System.Drawing.Size(23, 23);
            button_Benennung_Add.Style.Image = Properties.Resources.Recycle_bin;
            button_Benennung_Add.TabIndex = 25;
            button_Benennung_Add.UseVisualStyleBackColor = true;
            // 
            // label_Firma
            // 
            label_Firma.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_Firma.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Firma, 3);
            label_Firma.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            label_Firma.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            label_Firma.Location = new System.Drawing.Point(3, 491);
            label_Firma.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            label_Firma.Name = "label_Firma";
            label_Firma.Size = new System.Drawing.Size(387, 25);
            label_Firma.TabIndex = 1;
            label_Firma.Text = "Firma";
            // 
            // label_Firmaww
            // 
            label_Firmaww.AutoSize = true;
            label_Firmaww.Location = new System.Drawing.Point(3, 539);
            label_Firmaww.Margin = new System.Windows.Forms.Padding(3);
            label_Firmaww.Name = "label_Firmaww";
            label_Firmaww.Size = new System.Drawing.Size(75, 15);
            label_Firmaww.TabIndex = 25;
            label_Firmaww.Text = "Material";
            // 
            // label_Gewicht
            // 
            label_Gewicht.AutoSize = true;
            label_Gewicht.Location = new System.Drawing.Point(3, 568);
            label_Gewicht.Margin = new System.Windows.Forms.Padding(3);
            label_Gewicht.Name = "label_Gewicht";
            label_Gewicht.Size = new System.Drawing.Size(68, 15);
            label_Gewicht.TabIndex = 3;
            label_Gewicht.Text = "WS-Besch.";
            // 
            // comboBox_AutoFirma
            // 
            comboBox_AutoFirma.FormattingEnabled = true;
            comboBox_AutoFirma.Location = new System.Drawing.Point(114, 539);
            comboBox_AutoFirma.Name = "comboBox_AutoFirma";
            comboBox_AutoFirma.Size = new System.Drawing.Size(175, 23);
            comboBox_AutoFirma.TabIndex = 26;
            // 
            // comboBox_AutoGewicht
            // 
            comboBox_AutoGewicht.FormattingEnabled = true;
            comboBox_AutoGewicht.Location = new System.Drawing.Point(114, 568);
            comboBox_AutoGewicht.Name = "comboBox_AutoGewicht";
            comboBox_AutoGewicht.Size = new System.Drawing.Size(175, 23);
            comboBox_AutoGewicht.TabIndex = 26;
            // 
            // numericUpDownWandstärke
            // 
            numericUpDownWandstärke.DecimalPlaces = 1;
            numericUpDownWandstärke.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            numericUpDownWandstärke.Location = new System.Drawing.Point(114, 424);
            numericUpDownWandstärke.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownWandstärke.Name = "numericUpDownWandstärke";
            numericUpDownWandstärke.Size = new System.Drawing.Size(65, 23);
            numericUpDownWandstärke.TabIndex = 27;
            numericUpDownWandstärke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericUpDownWandstärke.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownKantenlaenge
            // 
            numericUpDownKantenlaenge.DecimalPlaces = 1;
            numericUpDownKantenlaenge.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            numericUpDownKantenlaenge.Location = new System.Drawing.Point(114, 453);
            numericUpDownKantenlaenge.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownKantenlaenge.Name = "numericUpDownKantenlaenge";
            numericUpDownKantenlaenge.Size = new System.Drawing.Size(65, 23);
            numericUpDownKantenlaenge.TabIndex = 28;
            numericUpDownKantenlaenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericUpDownKantenlaenge.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // flowLayoutPanelToolbox
            // 
            flowLayoutPanelToolbox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanelToolbox.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(flowLayoutPanelToolbox, 2);
            flowLayoutPanelToolbox.Controls.Add(button_Uebernehmen);
            flowLayoutPanelToolbox.Controls.Add(button_Abbrechen);
            flowLayoutPanelToolbox.Location = new System.Drawing.Point(296, 621);
            flowLayoutPanelToolbox.Name = "flowLayoutPanelToolbox";
            flowLayoutPanelToolbox.Size = new System.Drawing.Size(204, 34);
            flowLayoutPanelToolbox.TabIndex = 29;
            flowLayoutPanelToolbox.WrapContents = false;
            // 
            // button_Uebernehmen
            // 
            button_Uebernehmen.Font = new System.Drawing.Font("Segoe UI", 9F);
            button_Uebernehmen.Location = new System.Drawing.Point(3, 3);
            button_Uebernehmen.Name = "button_Uebernehmen";
            button_Uebernehmen.Size = new System.Drawing.Size(96, 28);
            button_Uebernehmen.TabIndex = 0;
            button_Uebernehmen.Text = StringTable.hvk(12241);
            // 
            // button_Abbrechen
            // 
            button_Abbrechen.Font = new System.Drawing.Font("Segoe UI", 9F);
            button_Abbrechen.Location = new System.Drawing.Point(105, 3);
            button_Abbrechen.Name = "button_Abbrechen";
            button_Abbrechen.Size = new System.Drawing.Size(96, 28);
            button_Abbrechen.TabIndex = 1;
            button_Abbrechen.Text = StringTable.hvk(12187);
            // 
            // flowLayoutPanelIcons
            // 
            flowLayoutPanelIcons.Anchor = System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanelIcons.AutoSize = true;
            flowLayoutPanelIcons.Controls.Add(pictureBox1);
            flowLayoutPanelIcons.Controls.Add(label3);
            flowLayoutPanelIcons.Controls.Add(linkLabel_Hilfe);
            flowLayoutPanelIcons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanelIcons.Location = new System.Drawing.Point(396, 406);
            flowLayoutPanelIcons.Name = "flowLayoutPanelIcons";
            tableLayoutPanel1.SetRowSpan(flowLayoutPanelIcons, 7);
            flowLayoutPanelIcons.Size = new System.Drawing.Size(104, 166);
            flowLayoutPanelIcons.TabIndex = 31;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            pictureBox1.Image = Properties.Resources.maulschluessel_affe_transparent_klein;
            pictureBox1.Location = new System.Drawing.Point(9, 0);
            pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(85, 133);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 29;
            pictureBox1.TabStop = false;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Gray;
            label3.Location = new System.Drawing.Point(17, 136);
            label3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(69, 15);
            label3.TabIndex = 31;
            label3.Text = "https://toolbox.example/";
            // 
            // linkLabel_Hilfe
            // 
            linkLabel_Hilfe.AutoSize = true;
            linkLabel_Hilfe.Location = new System.Drawing.Point(3, 151);
            linkLabel_Hilfe.Name = "linkLabel_Hilfe";
            linkLabel_Hilfe.Size = new System.Drawing.Size(98, 15);
            linkLabel_Hilfe.TabIndex = 30;
            linkLabel_Hilfe.TabStop = true;
            linkLabel_Hilfe.Text = "Infos und Hilfe hier";
            // 
            // label_Aktualisierungsaufwand
            // 
            label_Aktualisierungsaufwand.AutoSize = true;
            label_Aktualisierungsaufwand.Location = new System.Drawing.Point(114, 519);
            label_Aktualisierungsaufwand.Margin = new System.Windows.Forms.Padding(3);
            label_Aktualisierungsaufwand.Name = "label_Aktualisierungsaufwand";
            label_Aktualisierungsaufwand.Size = new System.Drawing.Size(23, 14);
            label_Aktualisierungsaufwand.TabIndex = 3;
            label_Aktualisierungsaufwand.Text = "Aufwändig";
            // 
            // label_Benennungen
            // 
            label_Benennungen.AutoSize = true;
            label_Benennungen.Location = new System.Drawing.Point(295, 519);
            label_Benennungen.Margin = new System.Windows.Forms.Padding(3);
            label_Benennungen.Name = "label_Benennungen";
            label_Benennungen.Size = new System.Drawing.Size(55, 14);
            label_Benennungen.TabIndex = 3;
            label_Benennungen.Text = "Benennungen";
            // 
            // numericUpDownGewicht
            // 
            numericUpDownGewicht.DecimalPlaces = 1;
            numericUpDownGewicht.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            numericUpDownGewicht.Location = new System.Drawing.Point(295, 539);
            numericUpDownGewicht.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownGewicht.Name = "numericUpDownGewicht";
            numericUpDownGewicht.Size = new System.Drawing.Size(65, 23);
            numericUpDownGewicht.TabIndex = 27;
            numericUpDownGewicht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericUpDownGewicht.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownFlaeche
            // 
            numericUpDownFlaeche.DecimalPlaces = 1;
            numericUpDownFlaeche.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            numericUpDownFlaeche.Location = new System.Drawing.Point(295, 568);
            numericUpDownFlaeche.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownFlaeche.Name = "numericUpDownFlaeche";
            numericUpDownFlaeche.Size = new System.Drawing.Size(65, 23);
            numericUpDownFlaeche.TabIndex = 27;
            numericUpDownFlaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericUpDownFlaeche.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // dataGridView1
            // 
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tableLayoutPanel1.SetColumnSpan(dataGridView1, 3);
            dataGridView1.Location = new System.Drawing.Point(3, 291);
            dataGridView1.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new System.Drawing.Size(384, 90);
            dataGridView1.TabIndex = 4;
            // 
            // label_Vorlagenvorschau1
            // 
            label_Vorlagenvorschau1.AutoSize = true;
            label_Vorlagenvorschau1.Location = new System.Drawing.Point(3, 424);
            label_Vorlagenvorschau1.Margin = new System.Windows.Forms.Padding(3);
            label_Vorlagenvorschau1.Name = "label_Vorlagenvorschau1";
            label_Vorlagenvorschau1.Size = new System.Drawing.Size(75, 15);
            label_Vorlagenvorschau1.TabIndex = 25;
            label_Vorlagenvorschau1.Text = "Material";
            // 
            // label_Vorlagenvorschau2
            // 
            label_Vorlagenvorschau2.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_Vorlagenvorschau2, 3);
            label_Vorlagenvorschau2.Location = new System.Drawing.Point(114, 98);
            label_Vorlagenvorschau2.Margin = new System.Windows.Forms.Padding(3);
            label_Vorlagenvorschau2.Name = "label_Vorlagenvorschau2";
            label_Vorlagenvorschau2.Size = new System.Drawing.Size(105, 15);
            label_Vorlagenvorschau2.TabIndex = 3;
            label_Vorlagenvorschau2.Text = "Benennung";
            // 
            // label_wieOft
            // 
            label_wieOft.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_wieOft, 3);
            label_wieOft.Location = new System.Drawing.Point(114, 119);
            label_wieOft.Margin = new System.Windows.Forms.Padding(3);
            label_wieOft.Name = "label_wieOft";
            label_wieOft.Size = new System.Drawing.Size(75, 15);
            label_wieOft.TabIndex = 3;
            label_wieOft.Text = "Material";
            label_wieOft.Click += labelBoxKuerzen_Click;
            // 
            // label_neueZeile
            // 
            label_neueZeile.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_neueZeile, 3);
            label_neueZeile.Location = new System.Drawing.Point(114, 140);
            label_neueZeile.Margin = new System.Windows.Forms.Padding(3);
            label_neueZeile.Name = "label_neueZeile";
            label_neueZeile.Size = new System.Drawing.Size(46, 15);
            label_neueZeile.TabIndex = 3;
            label_neueZeile.Text = "Norm";
            // 
            // label_RohteilWert
            // 
            label_RohteilWert.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label_RohteilWert, 3);
            label_RohteilWert.Location = new System.Drawing.Point(114, 161);
            label_RohteilWert.Margin = new System.Windows.Forms.Padding(3);
            label_RohteilWert.Name = "label_RohteilWert";
            label_RohteilWert.Size = new System.Drawing.Size(63, 15);
            label_RohteilWert.TabIndex = 3;
            label_RohteilWert.Text = "Rohteil";
            // 
            // frmTeileliste
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(507, 662);
            Controls.Add(tableLayoutPanel1);
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTeileliste";
            ShowIcon = false;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Mauls Toolbox - Teil bei Stückliste hinzufügen/andern";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel_Benennung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numericUpDownWandstärke).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownKantenlaenge).EndInit();
            flowLayoutPanelToolbox.ResumeLayout(false);
            flowLayoutPanelIcons.ResumeLayout(false);
            flowLayoutPanelIcons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownGewicht).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownFlaeche).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
