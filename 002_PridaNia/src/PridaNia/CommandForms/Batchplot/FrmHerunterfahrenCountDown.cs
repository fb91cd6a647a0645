/*
 * Counts down a forced Windows shutdown. On Load it starts shutdown.exe with a 30-second delay,
 * and a one-second timer updates the red label with the seconds left. The cancel button runs
 * shutdown.exe /a to abort the pending shutdown and closes the form. The label countdown and the
 * system's own timeout run separately; _countDown only drives the display.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Batchplot
{
    public class FrmHerunterfahrenCountDown : Syncfusion.WinForms.Controls.SfForm {
        /// <summary>
        /// Seconds shown in the label; set to 30 on Load and lowered once per tick.
        /// </summary>
        private int _countDown;
        private IContainer components;
        private Label labelRestzeit;
        private Syncfusion.WinForms.Controls.SfButton btnAbbrechen;
        private Timer timer1;

        public FrmHerunterfahrenCountDown()
        {
            InitializeComponent();
            this.labelRestzeit.Text = IT2023Translate.Translator.Translate(RevStrings1.Pcwillautomatischinxsekunden, 10494, "30");
            this.Text = IT2023Translate.Translator.Translate(RevStrings1.Pcderfirmaqualazowirderpcinkürzeherunterfahren, 10492);
            this.btnAbbrechen.Text = IT2023Translate.Translator.Translate(RevStrings1.Abbrechenbatchprozess, 10493);

        }

        private void FrmShutDown_Load(object sender, EventArgs e)
        {
            // This one value is both the shutdown delay and the label's starting point, so they
            // begin in step.
            _countDown = 30;
            string Datei = Environment.SystemDirectory+@"\shutdown.exe";
            // -s shuts down, -t gives the delay in seconds and -f forces open applications to
            // close; for 30 this builds "-s -t 30 -f".
            string parameters = @"-s -t " + _countDown + " -f";
            Process.Start(new ProcessStartInfo { FileName = Datei, Arguments = parameters, UseShellExecute = true });
            timer1.Enabled = true;
            // Keeps the countdown above other windows for as long as it is open.
            this.TopMost = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The label stops at 1 and never shows 0; later ticks change nothing.
            if (_countDown > 1)
            {
                _countDown--;
                this.labelRestzeit.Text = IT2023Translate.Translator.Translate(RevStrings1.Pcwillautomatischinxsekunden, 10494, _countDown.ToString());
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            var f = System.Environment.SystemDirectory+@"\shutdown.exe";
            // /a aborts a shutdown only while its timeout is still pending.
            Process.Start(new ProcessStartInfo { FileName = f, Arguments = @"/a", UseShellExecute = true });
            this.Close();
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
            this.components = new Container();
            this.labelRestzeit = new Label();
            this.btnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            this.labelRestzeit.BackColor = SystemColors.Window;
            this.labelRestzeit.BorderStyle = BorderStyle.FixedSingle;
            this.labelRestzeit.Dock = DockStyle.Top;
            this.labelRestzeit.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 36F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelRestzeit.ForeColor = Color.Red;
            this.labelRestzeit.Location = new Point(2, 12);
            this.labelRestzeit.Name = "labelRestzeit";
            this.labelRestzeit.Size = new Size(788, 121);
            this.labelRestzeit.TabIndex = 26;
            this.labelRestzeit.Text = "Restzeit";
            this.labelRestzeit.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAbbrechen.AccessibleName = "Button";
            this.btnAbbrechen.Anchor = AnchorStyles.Top;
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAbbrechen.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAbbrechen.Location = new Point(205, 136);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Padding = new Padding(7, 0, 7, 0);
            this.btnAbbrechen.Size = new Size(383, 53);
            this.btnAbbrechen.TabIndex = 27;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(792, 204);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.labelRestzeit);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmHerunterfahrenCountDown";
            this.Padding = new Padding(2, 12, 2, 2);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Herunterfahren";
            this.Load += new EventHandler(this.FrmShutDown_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
