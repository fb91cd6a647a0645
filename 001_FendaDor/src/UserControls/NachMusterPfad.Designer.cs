using System.Windows.Forms;

namespace FendaDor.UserControls
{
   partial class NachMusterPfad
   {
      /// <summary>
      /// Erforderliche Designervariable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Verwendete Ressourcen bereinigen.
      /// </summary>
      /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
               components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Vom Komponenten-Designer generierter Code

      /// <summary>
      /// Erforderliche Methode für die Designerunterstützung.
      /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
      /// </summary>
      private void InitializeComponent()
      {
         this.tableLayoutPanel2 = new TableLayoutPanel();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.txtPreFrom = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
         this.txtBeforeFrom = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
         this.txtThenFrom = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
         this.txtAfterFrom = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
         this.txtPostFrom = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
         this.chkPartialPath = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
         this.labelH31 = new CommonTools.CustomControls.LabelH3();
         this.labelH11 = new CommonTools.CustomControls.LabelH1();
         this.labelH32 = new CommonTools.CustomControls.LabelH3();
         this.tableLayoutPanel1 = new TableLayoutPanel();
         this.label7 = new System.Windows.Forms.Label();
         this.txtPartialPath = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
         this.label6 = new System.Windows.Forms.Label();
         this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
         this.txtResolvedPath = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
         this.tableLayoutPanel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)this.txtPreFrom).BeginInit();
         ((System.ComponentModel.ISupportInitialize)this.txtBeforeFrom).BeginInit();
         ((System.ComponentModel.ISupportInitialize)this.txtThenFrom).BeginInit();
         ((System.ComponentModel.ISupportInitialize)this.txtAfterFrom).BeginInit();
         ((System.ComponentModel.ISupportInitialize)this.txtPostFrom).BeginInit();
         ((System.ComponentModel.ISupportInitialize)this.chkPartialPath).BeginInit();
         this.tableLayoutPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)this.txtPartialPath).BeginInit();
         ((System.ComponentModel.ISupportInitialize)this.txtResolvedPath).BeginInit();
         this.SuspendLayout();
         // 
         // tableLayoutPanel2
         // 
         this.tableLayoutPanel2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.tableLayoutPanel2.ColumnCount = 2;
         this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
         this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
         this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
         this.tableLayoutPanel2.Controls.Add(this.label3, 0, 3);
         this.tableLayoutPanel2.Controls.Add(this.label4, 0, 4);
         this.tableLayoutPanel2.Controls.Add(this.label5, 0, 2);
         this.tableLayoutPanel2.Controls.Add(this.txtPreFrom, 1, 0);
         this.tableLayoutPanel2.Controls.Add(this.txtBeforeFrom, 1, 1);
         this.tableLayoutPanel2.Controls.Add(this.txtThenFrom, 1, 3);
         this.tableLayoutPanel2.Controls.Add(this.txtAfterFrom, 1, 4);
         this.tableLayoutPanel2.Controls.Add(this.txtPostFrom, 1, 2);
         this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 121);
         this.tableLayoutPanel2.Name = "tableLayoutPanel2";
         this.tableLayoutPanel2.RowCount = 5;
         this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
         this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
         this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
         this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
         this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
         this.tableLayoutPanel2.Size = new System.Drawing.Size(454, 132);
         this.tableLayoutPanel2.TabIndex = 3;

         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(0, 3);
         this.label1.Margin = new Padding(0, 3, 3, 3);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(35, 13);
         this.label1.TabIndex = 0;
         this.label1.Text = "before";
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(0, 29);
         this.label2.Margin = new Padding(0, 3, 3, 3);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(35, 13);
         this.label2.TabIndex = 1;
         this.label2.Text = "after";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(0, 81);
         this.label3.Margin = new Padding(0, 3, 3, 3);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(35, 13);
         this.label3.TabIndex = 3;
         this.label3.Text = "then";
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(0, 107);
         this.label4.Margin = new Padding(0, 3, 3, 3);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(35, 13);
         this.label4.TabIndex = 4;
         this.label4.Text = "else";
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.Location = new System.Drawing.Point(0, 55);
         this.label5.Margin = new Padding(0, 3, 3, 3);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(35, 13);
         this.label5.TabIndex = 2;
         this.label5.Text = "when";
         // 
         // txtPreFrom
         // 
         this.txtPreFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.txtPreFrom.BeforeTouchSize = new System.Drawing.Size(410, 22);
         this.txtPreFrom.Location = new System.Drawing.Point(41, 0);
         this.txtPreFrom.Margin = new Padding(3, 0, 3, 3);
         // The five part boxes and the checkbox are bound by Configuration under the keys
         // NachMusterAuflösen.PfadAusMusterLesen reads (Variante, Dateiname, Pfad, Ordner, Endung).
         this.txtPreFrom.Name = "TB_Variante";
         this.txtPreFrom.Size = new System.Drawing.Size(410, 22);
         this.txtPreFrom.TabIndex = 5;
         // 
         // txtBeforeFrom
         // 
         this.txtBeforeFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.txtBeforeFrom.BeforeTouchSize = new System.Drawing.Size(410, 22);
         this.txtBeforeFrom.Location = new System.Drawing.Point(41, 26);
         this.txtBeforeFrom.Margin = new Padding(3, 0, 3, 3);
         this.txtBeforeFrom.Name = "TB_Dateiname";
         this.txtBeforeFrom.Size = new System.Drawing.Size(410, 22);
         this.txtBeforeFrom.TabIndex = 6;
         // 
         // txtThenFrom
         // 
         this.txtThenFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.txtThenFrom.BeforeTouchSize = new System.Drawing.Size(410, 22);
         this.txtThenFrom.Location = new System.Drawing.Point(41, 78);
         this.txtThenFrom.Margin = new Padding(3, 0, 3, 3);
         this.txtThenFrom.Name = "TB_Ordner";
         this.txtThenFrom.Size = new System.Drawing.Size(410, 22);
         this.txtThenFrom.TabIndex = 8;
         // 
         // txtAfterFrom
         // 
         this.txtAfterFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.txtAfterFrom.BeforeTouchSize = new System.Drawing.Size(410, 22);
         this.txtAfterFrom.Location = new System.Drawing.Point(41, 104);
         this.txtAfterFrom.Margin = new Padding(3, 0, 3, 3);
         this.txtAfterFrom.Name = "TB_Endung";
         this.txtAfterFrom.Size = new System.Drawing.Size(410, 22);
         this.txtAfterFrom.TabIndex = 9;
         // 
         // txtPostFrom
         // 
         this.txtPostFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.txtPostFrom.BeforeTouchSize = new System.Drawing.Size(410, 22);
         this.txtPostFrom.Location = new System.Drawing.Point(41, 52);
         this.txtPostFrom.Margin = new Padding(3, 0, 3, 3);
         this.txtPostFrom.Name = "TB_Pfad";
         this.txtPostFrom.Size = new System.Drawing.Size(410, 22);
         this.txtPostFrom.TabIndex = 7;
         // 
         // chkPartialPath
         // 
         this.chkPartialPath.AccessibilityEnabled = true;
         this.chkPartialPath.BeforeTouchSize = new System.Drawing.Size(385, 21);
         this.chkPartialPath.Location = new System.Drawing.Point(3, 94);
         this.chkPartialPath.Name = "CB_mitProjektpfad";
         this.chkPartialPath.Size = new System.Drawing.Size(385, 21);
         this.chkPartialPath.TabIndex = 2;
         this.chkPartialPath.Text = "Mapping with partial path";
         this.chkPartialPath.CheckStateChanged += new System.EventHandler(this.TxtPartialPath_CheckStateChanged);
         // 
         // labelH31
         // 
         this.labelH31.AutoSize = true;
         this.labelH31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.labelH31.HeaderText = "Condition for Resolution Part 1";
         this.labelH31.Image = null;
         this.labelH31.Location = new System.Drawing.Point(3, 57);
         this.labelH31.Margin = new Padding(4, 3, 4, 3);
         this.labelH31.Name = "labelH31";
         this.labelH31.Size = new System.Drawing.Size(116, 33);
         this.labelH31.TabIndex = 0;
         // 
         // labelH11
         // 
         this.labelH11.AutoSize = true;
         this.labelH11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.labelH11.HeaderText = "kalkulierter Pfad";
         this.labelH11.Image = null;
         this.labelH11.Location = new System.Drawing.Point(3, 8);
         this.labelH11.Margin = new Padding(4, 3, 4, 3);
         this.labelH11.Name = "labelH11";
         this.labelH11.Size = new System.Drawing.Size(100, 46);
         this.labelH11.TabIndex = 1;
         // 
         // labelH32
         // 
         this.labelH32.AutoSize = true;
         this.labelH32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.labelH32.HeaderText = "Condition for Resolution Part 2";
         this.labelH32.Image = null;
         this.labelH32.Location = new System.Drawing.Point(3, 259);
         this.labelH32.Margin = new Padding(4, 3, 4, 3);
         this.labelH32.Name = "labelH32";
         this.labelH32.Size = new System.Drawing.Size(106, 33);
         this.labelH32.TabIndex = 4;
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.tableLayoutPanel1.ColumnCount = 3;
         this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
         this.tableLayoutPanel1.Controls.Add(this.label7, 0, 1);
         this.tableLayoutPanel1.Controls.Add(this.txtPartialPath, 1, 0);
         this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
         this.tableLayoutPanel1.Controls.Add(this.sfButton1, 2, 0);
         this.tableLayoutPanel1.Controls.Add(this.txtResolvedPath, 1, 1);
         this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 294);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 2;
         this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
         this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
         this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 57);
         this.tableLayoutPanel1.TabIndex = 6;
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Location = new System.Drawing.Point(3, 33);
         this.label7.Margin = new Padding(3, 7, 3, 0);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(55, 13);
         this.label7.TabIndex = 4;
         this.label7.Text = "Mapping:";
         // 
         // txtPartialPath
         // 
         this.txtPartialPath.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.txtPartialPath.BeforeTouchSize = new System.Drawing.Size(410, 22);
         this.txtPartialPath.Location = new System.Drawing.Point(123, 4);
         this.txtPartialPath.Margin = new Padding(3, 4, 3, 3);
         this.txtPartialPath.Name = "txtPartialPath";
         this.txtPartialPath.Size = new System.Drawing.Size(241, 22);
         this.txtPartialPath.TabIndex = 1;
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Location = new System.Drawing.Point(3, 7);
         this.label6.Margin = new Padding(3, 7, 3, 0);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(114, 13);
         this.label6.TabIndex = 0;
         this.label6.Text = "currently mapped path:";
         // 
         // sfButton1
         // 
         this.sfButton1.AccessibleName = "Button";
         this.sfButton1.AutoSize = true;
         this.sfButton1.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.sfButton1.Location = new System.Drawing.Point(370, 3);
         this.sfButton1.Name = "sfButton1";
         this.sfButton1.Padding = new Padding(7, 0, 7, 0);
         this.sfButton1.Size = new System.Drawing.Size(81, 20);
         this.sfButton1.TabIndex = 2;
         this.sfButton1.Text = "Calculate";
         this.sfButton1.Click += new System.EventHandler(this.SfButton1_Click);
         // 
         // txtResolvedPath
         // 
         this.txtResolvedPath.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
         this.txtResolvedPath.BeforeTouchSize = new System.Drawing.Size(410, 22);
         this.tableLayoutPanel1.SetColumnSpan(this.txtResolvedPath, 2);
         this.txtResolvedPath.Location = new System.Drawing.Point(123, 30);
         this.txtResolvedPath.Margin = new Padding(3, 4, 3, 3);
         this.txtResolvedPath.Name = "txtResolvedPath";
         this.txtResolvedPath.Size = new System.Drawing.Size(328, 22);
         this.txtResolvedPath.TabIndex = 3;
         // 
         // NachMusterPfad
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Controls.Add(this.tableLayoutPanel1);
         this.Controls.Add(this.labelH32);
         this.Controls.Add(this.tableLayoutPanel2);
         this.Controls.Add(this.chkPartialPath);
         this.Controls.Add(this.labelH11);
         this.Controls.Add(this.labelH31);
         this.Name = "NachMusterPfad";
         this.Size = new System.Drawing.Size(474, 362);
         this.VisibleChanged += NachMusterAuflösen_VisibleChanged;
         this.tableLayoutPanel2.ResumeLayout(false);
         this.tableLayoutPanel2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)this.txtPreFrom).EndInit();
         ((System.ComponentModel.ISupportInitialize)this.txtBeforeFrom).EndInit();
         ((System.ComponentModel.ISupportInitialize)this.txtThenFrom).EndInit();
         ((System.ComponentModel.ISupportInitialize)this.txtAfterFrom).EndInit();
         ((System.ComponentModel.ISupportInitialize)this.txtPostFrom).EndInit();
         ((System.ComponentModel.ISupportInitialize)this.chkPartialPath).EndInit();
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)this.txtPartialPath).EndInit();
         ((System.ComponentModel.ISupportInitialize)this.txtResolvedPath).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }


      #endregion

      private CommonTools.CustomControls.LabelH3 labelH31;
      private CommonTools.CustomControls.LabelH1 labelH11;
      private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkPartialPath;
      private TableLayoutPanel tableLayoutPanel2;
      private Label label1;
      private Label label2;
      private Label label3;
      private Label label4;
      private Label label5;
      private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPreFrom;
      private Syncfusion.Windows.Forms.Tools.TextBoxExt txtBeforeFrom;
      private Syncfusion.Windows.Forms.Tools.TextBoxExt txtThenFrom;
      private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAfterFrom;
      private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPostFrom;
      private CommonTools.CustomControls.LabelH3 labelH32;
      private Label label7;
      private Syncfusion.Windows.Forms.Tools.TextBoxExt txtResolvedPath;
      private TableLayoutPanel tableLayoutPanel1;
      private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPartialPath;
      private Label label6;
      private Syncfusion.WinForms.Controls.SfButton sfButton1;
   }
}
