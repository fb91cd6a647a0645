/*
 * Dialog that asks for the data type of a new property, chosen from four fixed entries, and for
 * its name. Pressing Enter in the name box or clicking OK copies the selected type and the entered
 * text into Datentyp and NeuerName, then closes. Escape or the window's close button leaves both
 * of them empty.
 */
#region Using directives

using Syncfusion.WinForms.Controls;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace PridaNia.CommandForms.StücklisteXT;

/// <summary>
/// This class is used to create a window in which new properties can be added for the current part.
/// </summary>
public class FrmEigenschHinzu : SfForm
{
    private IContainer components;
    private TextBox txtNewName;
    private Label lblTyp;
    private ComboBox cboEigenschTyp;
    private Label lblName;
    private TableLayoutPanel tableLayoutPanel;
    private Button btnOK;

    /// <summary>
    /// Both result properties stay empty unless the dialog is confirmed.
    /// </summary>
    public string NeuerName { get; set; } = string.Empty;

    public string Datentyp { get; set; } = string.Empty;

    #region Konstruktor
    public FrmEigenschHinzu(Point location)
    {
        InitializeComponent();
        // This position takes effect because InitializeComponent sets StartPosition to Manual.
        Location = location;
    }
    #endregion

    #region Window Form Designer generated code

    private void FrmEigenschHinzu_Load(object sender, System.EventArgs e)
    {
        cboEigenschTyp.Items.AddRange(
            new object[] { StringTable.hvk(64469), StringTable.hvk(3871), StringTable.hvk(3873), StringTable.hvk(3890) });
        // Preselecting the first entry of the DropDownList keeps SelectedItem set when the dialog
        // is confirmed.
        cboEigenschTyp.SelectedIndex = 0;
    }
        private void TxtNewName_KeyUp(object sender, KeyEventArgs e)
    {
        // For Enter, the name box gives the same result as the OK button.
        if (e.KeyCode == Keys.Enter)
        {
            Datentyp = cboEigenschTyp.SelectedItem.ToString();
            NeuerName = this.txtNewName.Text;

            Close();
        }
        else if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    private void Button_Click(object sender, System.EventArgs e)
    {
        Datentyp = cboEigenschTyp.SelectedItem.ToString();
        NeuerName = this.txtNewName.Text;

        Close();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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

    private void InitializeComponent()
    {
        this.txtNewName = new TextBox();
        this.lblTyp = new Label();
        this.cboEigenschTyp = new ComboBox();
        this.lblName = new Label();
        this.tableLayoutPanel = new TableLayoutPanel();
        this.btnOK = new Button();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // txtNewName
        // 
        this.txtNewName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tableLayoutPanel.SetColumnSpan(this.txtNewName, 2);
        this.txtNewName.Location = new Point(3, 84);
        this.txtNewName.Name = StringTable.hvk(199);
        this.txtNewName.Size = new Size(218, 23);
        this.txtNewName.TabIndex = 0;
        this.txtNewName.KeyUp += new KeyEventHandler(this.TxtNewName_KeyUp);
        // 
        // lblTyp
        // 
        this.lblTyp.AutoSize = true;
        this.lblTyp.Font = new Font(StringTable.hvk(5226), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblTyp.Location = new Point(3, 3);
        this.lblTyp.Margin = new Padding(3);
        this.lblTyp.Name = StringTable.hvk(5757);
        this.lblTyp.Size = new Size(69, 20);
        this.lblTyp.TabIndex = 0;
        this.lblTyp.Text = StringTable.hvk(225);
        // 
        // cboEigenschTyp
        // 
        this.cboEigenschTyp.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboEigenschTyp.FormattingEnabled = true;
        this.cboEigenschTyp.Location = new Point(3, 29);
        this.cboEigenschTyp.Name = StringTable.hvk(5263);
        this.cboEigenschTyp.Size = new Size(121, 23);
        this.cboEigenschTyp.TabIndex = 1;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Font = new Font(StringTable.hvk(5226), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblName.Location = new Point(3, 58);
        this.lblName.Margin = new Padding(3);
        this.lblName.Name = StringTable.hvk(5670);
        this.lblName.Size = new Size(49, 20);
        this.lblName.TabIndex = 0;
        this.lblName.Text = StringTable.hvk(5677);
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 3;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 61f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.Controls.Add(this.txtNewName, 0, 3);
        this.tableLayoutPanel.Controls.Add(this.lblName, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.cboEigenschTyp, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.lblTyp, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.btnOK, 2, 3);
        this.tableLayoutPanel.Location = new Point(5, 5);
        this.tableLayoutPanel.Name = StringTable.hvk(5774);
        this.tableLayoutPanel.RowCount = 4;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.Size = new Size(254, 137);
        this.tableLayoutPanel.TabIndex = 2;
        // 
        // btnOK
        // 
        this.btnOK.Image = PridaNia.Properties.Resources.ok;
        this.btnOK.Location = new Point(227, 84);
        this.btnOK.Name = StringTable.hvk(5645);
        this.btnOK.Size = new Size(23, 23);
        this.btnOK.TabIndex = 7;
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new System.EventHandler(this.Button_Click);
        // 
        // FrmEigenschHinzu
        // 
        this.AutoScaleDimensions = new SizeF(96f, 96f);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = SystemColors.Window;
        this.ClientSize = new Size(264, 147);
        this.Controls.Add(this.tableLayoutPanel);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Margin = new Padding(4, 3, 4, 3);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.hvk(5740);
        this.ShowIcon = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Style.BackColor = SystemColors.Window;
        this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
        this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        this.Text = StringTable.hvk(5734);
        this.Load += new System.EventHandler(this.FrmEigenschHinzu_Load);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
}
