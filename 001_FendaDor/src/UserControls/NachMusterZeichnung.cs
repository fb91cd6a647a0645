/*
 * Stacks two pattern blocks, one for the drawing folder and one for the file name, in a one-column
 * table. Each block is given the name of its configuration area. Validating either block rebuilds
 * the page's ErrorText from both blocks' Validate results, so an error in one block is not lost
 * when the other is checked.
 */
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
    /// <summary>
    /// Settings page of the drawing patterns: the folder (NachMusterPfad) and the file name
    /// (NachMusterDatei) of a model's drawing, which ZugehörigeZeichnung and the quick-open and
    /// multi-export dialogs resolve. The drawing counterpart of NachMusterModelle.
    /// </summary>
    public class NachMusterZeichnung : ConfigurationBaseControl
    {
        private System.ComponentModel.IContainer components = null;

        public NachMusterZeichnung()
        {
            InitializeComponent();
            UserControlName = nameof(NachMusterZeichnung);
            HelpLink = "NachMusterZeichnung";
            // The blocks' names are the sections their settings are stored in.
            nachMusterPfad_IDW.Name = nachMusterPfad_IDW.KonfigBereich.ToString();
            nachMusterDatei_IDW.Name = nachMusterDatei_IDW.KonfigBereich.ToString();
            nachMusterPfad_IDW.Validating += ValidateUserControl;
            nachMusterDatei_IDW.Validating += ValidateUserControl;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            nachMusterPfad_IDW = new NachMusterPfad();
            nachMusterDatei_IDW = new NachMusterDatei();
            tableLayoutPanel = new TableLayoutPanel();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(nachMusterPfad_IDW, 0, 0);
            tableLayoutPanel.Controls.Add(nachMusterDatei_IDW, 0, 1);
            tableLayoutPanel.Location = new Point(3, 3);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 363F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 368F));
            tableLayoutPanel.Size = new Size(517, 731);
            tableLayoutPanel.TabIndex = 0;
            // 
            // nachMusterPfad_IDW
            // 
            nachMusterPfad_IDW.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            nachMusterPfad_IDW.BackColor = SystemColors.Window;
            nachMusterPfad_IDW.ChangeManager = null;
            nachMusterPfad_IDW.Error = false;
            nachMusterPfad_IDW.ErrorText = null;
            nachMusterPfad_IDW.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nachMusterPfad_IDW.HeaderImage = FendaDor.Properties.Resources.IDW32;
            nachMusterPfad_IDW.HeaderText = "Muster Auflösungspfad für IDW (Zeichnungen)";
            nachMusterPfad_IDW.HelpLink = null;
            nachMusterPfad_IDW.KonfigBereich = NachMusterAuflösen.KonfigBereich.KonfigurationIDW_Pfad;
            nachMusterPfad_IDW.Location = new Point(3, 3);
            nachMusterPfad_IDW.Name = "ucOjbNachMusterZeichnungPfad";
            nachMusterPfad_IDW.Size = new Size(511, 357);
            nachMusterPfad_IDW.TabIndex = 0;
            // 
            // nachMusterDatei_IDW
            // 
            nachMusterDatei_IDW.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            nachMusterDatei_IDW.BackColor = SystemColors.Window;
            nachMusterDatei_IDW.ChangeManager = null;
            nachMusterDatei_IDW.Error = false;
            nachMusterDatei_IDW.ErrorText = null;
            nachMusterDatei_IDW.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nachMusterDatei_IDW.HeaderImage = FendaDor.Properties.Resources.IDW32;
            nachMusterDatei_IDW.HeaderText = "Muster Dateiname für IDW (Zeichnungen)";
            nachMusterDatei_IDW.HelpLink = null;
            nachMusterDatei_IDW.KonfigBereich = NachMusterAuflösen.KonfigBereich.KonfigurationIDW_Dateiname;
            nachMusterDatei_IDW.Location = new Point(3, 366);
            nachMusterDatei_IDW.Name = "ucOjbNachMusterZeichnungDatei";
            nachMusterDatei_IDW.Size = new Size(511, 362);
            nachMusterDatei_IDW.TabIndex = 1;
            // 
            // NachMusterZeichnung
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(tableLayoutPanel);
            Name = nameof(NachMusterZeichnung);
            Size = new Size(523, 737);
            HelpRequested += NachMusterZeichnung_HelpRequested;
            tableLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        void ValidateUserControl(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cleared first so that errors from earlier validations do not pile up. The two
            // results are then appended as returned, with no separator added between them.
            ErrorText = string.Empty;

            ErrorText += nachMusterPfad_IDW.Validate();
            ErrorText += nachMusterDatei_IDW.Validate();
        }

        void NachMusterZeichnung_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp(HelpLink);
        }

        private NachMusterPfad nachMusterPfad_IDW;
        private NachMusterDatei nachMusterDatei_IDW;
        private TableLayoutPanel tableLayoutPanel;
    }
}
