using System.ComponentModel;
using System.Windows.Forms;
using CommonTools.CustomControls;
using Syncfusion.Windows.Forms.Tools;

namespace FendaDor.UserControls
{
    partial class Drucken
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            HeaderLabel1 = new LabelH1();
            PnlDruck = new FlowLayoutPanel();
            HeaderLabel2 = new LabelH1();
            ChBoxSch = new CheckBoxAdv();
            BtnPlot = new Syncfusion.WinForms.Controls.SfButton();
            HeaderLabel3 = new LabelH1();
            RbBtn3Color = new RadioButtonAdv();
            RbBtnColor = new RadioButtonAdv();
            RbArea = new RadioButtonAdv();
            ContPlotterMilitär = new TableLayoutPanel();
            ((ISupportInitialize)ChBoxSch).BeginInit();
            ((ISupportInitialize)RbBtn3Color).BeginInit();
            ((ISupportInitialize)RbBtnColor).BeginInit();
            ((ISupportInitialize)RbArea).BeginInit();
            ContPlotterMilitär.SuspendLayout();
            SuspendLayout();
            // 
            // HeaderLabel1
            // 
            HeaderLabel1.AutoSize = true;
            HeaderLabel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ContPlotterMilitär.SetColumnSpan(HeaderLabel1, 2);
            HeaderLabel1.HeaderText = "Drucker";
            HeaderLabel1.Image = null;
            HeaderLabel1.Location = new System.Drawing.Point(4, 3);
            HeaderLabel1.Margin = new Padding(4, 3, 4, 3);
            HeaderLabel1.Name = "HeaderLabel1";
            HeaderLabel1.Size = new System.Drawing.Size(77, 46);
            HeaderLabel1.TabIndex = 0;
            // 
            // PnlDruck
            // 
            PnlDruck.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            PnlDruck.AutoScroll = true;
            PnlDruck.BackColor = System.Drawing.Color.WhiteSmoke;
            ContPlotterMilitär.SetColumnSpan(PnlDruck, 2);
            PnlDruck.Location = new System.Drawing.Point(3, 55);
            PnlDruck.Name = "PnlDruck";
            PnlDruck.Padding = new Padding(6);
            PnlDruck.Size = new System.Drawing.Size(565, 342);
            PnlDruck.TabIndex = 1;
            PnlDruck.Leave += new System.EventHandler(Pnl_Leave);
            // 
            // HeaderLabel2
            // 
            HeaderLabel2.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            HeaderLabel2.AutoSize = true;
            HeaderLabel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ContPlotterMilitär.SetColumnSpan(HeaderLabel2, 2);
            HeaderLabel2.HeaderText = "Allgemein";
            HeaderLabel2.Image = null;
            HeaderLabel2.Location = new System.Drawing.Point(4, 403);
            HeaderLabel2.Margin = new Padding(4, 3, 4, 3);
            HeaderLabel2.Name = "HeaderLabel2";
            HeaderLabel2.Size = new System.Drawing.Size(137, 46);
            HeaderLabel2.TabIndex = 2;
            // 
            // ChBoxSch
            // 
            ChBoxSch.AccessibilityEnabled = true;
            ChBoxSch.AutoSize = true;
            ChBoxSch.BeforeTouchSize = new System.Drawing.Size(97, 19);
            ChBoxSch.Location = new System.Drawing.Point(0, 458);
            ChBoxSch.Margin = new Padding(0, 6, 9, 3);
            ChBoxSch.Name = "ChBoxSch";
            ChBoxSch.Size = new System.Drawing.Size(97, 19);
            ChBoxSch.TabIndex = 3;
            ChBoxSch.Text = "Allgemein";
            // 
            // BtnPlot
            // 
            BtnPlot.AccessibleName = "Button";
            BtnPlot.Font = new System.Drawing.Font("Segoe UI", 9F);
            BtnPlot.Location = new System.Drawing.Point(262, 455);
            BtnPlot.Name = "BtnPlot";
            BtnPlot.Size = new System.Drawing.Size(96, 28);
            BtnPlot.TabIndex = 4;
            BtnPlot.Text = "Positionsmarkierung";
            BtnPlot.Click += new System.EventHandler(BtnPlot_Click);
            // 
            // HeaderLabel3
            // 
            HeaderLabel3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            HeaderLabel3.AutoSize = true;
            HeaderLabel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            HeaderLabel3.HeaderText = "Militärische Plotter";
            HeaderLabel3.Image = null;
            HeaderLabel3.Location = new System.Drawing.Point(4, 489);
            HeaderLabel3.Margin = new Padding(4, 3, 4, 3);
            HeaderLabel3.Name = "HeaderLabel3";
            HeaderLabel3.Size = new System.Drawing.Size(251, 46);
            HeaderLabel3.TabIndex = 5;
            // 
            // RbBtn3Color
            // 
            RbBtn3Color.AccessibilityEnabled = true;
            RbBtn3Color.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            RbBtn3Color.Checked = true;
            RbBtn3Color.Location = new System.Drawing.Point(3, 541);
            RbBtn3Color.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            RbBtn3Color.Name = "RbBtn3Color";
            RbBtn3Color.Size = new System.Drawing.Size(150, 21);
            RbBtn3Color.TabIndex = 6;
            RbBtn3Color.Text = "3-Farben";
            // 
            // RbBtnColor
            // 
            RbBtnColor.AccessibilityEnabled = true;
            RbBtnColor.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            RbBtnColor.Location = new System.Drawing.Point(3, 568);
            RbBtnColor.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            RbBtnColor.Name = "RbBtnColor";
            RbBtnColor.Size = new System.Drawing.Size(150, 21);
            RbBtnColor.TabIndex = 7;
            RbBtnColor.TabStop = false;
            RbBtnColor.Text = "Farben";
            // 
            // RbArea
            // 
            RbArea.AccessibilityEnabled = true;
            RbArea.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            RbArea.Location = new System.Drawing.Point(3, 595);
            RbArea.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            RbArea.Name = "RbArea";
            RbArea.Size = new System.Drawing.Size(150, 21);
            RbArea.TabIndex = 8;
            RbArea.TabStop = false;
            RbArea.Text = "Gebiet";
            // 
            // ContPlotterMilitär
            // 
            ContPlotterMilitär.ColumnCount = 2;
            ContPlotterMilitär.ColumnStyles.Add(new ColumnStyle());
            ContPlotterMilitär.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            ContPlotterMilitär.Controls.Add(BtnPlot, 1, 3);
            ContPlotterMilitär.Controls.Add(RbArea, 0, 7);
            ContPlotterMilitär.Controls.Add(ChBoxSch, 0, 3);
            ContPlotterMilitär.Controls.Add(RbBtnColor, 0, 6);
            ContPlotterMilitär.Controls.Add(HeaderLabel1, 0, 0);
            ContPlotterMilitär.Controls.Add(PnlDruck, 0, 1);
            ContPlotterMilitär.Controls.Add(HeaderLabel3, 0, 4);
            ContPlotterMilitär.Controls.Add(HeaderLabel2, 0, 2);
            ContPlotterMilitär.Controls.Add(RbBtn3Color, 0, 5);
            ContPlotterMilitär.Dock = DockStyle.Fill;
            ContPlotterMilitär.Location = new System.Drawing.Point(0, 0);
            ContPlotterMilitär.Name = "ContPlotterMilitär";
            ContPlotterMilitär.RowCount = 8;
            ContPlotterMilitär.RowStyles.Add(new RowStyle());
            ContPlotterMilitär.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            ContPlotterMilitär.RowStyles.Add(new RowStyle());
            ContPlotterMilitär.RowStyles.Add(new RowStyle());
            ContPlotterMilitär.RowStyles.Add(new RowStyle());
            ContPlotterMilitär.RowStyles.Add(new RowStyle());
            ContPlotterMilitär.RowStyles.Add(new RowStyle());
            ContPlotterMilitär.RowStyles.Add(new RowStyle());
            ContPlotterMilitär.Size = new System.Drawing.Size(571, 619);
            ContPlotterMilitär.TabIndex = 9;
            // 
            // UC_Drucken
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(ContPlotterMilitär);
            Name = "UC_Drucken";
            Size = new System.Drawing.Size(571, 619);
            VisibleChanged += new System.EventHandler(UC_Vibrator_VisibleChanged);
            HelpRequested += new HelpEventHandler(Druck_HelpRequested);
            ((ISupportInitialize)ChBoxSch).EndInit();
            ((ISupportInitialize)RbBtn3Color).EndInit();
            ((ISupportInitialize)RbBtnColor).EndInit();
            ((ISupportInitialize)RbArea).EndInit();
            ContPlotterMilitär.ResumeLayout(false);
            ContPlotterMilitär.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private LabelH1 HeaderLabel1;
        private FlowLayoutPanel PnlDruck;
        private LabelH1 HeaderLabel2;
        private CheckBoxAdv ChBoxSch;
        private Syncfusion.WinForms.Controls.SfButton BtnPlot;
        private LabelH1 HeaderLabel3;
        private RadioButtonAdv RbBtn3Color;
        private RadioButtonAdv RbBtnColor;
        private RadioButtonAdv RbArea;
        private TableLayoutPanel ContPlotterMilitär;
    }
}
