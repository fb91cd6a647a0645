using System;
using System.Windows.Forms;
using IT2023Translate;

namespace PridaNia.CommandForms
{
	/// <summary>
	/// Asks frmSofortOeffnen for the model state to open a file in: the file's model states in a
	/// list, the last active one preselected. _ShowDialog returns the chosen name; cancelling keeps
	/// the last active state.
	/// </summary>
	public class frmSofortOeffnenModelStates : Form
	{
		private readonly string letzterAktiverZustand;
		private Label labHinweis;
		private ListBox lstModellzustände;
		private Button butOK;
		private Button butAbbrechen;

		public frmSofortOeffnenModelStates(string[] names, string letzterAktiverZustand)
		{
			this.letzterAktiverZustand = letzterAktiverZustand;
			labHinweis = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 12), Text = Translator.Translate("Modellzustand wählen:") };
			lstModellzustände = new ListBox { Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(300, 160), IntegralHeight = false };
			butOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(156, 208) };
			butAbbrechen = new Button { Text = Translator.Translate("Abbrechen"), DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 208) };
			if (names != null)
				lstModellzustände.Items.AddRange(names);
			lstModellzustände.SelectedIndex = lstModellzustände.Items.IndexOf(letzterAktiverZustand ?? "");
			if (lstModellzustände.SelectedIndex < 0 && lstModellzustände.Items.Count > 0)
				lstModellzustände.SelectedIndex = 0;
			lstModellzustände.DoubleClick += (s, e) => { if (lstModellzustände.SelectedIndex >= 0) { DialogResult = DialogResult.OK; } };
			Controls.AddRange(new Control[] { labHinweis, lstModellzustände, butOK, butAbbrechen });
			AcceptButton = butOK;
			CancelButton = butAbbrechen;
			ClientSize = new System.Drawing.Size(324, 243);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			Text = Translator.Translate("Modellzustand");
		}

		/// <summary>The chosen model state once the dialog is closed.</summary>
		public string Modellzustand => DialogResult == DialogResult.OK && lstModellzustände.SelectedItem != null ? lstModellzustände.SelectedItem.ToString() : letzterAktiverZustand;

		/// <summary>Shows the dialog and returns the chosen model state.</summary>
		public string _ShowDialog()
		{
			ShowDialog();
			string result = Modellzustand;
			Dispose();
			return result;
		}
	}
}
