/*
 * Shows a small wait window whose single read-only, borderless text box fills the client area; the
 * constructor replaces the designer's default text with translated text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Batchplot
{
    public class FrmBitteWarten : Syncfusion.WinForms.Controls.SfForm {
        private IContainer components;
        private TextBox txtWarten;

        public FrmBitteWarten()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it overwrites the designer default "Bitte
            // warten...".
            this.txtWarten.Text = IT2023Translate.Translator.Translate(RevStrings1.processingpleasewait, 10491, "");
        }

        /// <summary>
        /// Despite its name, this handler is wired only to Load; it moves the caret to the end of
        /// the text.
        /// </summary>
        private void FrmBitteWarten_MouseEnter(object sender, EventArgs e)
        {
            this.txtWarten.SelectionStart = this.txtWarten.Text.Length;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtWarten = new TextBox();
            this.SuspendLayout();
            this.txtWarten.BackColor = SystemColors.Window;
            this.txtWarten.BorderStyle = BorderStyle.None;
            this.txtWarten.Dock = DockStyle.Fill;
            this.txtWarten.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtWarten.Location = new Point(2, 2);
            this.txtWarten.Multiline = true;
            this.txtWarten.Name = "txtWarten";
            this.txtWarten.ReadOnly = true;
            this.txtWarten.Size = new Size(280, 110);
            this.txtWarten.TabIndex = 0;
            this.txtWarten.Text = "Bitte warten...";
            this.txtWarten.TextAlign = HorizontalAlignment.Center;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(284, 114);
            this.Controls.Add(this.txtWarten);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBitteWarten";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Bitte warten";
            this.Load += new EventHandler(this.FrmBitteWarten_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
