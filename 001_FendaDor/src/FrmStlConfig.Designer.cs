namespace FendaDor
{
    partial class FrmStlConfig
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.rb_high = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rb_user = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.pnl_user = new System.Windows.Forms.TableLayoutPanel();
            this.lab_cross = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ck_bf = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.num_pfn = new System.Windows.Forms.NumericUpDown();
            this.num_deg = new System.Windows.Forms.NumericUpDown();
            this.num_minarc = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.num_tangent = new System.Windows.Forms.NumericUpDown();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.btn_cancel2 = new Syncfusion.WinForms.Controls.SfButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rb_high)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_user)).BeginInit();
            this.pnl_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_bf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_pfn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_deg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_minarc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_tangent)).BeginInit();
            this.SuspendLayout();
            // 
            // rb_high
            // 
            this.rb_high.AccessibilityEnabled = true;
            this.rb_high.AutoSize = true;
            this.rb_high.BeforeTouchSize = new System.Drawing.Size(101, 19);
            this.rb_high.Checked = true;
            this.rb_high.Location = new System.Drawing.Point(13, 13);
            this.rb_high.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.rb_high.Name = "rb_high";
            this.rb_high.Size = new System.Drawing.Size(101, 19);
            this.rb_high.TabIndex = 0;
            this.rb_high.Text = "精度优先(高配)";
            this.rb_high.CheckChanged += new System.EventHandler(this.opt_clr_CheckChanged);
            // 
            // rb_user
            // 
            this.rb_user.AccessibilityEnabled = true;
            this.rb_user.AutoSize = true;
            this.rb_user.BeforeTouchSize = new System.Drawing.Size(108, 19);
            this.rb_user.Location = new System.Drawing.Point(140, 14);
            this.rb_user.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.rb_user.Name = "rb_user";
            this.rb_user.Size = new System.Drawing.Size(108, 19);
            this.rb_user.TabIndex = 0;
            this.rb_user.TabStop = false;
            this.rb_user.Text = "精度优先(自定义)";
            // 
            // pnl_user
            // 
            this.pnl_user.ColumnCount = 3;
            this.pnl_user.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.20755F));
            this.pnl_user.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.79245F));
            this.pnl_user.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnl_user.Controls.Add(this.lab_cross, 2, 2);
            this.pnl_user.Controls.Add(this.label20, 0, 4);
            this.pnl_user.Controls.Add(this.label4, 0, 1);
            this.pnl_user.Controls.Add(this.label17, 0, 0);
            this.pnl_user.Controls.Add(this.label16, 0, 2);
            this.pnl_user.Controls.Add(this.label5, 0, 3);
            this.pnl_user.Controls.Add(this.ck_bf, 1, 4);
            this.pnl_user.Controls.Add(this.num_pfn, 1, 0);
            this.pnl_user.Controls.Add(this.num_deg, 1, 1);
            this.pnl_user.Controls.Add(this.num_minarc, 1, 2);
            this.pnl_user.Controls.Add(this.label14, 2, 0);
            this.pnl_user.Controls.Add(this.label15, 2, 1);
            this.pnl_user.Controls.Add(this.num_tangent, 1, 3);
            this.pnl_user.Location = new System.Drawing.Point(13, 36);
            this.pnl_user.Name = "pnl_user";
            this.pnl_user.RowCount = 5;
            this.pnl_user.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnl_user.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnl_user.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnl_user.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnl_user.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnl_user.Size = new System.Drawing.Size(233, 130);
            this.pnl_user.TabIndex = 1;
            // 
            // lab_cross
            // 
            this.lab_cross.AutoSize = true;
            this.lab_cross.Location = new System.Drawing.Point(207, 56);
            this.lab_cross.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lab_cross.Name = "lab_cross";
            this.lab_cross.Size = new System.Drawing.Size(16, 13);
            this.lab_cross.TabIndex = 16;
            this.lab_cross.Text = "︾";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 108);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "面片精准计算";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 30);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 18);
            this.label4.TabIndex = 2;
            this.label4.Text = "圆周分割数";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 4);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(114, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "单位曲率半径(mm)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 56);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(102, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 82);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "曲面弦差(mm)";
            // 
            // ck_bf
            // 
            this.ck_bf.AccessibilityEnabled = true;
            this.ck_bf.AutoSize = true;
            this.ck_bf.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.ck_bf.Location = new System.Drawing.Point(132, 109);
            this.ck_bf.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ck_bf.Name = "ck_bf";
            this.ck_bf.Size = new System.Drawing.Size(17, 16);
            this.ck_bf.TabIndex = 9;
            // 
            // num_pfn
            // 
            this.num_pfn.DecimalPlaces = 3;
            this.num_pfn.Dock = System.Windows.Forms.DockStyle.Top;
            this.num_pfn.Location = new System.Drawing.Point(132, 3);
            this.num_pfn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_pfn.Name = "num_pfn";
            this.num_pfn.Size = new System.Drawing.Size(69, 22);
            this.num_pfn.TabIndex = 10;
            this.num_pfn.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // num_deg
            // 
            this.num_deg.Dock = System.Windows.Forms.DockStyle.Top;
            this.num_deg.Location = new System.Drawing.Point(132, 29);
            this.num_deg.Maximum = new decimal(new int[] {
            41,
            0,
            0,
            0});
            this.num_deg.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_deg.Name = "num_deg";
            this.num_deg.Size = new System.Drawing.Size(69, 22);
            this.num_deg.TabIndex = 11;
            this.num_deg.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_minarc
            // 
            this.num_minarc.Dock = System.Windows.Forms.DockStyle.Top;
            this.num_minarc.Location = new System.Drawing.Point(132, 55);
            this.num_minarc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_minarc.Name = "num_minarc";
            this.num_minarc.Size = new System.Drawing.Size(69, 22);
            this.num_minarc.TabIndex = 12;
            this.num_minarc.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(207, 4);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "︾";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(207, 30);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 13);
            this.label15.TabIndex = 15;
            this.label15.Text = "︾";
            // 
            // num_tangent
            // 
            this.num_tangent.DecimalPlaces = 1;
            this.num_tangent.Dock = System.Windows.Forms.DockStyle.Top;
            this.num_tangent.Location = new System.Drawing.Point(132, 81);
            this.num_tangent.Maximum = new decimal(new int[] {
            215,
            0,
            0,
            65536});
            this.num_tangent.Name = "num_tangent";
            this.num_tangent.Size = new System.Drawing.Size(69, 22);
            this.num_tangent.TabIndex = 13;
            this.num_tangent.Value = new decimal(new int[] {
            215,
            0,
            0,
            65536});
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.sfButton1.Location = new System.Drawing.Point(94, 204);
            this.sfButton1.Name = "btn_ok";
            this.sfButton1.Size = new System.Drawing.Size(75, 23);
            this.sfButton1.TabIndex = 2;
            this.sfButton1.Text = "保存";
            this.sfButton1.UseVisualStyleBackColor = true;
            this.sfButton1.Click += new System.EventHandler(this.btn_ok);
            // 
            // btn_cancel2
            // 
            this.btn_cancel2.AccessibleName = "Button";
            this.btn_cancel2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_cancel2.Location = new System.Drawing.Point(231, 204);
            this.btn_cancel2.Name = "btn_cancel2";
            this.btn_cancel2.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel2.TabIndex = 2;
            this.btn_cancel2.Text = "取消";
            this.btn_cancel2.UseVisualStyleBackColor = true;
            this.btn_cancel2.Visible = false;
            this.btn_cancel2.Click += new System.EventHandler(this.btn_cancel);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "独立工程请另存为模板后使用";
            // 
            // MelnoTecInventor2023
            // 
            this.AcceptButton = this.sfButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btn_cancel2;
            this.ClientSize = new System.Drawing.Size(262, 239);
            this.Controls.Add(label1);
            this.Controls.Add(this.btn_cancel2);
            this.Controls.Add(this.sfButton1);
            this.Controls.Add(this.pnl_user);
            this.Controls.Add(this.rb_user);
            this.Controls.Add(this.rb_high);
            this.Font = new System.Drawing.Font("Nyala", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MelnoTecInventor2023";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.BackColor = System.Drawing.SystemColors.Window;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "STL输出配置";
            this.Load += new System.EventHandler(this.FrmStlConfig_Load);

            ((System.ComponentModel.ISupportInitialize)(this.rb_high)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_user)).EndInit();
            this.pnl_user.ResumeLayout(false);
            this.pnl_user.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_bf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_pfn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_deg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_minarc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_tangent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rb_high;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rb_user;
        private System.Windows.Forms.TableLayoutPanel pnl_user;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label5;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private Syncfusion.WinForms.Controls.SfButton btn_cancel2;
        private System.Windows.Forms.Label label20;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ck_bf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_minarc;
        private System.Windows.Forms.NumericUpDown num_deg;
        private System.Windows.Forms.NumericUpDown num_tangent;
        private System.Windows.Forms.Label lab_cross;
        private System.Windows.Forms.NumericUpDown num_pfn;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
    }
}
