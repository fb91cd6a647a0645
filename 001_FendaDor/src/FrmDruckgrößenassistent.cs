/*
 * Converts a print size entered in centimetres into a pixel width and height for one of three
 * resolutions, and shows the result in two read-only boxes. The width and height spinners and the
 * three radio buttons all route their change events to AuflösungBerechnen, which recomputes both
 * pixel values and stores them in the fields behind Bildbreite and Bildhöhe. The Load handler does
 * the first calculation, because the designer sets the initial values before it attaches these
 * handlers. A caller shows the dialog and reads the two properties when the result is OK.
 */
using Syncfusion.Windows;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using r = IT2023Translate.vtFormResources.FrmDruckgrößenassistent;

namespace FendaDor
{
    public class FrmDruckgrößenassistent : Syncfusion.WinForms.Controls.SfForm
    {

        /// <summary>
        /// Pixel width from the last calculation. A value set through the property is overwritten
        /// by the next recalculation and is not shown in the controls.
        /// </summary>
        private decimal _bildbreite; // Bildbreite
        public decimal Bildbreite
        {
            get { return _bildbreite; }
            set { _bildbreite = value; }
        }
        private decimal _bildhöhe; // Bildhöhe
        public decimal Bildhöhe
        {
            get { return _bildhöhe; }
            set { _bildhöhe = value; }
        }
        public FrmDruckgrößenassistent() : base()
        {

            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            // Initialisierungen nach dem Aufruf InitializeComponent()
            btnAbbrechen.Text = IT2023Translate.Translator.Translate(r.bbv(10630), 1480, "", "");
            // These translated texts must be assigned after InitializeComponent, because only then
            // do the controls exist; they replace the texts the designer set.
            btnOK.Text = IT2023Translate.Translator.Translate(r.bbv(10438), 1481, "", "");
            rad_EnUS3.Text = IT2023Translate.Translator.Translate(r.bbv(11413), 1482, "", "");
            rad_EnUS2.Text = IT2023Translate.Translator.Translate(r.bbv(14891), 1483, "", "");
            lbl_Faktor2.Text = IT2023Translate.Translator.Translate(r.bbv(10487), 1484, "", "");
            rad_EnUS1.Text = IT2023Translate.Translator.Translate(r.bbv(11477), 1485, "", "");
            lbl_Faktor.Text = IT2023Translate.Translator.Translate(r.bbv(10487), 1486, "", "");
            lbl_cm1.Text = IT2023Translate.Translator.Translate(r.bbv(10336), 1487, "", "");
            lbl_cm2.Text = IT2023Translate.Translator.Translate(r.bbv(10336), 1488, "", "");
            lbl_HöheRes.Text = IT2023Translate.Translator.Translate(r.bbv(11382), 1489, "", "");
            lbl_Höhe.Text = IT2023Translate.Translator.Translate(r.bbv(11382), 1490, "", "");
            lbl_BreiteRes.Text = IT2023Translate.Translator.Translate(r.bbv(11363), 1491, "", "");
            lbl_Breite.Text = IT2023Translate.Translator.Translate(r.bbv(11363), 1492, "", "");
            LabelH23.HeaderText = IT2023Translate.Translator.Translate(r.bbv(10466), 1493, "", "");
            LabelH22.HeaderText = IT2023Translate.Translator.Translate(r.bbv(11442), 1494, "", "");
            LabelH21.HeaderText = IT2023Translate.Translator.Translate(r.bbv(11424), 1495, "", "");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Fills the result boxes for the defaults: 15 by 10 cm with rad_EnUS2 checked.
            AuflösungBerechnen();
        }

