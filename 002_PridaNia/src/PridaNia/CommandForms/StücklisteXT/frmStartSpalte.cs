using System;

namespace PridaNia.CommandForms.StücklisteXT
{
    public class frmStartSpalte : Syncfusion.WinForms.Controls.SfForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.TextBox txb_spalte;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private System.Windows.Forms.Button btn_ok;
        public string StartSpalte
        {
            get
            {
                return _StartSpalte;
            }

            set
            {
                _StartSpalte = value;
            }
        }

        private string _StartSpalte = StringTable.hvk(64894);

        public frmStartSpalte()
        {
            InitializeComponent();
        }

        private void frmStartSpalte_Load(object sender, EventArgs e)
        {

        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if ((pruefeSpalte() == true))
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void txb_spalte_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter && pruefeSpalte() == true)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private bool pruefeSpalte()
        {
            string Spalte;
            int i = default;
            bool erg = true;

            StartSpalte = string.Empty;
            Spalte = txb_spalte.Text.ToUpper();

            while (!(i >= txb_spalte.Text.Length))
            {
                if (StringTable.hvk(65230).Contains(Spalte[i]))
                {
                    StartSpalte = StartSpalte + Spalte[i];
                }
                else
                {
                    erg = false;
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(63001), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    break;
                }

                i = i + 1;
            }

            return erg;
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
            Label1 = new System.Windows.Forms.Label();
            txb_spalte = new System.Windows.Forms.TextBox();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btn_ok = new System.Windows.Forms.Button();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font(StringTable.hvk(3406), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.Location = new System.Drawing.Point(0, 4);
            Label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            Label1.Name = StringTable.hvk(63387);
            Label1.Size = new System.Drawing.Size(118, 20);
            Label1.TabIndex = 0;
            Label1.Text = StringTable.hvk(3094);
            //
            // txb_spalte
            //
            txb_spalte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txb_spalte.Location = new System.Drawing.Point(124, 3);
            txb_spalte.Name = StringTable.hvk(3501);
            txb_spalte.Size = new System.Drawing.Size(49, 23);
            txb_spalte.TabIndex = 1;
            txb_spalte.Text = StringTable.hvk(2642);
            txb_spalte.KeyUp += txb_spalte_KeyUp;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.Controls.Add(btn_ok, 2, 0);
            TableLayoutPanel1.Controls.Add(Label1, 0, 0);
            TableLayoutPanel1.Controls.Add(txb_spalte, 1, 0);
            TableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            TableLayoutPanel1.Name = StringTable.hvk(3255);
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            TableLayoutPanel1.Size = new System.Drawing.Size(205, 29);
            TableLayoutPanel1.TabIndex = 2;
            // 
            // btn_ok
            // 
            btn_ok.Image = Properties.Resources.ok;
            btn_ok.Location = new System.Drawing.Point(179, 3);
            btn_ok.Name = StringTable.hvk(3153);
            btn_ok.Size = new System.Drawing.Size(23, 23);
            btn_ok.TabIndex = 6;
            btn_ok.UseVisualStyleBackColor = true;
            btn_ok.Click += btn_ok_Click;
            // 
            // frmStartSpalte
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(252, 87);
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.hvk(3079);
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = StringTable.hvk(3474);
            Load += frmStartSpalte_Load;
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
