/*
 * Writes the values entered in this properties form back into the properties of InventorDocument
 * and handles closing the form. SaveProperties makes two passes over formControls, skipping labels
 * and controls whose names start with either of two table prefixes. The first pass checks required
 * fields through ValidateControl, which highlights each field's label through MarkControlLabel and
 * FindControlAt. The second pass converts each value according to the type returned by
 * LookupSheetValue. The shared hasErrors flag lets HandleFormClosing cancel exactly one close
 * after a failed save.
 */
namespace PridaNia.CommandForms.Eigenschaften
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.IO;
	using System.Windows.Forms;
	using CommonTools;
	using PridaNia.Properties;
	using Syncfusion.Windows.Forms;
	using Utilities;

	public partial class FrmEigenschaftenXlsx : Form
	{
		private void SaveProperties(object sender, EventArgs e)
		{
			try
			{
				// Counts the required fields left empty. Controls with no property name, or whose
				// label metadata says to skip validation, are not checked.
				int missingValues = 0;
				foreach (Control control in formControls)
				{
					if (!(control is Label) && !control.Name.StartsWith(StringTable.hvk(183090)) && !control.Name.StartsWith(StringTable.hvk(183518)))
					{
						string propertyName;
						bool skipValidation;
						ReadLabelMetadata(control, out propertyName, out skipValidation);
						if (propertyName.Length > 0 && !skipValidation)
						{
							if (!ValidateControl(control))
							{
								missingValues++;
							}
						}
					}
				}
				// When any field is missing, nothing is written. hasErrors makes the close that
				// follows be cancelled, so the user can fill in the highlighted fields.
				if (missingValues > 0)
				{
					hasErrors = true;
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate(StringTable.hvk(183531), 11174, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// The display name is cleared only when it differs from the file name. Any
					// failure here ends the save silently, with nothing written and the form still
					// open.
					if (checkBoxOption.Checked)
					{
						try
						{
							if (InventorDocument.DisplayName != Path.GetFileName(InventorDocument.FullFileName))
							{
								InventorDocument.DisplayName = "";
							}
						}
						catch
						{
							return;
						}
					}
					// Two fixed properties are written from their own text boxes before the
					// per-control values.
					PropertiesIO.SetPropertyValue(InventorDocument.PropertySets[3][StringTable.hvk(187759)], textBoxSecondary.Text);
					PropertiesIO.SetPropertyValue(InventorDocument.PropertySets[1][StringTable.hvk(187660)], subjectTextBox.Text);
					foreach (Control control in formControls)
					{
						if (control is Label || control.Name.StartsWith(StringTable.hvk(183090)) || control.Name.StartsWith(StringTable.hvk(183518)))
						{
							continue;
						}
						string propertyName;
						bool skipValidation;
						ReadLabelMetadata(control, out propertyName, out skipValidation);
						object value;
						string format;
						ReadControlValue(control, out value, out format);
						// Property name and value are read before these checks, so a control with
						// no name or a null value is passed over without being written.
						if (propertyName.Length <= 0)
						{
							continue;
						}
						if (value == null)
						{
							continue;
						}
						// The type text from LookupSheetValue is compared with translated type
						// names, so it has to match the current translation exactly.
						string valueType = LookupSheetValue(propertyName);
						NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;
						if (valueType == IT2023Translate.Translator.Translate(StringTable.hvk(187669), 1340, "", ""))
						{
							SetInventorProperty(InventorDocument, propertyName, value, format);
						}
						else if (valueType == IT2023Translate.Translator.Translate(StringTable.hvk(187666), 1342, "", ""))
						{
							DateTimePicker dateTimePicker = control as DateTimePicker;
							if (dateTimePicker != null)
							{
								// An unchecked picker gets here only when its validation was
								// skipped, because the first pass reports unchecked pickers as
								// missing. Its value is replaced with 1 January 1601 before it is
								// written.
								if (!dateTimePicker.Checked)
								{
									dateTimePicker.Value = new DateTime(1601, 1, 1);
								}
								SetInventorProperty(InventorDocument, propertyName, dateTimePicker.Value, "");
							}
						}
						else if (valueType == IT2023Translate.Translator.Translate(StringTable.hvk(187672), 1346, "", "") || valueType == IT2023Translate.Translator.Translate(StringTable.hvk(187687), 1341, "", ""))
						{
							// Keeps only characters found in the table's allowed set. When the
							// culture's decimal separator matches the table entry, dots become
							// commas, so for example "1.5" becomes "1,5" before parsing.
							char[] characters = value.ToString().ToCharArray();
							string numberText = "";
							for (int index = 0; index < characters.Length; index++)
							{
								char character = characters[index];
								if (StringTable.hvk(187692).Contains(character))
								{
									numberText += character;
								}
							}
							if (numberFormat.NumberDecimalSeparator == StringTable.hvk(187697))
							{
								numberText = numberText.Replace('.', ',');
							}
							double number;
							if (double.TryParse(numberText, out number))
							{
								SetInventorProperty(InventorDocument, propertyName, number, "");
								continue;
							}
							// A parse failure here only shows a message. The loop goes on and the
							// form still closes afterwards.
							MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate(StringTable.hvk(188094), 11175, propertyName, ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						else if (valueType == IT2023Translate.Translator.Translate(StringTable.hvk(187918), 1347, "", ""))
						{
							// The currency symbol and outer spaces are removed before filtering,
							// and the culture's own decimal separator is added to the allowed
							// characters.
							char[] characters = value.ToString().Replace(NumberFormatInfo.CurrentInfo.CurrencySymbol, "").Trim().ToCharArray();
							string amountText = "";
							string allowedCharacters = string.Concat(StringTable.hvk(187926), numberFormat.NumberDecimalSeparator);
							for (int index = 0; index < characters.Length; index++)
							{
								char character = characters[index];
								if (allowedCharacters.Contains(character))
								{
									amountText += character;
								}
							}
							if (numberFormat.NumberDecimalSeparator == StringTable.hvk(187697))
							{
								amountText = amountText.Replace('.', ',');
							}
							// An empty amount is replaced by a default text from the table before
							// parsing.
							if (amountText == string.Empty)
							{
								amountText = StringTable.hvk(187929);
							}
							// The amount is accepted only if filtering dropped no character, or if
							// the input was empty. For example, "12,5 kg" loses its letters, the
							// lengths differ, and the input is rejected.
							if (amountText.Length == characters.Length || characters.Length == 0)
							{
								decimal amount;
								if (decimal.TryParse(amountText, out amount))
								{
									SetInventorProperty(InventorDocument, propertyName, amount, "");
									continue;
								}
							}
							// Unlike a number error, a bad amount stops the whole save. Properties
							// written earlier stay written, the settings are not saved, and the
							// form stays open.
							MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate(StringTable.hvk(187931), 11176, propertyName, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							hasErrors = true;
							return;
						}
						else if (valueType == IT2023Translate.Translator.Translate(StringTable.hvk(188299), 1343, "", ""))
						{
							SetInventorProperty(InventorDocument, propertyName, value, "");
						}
					}
					// Runs only after every control has been processed. The radio-button choice is
					// stored, automation is refreshed, and then the form closes.
					Settings.Default.EigenschaftenInIDWvonZeichn = inIdwRadioButton.Checked;
					AddInBridge.RefreshAutomation();
					base.Close();
				}
			}
			catch (Exception ex)
			{
				// Any other exception is shown as its message, and the form stays open.
				MessageBoxAdv.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void HandleFormClosing(object sender, FormClosingEventArgs e)
		{
			// The flag is reset so that a later close attempt goes through.
			if (hasErrors)
			{
				hasErrors = false;
				e.Cancel = true;
				return;
			}
			// Stores position, size and splitter distance, then detaches the keyboard hook so it
			// does not outlive the form.
			Settings.Default.EigenschaftenXlsx_LetztePos = base.Location;
			Settings.Default.EigenschaftenXlsx_LetzteSize = base.Size;
			Settings.Default.EigenschaftenXlsx_LetzteSplitterPos = splitContainer.SplitterDistance;
			Settings.Default.Save();
			if (keyboardHook != null)
			{
				keyboardHook.KeyDown -= HandleEnterKey;
				keyboardHook.unhook();
			}
		}

		/// <summary>
		/// Text boxes count as filled when they contain any text, combo boxes when an item is
		/// selected, and date pickers when they are checked. Any other control type always passes.
		/// Each check also sets or clears its label's highlight.
		/// </summary>
		private bool ValidateControl(Control ctrl)
		{
			bool result = true;
			if (ctrl is TextBox)
			{
				TextBox textBox = ctrl as TextBox;
				if (textBox.Text.Length == 0)
				{
					result = false;
					MarkControlLabel(textBox, markieren: true);
				}
				else
				{
					MarkControlLabel(textBox, markieren: false);
				}
			}
			else if (ctrl is ComboBox)
			{
				ComboBox comboBox = ctrl as ComboBox;
				if (comboBox.SelectedIndex == -1)
				{
					result = false;
					MarkControlLabel(comboBox, markieren: true);
				}
				else
				{
					MarkControlLabel(comboBox, markieren: false);
				}
			}
			else if (ctrl is DateTimePicker)
			{
				DateTimePicker dateTimePicker = ctrl as DateTimePicker;
				if (!dateTimePicker.Checked)
				{
					result = false;
					MarkControlLabel(dateTimePicker, markieren: true);
				}
				else
				{
					MarkControlLabel(dateTimePicker, markieren: false);
				}
			}
			return result;
		}

		private void MarkControlLabel(Control ctrl, bool markieren)
		{
			// Expects the field's label in the same row at x 12, six pixels below the control's
			// top edge. If no label is there, a message is shown and nothing is highlighted.
			Control control = FindControlAt(formControls, new System.Drawing.Point(12, ctrl.Top + 6));
			if (!(control is Label))
			{
				MessageBoxAdv.Show(StringTable.hvk(185046), StringTable.hvk(184997));
				return;
			}
			Label label = (Label)control;
			if (markieren)
			{
				label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Bold);
				label.ForeColor = System.Drawing.Color.Red;
				return;
			}
			// An empty color makes the label fall back to its parent's ForeColor.
			label.ForeColor = new System.Drawing.Color();
			label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Regular);
		}

		/// <summary>
		/// Returns the first top-level Label in the collection whose bounds contain the point, or
		/// null if none does. Nested child controls are not searched.
		/// </summary>
		private Control FindControlAt(Control.ControlCollection controlsDurchsuchen, System.Drawing.Point point)
		{
			Control result = null;
			foreach (Control control in controlsDurchsuchen)
			{
				if (control is Label && control.Bounds.Contains(point))
				{
					result = control;
					break;
				}
			}
			return result;
		}

		private void OnCancelClicked(object sender, EventArgs e)
		{
			Close();
		}

		private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			ITHelpManager.OpenHelp(StringTable.hvk(184906));
		}

		/// <summary>
		/// Opens a help topic and cancels the event it handles, then resets the cursor to the
		/// default.
		/// </summary>
		private void HandleClosing(object sender, CancelEventArgs e)
		{
			CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(184864));
			e.Cancel = true;
			Cursor = Cursors.Default;
		}

		private void OnHelpClicked(object sender, EventArgs e)
		{
			ITHelpManager.OpenHelp(StringTable.hvk(186056));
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
	}
}
