namespace PridaNia.CommandForms.BenutzeroberflAnpassen
{
    partial class frmCuiQuelle
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTxt;
        private Syncfusion.WinForms.Controls.SfButton btnGroß;
        private Syncfusion.WinForms.Controls.SfButton btnKlein;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTxt = new System.Windows.Forms.Label();
            this.btnGroß = new Syncfusion.WinForms.Controls.SfButton();
            this.btnKlein = new Syncfusion.WinForms.Controls.SfButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblTxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGroß, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnKlein, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(385, 225);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTxt
            // 
            this.lblTxt.AutoSize = true;
            this.lblTxt.Location = new System.Drawing.Point(3, 0);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new System.Drawing.Size(38, 15);
            this.lblTxt.TabIndex = 0;
            this.lblTxt.Text = "lblTxt";
            // 
            // btnGroß
            // 
            this.btnGroß.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGroß.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnGroß.Location = new System.Drawing.Point(3, 18);
            this.btnGroß.Name = "btnGroß";
            this.btnGroß.Size = new System.Drawing.Size(379, 99);
            this.btnGroß.TabIndex = 1;
            this.btnGroß.Text = "Große Menüleiste";
            this.btnGroß.Click += new System.EventHandler(this.BtnGroß_Click);
            // 
            // btnKlein
            // 
            this.btnKlein.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKlein.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnKlein.Location = new System.Drawing.Point(3, 123);
            this.btnKlein.Name = "btnKlein";
            this.btnKlein.Size = new System.Drawing.Size(379, 99);
            this.btnKlein.TabIndex = 1;
            this.btnKlein.Text = "Kleine Menüleiste";
            this.btnKlein.Click += new System.EventHandler(this.BtnKlein_Click);
            // 
            // frmCuiQuelle
            // 
            this.AcceptButton = this.btnKlein;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnKlein;
            this.ClientSize = new System.Drawing.Size(389, 229);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCuiQuelle";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Anpassungsdatei verbinden";
            this.Load += new System.EventHandler(this.frmCuiQuelle_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
