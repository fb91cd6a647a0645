using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn
{
    partial class FrmErsetzenÜberschreiben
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Cmd_Stück = new Syncfusion.WinForms.Controls.SfButton();
            Cmd_Kopie = new Syncfusion.WinForms.Controls.SfButton();
            Cmd_Abbruch = new Syncfusion.WinForms.Controls.SfButton();
            SuspendLayout();
            // 
            // Cmd_Stück
            // 
            Cmd_Stück.AccessibleName = "Button";
            Cmd_Stück.DialogResult = DialogResult.Yes;
            Cmd_Stück.Font = new Font("Segoe UI", 9F);
            Cmd_Stück.Location = new Point(13, 13);
            Cmd_Stück.Name = "Cmd_Stück";
            Cmd_Stück.Size = new Size(330, 56);
            Cmd_Stück.TabIndex = 0;
            Cmd_Stück.Text = "Das Stück aktualisieren";
            Cmd_Stück.UseVisualStyleBackColor = true;
            Cmd_Stück.Click += Cmd_Stück_Click;
            // 
            // Cmd_Kopie
            // 
            Cmd_Kopie.AccessibleName = "Button";
            Cmd_Kopie.DialogResult = DialogResult.No;
            Cmd_Kopie.Font = new Font("Segoe UI", 9F);
            Cmd_Kopie.Location = new Point(13, 75);
            Cmd_Kopie.Name = "Cmd_Kopie";
            Cmd_Kopie.Size = new Size(330, 56);
            Cmd_Kopie.TabIndex = 0;
            Cmd_Kopie.Text = "Eine aktualisierte Kopie erstellen";
            Cmd_Kopie.UseVisualStyleBackColor = true;
            Cmd_Kopie.Click += Cmd_Kopie_Click;
            // 
            // Cmd_Abbruch
            // 
            Cmd_Abbruch.AccessibleName = "Button";
            Cmd_Abbruch.DialogResult = DialogResult.Cancel;
            Cmd_Abbruch.Font = new Font("Segoe UI", 9F);
            Cmd_Abbruch.Location = new Point(13, 137);
            Cmd_Abbruch.Name = "Cmd_Abbruch";
            Cmd_Abbruch.Size = new Size(330, 56);
            Cmd_Abbruch.TabIndex = 0;
            Cmd_Abbruch.Text = "Abbruch";
            Cmd_Abbruch.UseVisualStyleBackColor = true;
            Cmd_Abbruch.Click += Cmd_Abbruch_Click;
            // 
            // FrmErsetzenÜberschreiben
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(358, 206);
            Controls.Add(Cmd_Abbruch);
            Controls.Add(Cmd_Kopie);
            Controls.Add(Cmd_Stück);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmErsetzenÜberschreiben";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Im Baugruppenmodell vorhandenes Bauteil";
            ResumeLayout(false);
        }

        #endregion

        private Syncfusion.WinForms.Controls.SfButton Cmd_Stück;
        private Syncfusion.WinForms.Controls.SfButton Cmd_Kopie;
        private Syncfusion.WinForms.Controls.SfButton Cmd_Abbruch;
    }
}
