using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
    /// <summary>
    /// Settings page with three NachMusterPfad blocks, one per KonfigBereich (IPT, IAM, IPN),
    /// stacked in rows 0 to 2 of the table in that order.
    /// </summary>
    public class NachMusterModelle : ConfigurationBaseControl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NachMusterModelle()
        {
            InitializeComponent();
            UserControlName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            HelpLink = ITHelpManager.HelpLink.MusterPfad_NachmusterModell;
            // Replaces the designer names with the KonfigBereich text, so each block's Name
            // follows its KonfigBereich.
            nachMusterPfad_IPT.Name = nachMusterPfad_IPT.KonfigBereich.ToString();
            nachMusterPfad_IAM.Name = nachMusterPfad_IAM.KonfigBereich.ToString();
            nachMusterPfad_IPN.Name = nachMusterPfad_IPN.KonfigBereich.ToString();
            // One handler serves all three blocks, so leaving any block revalidates the whole
            // page.
            nachMusterPfad_IPT.Validating += ValidateUserControl;
            nachMusterPfad_IAM.Validating += ValidateUserControl;
            nachMusterPfad_IPN.Validating += ValidateUserControl;
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            nachMusterPfad_IPT = new NachMusterPfad();
            nachMusterPfad_IAM = new NachMusterPfad();
            nachMusterPfad_IPN = new NachMusterPfad();
            tableLayoutPanel = new TableLayoutPanel();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel.Controls.Add(nachMusterPfad_IPT, 0, 0);
            tableLayoutPanel.Controls.Add(nachMusterPfad_IPN, 0, 2);
            tableLayoutPanel.Controls.Add(nachMusterPfad_IAM, 0, 1);
            tableLayoutPanel.Location = new Point(3, 3);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.333332F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.333332F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.333332F));
            tableLayoutPanel.Size = new Size(517, 1091);
            tableLayoutPanel.TabIndex = 3;
            // 
            // nachMusterPfad_IAM
            // 
            nachMusterPfad_IAM.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            nachMusterPfad_IAM.BackColor = SystemColors.Window;
            nachMusterPfad_IAM.ChangeManager = null;
            nachMusterPfad_IAM.Error = false;
            nachMusterPfad_IAM.ErrorText = null;
            nachMusterPfad_IAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nachMusterPfad_IAM.HeaderImage = FendaDor.Properties.Resources.IAM32;
            nachMusterPfad_IAM.HeaderText = "Muster Auflösungspfad für IAM (Baugruppen)";
            nachMusterPfad_IAM.HelpLink = null;
            nachMusterPfad_IAM.KonfigBereich = NachMusterAuflösen.KonfigBereich.KonfigurationIAM;
            nachMusterPfad_IAM.Location = new Point(3, 366);
            nachMusterPfad_IAM.Name = "ucOjbNachMusterModelleIAM";
            nachMusterPfad_IAM.Size = new Size(252, 357);
            nachMusterPfad_IAM.TabIndex = 1;
            // 
            // nachMusterPfad_IPT
            // 
            nachMusterPfad_IPT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            nachMusterPfad_IPT.BackColor = SystemColors.Window;
            nachMusterPfad_IPT.ChangeManager = null;
            nachMusterPfad_IPT.Error = false;
            nachMusterPfad_IPT.ErrorText = null;
            nachMusterPfad_IPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nachMusterPfad_IPT.HeaderImage = FendaDor.Properties.Resources.IPT32;
            nachMusterPfad_IPT.HeaderText = "Muster Auflösungspfad für IPT (Einzelteile)";
            nachMusterPfad_IPT.HelpLink = null;
            nachMusterPfad_IPT.KonfigBereich = NachMusterAuflösen.KonfigBereich.KonfigurationIPT;
            nachMusterPfad_IPT.Location = new Point(3, 3);
            nachMusterPfad_IPT.Name = "ucOjbNachMusterModelleIPT";
            nachMusterPfad_IPT.Size = new Size(252, 357);
            nachMusterPfad_IPT.TabIndex = 0;
            // 
            // nachMusterPfad_IPN
            // 
            nachMusterPfad_IPN.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            nachMusterPfad_IPN.BackColor = SystemColors.Window;
            nachMusterPfad_IPN.ChangeManager = null;
            nachMusterPfad_IPN.Error = false;
            nachMusterPfad_IPN.ErrorText = null;
            nachMusterPfad_IPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nachMusterPfad_IPN.HeaderImage = FendaDor.Properties.Resources.IPN32;
            nachMusterPfad_IPN.HeaderText = "Muster Auflösungspfad für IPN (Normteile)";
            nachMusterPfad_IPN.HelpLink = null;
            nachMusterPfad_IPN.KonfigBereich = NachMusterAuflösen.KonfigBereich.KonfigurationIPN;
            nachMusterPfad_IPN.Location = new Point(3, 729);
            nachMusterPfad_IPN.Name = "ucOjbNachMusterModelleIPN";
            nachMusterPfad_IPN.Size = new Size(252, 359);
            nachMusterPfad_IPN.TabIndex = 2;
            // 
            // NachMusterModelle
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(tableLayoutPanel);
            Name = nameof(NachMusterModelle);
            Size = new Size(523, 1097);
            HelpRequested += NachMusterModelle_HelpRequested;
            tableLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        void ValidateUserControl(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rebuilt from scratch on each pass and stays empty only when all three blocks report
            // nothing. Messages appear in IPT, IAM, IPN order. e.Cancel is never set, so focus is
            // not held on error.
            ErrorText = string.Empty;

            ErrorText += nachMusterPfad_IPT.Validate();
            ErrorText += nachMusterPfad_IAM.Validate();
            ErrorText += nachMusterPfad_IPN.Validate();
        }

        void NachMusterModelle_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp(ITHelpManager.HelpLink.MusterPfad_NachmusterModell);
        }

        private NachMusterPfad nachMusterPfad_IPT;
        private NachMusterPfad nachMusterPfad_IAM;
        private NachMusterPfad nachMusterPfad_IPN;
        private TableLayoutPanel tableLayoutPanel;
    }
}
