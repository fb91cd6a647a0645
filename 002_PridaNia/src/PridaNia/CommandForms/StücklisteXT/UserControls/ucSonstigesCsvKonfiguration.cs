/*
 * Builds a settings panel whose single-column table grows and shrinks to fit its content. It
 * stacks a title, three check boxes and a row holding a label with two radio buttons, of which the
 * first is checked at startup.
 */
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT.UserControls
{
    public class ucSonstigesCsvKonfiguration : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private Label lblTitel;
        private FlowLayoutPanel flowLayoutPanelAuswahl;
        private Label lblAuswahl;
        private RadioButtonAdv rbAuswahl1;
        private RadioButtonAdv rbAuswahl2;
        private CheckBoxAdv chkOption2;
        private CheckBoxAdv chkOption3;
        private CheckBoxAdv chkOption1;

        public ucSonstigesCsvKonfiguration()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls go into table rows by explicit index, not in the order they are added. That
        /// gives the sequence title, chkOption1, chkOption2, the radio row, chkOption3, and no
        /// controls are placed in the extra fixed 20-pixel rows.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            lblTitel = new Label();
            flowLayoutPanelAuswahl = new FlowLayoutPanel();
            lblAuswahl = new Label();
            rbAuswahl1 = new RadioButtonAdv();
            rbAuswahl2 = new RadioButtonAdv();
            chkOption2 = new CheckBoxAdv();
            chkOption3 = new CheckBoxAdv();
            chkOption1 = new CheckBoxAdv();
            tableLayoutPanel.SuspendLayout();
            flowLayoutPanelAuswahl.SuspendLayout();
            ((ISupportInitialize)rbAuswahl1).BeginInit();
            ((ISupportInitialize)rbAuswahl2).BeginInit();
            ((ISupportInitialize)chkOption2).BeginInit();
            ((ISupportInitialize)chkOption3).BeginInit();
            ((ISupportInitialize)chkOption1).BeginInit();
            SuspendLayout();

            tableLayoutPanel.AutoSize = true;
            tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel.BackColor = Color.Transparent;
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel.Controls.Add(lblTitel, 0, 0);
            tableLayoutPanel.Controls.Add(flowLayoutPanelAuswahl, 0, 3);
            tableLayoutPanel.Controls.Add(chkOption2, 0, 2);
            tableLayoutPanel.Controls.Add(chkOption3, 0, 4);
            tableLayoutPanel.Controls.Add(chkOption1, 0, 1);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.ForeColor = Color.FromArgb(33, 33, 33);
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.Name = StringTable.hvk(8546);
            tableLayoutPanel.RowCount = 5;
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            for (int i = 0; i < 17; i++)
            {
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            }
            tableLayoutPanel.Size = new Size(446, 164);
            tableLayoutPanel.TabIndex = 1;

            lblTitel.AutoSize = true;
            lblTitel.Font = new Font(StringTable.hvk(8629), 14f);
            lblTitel.ForeColor = Color.FromArgb(8, 82, 161);
            lblTitel.Location = new Point(3, 12);
            lblTitel.Margin = new Padding(3, 12, 3, 0);
            lblTitel.Name = StringTable.hvk(14523);
            lblTitel.Size = new Size(164, 25);
            lblTitel.TabIndex = 0;
            lblTitel.Text = StringTable.hvk(18716);

            flowLayoutPanelAuswahl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanelAuswahl.Controls.Add(lblAuswahl);
            flowLayoutPanelAuswahl.Controls.Add(rbAuswahl1);
            flowLayoutPanelAuswahl.Controls.Add(rbAuswahl2);
            flowLayoutPanelAuswahl.Location = new Point(0, 89);
            flowLayoutPanelAuswahl.Margin = new Padding(0);
            flowLayoutPanelAuswahl.Name = StringTable.hvk(7725);
            flowLayoutPanelAuswahl.Size = new Size(446, 26);
            flowLayoutPanelAuswahl.TabIndex = 3;

            lblAuswahl.Anchor = AnchorStyles.Left;
            lblAuswahl.AutoSize = true;
            lblAuswahl.Location = new Point(0, 5);
            lblAuswahl.Margin = new Padding(0, 3, 3, 3);
            lblAuswahl.Name = StringTable.hvk(2630);
            lblAuswahl.Size = new Size(80, 15);
            lblAuswahl.TabIndex = 0;
            lblAuswahl.Text = StringTable.hvk(8484);

            rbAuswahl1.AccessibilityEnabled = true;
            rbAuswahl1.Anchor = AnchorStyles.Left;
            rbAuswahl1.AutoSize = true;
            rbAuswahl1.BeforeTouchSize = new Size(60, 20);
            rbAuswahl1.Checked = true;
            rbAuswahl1.Location = new Point(86, 3);
            rbAuswahl1.MetroColor = Color.FromArgb(88, 89, 91);
            rbAuswahl1.Name = StringTable.hvk(2350);
            rbAuswahl1.Size = new Size(60, 20);
            rbAuswahl1.TabIndex = 1;
            rbAuswahl1.Text = StringTable.hvk(2808);

            rbAuswahl2.AccessibilityEnabled = true;
            rbAuswahl2.Anchor = AnchorStyles.Left;
            rbAuswahl2.AutoSize = true;
            rbAuswahl2.BeforeTouchSize = new Size(143, 20);
            rbAuswahl2.Location = new Point(152, 3);
            rbAuswahl2.MetroColor = Color.FromArgb(88, 89, 91);
            rbAuswahl2.Name = StringTable.hvk(4339);
            rbAuswahl2.Size = new Size(143, 20);
            rbAuswahl2.TabIndex = 2;
            rbAuswahl2.Text = StringTable.hvk(4266);

            chkOption2.AccessibilityEnabled = true;
            chkOption2.Anchor = AnchorStyles.Left;
            chkOption2.AutoSize = true;
            chkOption2.BeforeTouchSize = new Size(171, 20);
            chkOption2.Location = new Point(3, 66);
            chkOption2.Name = StringTable.hvk(2777);
            chkOption2.Size = new Size(171, 20);
            chkOption2.TabIndex = 2;
            chkOption2.Text = StringTable.hvk(2711);

            chkOption3.AccessibilityEnabled = true;
            chkOption3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkOption3.AutoSize = true;
            chkOption3.BeforeTouchSize = new Size(181, 36);
            chkOption3.Location = new Point(3, 118);
            chkOption3.Name = StringTable.hvk(7916);
            chkOption3.Size = new Size(181, 36);
            chkOption3.TabIndex = 4;
            chkOption3.Text = StringTable.hvk(7757);

            chkOption1.AccessibilityEnabled = true;
            chkOption1.Anchor = AnchorStyles.Left;
            chkOption1.AutoSize = true;
            chkOption1.BeforeTouchSize = new Size(183, 20);
            chkOption1.Location = new Point(3, 40);
            chkOption1.Name = StringTable.hvk(2767);
            chkOption1.Size = new Size(183, 20);
            chkOption1.TabIndex = 1;
            chkOption1.Text = StringTable.hvk(8512);

            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Name = StringTable.hvk(8928);
            Size = new Size(446, 164);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            flowLayoutPanelAuswahl.ResumeLayout(false);
            flowLayoutPanelAuswahl.PerformLayout();
            ((ISupportInitialize)rbAuswahl1).EndInit();
            ((ISupportInitialize)rbAuswahl2).EndInit();
            ((ISupportInitialize)chkOption2).EndInit();
            ((ISupportInitialize)chkOption3).EndInit();
            ((ISupportInitialize)chkOption1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
