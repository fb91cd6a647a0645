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
			var htstr = default(string);
			var htint = default(int);
			var htdat = default(DateTime);
			var htlis = default(string);
			var htgef = default(bool);
			
			var fpr = (FrmIPropProtokoll)sender;
			if (fpr.Ersetzen && fpr.DialogResult == DialogResult.OK) {
				var htgrp = (PropertyGroup)fpr.Tag;
				
				// prüfen ob eine Eigenschaft ausgewählt ist
				var fipstr0 = (string)PropertyCombo.SelectedItem;
				if (fipstr0 == null) return;
				
				var htzei1 = fpr.Ersetzungszeilen;
				
				htstr = NewValueTextBox.Text;
				htint = SourceDocumentCombo.SelectedIndex;
				htdat = EffectiveDatePicker.Value;
				
				// String wird erstellt, der die anzuzeigenden Messages beinhaltet
				htlis = "";
				progressBar.Value = 0;
				progressBar.Step = 1;
				// The maximum is Count. The bar only steps for items that matched a loaded
				// document.
				progressBar.Maximum = htgrp.Items.Count;
				progressBar.Minimum = 0;
				statusLabel.Text = IT2023Translate.Translator.Translate("IPROP0011", 11240);
				progressBar.Visible = true;
				htgef = false;
				
				// Nachfragen ob die Parameter ebenfalls gesetzt werden sollen
				foreach (var htdat0 in htgrp.Items) {
					try {
						if (htdat0.IsRequired) {
							if (MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0011", 11241, fipstr0) + "" + Constants.vbCrLf + IT2023Translate.Translator.Translate("IPROP0011", 11242), titleLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
								htgef = true;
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
				for (var htidx = 0; htidx < htzei1.Count; htidx++) {
					if (fpr.Ersetzungsliste[htidx]) {
						var hsi = htzei1[htidx].Split(';');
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

				foreach (var ht1 in htgrp.Items) {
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
									if (fipstr0 == "Material") {
										var htpfd = (Inventor.PartDocument)hsi0;
										var htpcd = htpfd.ComponentDefinition;
										Inventor.Material htmat = null;
										
										try {
											var htpd = (Inventor.PartDocument)SourceDocumentCombo.Tag;
											// Wenn Dokument verfügbar ist aus Dokument holen
											if (htpd != null) {
												htmat = htpd.Materials[htstr];
											}
											else {
												// Wenn kein Dokument verfügbar aus lokalen Materialien holen
												htmat = inventorApp.StylesManager.Materials[htstr];
											}
											
											Inventor.Material htziel = null;
											if (htmat != null) {
												// Prüfen ob das Material bereits im Teil enthalten ist
												foreach (Inventor.Material htet in htpfd.Materials) {
													if (htet.Name == htmat.Name) {
														htziel = htet;
													}
												}
											}
											
											if (htziel is null) {
												// Material kopieren, falls es das Material im Ersetzungsteil noch nicht gibt
												htziel = htpfd.Materials.Add(htmat.Name, htmat.Density);
												htziel.RenderStyle = htmat.RenderStyle;
												htziel.SpecificHeat = htmat.SpecificHeat;
												htziel.UltimateTensileStrength = htmat.UltimateTensileStrength;
												htziel.ThermalConductivity = htmat.ThermalConductivity;
												htziel.LinearExpansion = htmat.LinearExpansion;
												htziel.YieldStrength = htmat.YieldStrength;
												htziel.PoissonsRatio = htmat.PoissonsRatio;
												htziel.YoungsModulus = htmat.YoungsModulus;
											}
											
											htpcd.Material = htziel;
										}
										catch {
											// Datei merken die nicht bearbeitet werden konnte
											htlis += htpfd.FullFileName + Constants.vbTab + IT2023Translate.Translator.Translate("Material", 332) + Constants.vbTab + htstr + Constants.vbCrLf;
										}
									}
									else {
										// iProperty setzen
										try {
											// Width holds the property set index and Height holds
											// the property id of the group.
											var htset = hsi0.PropertySets[htgrp.Width];
											var htpro0 = htset.get_ItemByPropId(htgrp.Height);
											
											// Wenn PropID nicht mit Namen übereinstimmt neu holen
											if (htpro0.Name != htgrp.Label) {
												try {
													htpro0 = htset.get_Item(htgrp.Label);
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
											var htzei = htzei1.Find(htfilter.MatchesPath).Split(';');
											
											// Versuchen den Datentyp des iProperties zu bestimmen und im richtigen Format zu checken
											// Boolean
											if (htpro0.Value is bool) {
												// An empty field 2 keeps htint as it was: at first
												// the selected index of SourceDocumentCombo, later
												// whatever an earlier row parsed. A failed parse
												// sets htint to 0.
												if (htzei[2].Length > 0) {
													int.TryParse(htzei[2], out htint);
												}
												// Only a parsed 0 gives true. Every other number
												// gives false.
												htpro0.Value = (htint == 0);
											}
											
											// Real
											if (htpro0.Value is double) {
												// With an empty field 2, htstr keeps its last value:
												// the material text or a value from an earlier row.
												if (htzei[2].Length > 0) {
													htstr = htzei[2];
												}
												htpro0.Value = Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(htstr));
											}
											
											// Integer
											if (htpro0.Value is int) {
												if (htzei[2].Length > 0) {
													int.TryParse(htzei[2], out htint);
												}
												// The stored integer is one more than the given
												// number, so "4" becomes 5.
												htpro0.Value = htint + 1;
											}

											// Datum
											if (htpro0.Value is DateTime) {
												if (htzei[2].Length > 0) {
													DateTime.TryParse(htzei[2], out htdat);
												}
												htpro0.Value = htdat;
											}
											
											// Zeichenfolge
											if (htpro0.Value is string) {
												if (htzei[2].Length > 0) {
													htstr = htzei[2];
												}

												// "-1" takes the file name part after the last
												// underscore, minus the last four characters. For
												// "C:\P\Teil_A12.ipt" this gives "A12".
												if (htstr == "-1") {
													var htpos = hsi0.FullFileName.LastIndexOf("_");
													htstr = hsi0.FullFileName.Substring(htpos + 1, hsi0.FullFileName.Length - (htpos + 5));
												}
												htpro0.Value = htstr;
											}
											
											// Parameter ebenfalls setzen, falls bestätigt
											if (htgef) {
												Inventor.Parameters htpar = null;
												if (hsi0.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject) {
													htpar = ((Inventor.PartDocument)hsi0).ComponentDefinition.Parameters;
												}
												else if (hsi0.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject) {
													htpar = ((Inventor.AssemblyDocument)hsi0).ComponentDefinition.Parameters;
												}
												if (htpar is object) {
													
													// Parameter anhand der EigenschaftsName holen
													Inventor.Parameter htpam = null;
													try {
														htpam = htpar[fipstr0];
													}
													catch {
													}
													if (htpam is object) {
														var htext = htpro0.Expression;
														var htobj = htpro0.Value;
														var htunit = htpam.Units;
														
														// Wenn unit nom ist eine Zahl eintragen
														switch (htunit ?? "") {
															case "nom2": {
																htpam.Value = htobj;
																break;
															}
															case "nom": {
																// For "nom", the expression is written without its
																// "mm" unit text.
																htext = htext.Replace("mm", "");
																htpam.Value = htext;
																break;
															}

															default: {
																var htatt = hsi0.UnitsOfMeasure;
																try {
																	// The expression is converted in the document's own
																	// units, so a value that does not fit the
																	// parameter's unit fails here.
																	var htdou = (double)htatt.GetValueFromExpression(htext, htpam.Units);
																	htpam.Value = htdou;
																	htpam.Expression = htatt.GetPreciseStringFromValue(htdou, htpam.Units);
																}
																catch {
																	MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0010", 11243, htpam.Name, htext) + "\r\n" + IT2023Translate.Translator.Translate("IPROP0010", 11244), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
																	// The property is set back to the parameter's
																	// current value and expression, so both stay in
																	// step.
																	htpro0.Value = htpam.Value;
																	htpro0.Expression = htpam.Expression;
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
											htlis += hsi0.FullFileName + Constants.vbTab + fipstr0 + Constants.vbTab + htstr + Constants.vbCrLf;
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
				if (htlis.Length > 0) {
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0012", 11245) + Constants.vbCrLf + htlis, titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
			var htstr0 = default(string);
			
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
				htstr0 = "";
				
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
							htstr0 = htstr0 + (hsi1?.FullFileName ?? ht2.Name) + Constants.vbTab + htpfd0 + Constants.vbCrLf;
						}
					}
				}

				RunButton.Enabled = true;
				if (htstr0.Length > 0) {
					MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IPROP0019", 11245) + Constants.vbCrLf + htstr0, titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
