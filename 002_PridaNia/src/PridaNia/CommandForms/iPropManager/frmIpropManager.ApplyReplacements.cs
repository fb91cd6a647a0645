using IT2023Translate;
using PridaNia;
using PridaNia.Properties;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace PridaNia.CommandForms.iPropManager
{
	public partial class frmIpropManager : Form
	{

#region Event Handlers

		private void OnProtocolFormClosing(object sender, FormClosingEventArgs e)
		{
			var newValue = default(string);
			var newIndex = default(int);
			var newDate = default(DateTime);
			var errorList = default(string);
			var alsoSetParameters = default(bool);
			
			var protocolForm = (FrmIPropProtokoll)sender;
			if (protocolForm.Ersetzen && protocolForm.DialogResult == DialogResult.OK) {
				var group = (PropertyGroup)protocolForm.Tag;
				
				// prüfen ob eine Eigenschaft ausgewählt ist
				var propertyName = (string)PropertyCombo.SelectedItem;
				if (propertyName == null) return;
				
				var replacementLines = protocolForm.Ersetzungszeilen;
				
				newValue = NewValueTextBox.Text;
				newIndex = SourceDocumentCombo.SelectedIndex;
				newDate = EffectiveDatePicker.Value;
				
				// String wird erstellt, der die anzuzeigenden Messages beinhaltet
				errorList = "";
				progressBar.Value = 0;
				progressBar.Step = 1;
				// The maximum is Count. The bar only steps for items that matched a loaded
				// document.
				progressBar.Maximum = group.Items.Count;
				progressBar.Minimum = 0;
				statusLabel.Text = IT2023Translate.Translator.Translate("IPROP0011", 11240);
				progressBar.Visible = true;
				alsoSetParameters = false;
				
				// Nachfragen ob die Parameter ebenfalls gesetzt werden sollen
				foreach (var htdat0 in group.Items) {
					try {
						if (htdat0.IsRequired) {
							if (MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0011", 11241, propertyName) + "" + Constants.vbCrLf + IT2023Translate.Translator.Translate("IPROP0011", 11242), titleLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
								alsoSetParameters = true;
							}
							// Only the first required item triggers the question, so the user is
							// asked once for the whole run.
							break;
						}
					}
					catch (Exception) {
					}
				}

#region Ersetzungsdateien öffnen
				var htgesperrt = new List<string>();
				var hsh = new List<Inventor.Document>();

				// Prüfen ob Teile vorhanden sind
				for (var htidx = 0; htidx < replacementLines.Count; htidx++) {
					if (protocolForm.Ersetzungsliste[htidx]) {
						var hsi = replacementLines[htidx].Split(';');
						// Only lines with exactly four fields and an existing file take part.
						// Other selected lines are skipped without any notice.
						if (hsi.Length == 4) {
							if (System.IO.File.Exists(hsi[0])) {
								// Dokumente für Teile aus der Ersetzungsliste anlegen lassen für spätere Abfrage
								hsh.Add(inventorApp.Documents.get_ItemByName(hsi[0]));
							}
						}
					}
				}
				#endregion

				foreach (var ht1 in group.Items) {
					var htfilter = new DocumentFilter();
					htfilter.Criterion = ht1;
					// Ersetzungsdateien abarbeiten
					if (!DateiHatSchreibschutz(htfilter.Criterion.Name)) {
						// Items without a matching document get no progress step and no log entry.
						var hsi0 = hsh.FirstOrDefault(htfilter.MatchesDocument);
						if (hsi0 != null) {
							
#region Modifikation an eingefügtem Teil
							try {
								var htbag = true;
								
								// prüfen ob EigentlicherDateiname beschreibbar
								if (!DateiIstBeschreibbar(hsi0)) {
									if (EditLibraryCheck.Checked) {
										// This is reset in the finally block below, so library
										// editing stays enabled for one document only.
										inventorApp._LibraryDocumentModifiable = true;
										htbag = true;
									}
									else {
										htbag = false;
										
										// Datei merken die nicht geöffnet werden konnte
										htgesperrt.Add(htfilter.Criterion.Name);
									}
								}
								
								if (htbag) {
									if (propertyName == "Material") {
										var htpfd = (Inventor.PartDocument)hsi0;
										var htpcd = htpfd.ComponentDefinition;
										Inventor.Material sourceMaterial = null;
										
										try {
											var htpd = (Inventor.PartDocument)SourceDocumentCombo.Tag;
											// Wenn Dokument verfügbar ist aus Dokument holen
											if (htpd != null) {
												sourceMaterial = htpd.Materials[newValue];
											}
											else {
												// Wenn kein Dokument verfügbar aus lokalen Materialien holen
												sourceMaterial = inventorApp.StylesManager.Materials[newValue];
											}
											
											Inventor.Material targetMaterial = null;
											if (sourceMaterial != null) {
												// Prüfen ob das Material bereits im Teil enthalten ist
												foreach (Inventor.Material htet in htpfd.Materials) {
													if (htet.Name == sourceMaterial.Name) {
														targetMaterial = htet;
													}
												}
											}
											
											if (targetMaterial is null) {
												// Material kopieren, falls es das Material im Ersetzungsteil noch nicht gibt
												targetMaterial = htpfd.Materials.Add(sourceMaterial.Name, sourceMaterial.Density);
												targetMaterial.RenderStyle = sourceMaterial.RenderStyle;
												targetMaterial.SpecificHeat = sourceMaterial.SpecificHeat;
												targetMaterial.UltimateTensileStrength = sourceMaterial.UltimateTensileStrength;
												targetMaterial.ThermalConductivity = sourceMaterial.ThermalConductivity;
												targetMaterial.LinearExpansion = sourceMaterial.LinearExpansion;
												targetMaterial.YieldStrength = sourceMaterial.YieldStrength;
												targetMaterial.PoissonsRatio = sourceMaterial.PoissonsRatio;
												targetMaterial.YoungsModulus = sourceMaterial.YoungsModulus;
											}
											
											htpcd.Material = targetMaterial;
										}
										catch {
											// Datei merken die nicht bearbeitet werden konnte
											errorList += htpfd.FullFileName + Constants.vbTab + IT2023Translate.Translator.Translate("Material", 332) + Constants.vbTab + newValue + Constants.vbCrLf;
										}
									}
									else {
										// iProperty setzen
										try {
											// Width holds the property set index and Height holds
											// the property id of the group.
											var htset = hsi0.PropertySets[group.Width];
											var property = htset.get_ItemByPropId(group.Height);
											
											// Wenn PropID nicht mit Namen übereinstimmt neu holen
											if (property.Name != group.Label) {
												try {
													property = htset.get_Item(group.Label);
												}
												catch {
													// The file is skipped without a log entry and
													// without a progress step.
													continue;
												}
											}
											
											// Every replacement line has path in field 0 and the
											// new value in field 2. The line matching this
											// document is found again here because only the
											// document was kept in the list above.
											var fields = replacementLines.Find(htfilter.MatchesPath).Split(';');
											
											// Versuchen den Datentyp des iProperties zu bestimmen und im richtigen Format zu checken
											// Boolean
											if (property.Value is bool) {
												// An empty field 2 keeps newIndex as it was: at first
												// the selected index of SourceDocumentCombo, later
												// whatever an earlier row parsed. A text that is no
												// number, such as the yes or no the preview writes,
												// gives 1 for that yes and 0 otherwise.
												if (fields[2].Length > 0 && !int.TryParse(fields[2], out newIndex)) {
													newIndex = fields[2] == IT2023Translate.Translator.Translate("Ja", 1344, "", "") ? 1 : 0;
												}
												// Every number other than 0 gives true, as does the
												// sorted combo's "Wahr" at index 1.
												property.Value = (newIndex != 0);
											}
											
											// Real
											if (property.Value is double) {
												// With an empty field 2, newValue keeps its last value:
												// the material text or a value from an earlier row.
												if (fields[2].Length > 0) {
													newValue = fields[2];
												}
												property.Value = Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(newValue));
											}
											
											// Integer
											if (property.Value is int) {
												// The preview writes the caption chosen in
												// SourceDocumentCombo; a text that is no number is
												// looked up there, so "Sperrung Y" gives 1.
												if (fields[2].Length > 0 && !int.TryParse(fields[2], out newIndex)) {
													newIndex = SourceDocumentCombo.Items.IndexOf(fields[2]);
												}
												// The stored integer is one more than the given
												// number, so "4" becomes 5.
												property.Value = newIndex + 1;
											}

											// Datum
											if (property.Value is DateTime) {
												if (fields[2].Length > 0) {
													DateTime.TryParse(fields[2], out newDate);
												}
												property.Value = newDate;
											}
											
											// Zeichenfolge
											if (property.Value is string) {
												if (fields[2].Length > 0) {
													newValue = fields[2];
												}

												// "-1" takes the file name part after the last
												// underscore, minus the last four characters. For
												// "C:\P\Teil_A12.ipt" this gives "A12".
												if (newValue == "-1") {
													var htpos = hsi0.FullFileName.LastIndexOf("_");
													newValue = hsi0.FullFileName.Substring(htpos + 1, hsi0.FullFileName.Length - (htpos + 5));
												}
												property.Value = newValue;
											}
											
											// Parameter ebenfalls setzen, falls bestätigt
											if (alsoSetParameters) {
												Inventor.Parameters htpar = null;
												if (hsi0.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject) {
													htpar = ((Inventor.PartDocument)hsi0).ComponentDefinition.Parameters;
												}
												else if (hsi0.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject) {
													htpar = ((Inventor.AssemblyDocument)hsi0).ComponentDefinition.Parameters;
												}
												if (htpar is object) {
													
													// Parameter anhand der EigenschaftsName holen
													Inventor.Parameter parameter = null;
													try {
														parameter = htpar[propertyName];
													}
													catch {
													}
													if (parameter is object) {
														var htext = property.Expression;
														var htobj = property.Value;
														var htunit = parameter.Units;
														
														// Wenn unit nom ist eine Zahl eintragen
														switch (htunit ?? "") {
															case "nom2": {
																parameter.Value = htobj;
																break;
															}
															case "nom": {
																// For "nom", the expression is written without its
																// "mm" unit text.
																htext = htext.Replace("mm", "");
																parameter.Value = htext;
																break;
															}

															default: {
																var htatt = hsi0.UnitsOfMeasure;
																try {
																	// The expression is converted in the document's own
																	// units, so a value that does not fit the
																	// parameter's unit fails here.
																	var htdou = (double)htatt.GetValueFromExpression(htext, parameter.Units);
																	parameter.Value = htdou;
																	parameter.Expression = htatt.GetPreciseStringFromValue(htdou, parameter.Units);
																}
																catch {
																	MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0010", 11243, parameter.Name, htext) + "\r\n" + IT2023Translate.Translator.Translate("IPROP0010", 11244), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
																	// The property is set back to the parameter's
																	// current value and expression, so both stay in
																	// step.
																	property.Value = parameter.Value;
																	property.Expression = parameter.Expression;
																	// This leaves the whole handler. Later files are not
																	// processed, the bar stays visible and RunButton
																	// stays disabled.
																	return;
																}

																break;
															}
														}

														// A rebuild is done only when a parameter was found,
														// so model geometry picks up the new value.
														hsi0.Rebuild();
													}
												}
											}
										}
										catch (Exception) {
											// Datei merken die nicht bearbeitet werden konnte
											errorList += hsi0.FullFileName + Constants.vbTab + propertyName + Constants.vbTab + newValue + Constants.vbCrLf;
										}
									}
								}
							}
							catch (Exception) {
							}
							finally {
								inventorApp._LibraryDocumentModifiable = false;
							}
							#endregion

							// ReplaceCounter erhöhen
							progressBar.Value += 1;
							Application.DoEvents();
						}
					}
				}

				// Protokoll anzeigen
				progressBar.Visible = false;
				RunButton.Enabled = true;
				// Edit errors take precedence, so the list of write-protected files only shows
				// when nothing failed.
				if (errorList.Length > 0) {
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0012", 11245) + Constants.vbCrLf + errorList, titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else if (htgesperrt.Count > 0) {
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0013", 11276) + Constants.vbCrLf + string.Join(Constants.vbCrLf, htgesperrt), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else {
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0014", 11246), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}
		
		// Steuerelemente sperren die das Protokoll überlagern
		private void SetPanelEnabled(bool enabled, int top, int left, int bottom, int right)
		{
			// The area is grown by 5 pixels on each side. A control must lie fully inside it to
			// change state.
			var htber = new Rectangle(left, top, right - left, bottom - top);
			htber.Inflate(5, 5);
			foreach (Control htctl in ControlPanel.Controls) {
				if (htber.Contains(htctl.Bounds)) {
					htctl.Enabled = enabled;
				}
			}
		}
		
		private void RemoveProperties(object sender, EventArgs e)
		{
			var htzei = default(List<PropertyItem>);
			var errorList = default(string);
			
			// prüfen ob eine Eigenschaft ausgewählt ist
			var htpfd0 = (string)PropertyCombo.SelectedItem;
			if (htpfd0 == null) return;
			// Cancel aborts before anything is deleted.
			if (MessageBox.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate("IPROP0015", 11247, htpfd0) + "\r\n" + IT2023Translate.Translator.Translate("IPROP0015", 11248), titleLabel.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel) return;
			
			// The displayed name is mapped to the internal key, so groups are looked up under that
			// key.
			var fipstr1 = CommonTools.PropertiesIO.GetInternalIpropName(htpfd0);
			try {
				if (propertyGroups.ContainsKey(fipstr1) == false) return;
				var htht = propertyGroups[fipstr1];

				htzei = htht.Items;
				progressBar.Value = 0;
				progressBar.Step = 1;
				progressBar.Maximum = htzei.Count;
				progressBar.Minimum = 0;
				statusLabel.Text = IT2023Translate.Translator.Translate("IPROP0016", 11249);
				progressBar.Visible = true;
				errorList = "";
				
				foreach (var ht2 in htzei) {
					// Here the bar steps before each item is worked on, also for write-protected
					// files.
					progressBar.Value += 1;
					Application.DoEvents();
					
					// Nur Dateien ohne Schreibschutz bearbeiten
					if (!DateiHatSchreibschutz(ht2.Name)) {
						Inventor.Document hsi1 = null;
						try {
							// Document holen
							hsi1 = inventorApp.Documents.get_ItemByName(ht2.Name);

							// iProperty löschen
							hsi1.PropertySets[htht.Width].get_ItemByPropId(htht.Height).Delete();
						}
						catch {
							// If the document lookup itself failed, the item name stands in for
							// the full file name.
							errorList = errorList + (hsi1?.FullFileName ?? ht2.Name) + Constants.vbTab + htpfd0 + Constants.vbCrLf;
						}
					}
				}

				RunButton.Enabled = true;
				if (errorList.Length > 0) {
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0019", 11245) + Constants.vbCrLf + errorList, titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else {
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0018", 11246), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception fips0) {
				// Any failure outside a single file aborts the loop and shows the exception text.
				MessageBoxAdv.Show(this, fips0.ToString() + fips0.StackTrace, titleLabel.Text);
			}
		}
		
		private void SaveAndClose(object sender, EventArgs e)
		{
			Settings.Default.IpropManager_BibliotheksteileBearbeiten = EditLibraryCheck.Checked;
			Settings.Default.Save();
			// This is set before Close, so closing handlers can tell an explicit save-and-close
			// apart.
			CloseRequested = true;
			base.Close();
		}
		
		private void CloseSourceDocument(object eventSender, FormClosedEventArgs eventArgs)
		{
			// Bezug auf gefundenes Teil wird zerstört bei schließen
			if (SourceDocumentCombo.Tag is object) {
				try {
					((Inventor.Document)SourceDocumentCombo.Tag).Close(true);
				}
				catch {
				}
			}
		}
		
		private void OpenHelpLink(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CommonTools.ITHelpManager.OpenHelp("89130.htm#HID_iProps_hinzufügen_und_bearbeiten");
		}
		
		private void CopyDate(object sender, EventArgs e)
		{
			// CopiedDate is taken when the context menu opens, so this copies the value of the
			// picker that was right-clicked.
			ClipboardDate = CopiedDate;
		}
		
		private void PasteDate(object sender, EventArgs e)
		{
			// Falls im Clipboard ein Datum vorhanden ist das Datum übernehmen
			try {
				// Falls ein Datum kopiert wurde
				DatePicker.Value = ClipboardDate;
			}
			catch {
				// falls etwas anderes in die Zwischenablage kopiert wurde aber eventuell ein Datum enthält
				try {
					if (DateTime.TryParse(Clipboard.GetText(), out var dat))
						DatePicker.Value = dat;
				}
				catch {
				}
			}
		}
		
		// Datum beim Rechtsklick auf die DateTime Box merken
		private void OnDateMenuOpening(object sender, CancelEventArgs e)
		{
			var htmenu = (ContextMenuStrip)sender;
			// Control welches das Ereignis ausgelöst hat
			DatePicker = (DateTimePicker)htmenu.SourceControl;
			CopiedDate = DatePicker.Value;
		}
		
		private void OnHelpMenuOpening(object sender, CancelEventArgs e)
		{
			CommonTools.ITHelpManager.OpenHelp("89130.htm#HID_iProps_hinzufügen_und_bearbeiten");
			// The menu is cancelled so that it never shows. It only serves to open help.
			e.Cancel = true;
			Cursor = Cursors.Default;
		}
		
		private void ShowHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			CommonTools.ITHelpManager.OpenHelp("89130.htm#HID_iProps_hinzufügen_und_bearbeiten");
		}
		
		private void OpenHelpPage(object sender, EventArgs e)
		{
			CommonTools.ITHelpManager.OpenHelp("89130.htm#HID_iProps_hinzufügen_und_bearbeiten");
		}
		
		private void SaveWindowState(object sender, FormClosingEventArgs e)
		{
			Settings.Default.IpropManager_IgnoreCase = IgnoreCaseCheck.Checked;
			Settings.Default.IpropManager_LetztePos = Location;
			Settings.Default.Save();
		}
		#endregion
		
		protected override void Dispose(bool disposing)
		{
			// Components held by ComponentContainer are released only on explicit disposal, not
			// from a finalizer.
			if (disposing && ComponentContainer != null) {
				ComponentContainer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
