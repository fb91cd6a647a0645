using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LicenceApiClient
{
    public class frmLizenzenTabelle : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpLayout;
        private Button btnSave;
        private DataGridView dgvLicenceeTable;

        public frmLizenzenTabelle(DataTable dt)
        {
            InitializeComponent();
            dgvLicenceeTable.DataSource = dt;
        }

        private void frmLicenceesTable_Load(object sender, System.EventArgs e)
        {

        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV datei (*.csv)|*.csv|Alle Dateien (*.*)|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataTable dt = dgvLicenceeTable.DataSource as DataTable;
                    System.Text.StringBuilder csvBuilder = new System.Text.StringBuilder();

                    // Spaltenköpfe für CSV hinzufügen
                    var columnNames = dt.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
                    csvBuilder.AppendLine(string.Join(";", columnNames));

                    // Zeilen für CSV hinzufügen
                    foreach (DataRow row in dt.Rows)
                    {
                        var cells = row.ItemArray.Select(cell => cell.ToString());
                        csvBuilder.AppendLine(string.Join(";", cells));
                    }
                    System.IO.File.WriteAllText(saveFileDialog.FileName, csvBuilder.ToString());
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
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
            this.btnSave = new Button();
            this.dgvLicenceeTable = new DataGridView();
            this.tlpLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLicenceeTable)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpLayout
            // 
            this.tlpLayout.ColumnCount = 1;
            this.tlpLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpLayout.Controls.Add(this.btnSave, 0, 0);
            this.tlpLayout.Controls.Add(this.dgvLicenceeTable, 0, 1);
            this.tlpLayout.Dock = DockStyle.Fill;
            this.tlpLayout.Location = new Point(0, 0);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 2;
            this.tlpLayout.RowStyles.Add(new RowStyle());
            this.tlpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpLayout.Size = new Size(800, 450);
            this.tlpLayout.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.AutoSize = true;
            this.btnSave.Location = new Point(718, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new Padding(6, 3, 6, 3);
            this.btnSave.Size = new Size(79, 29);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Speichern";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvLicenceeTable
            // 
            this.dgvLicenceeTable.AllowUserToAddRows = false;
            this.dgvLicenceeTable.AllowUserToDeleteRows = false;
            this.dgvLicenceeTable.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvLicenceeTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLicenceeTable.Location = new Point(3, 38);
            this.dgvLicenceeTable.Name = "dgvLicenceeTable";
            this.dgvLicenceeTable.ReadOnly = true;
            this.dgvLicenceeTable.RowHeadersVisible = false;
            this.dgvLicenceeTable.Size = new Size(794, 409);
            this.dgvLicenceeTable.TabIndex = 1;
            // 
            // frmLizenzenTabelle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.tlpLayout);
            this.Name = "frmLicenceesTable";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "Lizenznehmer";
            this.Load += new System.EventHandler(this.frmLicenceesTable_Load);
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLicenceeTable)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
