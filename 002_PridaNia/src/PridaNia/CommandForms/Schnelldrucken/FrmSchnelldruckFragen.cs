namespace PridaNia.CommandForms.Schnelldrucken
{
    public class FrmSchnelldruckFragen : Syncfusion.WinForms.Controls.SfForm
    {
        private System.ComponentModel.IContainer components;
        private Syncfusion.WinForms.Controls.SfButton btnI1;
        private Syncfusion.WinForms.Controls.SfButton btnI2;
        private Syncfusion.WinForms.Controls.SfButton btnI3;

        public FrmSchnelldruckFragen()
        {
            InitializeComponent();
            Text = IT2023Translate.Translator.Translate(StringTable.hvk(78528), 1590, "", "");
            btnI1.Text = IT2023Translate.Translator.Translate(StringTable.hvk(80517), 1591, "", "");
            btnI2.Text = IT2023Translate.Translator.Translate(StringTable.hvk(78473), 1592, "", "");
            btnI3.Text = IT2023Translate.Translator.Translate(StringTable.hvk(78162), 1593, "", "");
        }

        private void FrmSchnelldruckFragen_Load(object sender, System.EventArgs e)
        {
        }

        private void btnI1_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        private void btnI2_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            Close();
        }

        private void btnI3_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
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

        private void InitializeComponent()
        {
            btnI1 = new Syncfusion.WinForms.Controls.SfButton();
            btnI2 = new Syncfusion.WinForms.Controls.SfButton();
            btnI3 = new Syncfusion.WinForms.Controls.SfButton();
            SuspendLayout();
            // 
            // btnI1
            // 
            btnI1.AccessibleName = "Button";
            btnI1.Font = new System.Drawing.Font("Arial", 9F);
            btnI1.Location = new System.Drawing.Point(5, 8);
            btnI1.Name = "btnI1";
            btnI1.Size = new System.Drawing.Size(280, 38);
            btnI1.TabIndex = 0;
            btnI1.Text = "Lieferantenzeichnung J/N";
            btnI1.Click += btnI1_Click;
            // 
            // btnI2
            // 
            btnI2.AccessibleName = "Button";
            btnI2.Font = new System.Drawing.Font("Arial", 9F);
            btnI2.Location = new System.Drawing.Point(5, 52);
            btnI2.Name = "btnI2";
            btnI2.Size = new System.Drawing.Size(280, 38);
            btnI2.TabIndex = 0;
            btnI2.Text = "GiS J/N";
            btnI2.Click += btnI2_Click;
            // 
            // btnI3
            // 
            btnI3.AccessibleName = "Button";
            btnI3.Font = new System.Drawing.Font("Arial", 9F);
            btnI3.Location = new System.Drawing.Point(5, 96);
            btnI3.Name = "btnI3";
            btnI3.Size = new System.Drawing.Size(280, 38);
            btnI3.TabIndex = 0;
            btnI3.Text = "AB Bearbeitung J/N";
            btnI3.Click += btnI3_Click;
            // 
            // FrmSchnelldruckFragen
            // 
            Controls.Add(btnI3);
            Controls.Add(btnI2);
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(290, 143);
            Controls.Add(btnI1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSchnelldruckFragen";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Style.ForeColor = System.Drawing.Color.FromArgb(96, 95, 94);
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Zeichnung Schnelldruck bearbeiten";
            Load += FrmSchnelldruckFragen_Load;
            ForeColor = System.Drawing.Color.FromArgb(96, 95, 94);
            ResumeLayout(false);
        }
    }
}
