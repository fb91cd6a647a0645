/*
 * Shows a protocol text in a read-only, scrollable dialog whose OK button closes it. The
 * constructor must call InitializeComponent first, because the text box exists only after that
 * call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Bohrungsfavoriten;

/// <summary>
/// Protokoll der Modelländerung durch RgbFarbeSetzen anzeigen bzw. speichern
/// </summary>
public class FrmBohrungsFavProtokoll: SfForm
{
	private Syncfusion.Windows.Forms.Tools.TextBoxExt protocolTextBox;
	private SfButton okButton;

	public FrmBohrungsFavProtokoll(string protokoll)
	{
		//Windows-Forms-Designer erforderlich.
		InitializeComponent();

		protocolTextBox.Text = protokoll;
		// Puts the caret after the last character. An empty protocol gives position 0.
		protocolTextBox.SelectionStart = protocolTextBox.Text.Length;
	}

	/// <summary>
	/// Click handler for the OK button, which InitializeComponent wires up.
	/// </summary>
	private void Button1_Click(object sender, EventArgs e) => Close();

	/// <summary>
	/// Erforderliche Designervariable.
	/// </summary>
	private System.ComponentModel.IContainer? components = null;

	/// <summary>
	/// Verwendete Ressourcen bereinigen.
	/// </summary>
	/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on explicit disposal, not when called from a
		// finalizer.
		if (disposing)
		{
			if (components != null)
				components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Vom Windows Form-Designer generierter Code

	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht
	/// mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent()
	{
            protocolTextBox = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            ((System.ComponentModel.ISupportInitialize)protocolTextBox).BeginInit();
            okButton = new SfButton();
            SuspendLayout();
            // 
            // protocolTextBox
            // 
            protocolTextBox.Multiline = true;
            protocolTextBox.Name = "gsv";
            protocolTextBox.ReadOnly = true;
            protocolTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            protocolTextBox.Size = new Size(303, 286);
            protocolTextBox.BeforeTouchSize = new Size(303, 286);
            protocolTextBox.Location = new Point(12, 12);
            protocolTextBox.TabIndex = 0;
            protocolTextBox.Anchor =  AnchorStyles.Top |  AnchorStyles.Bottom |  AnchorStyles.Left |  AnchorStyles.Right;
            // 
            // okButton
            // 
            okButton.AccessibleName = "Button";
            okButton.Anchor = AnchorStyles.Bottom;
            okButton.Font = new  Font("Segoe UI", 9F);
            okButton.Location = new Point(126, 304);
            okButton.Name = "gsw";
            okButton.Size = new Size(75, 28);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += Button1_Click;
            // 
            // FrmBohrungsFavProtokoll
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(327, 337);
            Controls.Add(okButton);
            Controls.Add(protocolTextBox);
            Font = new  Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "FrmBohrungsFavProtokoll";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Protokoll";
            SizeGripStyle = SizeGripStyle.Show;
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            ((System.ComponentModel.ISupportInitialize)protocolTextBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
		}

	#endregion
}
