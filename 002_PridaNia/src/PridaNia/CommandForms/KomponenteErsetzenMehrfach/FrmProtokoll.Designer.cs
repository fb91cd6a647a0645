namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    partial class FrmProtokoll
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.TextBox LogTextBox;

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
            this.LogTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LogTextBox
            // 
            this.LogTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogTextBox.Location = new System.Drawing.Point(3, 3);
            this.LogTextBox.Multiline = true;
            this.LogTextBox.Name = "txt_prot";
            this.LogTextBox.ReadOnly = true;
            this.LogTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.LogTextBox.Size = new System.Drawing.Size(684, 436);
            this.LogTextBox.TabIndex = 0;
            // 
            // FrmProtokoll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(690, 442);
            this.Controls.Add(this.LogTextBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProtokoll";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Protokoll";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Load += new System.EventHandler(this.FrmProtokoll_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