        private void AuflösungBerechnen()
        {
            // If no radio button is checked, C stays 0 and both results become 0.
            decimal C = 0M;
            if (rad_EnUS1.Checked)
            {
                // The three factors are 100, 200 and 300 divided by 2.54, so they turn centimetres
                // into pixels at 100, 200 or 300 per inch.
                C = 39.3700787401575M;
            }
            else if (rad_EnUS2.Checked)
            {
                C = 78.740157480315M;
            }
            else if (rad_EnUS3.Checked)
            {
                C = 118.110236220472M;
            }

            // Math.Round on decimal rounds halves to the even number. For example, 15 cm times
            // 78.740157480315 gives 1181.10…, which rounds to 1181, and 10 cm gives 787.40…, which
            // rounds to 787.
            _bildbreite = Math.Round(nud_Breite.Value * C, 0);
            _bildhöhe = Math.Round(nud_Höhe.Value * C, 0);
            txt_Breite.Text = _bildbreite.ToString();
            txt_Höhe.Text = _bildhöhe.ToString();
        }

        private void nud_Höhe_ValueChanged(object sender, EventArgs e)
        {
            AuflösungBerechnen();
        }

        private void nud_Breite_ValueChanged(object sender, EventArgs e)
        {
            AuflösungBerechnen();
        }

        private void rad_EnUS1_CheckChanged(object sender, EventArgs e)
        {
            // CheckChanged also fires on the button that loses its check. The guard means only the
            // button that became checked starts a recalculation.
            if (rad_EnUS1.Checked)
            {
                AuflösungBerechnen();
            }
        }

        private void rad_EnUS2_CheckChanged(object sender, EventArgs e)
        {
            if (rad_EnUS2.Checked)
            {
                AuflösungBerechnen();
            }
        }

