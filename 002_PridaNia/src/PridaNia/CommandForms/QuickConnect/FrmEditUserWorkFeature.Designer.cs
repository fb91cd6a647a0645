using IT2023Translate;

namespace PridaNia.CommandForms.QuickConnect
{
    partial class FrmEditUserWorkFeature
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblTexteIntro = new System.Windows.Forms.Label();
            this.btnCancel = new Syncfusion.WinForms.Controls.SfButton();
            this.btnClear = new Syncfusion.WinForms.Controls.SfButton();
            this.rchtbxNames = new System.Windows.Forms.RichTextBox();
            this.nudTransparenzFarbe4 = new System.Windows.Forms.NumericUpDown();
            this.btnFarbe4 = new System.Windows.Forms.Button();
            this.nudTransparenzFarbe2 = new System.Windows.Forms.NumericUpDown();
            this.nudTransparenzFarbe3 = new System.Windows.Forms.NumericUpDown();
            this.btnFarbe3 = new System.Windows.Forms.Button();
            this.btnFarbe2 = new System.Windows.Forms.Button();
            this.btnFarbe1 = new System.Windows.Forms.Button();
            this.nudTransparenzFarbe1 = new System.Windows.Forms.NumericUpDown();
            this.lblTransparenz1 = new System.Windows.Forms.Label();
            this.lblTransparenz2 = new System.Windows.Forms.Label();
            this.lblTransparenz4 = new System.Windows.Forms.Label();
            this.lblTransparenz3 = new System.Windows.Forms.Label();
            this.chbxFreiheitsgradeAnzeigen = new System.Windows.Forms.CheckBox();
            this.chbxUserElementeFiltern = new System.Windows.Forms.CheckBox();
            this.nudTransparenzFarbe5 = new System.Windows.Forms.NumericUpDown();
            this.btnFarbe5 = new System.Windows.Forms.Button();
            this.lblTransparenz5 = new System.Windows.Forms.Label();
            this.btnFarbe6 = new System.Windows.Forms.Button();
            this.nudTransparenzFarbe6 = new System.Windows.Forms.NumericUpDown();
            this.lblTransparenz6 = new System.Windows.Forms.Label();
            this.ttToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.chbxAlleElementeAus = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe6)).BeginInit();
            this.tblMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbxAlleElementeAus)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // rchtbxNames
            // 
            this.rchtbxNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rchtbxNames.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rchtbxNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblMain.SetColumnSpan(this.rchtbxNames, 6);
            this.rchtbxNames.Location = new System.Drawing.Point(3, 106);
            this.rchtbxNames.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.rchtbxNames.Name = "rchtbxNames";
            this.rchtbxNames.Size = new System.Drawing.Size(293, 111);
            this.rchtbxNames.TabIndex = 0;
            this.rchtbxNames.Text = "";
            // 
            // nudTransparenzFarbe4
            // 
            this.nudTransparenzFarbe4.DecimalPlaces = 1;
            this.nudTransparenzFarbe4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe4.Location = new System.Drawing.Point(207, 232);
            this.nudTransparenzFarbe4.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.nudTransparenzFarbe4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe4.Name = "nudTransparenzFarbe4";
            this.nudTransparenzFarbe4.Size = new System.Drawing.Size(43, 23);
            this.nudTransparenzFarbe4.TabIndex = 19;
            this.ttToolTips.SetToolTip(this.nudTransparenzFarbe4, "Transparenz");
            this.nudTransparenzFarbe4.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // btnFarbe4
            // 
            this.btnFarbe4.AccessibleName = "Schaltfläche";
            this.btnFarbe4.BackColor = System.Drawing.Color.Yellow;
            this.btnFarbe4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnFarbe4.Location = new System.Drawing.Point(181, 232);
            this.btnFarbe4.Name = "btnFarbe4";
            this.btnFarbe4.Size = new System.Drawing.Size(20, 20);
            this.btnFarbe4.TabIndex = 18;
            this.btnFarbe4.UseVisualStyleBackColor = true;
            this.btnFarbe4.Click += DisplayColorDialog;
            // 
            // nudTransparenzFarbe2
            // 
            this.nudTransparenzFarbe2.DecimalPlaces = 1;
            this.nudTransparenzFarbe2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe2.Location = new System.Drawing.Point(80, 261);
            this.nudTransparenzFarbe2.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.nudTransparenzFarbe2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe2.Name = "nudTransparenzFarbe2";
            this.nudTransparenzFarbe2.Size = new System.Drawing.Size(44, 23);
            this.nudTransparenzFarbe2.TabIndex = 15;
            this.ttToolTips.SetToolTip(this.nudTransparenzFarbe2, "Transparenz");
            this.nudTransparenzFarbe2.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // nudTransparenzFarbe3
            // 
            this.nudTransparenzFarbe3.DecimalPlaces = 1;
            this.nudTransparenzFarbe3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe3.Location = new System.Drawing.Point(80, 290);
            this.nudTransparenzFarbe3.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.nudTransparenzFarbe3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe3.Name = "nudTransparenzFarbe3";
            this.nudTransparenzFarbe3.Size = new System.Drawing.Size(44, 23);
            this.nudTransparenzFarbe3.TabIndex = 17;
            this.ttToolTips.SetToolTip(this.nudTransparenzFarbe3, "Transparenz");
            this.nudTransparenzFarbe3.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // btnFarbe3
            // 
            this.btnFarbe3.AccessibleName = "Schaltfläche";
            this.btnFarbe3.BackColor = System.Drawing.Color.Blue;
            this.btnFarbe3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnFarbe3.Location = new System.Drawing.Point(54, 290);
            this.btnFarbe3.Name = "btnFarbe3";
            this.btnFarbe3.Size = new System.Drawing.Size(20, 20);
            this.btnFarbe3.TabIndex = 16;
            this.btnFarbe3.UseVisualStyleBackColor = true;
            this.btnFarbe3.Click += DisplayColorDialog;
            // 
            // btnFarbe2
            // 
            this.btnFarbe2.AccessibleName = "Schaltfläche";
            this.btnFarbe2.BackColor = System.Drawing.Color.Lime;
            this.btnFarbe2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnFarbe2.Location = new System.Drawing.Point(54, 261);
            this.btnFarbe2.Name = "btnFarbe2";
            this.btnFarbe2.Size = new System.Drawing.Size(20, 20);
            this.btnFarbe2.TabIndex = 14;
            this.btnFarbe2.UseVisualStyleBackColor = true;
            this.btnFarbe2.Click += DisplayColorDialog;
            // 
            // btnFarbe1
            // 
            this.btnFarbe1.AccessibleName = "Schaltfläche";
            this.btnFarbe1.BackColor = System.Drawing.Color.Red;
            this.btnFarbe1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnFarbe1.Location = new System.Drawing.Point(54, 232);
            this.btnFarbe1.Name = "btnFarbe1";
            this.btnFarbe1.Size = new System.Drawing.Size(20, 20);
            this.btnFarbe1.TabIndex = 12;
            this.btnFarbe1.UseVisualStyleBackColor = true;
            this.btnFarbe1.Click += DisplayColorDialog;
            // 
            // nudTransparenzFarbe1
            // 
            this.nudTransparenzFarbe1.DecimalPlaces = 1;
            this.nudTransparenzFarbe1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe1.Location = new System.Drawing.Point(80, 232);
            this.nudTransparenzFarbe1.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.nudTransparenzFarbe1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe1.Name = "nudTransparenzFarbe1";
            this.nudTransparenzFarbe1.Size = new System.Drawing.Size(44, 23);
            this.nudTransparenzFarbe1.TabIndex = 13;
            this.ttToolTips.SetToolTip(this.nudTransparenzFarbe1, "Transparenz");
            this.nudTransparenzFarbe1.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // lblTransparenz1
            // 
            this.lblTransparenz1.AutoSize = true;
            this.lblTransparenz1.Location = new System.Drawing.Point(3, 229);
            this.lblTransparenz1.Name = "lblTransparenz1";
            this.lblTransparenz1.Size = new System.Drawing.Size(45, 15);
            this.lblTransparenz1.TabIndex = 20;
            this.lblTransparenz1.Text = "Farben -";
            // 
            // lblTransparenz2
            // 
            this.lblTransparenz2.AutoSize = true;
            this.lblTransparenz2.Location = new System.Drawing.Point(3, 258);
            this.lblTransparenz2.Name = "lblTransparenz2";
            this.lblTransparenz2.Size = new System.Drawing.Size(45, 15);
            this.lblTransparenz2.TabIndex = 20;
            this.lblTransparenz2.Text = "Benutzer";
            // 
            // lblTransparenz4
            // 
            this.lblTransparenz4.AutoSize = true;
            this.lblTransparenz4.Location = new System.Drawing.Point(3, 287);
            this.lblTransparenz4.Name = "lblTransparenz4";
            this.lblTransparenz4.Size = new System.Drawing.Size(45, 15);
            this.lblTransparenz4.TabIndex = 20;
            this.lblTransparenz4.Text = "Konstr.";
            // 
            // lblTransparenz3
            // 
            this.lblTransparenz3.AutoSize = true;
            this.lblTransparenz3.Location = new System.Drawing.Point(130, 229);
            this.lblTransparenz3.Name = "lblTransparenz3";
            this.lblTransparenz3.Size = new System.Drawing.Size(45, 15);
            this.lblTransparenz3.TabIndex = 20;
            this.lblTransparenz3.Text = "Bezugs";
            // 
            // chbxFreiheitsgradeAnzeigen
            // 
            this.chbxFreiheitsgradeAnzeigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbxFreiheitsgradeAnzeigen.AutoSize = true;
            this.tblMain.SetColumnSpan(this.chbxFreiheitsgradeAnzeigen, 4);
            this.chbxFreiheitsgradeAnzeigen.Location = new System.Drawing.Point(3, 319);
            this.chbxFreiheitsgradeAnzeigen.Name = "chbxFreiheitsgradeAnzeigen";
            this.chbxFreiheitsgradeAnzeigen.Size = new System.Drawing.Size(150, 19);
            this.chbxFreiheitsgradeAnzeigen.TabIndex = 21;
            this.chbxFreiheitsgradeAnzeigen.Text = "Freiheitsgrade anzeigen";
            this.chbxFreiheitsgradeAnzeigen.UseVisualStyleBackColor = true;
            // 
            // chbxUserElementeFiltern
            // 
            this.chbxUserElementeFiltern.AutoSize = true;
            this.tblMain.SetColumnSpan(this.chbxUserElementeFiltern, 6);
            this.chbxUserElementeFiltern.Location = new System.Drawing.Point(3, 3);
            this.chbxUserElementeFiltern.Name = "chbxUserElementeFiltern";
            this.chbxUserElementeFiltern.Size = new System.Drawing.Size(197, 19);
            this.chbxUserElementeFiltern.TabIndex = 2;
            this.chbxUserElementeFiltern.Text = "Benutzerelemente filtern";
            this.chbxUserElementeFiltern.UseVisualStyleBackColor = true;
            this.chbxUserElementeFiltern.CheckedChanged += ButtonNameFilteringOnCheckChanged;
            // 
            // nudTransparenzFarbe5
            // 
            this.nudTransparenzFarbe5.DecimalPlaces = 1;
            this.nudTransparenzFarbe5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe5.Location = new System.Drawing.Point(207, 261);
            this.nudTransparenzFarbe5.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.nudTransparenzFarbe5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe5.Name = "nudTransparenzFarbe5";
            this.nudTransparenzFarbe5.Size = new System.Drawing.Size(43, 23);
            this.nudTransparenzFarbe5.TabIndex = 19;
            this.ttToolTips.SetToolTip(this.nudTransparenzFarbe5, "Transparenz");
            this.nudTransparenzFarbe5.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // btnFarbe5
            // 
            this.btnFarbe5.AccessibleName = "Schaltfläche";
            this.btnFarbe5.BackColor = System.Drawing.Color.FromArgb(200, 240, 200);
            this.btnFarbe5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnFarbe5.Location = new System.Drawing.Point(181, 261);
            this.btnFarbe5.Name = "btnFarbe5";
            this.btnFarbe5.Size = new System.Drawing.Size(20, 20);
            this.btnFarbe5.TabIndex = 18;
            this.btnFarbe5.UseVisualStyleBackColor = true;
            this.btnFarbe5.Click += DisplayColorDialog;
            // 
            // lblTransparenz5
            // 
            this.lblTransparenz5.AutoSize = true;
            this.lblTransparenz5.Location = new System.Drawing.Point(130, 258);
            this.lblTransparenz5.Name = "lblTransparenz5";
            this.lblTransparenz5.Size = new System.Drawing.Size(45, 15);
            this.lblTransparenz5.TabIndex = 20;
            this.lblTransparenz5.Text = "Skizzen";
            // 
            // btnFarbe6
            // 
            this.btnFarbe6.AccessibleName = "Schaltfläche";
            this.btnFarbe6.BackColor = System.Drawing.Color.FromArgb(240, 200, 200);
            this.btnFarbe6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnFarbe6.Location = new System.Drawing.Point(181, 290);
            this.btnFarbe6.Name = "btnFarbe6";
            this.btnFarbe6.Size = new System.Drawing.Size(20, 20);
            this.btnFarbe6.TabIndex = 18;
            this.btnFarbe6.UseVisualStyleBackColor = true;
            this.btnFarbe6.Click += DisplayColorDialog;
            // 
            // nudTransparenzFarbe6
            // 
            this.nudTransparenzFarbe6.DecimalPlaces = 1;
            this.nudTransparenzFarbe6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe6.Location = new System.Drawing.Point(207, 290);
            this.nudTransparenzFarbe6.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.nudTransparenzFarbe6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTransparenzFarbe6.Name = "nudTransparenzFarbe6";
            this.nudTransparenzFarbe6.Size = new System.Drawing.Size(43, 23);
            this.nudTransparenzFarbe6.TabIndex = 19;
            this.ttToolTips.SetToolTip(this.nudTransparenzFarbe6, "Transparenz");
            this.nudTransparenzFarbe6.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // lblTransparenz6
            // 
            this.lblTransparenz6.AutoSize = true;
            this.lblTransparenz6.Location = new System.Drawing.Point(130, 287);
            this.lblTransparenz6.Name = "lblTransparenz6";
            this.lblTransparenz6.Size = new System.Drawing.Size(45, 15);
            this.lblTransparenz6.TabIndex = 20;
            this.lblTransparenz6.Text = "Messpktn";
            // 
            // tblMain
            // 
            this.tblMain.BackColor = System.Drawing.SystemColors.Window;
            this.tblMain.ColumnCount = 6;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Controls.Add(this.rchtbxNames, 0, 3);
            this.tblMain.Controls.Add(this.lblTexteIntro, 0, 1);
            this.tblMain.Controls.Add(this.chbxUserElementeFiltern, 0, 0);
            this.tblMain.Controls.Add(this.nudTransparenzFarbe6, 5, 6);
            this.tblMain.Controls.Add(this.lblTransparenz6, 3, 6);
            this.tblMain.Controls.Add(this.nudTransparenzFarbe5, 5, 5);
            this.tblMain.Controls.Add(this.btnFarbe6, 4, 6);
            this.tblMain.Controls.Add(this.nudTransparenzFarbe4, 5, 4);
            this.tblMain.Controls.Add(this.lblTransparenz5, 3, 5);
            this.tblMain.Controls.Add(this.btnFarbe5, 4, 5);
            this.tblMain.Controls.Add(this.lblTransparenz3, 3, 4);
            this.tblMain.Controls.Add(this.btnFarbe4, 4, 4);
            this.tblMain.Controls.Add(this.lblTransparenz1, 0, 4);
            this.tblMain.Controls.Add(this.lblTransparenz4, 0, 6);
            this.tblMain.Controls.Add(this.lblTransparenz2, 0, 5);
            this.tblMain.Controls.Add(this.btnFarbe1, 1, 4);
            this.tblMain.Controls.Add(this.btnFarbe2, 1, 5);
            this.tblMain.Controls.Add(this.btnFarbe3, 1, 6);
            this.tblMain.Controls.Add(this.nudTransparenzFarbe1, 2, 4);
            this.tblMain.Controls.Add(this.nudTransparenzFarbe3, 2, 6);
            this.tblMain.Controls.Add(this.nudTransparenzFarbe2, 2, 5);
            this.tblMain.Controls.Add(this.chbxAlleElementeAus, 0, 2);
            this.tblMain.Controls.Add(this.chbxFreiheitsgradeAnzeigen, 0, 7);
            this.tblMain.Controls.Add(this.flpButtons, 0, 8);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(12, 12);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 9;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.Size = new System.Drawing.Size(299, 381);
            this.tblMain.TabIndex = 22;
            // 
            // lblTexteIntro
            // 
            this.lblTexteIntro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTexteIntro.AutoSize = true;
            this.tblMain.SetColumnSpan(this.lblTexteIntro, 6);
            this.lblTexteIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTexteIntro.Location = new System.Drawing.Point(3, 25);
            this.lblTexteIntro.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblTexteIntro.Name = "lblTexteIntro";
            this.lblTexteIntro.Size = new System.Drawing.Size(293, 45);
            this.lblTexteIntro.TabIndex = 1;
            this.lblTexteIntro.Text = "Jede Zeile eine Namensfilterung. Maskierungsregel: ? - für genau ein beliebiges Ze" +
    "ichen; * - für beliebige Anzahl beliebiger Zeichen.";
            // 
            // chbxAlleElementeAus
            // 
            this.chbxAlleElementeAus.AccessibilityEnabled = true;
            this.chbxAlleElementeAus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chbxAlleElementeAus.BeforeTouchSize = new System.Drawing.Size(293, 21);
            this.tblMain.SetColumnSpan(this.chbxAlleElementeAus, 6);
            this.chbxAlleElementeAus.Location = new System.Drawing.Point(3, 79);
            this.chbxAlleElementeAus.Name = "chbxAlleElementeAus";
            this.chbxAlleElementeAus.Size = new System.Drawing.Size(293, 21);
            this.chbxAlleElementeAus.TabIndex = 22;
            this.chbxAlleElementeAus.Text = "Alle Darstellungselemente ausschalten";
            // 
            // flpButtons
            // 
            this.flpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpButtons.AutoSize = true;
            this.tblMain.SetColumnSpan(this.flpButtons, 6);
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnClear);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 344);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(293, 34);
            this.flpButtons.TabIndex = 23;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleName = "Schaltfläche";
            this.btnCancel.AutoSize = true;
            this.btnCancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnCancel.Location = new System.Drawing.Point(200, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Style.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += HandleCancelClick;
            // 
            // btnClear
            // 
            this.btnClear.AccessibleName = "Schaltfläche";
            this.btnClear.AutoSize = true;
            this.btnClear.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnClear.Location = new System.Drawing.Point(93, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.btnClear.Size = new System.Drawing.Size(101, 28);
            this.btnClear.Style.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Text definieren";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += HandleOkClick;
            // 
            // FrmEditUserWorkFeature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(323, 409);
            this.Controls.Add(this.tblMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditUserWorkFeature";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 16);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.BackColor = System.Drawing.SystemColors.Control;
            this.Style.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Benutzerdefinierte Geometrie";
            this.Load += new System.EventHandler(this.LoadUsingScalar);
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparenzFarbe6)).EndInit();
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbxAlleElementeAus)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTexteIntro;
        private Syncfusion.WinForms.Controls.SfButton btnCancel;
        private Syncfusion.WinForms.Controls.SfButton btnClear;
        private System.Windows.Forms.RichTextBox rchtbxNames;
        private System.Windows.Forms.NumericUpDown nudTransparenzFarbe4;
        private System.Windows.Forms.Button btnFarbe4;
        private System.Windows.Forms.NumericUpDown nudTransparenzFarbe2;
        private System.Windows.Forms.NumericUpDown nudTransparenzFarbe3;
        private System.Windows.Forms.Button btnFarbe3;
        private System.Windows.Forms.Button btnFarbe2;
        private System.Windows.Forms.Button btnFarbe1;
        private System.Windows.Forms.NumericUpDown nudTransparenzFarbe1;
        private System.Windows.Forms.Label lblTransparenz1;
        private System.Windows.Forms.Label lblTransparenz2;
        private System.Windows.Forms.Label lblTransparenz4;
        private System.Windows.Forms.Label lblTransparenz3;
        private System.Windows.Forms.CheckBox chbxFreiheitsgradeAnzeigen;
        private System.Windows.Forms.CheckBox chbxUserElementeFiltern;
        private System.Windows.Forms.NumericUpDown nudTransparenzFarbe5;
        private System.Windows.Forms.Button btnFarbe5;
        private System.Windows.Forms.Label lblTransparenz5;
        private System.Windows.Forms.Button btnFarbe6;
        private System.Windows.Forms.NumericUpDown nudTransparenzFarbe6;
        private System.Windows.Forms.Label lblTransparenz6;
        private System.Windows.Forms.ToolTip ttToolTips;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chbxAlleElementeAus;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
    }
}
