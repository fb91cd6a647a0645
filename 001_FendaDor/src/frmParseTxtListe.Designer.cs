namespace FendaDor
{
    partial class frmParseTxtListe
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::Syncfusion.WinForms.Controls.SfButton button2;
        private global::Syncfusion.WinForms.Controls.SfButton btnClipCopy;
        private global::System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private global::System.Windows.Forms.DataGridView dataGridView1;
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
            tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            button2 = new global::Syncfusion.WinForms.Controls.SfButton();
            flowLayoutPanel1 = new global::System.Windows.Forms.FlowLayoutPanel();
            btnClipCopy = new global::Syncfusion.WinForms.Controls.SfButton();
            dataGridView1 = new global::System.Windows.Forms.DataGridView();
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 1);
            tableLayoutPanel1.Controls.Add(dataGridView1, 0, 0);
            tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new global::System.Drawing.Point(6, 6);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 88.58447f));
            tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 11.415525f));
            tableLayoutPanel1.Size = new global::System.Drawing.Size(694, 313);
            tableLayoutPanel1.TabIndex = 0;
            button2.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            button2.Font = new global::System.Drawing.Font("Segoe UI", 9f);
            button2.Location = new global::System.Drawing.Point(595, 3);
            button2.Name = "button2";
            button2.Size = new global::System.Drawing.Size(96, 28);
            button2.TabIndex = 0;
            button2.Text = "Cancel";
            flowLayoutPanel1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel1.Controls.Add(button2);
            flowLayoutPanel1.Controls.Add(btnClipCopy);
            flowLayoutPanel1.FlowDirection = global::System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new global::System.Drawing.Point(0, 277);
            flowLayoutPanel1.Margin = new global::System.Windows.Forms.Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new global::System.Drawing.Size(694, 36);
            flowLayoutPanel1.TabIndex = 1;
            btnClipCopy.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            btnClipCopy.Font = new global::System.Drawing.Font("Segoe UI", 9f);
            btnClipCopy.Location = new global::System.Drawing.Point(493, 3);
            btnClipCopy.Name = "btnClipCopy";
            btnClipCopy.Size = new global::System.Drawing.Size(96, 28);
            btnClipCopy.TabIndex = 1;
            btnClipCopy.Text = "COPY clipboard";
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.BackgroundColor = global::System.Drawing.SystemColors.Window;
            dataGridView1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new global::System.Drawing.Point(3, 3);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new global::System.Drawing.Size(688, 271);
            dataGridView1.TabIndex = 2;
            AcceptButton = btnClipCopy;
            AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = button2;
            ClientSize = new global::System.Drawing.Size(706, 325);
            Controls.Add(tableLayoutPanel1);
            MaximizeBox = false;
            MdiChildrenMinimizedAnchorBottom = false;
            MinimizeBox = false;
            Name = "frmParseTxtListe";
            Padding = new global::System.Windows.Forms.Padding(6);
            ShowIcon = false;
            SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Show;
            Style.MdiChild.IconHorizontalAlignment = global::System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = global::System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "ParseTxtListe";
            Load += new global::System.EventHandler(frmParseTxtListe_Load);
            tableLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