        private void rad_EnUS3_CheckChanged(object sender, EventArgs e)
        {
            if (rad_EnUS3.Checked)
            {
                AuflösungBerechnen();
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the form's CancelButton, so Esc ends the dialog
            // the same way.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The caller should read Bildbreite and Bildhöhe only when the result is OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Erforderlich für den Windows Form-Designer
        private IContainer components;

        // HINWEIS: Für die folgende Prozedur ist der Windows Form-Designer erforderlich.
        // Die Bearbeitung erfolgt über den Windows Form-Designer.
        private void InitializeComponent()
        {
            this.LabelH21 = new CommonTools.CustomControls.LabelH2();
            this.lbl_Höhe = new Label();
            this.lbl_Breite = new Label();
            this.nud_Höhe = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.nud_Breite = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.lbl_cm2 = new Label();
            this.lbl_cm1 = new Label();
            this.LabelH22 = new CommonTools.CustomControls.LabelH2();
            this.rad_EnUS1 = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rad_EnUS2 = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rad_EnUS3 = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.LabelH23 = new CommonTools.CustomControls.LabelH2();
            this.txt_Breite = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lbl_BreiteRes = new Label();
            this.lbl_HöheRes = new Label();
            this.lbl_Faktor = new Label();
            this.lbl_Faktor2 = new Label();
            this.txt_Höhe = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.btnOK = new Syncfusion.WinForms.Controls.SfButton();
            this.btnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
            ((ISupportInitialize)this.nud_Höhe).BeginInit();
            ((ISupportInitialize)this.nud_Breite).BeginInit();
            ((ISupportInitialize)this.rad_EnUS1).BeginInit();
            ((ISupportInitialize)this.rad_EnUS2).BeginInit();
            ((ISupportInitialize)this.rad_EnUS3).BeginInit();
            ((ISupportInitialize)this.txt_Breite).BeginInit();
            ((ISupportInitialize)this.txt_Höhe).BeginInit();
            this.SuspendLayout();
            // 
            // LabelH21
            // 
            this.LabelH21.AutoSize = true;
            this.LabelH21.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.LabelH21.HeaderText = r.bbv(24466) /* Gewünschte Ausgabegröße */;
            this.LabelH21.Location = new Point(5, 5);
            this.LabelH21.Name = r.bbv(24521) /* LabelH21 */;
            this.LabelH21.Size = new Size(136, 30);
            this.LabelH21.TabIndex = 0;
            // 
            // lbl_Höhe
            // 
            this.lbl_Höhe.AutoSize = true;
            this.lbl_Höhe.Location = new Point(10, 72);
            this.lbl_Höhe.Name = r.bbv(30112) /* lbl_Höhe */;
            this.lbl_Höhe.Size = new Size(53, 13);
            this.lbl_Höhe.TabIndex = 60;
            this.lbl_Höhe.Text = r.bbv(8505) /* Höhe */;
            // 
            // lbl_Breite
            // 
            this.lbl_Breite.AutoSize = true;
            this.lbl_Breite.Location = new Point(10, 44);
            this.lbl_Breite.Name = r.bbv(27150) /* lbl_Breite */;
            this.lbl_Breite.Size = new Size(56, 13);
            this.lbl_Breite.TabIndex = 59;
            this.lbl_Breite.Text = r.bbv(11747) /* Breite */;
            // 
            // nud_Höhe
            // 
            this.nud_Höhe.BeforeTouchSize = new Size(66, 22);
            this.nud_Höhe.DecimalPlaces = 1;
            this.nud_Höhe.Location = new Point(75, 69);
            this.nud_Höhe.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Höhe.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_Höhe.Name = r.bbv(8722) /* nud_Höhe */;
            this.nud_Höhe.Size = new Size(66, 22);
            this.nud_Höhe.TabIndex = 57;
            this.nud_Höhe.TextAlign = HorizontalAlignment.Right;
            this.nud_Höhe.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_Höhe.ValueChanged += new EventHandler(this.nud_Höhe_ValueChanged);
            // 
            // nud_Breite
            // 
            this.nud_Breite.BeforeTouchSize = new Size(66, 22);
            this.nud_Breite.DecimalPlaces = 1;
            this.nud_Breite.Location = new Point(75, 41);
            this.nud_Breite.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Breite.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_Breite.Name = r.bbv(9929) /* nud_Breite */;
            this.nud_Breite.Size = new Size(66, 22);
            this.nud_Breite.TabIndex = 58;
            this.nud_Breite.TextAlign = HorizontalAlignment.Right;
            this.nud_Breite.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.nud_Breite.ValueChanged += new EventHandler(this.nud_Breite_ValueChanged);
            // 
            // lbl_cm2
            // 
            this.lbl_cm2.AutoSize = true;
            this.lbl_cm2.Location = new Point(150, 44);
            this.lbl_cm2.Name = r.bbv(24363) /* lbl_cm2 */;
            this.lbl_cm2.Size = new Size(21, 13);
            this.lbl_cm2.TabIndex = 61;
            this.lbl_cm2.Text = r.bbv(8397) /* cm */;
            // 
            // lbl_cm1
            // 
            this.lbl_cm1.AutoSize = true;
            this.lbl_cm1.Location = new Point(150, 72);
            this.lbl_cm1.Name = r.bbv(8437) /* lbl_cm1 */;
            this.lbl_cm1.Size = new Size(21, 13);
            this.lbl_cm1.TabIndex = 61;
            this.lbl_cm1.Text = r.bbv(8397) /* cm */;
            // 
            // LabelH22
            // 
            this.LabelH22.AutoSize = true;
            this.LabelH22.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.LabelH22.HeaderText = r.bbv(9215) /* Abweichung */;
            this.LabelH22.Location = new Point(5, 97);
            this.LabelH22.Name = r.bbv(8364) /* LabelH22 */;
            this.LabelH22.Size = new Size(108, 30);
            this.LabelH22.TabIndex = 0;
            // 
            // rad_EnUS1
            // 
            this.rad_EnUS1.BeforeTouchSize = new Size(158, 21);
            this.rad_EnUS1.Location = new Point(13, 133);
            this.rad_EnUS1.MetroColor = Color.FromArgb(88, 89, 91);
            this.rad_EnUS1.Name = r.bbv(8716) /* rad_EnUS1 */;
            this.rad_EnUS1.Size = new Size(158, 21);
            this.rad_EnUS1.TabIndex = 62;
            this.rad_EnUS1.TabStop = false;
            this.rad_EnUS1.Text = r.bbv(8709);
            this.rad_EnUS1.CheckChanged += new EventHandler(this.rad_EnUS1_CheckChanged);
            // 
            // rad_EnUS2
            // 
            this.rad_EnUS2.BeforeTouchSize = new Size(158, 21);
            this.rad_EnUS2.Checked = true;
            this.rad_EnUS2.Location = new Point(13, 160);
            this.rad_EnUS2.MetroColor = Color.FromArgb(88, 89, 91);
            this.rad_EnUS2.Name = r.bbv(9815) /* rad_EnUS2 */;
            this.rad_EnUS2.Size = new Size(158, 21);
            this.rad_EnUS2.TabIndex = 62;
            this.rad_EnUS2.Text = r.bbv(9909);
            this.rad_EnUS2.CheckChanged += new EventHandler(this.rad_EnUS2_CheckChanged);
            // 
            // rad_EnUS3
            // 
            this.rad_EnUS3.BeforeTouchSize = new Size(158, 21);
            this.rad_EnUS3.Location = new Point(13, 187);
            this.rad_EnUS3.MetroColor = Color.FromArgb(88, 89, 91);
            this.rad_EnUS3.Name = r.bbv(30083) /* rad_EnUS3 */;
            this.rad_EnUS3.Size = new Size(158, 21);
            this.rad_EnUS3.TabIndex = 62;
            this.rad_EnUS3.TabStop = false;
            this.rad_EnUS3.Text = r.bbv(30136);
            this.rad_EnUS3.CheckChanged += new EventHandler(this.rad_EnUS3_CheckChanged);
            // 
            // LabelH23
            // 
            this.LabelH23.AutoSize = true;
            this.LabelH23.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.LabelH23.HeaderText = r.bbv(30123) /* Resultierende Auflösung */;
            this.LabelH23.Location = new Point(5, 214);
            this.LabelH23.Name = r.bbv(11648) /* LabelH23 */;
            this.LabelH23.Size = new Size(73, 30);
            this.LabelH23.TabIndex = 0;
            // 
            // txt_Breite
            // 
            this.txt_Breite.BeforeTouchSize = new Size(66, 22);
            this.txt_Breite.Location = new Point(75, 246);
            this.txt_Breite.Name = r.bbv(11708) /* txt_Breite */;
            this.txt_Breite.ReadOnly = true;
            this.txt_Breite.Size = new Size(66, 22);
            this.txt_Breite.TabIndex = 63;
            // 
            // lbl_BreiteRes
            // 
            this.lbl_BreiteRes.AutoSize = true;
            this.lbl_BreiteRes.Location = new Point(10, 249);
            this.lbl_BreiteRes.Name = r.bbv(11752) /* lbl_BreiteRes */;
            this.lbl_BreiteRes.Size = new Size(56, 13);
            this.lbl_BreiteRes.TabIndex = 59;
            this.lbl_BreiteRes.Text = r.bbv(11747) /* Breite */;
            // 
            // lbl_HöheRes
            // 
            this.lbl_HöheRes.AutoSize = true;
            this.lbl_HöheRes.Location = new Point(10, 277);
            this.lbl_HöheRes.Name = r.bbv(8467);
            this.lbl_HöheRes.Size = new Size(53, 13);
            this.lbl_HöheRes.TabIndex = 60;
            this.lbl_HöheRes.Text = r.bbv(8505) /* Höhe */;
            // 
            // lbl_Faktor
            // 
            this.lbl_Faktor.AutoSize = true;
            this.lbl_Faktor.Location = new Point(150, 249);
            this.lbl_Faktor.Name = r.bbv(9822) /* lbl_Faktor */;
            this.lbl_Faktor.Size = new Size(63, 13);
            this.lbl_Faktor.TabIndex = 61;
            this.lbl_Faktor.Text = r.bbv(7354) /* px */;
            // 
            // lbl_Faktor2
            // 
            this.lbl_Faktor2.AutoSize = true;
            this.lbl_Faktor2.Location = new Point(150, 277);
            this.lbl_Faktor2.Name = r.bbv(30056);
            this.lbl_Faktor2.Size = new Size(63, 13);
            this.lbl_Faktor2.TabIndex = 61;
            this.lbl_Faktor2.Text = r.bbv(7354) /* px */;
            // 
            // txt_Höhe
            // 
            this.txt_Höhe.BeforeTouchSize = new Size(66, 22);
            this.txt_Höhe.Location = new Point(75, 274);
            this.txt_Höhe.Name = r.bbv(8747) /* txt_Höhe */;
            this.txt_Höhe.ReadOnly = true;
            this.txt_Höhe.Size = new Size(66, 22);
            this.txt_Höhe.TabIndex = 63;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleName = r.bbv(8794) /* Button */;
            this.btnOK.Font = new Font(r.bbv(8814) /* Microsoft Sans Serif */, 9.0f);
            this.btnOK.Location = new Point(42, 312);
            this.btnOK.Name = r.bbv(8855);
            this.btnOK.Size = new Size(96, 28);
            this.btnOK.TabIndex = 64;
            this.btnOK.Text = r.bbv(24354) /* Ok */;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.AccessibleName = r.bbv(8794) /* Button */;
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.btnAbbrechen.Font = new Font(r.bbv(8814) /* Microsoft Sans Serif */, 9.0f);
            this.btnAbbrechen.Location = new Point(144, 312);
            this.btnAbbrechen.Name = r.bbv(24401);
            this.btnAbbrechen.Size = new Size(96, 28);
            this.btnAbbrechen.TabIndex = 64;
            this.btnAbbrechen.Text = r.bbv(11591) /* Abbrechen */;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            // 
            // FrmDruckgrößenassistent
            // 
            this.AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new Size(284, 345);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txt_Höhe);
            this.Controls.Add(this.txt_Breite);
            this.Controls.Add(this.rad_EnUS3);
            this.Controls.Add(this.rad_EnUS2);
            this.Controls.Add(this.lbl_Faktor2);
            this.Controls.Add(this.rad_EnUS1);
            this.Controls.Add(this.lbl_Faktor);
            this.Controls.Add(this.lbl_cm1);
            this.Controls.Add(this.lbl_cm2);
            this.Controls.Add(this.lbl_HöheRes);
            this.Controls.Add(this.lbl_Höhe);
            this.Controls.Add(this.lbl_BreiteRes);
            this.Controls.Add(this.lbl_Breite);
            this.Controls.Add(this.nud_Höhe);
            this.Controls.Add(this.nud_Breite);
            this.Controls.Add(this.LabelH23);
            this.Controls.Add(this.LabelH22);
            this.Controls.Add(this.LabelH21);
            this.Font = new Font(r.bbv(11733) /* Microsoft Sans Serif */, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = r.bbv(11714) /* FrmDruckgrößenassistent */;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = r.bbv(9141) /* Druckgrößenassistent */;
            this.Load += new EventHandler(this.Form1_Load);
            ((ISupportInitialize)this.nud_Höhe).EndInit();
            ((ISupportInitialize)this.nud_Breite).EndInit();
            ((ISupportInitialize)this.rad_EnUS1).EndInit();
            ((ISupportInitialize)this.rad_EnUS2).EndInit();
            ((ISupportInitialize)this.rad_EnUS3).EndInit();
            ((ISupportInitialize)this.txt_Breite).EndInit();
            ((ISupportInitialize)this.txt_Höhe).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonTools.CustomControls.LabelH2 LabelH21;
        private Label lbl_Höhe;
        private Label lbl_Breite;
        /// <summary>
        /// Takes a size in centimetres with one decimal place, from 10 to 1000.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt nud_Höhe;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt nud_Breite;
        private Label lbl_cm2;
        private Label lbl_cm1;
        private CommonTools.CustomControls.LabelH2 LabelH22;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rad_EnUS1;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rad_EnUS2;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rad_EnUS3;
        private CommonTools.CustomControls.LabelH2 LabelH23;
        /// <summary>
        /// Read-only; shows the computed pixel width.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txt_Breite;
        private Label lbl_BreiteRes;
        private Label lbl_HöheRes;
        private Label lbl_Faktor;
        private Label lbl_Faktor2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txt_Höhe;
        private Syncfusion.WinForms.Controls.SfButton btnOK;
        private Syncfusion.WinForms.Controls.SfButton btnAbbrechen;
    }
}
