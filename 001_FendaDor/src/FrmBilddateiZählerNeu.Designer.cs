namespace FendaDor
{
    partial class FrmBilddateiZählerNeu
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Label1 = new System.Windows.Forms.Label();
            this.chkIPart = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chkIDrw = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chkIAsm = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chkIPres = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.nudCnt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button1 = new Syncfusion.WinForms.Controls.SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIDrw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIAsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCnt)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(5, 12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(130, 13);
            this.Label1.TabIndex = 7;
            this.Label1.Text = "Öffne Dateien vom Typ:";
            // 
            // chkIPart
            // 
            this.chkIPart.AutoSize = true;
            this.chkIPart.BeforeTouchSize = new System.Drawing.Size(41, 19);
            this.chkIPart.Location = new System.Drawing.Point(8, 31);
            this.chkIPart.Name = "chkIPart";
            this.chkIPart.Size = new System.Drawing.Size(41, 19);
            this.chkIPart.TabIndex = 8;
            this.chkIPart.Text = "IPart";
            // 
            // chkIDrw
            // 
            this.chkIDrw.AutoSize = true;
            this.chkIDrw.BeforeTouchSize = new System.Drawing.Size(36, 19);
            this.chkIDrw.Location = new System.Drawing.Point(8, 58);
            this.chkIDrw.Name = "chkIDrw";
            this.chkIDrw.Size = new System.Drawing.Size(36, 19);
            this.chkIDrw.TabIndex = 8;
            this.chkIDrw.Text = "IDw";
            // 
            // chkIAsm
            // 
            this.chkIAsm.AutoSize = true;
            this.chkIAsm.BeforeTouchSize = new System.Drawing.Size(38, 19);
            this.chkIAsm.Location = new System.Drawing.Point(8, 85);
            this.chkIAsm.Name = "chkIAsm";
            this.chkIAsm.Size = new System.Drawing.Size(38, 19);
            this.chkIAsm.TabIndex = 8;
            this.chkIAsm.Text = "IAsm";
            // 
            // chkIPres
            // 
            this.chkIPres.AutoSize = true;
            this.chkIPres.BeforeTouchSize = new System.Drawing.Size(38, 19);
            this.chkIPres.Location = new System.Drawing.Point(8, 112);
            this.chkIPres.Name = "chkIPres";
            this.chkIPres.Size = new System.Drawing.Size(38, 19);
            this.chkIPres.TabIndex = 8;
            this.chkIPres.Text = "IDw";
            // 
            // nudCnt
            // 
            this.nudCnt.BeforeTouchSize = new System.Drawing.Size(72, 22);
            this.nudCnt.Location = new System.Drawing.Point(83, 134);
            this.nudCnt.Maximum = new decimal(new int[] {
                    1000000,
                    0,
                    0,
                    0});
            this.nudCnt.Name = "nudCnt";
            this.nudCnt.Size = new System.Drawing.Size(72, 22);
            this.nudCnt.TabIndex = 9;
            this.nudCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(5, 137);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(69, 13);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Dateienmax.";
            // 
            // Button1
            // 
            this.Button1.AccessibleName = "ButtonAdv";
            this.Button1.Location = new System.Drawing.Point(83, 176);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(96, 28);
            this.Button1.TabIndex = 10;
            this.Button1.Text = "btnOK";
            this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Button1.Click += new System.EventHandler(this.FrmBilddateiZählerNeu_Klick);
            // 
            // FrmBilddateiZählerNeu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(247, 217);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.nudCnt);
            this.Controls.Add(this.chkIPres);
            this.Controls.Add(this.chkIAsm);
            this.Controls.Add(this.chkIDrw);
            this.Controls.Add(this.chkIPart);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBilddateiZählerNeu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "FrmBilddateiZähler";
            this.Load += new System.EventHandler(this.FrmBilddateiZählerNeu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkIPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIDrw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIAsm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCnt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label1;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIPart;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIDrw;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIAsm;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIPres;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt nudCnt;
        private System.Windows.Forms.Label Label2;
        private Syncfusion.WinForms.Controls.SfButton Button1;
    }
}
