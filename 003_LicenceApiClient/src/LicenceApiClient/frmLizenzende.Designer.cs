using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace LicenceApiClient
{
    public class frmLizenzende : SfForm
    {
        private int rememberInDays;

        private string produkt;
        private string lizenzschlüssel;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpLayout;
        private Label lblTitle;
        private Label lblText;
        private SfButton btnSchliessen;
        private SfButton btnZumKaufBewegen;

        public int RememberInDays { get => rememberInDays; private set => rememberInDays = value; }

        private string EmailTemplate = "To: sales@vendor.example" + Environment.NewLine +
                                       "Subject: Jetzt verlängern" + Environment.NewLine +
                                       "" + Environment.NewLine +
                                       "{produkt}  {lizenzschlüssel}" + Environment.NewLine +
                                       "QUELLE: GenMail" + Environment.NewLine +
                                       "" + Environment.NewLine +
                                       "bitte starten";

        public frmLizenzende(string titel, int tage, string produkt, string lizenzschlüssel)
        {
            InitializeComponent();
            lblTitle.Text = titel;
            lblText.Text = $"Ihre Lizenz existiert noch {tage} Tage.";
            this.lizenzschlüssel = lizenzschlüssel;
            this.produkt = produkt;
        }

        private void frmLizenzende_Load(object sender, EventArgs e)
        {
        }

        private void frmLizenzende_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnZumKaufBewegen_Click(object sender, EventArgs e)
        {
            string to = "";
            string subject = "";
            string body = "";

            string emlPath = System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(
                    Uri.UnescapeDataString(new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly()
                                                               .CodeBase)
                                                                .Path)),
                "!jetzt_verlaengern.eml");

            string[] lines;
            if (System.IO.File.Exists(emlPath))
            {
                lines = System.IO.File.ReadAllLines(emlPath);
            }
            else
            {
                lines = EmailTemplate.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            }

            foreach (var line in lines)
            {
                if (line.StartsWith("To:"))
                    to = line.Substring(3).Trim();
                else if (line.StartsWith("Subject:"))
                    subject = line.Substring(8).Trim();
                else if (!line.StartsWith("QUELLE:"))
                    body += line + Environment.NewLine;
            }

            if (to.Length * subject.Length * body.Length > 0)
            {
                body = body.Replace("{produkt}", produkt)
                           .Replace("{lizenzschlüssel}", lizenzschlüssel);
                MailHelper.OpenNewEmail(to, subject, body);
            }
            Close();
        }

        private void frmLizenzende_Load_1(object sender, EventArgs e)
        {
            Close();
        }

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
            this.tlpLayout = new TableLayoutPanel();
            this.lblTitle = new Label();
            this.lblText = new Label();
            this.btnSchliessen = new SfButton();
            this.btnZumKaufBewegen = new SfButton();
            this.tlpLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpLayout
            // 
            this.tlpLayout.AutoSize = true;
            this.tlpLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpLayout.ColumnCount = 2;
            this.tlpLayout.ColumnStyles.Add(new ColumnStyle());
            this.tlpLayout.ColumnStyles.Add(new ColumnStyle());
            this.tlpLayout.Controls.Add(this.lblTitle, 0, 0);
            this.tlpLayout.Controls.Add(this.lblText, 0, 1);
            this.tlpLayout.Controls.Add(this.btnSchliessen, 1, 2);
            this.tlpLayout.Controls.Add(this.btnZumKaufBewegen, 0, 2);
            this.tlpLayout.Dock = DockStyle.Fill;
            this.tlpLayout.Location = new Point(12, 0);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 3;
            this.tlpLayout.RowStyles.Add(new RowStyle());
            this.tlpLayout.RowStyles.Add(new RowStyle());
            this.tlpLayout.RowStyles.Add(new RowStyle());
            this.tlpLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpLayout.Size = new Size(363, 113);
            this.tlpLayout.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.tlpLayout.SetColumnSpan(this.lblTitle, 2);
            this.lblTitle.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(4, 3);
            this.lblTitle.Margin = new Padding(4, 3, 4, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(52, 30);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Titel";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.ForeColor = Color.FromArgb(16, 16, 16);
            this.lblText.Location = new Point(3, 39);
            this.lblText.Margin = new Padding(3, 3, 3, 6);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(216, 20);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Text";
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.AutoSize = true;
            this.btnSchliessen.Font = new Font("Segoe UI", 9F);
            this.btnSchliessen.Location = new Point(259, 77);
            this.btnSchliessen.Margin = new Padding(3, 12, 3, 12);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Padding = new Padding(7, 0, 7, 0);
            this.btnSchliessen.Size = new Size(96, 28);
            this.btnSchliessen.TabIndex = 3;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new EventHandler(this.frmLizenzende_Load_1);
            // 
            // btnZumKaufBewegen
            // 
            this.btnZumKaufBewegen.AutoSize = true;
            this.btnZumKaufBewegen.Font = new Font("Segoe UI", 9F);
            this.btnZumKaufBewegen.Location = new Point(3, 77);
            this.btnZumKaufBewegen.Margin = new Padding(3, 12, 3, 12);
            this.btnZumKaufBewegen.Name = "btnZumKaufBewegen";
            this.btnZumKaufBewegen.Padding = new Padding(7, 0, 7, 0);
            this.btnZumKaufBewegen.Size = new Size(250, 28);
            this.btnZumKaufBewegen.TabIndex = 3;
            this.btnZumKaufBewegen.Text = "Jetzt verlängern";
            this.btnZumKaufBewegen.Click += new EventHandler(this.btnZumKaufBewegen_Click);
            // 
            // frmLizenzende
            // 
            this.AcceptButton = this.btnSchliessen;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnSchliessen;
            this.ClientSize = new Size(387, 131);
            this.Controls.Add(this.tlpLayout);
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLizenzende";
            this.Padding = new Padding(12, 0, 12, 18);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.FormClosing += new FormClosingEventHandler(this.frmLizenzende_FormClosing);
            this.Load += new EventHandler(this.frmLizenzende_Load);
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
