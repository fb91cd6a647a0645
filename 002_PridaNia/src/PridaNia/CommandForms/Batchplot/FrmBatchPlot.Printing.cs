/*
 * Runs a batch print job for the drawings ticked in a file tree grid. The click handler turns the
 * ticked file and sheet rows into a ZeichnungsListe and resolves each sheet's output format. It
 * shows a summary dialog, resets some one-shot configuration flags, and then either starts
 * PlotWorker at once or waits for a scheduled time. The same handler also cancels a running job or
 * a pending schedule, choosing its branch by RunButton's current text. PlotWorkerDoWork repeats
 * the list once per copy. It prints .DRW files page by page through a PDF viewer, and opens other
 * files in Inventor to print them sheet by sheet or export them whole as PDF, reporting progress
 * and collecting errors in ErrorLog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Inventor;
using System.ComponentModel;
using CommonTools.CustomControls.AdvancedDataGridView;
using IT2023Translate;
using PridaNia.Tools;
using FendaDor;

namespace PridaNia.CommandForms.Batchplot
{
	public partial class FrmBatchPlot : Form
	{
		/// <summary>
		/// RunButton's text doubles as the job state: the run label starts a job, "Abbruch wird
		/// angefordert" means a job is running and a click cancels it, and a "Wird angehalten bis"
		/// prefix means a scheduled start is pending.
		/// </summary>
		public void BtnAusführen_Click(object sender, EventArgs e)
		{
			// Only the children of the first root row are treated as files, so an empty grid ends
			// the click with nothing changed.
			if (fileTreeGrid.Nodes[0] == null)
			{
				return;
			}

			if (fileTreeGrid.Nodes[0].Nodes.Count == 0)
			{
				return;
			}

			ExportedFiles.Clear();
			var startButtonclick = false;

			if (RunButton.Text == "Abbruch wird angefordert")
			{
				PlotWorker.CancelAsync();
				RunButton.Text = Translator.Translate("Auftrag jetzt ausführen", 10401, "", "");
			}
			else
			{
				if (RunButton.Text == Translator.Translate("Auftrag jetzt ausführen", 10401, "", ""))
				{
					// The copy count is honoured only when collation is ticked; without
					// SortCheckBox the job runs a single pass even if CopiesUpDown is above 1.
					var anzahlKopien = 1;
					if (CopiesUpDown.Value > 1)
					{
						if (SortCheckBox.Checked)
						{
							anzahlKopien = Convert.ToInt32(CopiesUpDown.Value);
						}
					}
					DrawingList = new BatchPlot.ZeichnungsListe
					{
						Plotmarkierung = PlotMarkCheckBox.Checked,
						Testlauf = TestRunCheckBox.Checked,
						AnzahlKopien = anzahlKopien,
						Sortieren = SortCheckBox.Checked
					};
					// anzahlZusammenfassung counts queued sheets for the summary and the progress
					// range; ausgabeformate holds one counter per format in the order AUTO, PDF,
					// DRW, IDW, DWG.
					int anzahlZusammenfassung = 0;
					var ausgabeformate = new int[5];
					int anzahlUnbekannt = 0;
					// Column 1 holds the tick box, column 3 the file path and column 4 the output
					// format. An unticked file is skipped entirely, but a ticked file is queued
					// even when none of its sheets are.
					foreach (TreeGridNode node in fileTreeGrid.Nodes[0].Nodes)
					{
						var zeichnung = new BatchPlot.ZeichnungKomplett();
						if ((bool)node.Cells[1].Value)
						{
							DrawingList.Zeichnungen.Add(zeichnung);
							zeichnung.Dateiname = (string)node.Cells[3].Value;
							zeichnung.TreeGridNode = node;
							zeichnung.Ausgabeformat = (string)node.Cells[4].Value;
							for (var i = 0; i < node.Nodes.Count; i++)
							{
								TreeGridNode unternode = node.Nodes[i];
								if ((bool)unternode.Cells[1].Value)
								{
									try
									{
										// Blattnummer is the child row's position plus one, so the
										// sheet rows must be in the same order as the document's
										// sheets, which are addressed from 1 later.
										var zeichnungBlatt = new BatchPlot.ZeichnungsBlatt
										{
											Blattnummer = i + 1
										};
										string gewähltesFormat;
										// For .DRW files the format comes from the parent row's
										// column 4. For other files it is the two characters after
										// the last " (DIN " in the sheet node text, e.g. "Blatt:1 (DIN
										// A3, Hochformat)" gives "A3". A name too short makes
										// Substring throw, and the catch below drops that sheet
										// silently.
										if (System.IO.Path.GetExtension(zeichnung.Dateiname).ToUpper() == ".DRW")
										{
											gewähltesFormat = (string)node.Cells[4].Value;
											zeichnungBlatt.Blattname = (string)unternode.Cells[0].Value;
										}
										else
										{
											var name = (string)unternode.Cells[0].Value;
											var pos = name.LastIndexOf(" (DIN ") + 5;
											gewähltesFormat = name.Substring(pos + 1, 2);
										}
										// The sheet-size code from the row text and the child's
										// column 4 rule go into ResolvePaperSize. An exception
										// from there is also caught below and drops just this
										// sheet.
										var ausgabeformat = ResolvePaperSize(gewähltesFormat, (string)unternode.Cells[4].Value);
										switch (ausgabeformat)
										{
											case "AUTO":
												ausgabeformate[0]++;
												break;
											case "PDF":
												ausgabeformate[1]++;
												break;
											case "DRW":
												ausgabeformate[2]++;
												break;
											case "IDW":
												ausgabeformate[3]++;
												break;
											case "DWG":
												ausgabeformate[4]++;
												break;
											default:
												if (ausgabeformat == Translator.Translate("Unbekanntes Ausgabeformat", 10426, "", ""))
												{
													anzahlUnbekannt++;
												}
												break;
										}
										zeichnungBlatt.Ausgabeformat = ausgabeformat;
										zeichnungBlatt.TreeGridNode = unternode;
										// A sheet that resolves to the PRN format is neither
										// queued nor counted in the summary.
										if (ausgabeformat != Translator.Translate("PRN", 10436, "", ""))
										{
											zeichnung.ZeichnungsBlätter.Add(zeichnungBlatt);
											anzahlZusammenfassung++;
										}
									}
									catch
									{
										//ignore
									}
								}
							}
						}
					}

					var frm = new FrmZusammenfassung();
					try
					{
						frm.label1.Text = Translator.Translate("Die Jobliste umfasst {0} Blatt.", 10463, anzahlZusammenfassung.ToString(), "");
						frm.label2.Text = Translator.Translate("Es werden {0} Exemplare ausgegeben.", 10464, anzahlKopien.ToString(), "");
						// The counters are rebuilt from DrawingList so that the dialog shows only
						// sheets that were actually queued.
						ausgabeformate = new int[5];
						anzahlUnbekannt = 0;
						foreach (var zeichnung in DrawingList.Zeichnungen)
						{
							foreach (var zeichnungBlatt in zeichnung.ZeichnungsBlätter)
							{
								switch (zeichnungBlatt.Ausgabeformat)
								{
									case "AUTO":
										ausgabeformate[0]++;
										break;
									case "PDF":
										ausgabeformate[1]++;
										break;
									case "DRW":
										ausgabeformate[2]++;
										break;
									case "IDW":
										ausgabeformate[3]++;
										break;
									case "DWG":
										ausgabeformate[4]++;
										break;
									default:
										if (zeichnungBlatt.Ausgabeformat == Translator.Translate("Unbekanntes Ausgabeformat", 10426, "", ""))
										{
											anzahlUnbekannt++;
										}
										break;
								}
							}
						}

						// One summary row per format index 0–4. Each row pairs the sheet count
						// with the printer stored under section "EinstellungAusgabeFormate" plus
						// the index.
						for (int i = 0; i < 5; i++)
						{
							var listViewItem = new ListViewItem
							{
								Text = "Zeichnung " + i
							};

							listViewItem.SubItems.Add(ausgabeformate[i].ToString());

							Configuration.ReadLine("EinstellungAusgabeFormate" + i.ToString(), "Ausgabeformat.CustomOutputAction.Value." + i.ToString() + ".Drucker", out string drucker);

							listViewItem.SubItems.Add(drucker);

							if (IsPrinterValid(drucker))
							{
								listViewItem.SubItems.Add(Translator.Translate("Für diese Zeichnungen wird die Datei neu angelegt.", 10465, "", ""));
							}
							else
							{
								// If IsPrinterValid rejects the stored printer, the note column
								// gets the translation for id 10466.
								listViewItem.SubItems.Add(Translator.Translate("", 10466, "", ""));
							}
							frm.listView1.Items.Add(listViewItem);
						}

						// The extra row is added only when some queued sheet carries the
						// translated unknown-format marker.
						if (anzahlUnbekannt > 0)
						{
							var listViewItem = new ListViewItem
							{
								Text = Translator.Translate("Unbekanntes Ausgabeformat", 10426, "", "")
							};
							listViewItem.SubItems.Add(anzahlUnbekannt.ToString());
							listViewItem.SubItems.Add("");
							listViewItem.SubItems.Add("Diese Zeichnungen können nicht ausgegeben werden.");
							frm.listView1.Items.Add(listViewItem);
						}

						// Cancelling the summary ends the click before any state changes, and the
						// finally block still disposes the dialog.
						if (frm.ShowDialog(this) != DialogResult.OK)
						{
							return;
						}
					}
					finally
					{
						frm?.Dispose();
					}

					// Each of these three settings is parsed into a field and, when it parses as a
					// boolean, is written back as false. The values therefore act once per run.
					// Everything is flushed to disk before printing starts.
					Configuration.ReadLine("Drucken_vorbereiten", "Pdf_View", out string pdfView);
					if (bool.TryParse(pdfView, out IsCancelRequested))
					{
						Configuration.WriteLine("Drucken_vorbereiten", "Pdf_View", false.ToString(), false);
					}
					Configuration.ReadLine("Drucken_vorbereiten", "Zwischenzeitlich Drucken", out string keinePerDson);
					if (bool.TryParse(keinePerDson, out IsPaused))
					{
						Configuration.WriteLine("Drucken_vorbereiten", "Zwischenzeitlich Drucken", false.ToString(), false);
					}
					Configuration.ReadLine("Drucken_vorbereiten", "UseTempfile", out string useTempFile);
					if (bool.TryParse(useTempFile, out IsProcessing))
					{
						Configuration.WriteLine("Drucken_vorbereiten", "UseTempfile", false.ToString(), false);
					}
					Configuration.FlushToFile();

					progressBar.Minimum = 1;
					// One progress step per drawing plus one per sheet, times the copy count. For
					// example, 2 drawings with 5 sheets in total and 2 copies give a maximum of
					// 14. Math.Max keeps the range valid for an empty list.
					progressBar.Maximum = Math.Max(1, (DrawingList.Zeichnungen.Count + anzahlZusammenfassung) * anzahlKopien);
					progressBar.Step = 1;
					progressBar.Value = 1;
					// This text switches the button into its cancel role, so the next click takes
					// the first branch and calls CancelAsync.
					RunButton.Text = "Abbruch wird angefordert";

					if (ScheduleCheckBox.Checked)
					{
						// The text is matched against the current culture's short-time pattern. On
						// a parse failure the button is reset and the job is not started.
						if (!DateTime.TryParseExact(startTimeBox.Text, DateTimeFormatInfo.CurrentInfo.ShortTimePattern,
							System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime geplanterStart))
						{
							RunButton.Text = Translator.Translate("Auftrag jetzt ausführen", 10401, "", "");
							return;
						}
						ScheduledStart = geplanterStart;
						TimeUntilStart = ScheduledStart - DateTime.Now;
						// A time that has already passed today is moved to tomorrow. For example,
						// entering 07:30 at 18:00 schedules the start for 07:30 the next day.
						if (TimeUntilStart.Ticks < 0)
						{
							ScheduledStart = ScheduledStart.AddDays(1);
							TimeUntilStart = ScheduledStart - DateTime.Now;
						}

						RunButton.Text = Translator.Translate("Wird angehalten bis", 10467, "", "") + " " + FormatRemainingTime();
						ScheduleTimer.Interval = 1000;
						ScheduleTimer.Enabled = true;
					}
					else
					{
						startButtonclick = true;
					}
				}
				else if (RunButton.Text.StartsWith(Translator.Translate("Wird angehalten bis", 10467, "", "")))
				{
					// A call with a null sender starts the waiting job. A real button click
					// (non-null sender) stops the timer and returns to the idle label.
					if (sender == null)
					{
						startButtonclick = true;
					}
					else
					{
						ScheduleTimer.Enabled = false;
						startButtonclick = false;
						RunButton.Text = Translator.Translate("Auftrag jetzt ausführen", 10401, "", "");
					}
				}

				if (startButtonclick)
				{
					InventorApp.SilentOperation = true;
					PlotWorker.RunWorkerAsync();
				}
			}
		}

		/// <summary>
		/// Runs on the BackgroundWorker thread. ReportProgress codes are 1 for a file status text,
		/// 2 for a sheet row printed, 3 for a sheet status text and 4 for a whole file row
		/// exported.
		/// </summary>
		private void PlotWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			ErrorLog = "";
			// The bound is re-read each pass, so when a drawing sets AnzahlKopien to 1 during the
			// first pass, no further copies run.
			for (var anzahlKopien = 1; anzahlKopien <= DrawingList.AnzahlKopien; anzahlKopien++)
			{
				foreach (var zeichnung in DrawingList.Zeichnungen)
				{
					// Cancellation is checked before each drawing here and before each sheet
					// below, so a cancel takes effect at the next file or sheet.
					if (PlotWorker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					DrawingDocument offeneZeichnung = null;
					try
					{
						var filename = zeichnung.Dateiname;

						// The existence check and most error entries apply only to the first copy,
						// so repeated passes do not log the same problem again.
						if (!System.IO.File.Exists(filename) && anzahlKopien == 1)
						{
							ErrorLog += Translator.Translate("Datei nicht gefunden {0}", 10468, filename, "");
							continue;
						}

						if (System.IO.Path.GetExtension(filename).ToUpper() == ".DRW")
						{
							string text;
							// Paths longer than 55 characters are shortened to the first 20
							// characters, "...", and the last 25, giving 48 characters.
							if (filename.Length > 55)
							{ text = Translator.Translate("Drucken {0}", 10469, filename.Substring(0, 20) + "..." + filename.Substring(filename.Length - 25), ""); }
							else
							{ text = Translator.Translate("Drucken {0}", 10469, filename, ""); }
							PlotWorker.ReportProgress(1, text);

							foreach (var zeichnungBlatt in zeichnung.ZeichnungsBlätter)
							{
								string textSheet = filename + " > " + zeichnungBlatt.Blattname;
								if (textSheet.Length > 55)
								{ text = Translator.Translate("Blatt {0}", 10470, textSheet.Substring(0, 20) + "..." + textSheet.Substring(textSheet.Length - 25), ""); }
								else
								{ text = Translator.Translate("Blatt {0}", 10470, textSheet, ""); }
								// The printer is looked up under keys built from the sheet's
								// resolved output format.
								Configuration.ReadLine("Ausgabeformat.CustomOutputAction.Value." + zeichnungBlatt.Ausgabeformat, "Ausgabeformat." + zeichnungBlatt.Ausgabeformat + ".Drucker", out string drucker);
								var found = false;
								try
								{
									// The file is loaded into a Syncfusion PDF viewer and printed
									// through its PrintDocument. The print range is limited to the
									// single page whose number equals the sheet number.
									var pdfViewer = new Syncfusion.Windows.Forms.PdfViewer.PdfViewerControl();
									pdfViewer.Load(filename);
									var printDialog = new PrintDialog
									{
										AllowPrintToFile = true,
										AllowSomePages = true,
										AllowCurrentPage = true,
										Document = pdfViewer.PrintDocument
									};
									var installedPrinters = new List<string>();
									foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
									{
										installedPrinters.Add(printerName);
									}
									// Printing happens only when the configured name matches an
									// installed printer exactly. Any exception is swallowed,
									// leaving found false, so that sheet is logged as a missing
									// printer.
									if (installedPrinters.Contains(drucker))
									{
										printDialog.Document.PrinterSettings.PrinterName = drucker;
										printDialog.Document.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
										printDialog.Document.PrinterSettings.FromPage = zeichnungBlatt.Blattnummer;
										printDialog.Document.PrinterSettings.ToPage = zeichnungBlatt.Blattnummer;
										printDialog.Document.Print();
										found = true;
									}
								}
								catch
								{ }
								if (found)
								{
									PlotWorker.ReportProgress(2, zeichnungBlatt.TreeGridNode);
								}
								else
								{
									ErrorLog += filename + "/" + Translator.Translate("Drucker {0} nicht gefunden ", 10471, zeichnungBlatt.Blattname, "");
								}
							}
						}
						else
						{
							string text;
							// The Inventor open options are built from the dialog's tick boxes.
							// SilentOpen is added unless OpenHiddenCheckBox is ticked, and the
							// extra option adds FastPDF and turns off the forced update below.
							var options = this.InventorApp.TransientObjects.CreateNameValueMap();
							var mehrereZeichnungsBlätter = OpenHiddenCheckBox.Checked;
							if (!mehrereZeichnungsBlätter)
							{
								options.Add("SilentOpen", true);
							}
							if (ExtraOptionCheckBox.Checked)
							{
								mehrereZeichnungsBlätter = false;
								options.Add("FastPDF", ExtraOptionCheckBox.Checked);
							}
							Document doc = null;
							var docvalid = false;
							try
							{
								if (filename.Length > 55)
								{ text = Translator.Translate("Drucken {0}", 10469, filename.Substring(0, 20) + "..." + filename.Substring(filename.Length - 25), ""); }
								else
								{ text = Translator.Translate("Drucken {0}", 10469, filename, ""); }
								PlotWorker.ReportProgress(1, text);
								// docvalid is set only if OpenWithOptions returns without
								// throwing.
								doc = this.InventorApp.Documents.OpenWithOptions(filename, options, true);
								docvalid = true;
							}
							catch
							{
								//ignore
							}

							if (!docvalid && anzahlKopien == 1)
							{
								ErrorLog += Translator.Translate("Datei konnte nicht geöffnet werden. {0}", 10472, filename, "");
								continue;
							}
							// offeneZeichnung is set right after the cast so that the finally
							// block closes the document if anything below throws.
							var drawingDocument = (DrawingDocument)doc;
							offeneZeichnung = drawingDocument;

							// With deferred updates switched off and an explicit Update, views are
							// brought current before the up-to-date check below.
							if (mehrereZeichnungsBlätter)
							{
								drawingDocument.DrawingSettings.DeferUpdates = false;
								drawingDocument.Update();
							}

							if (zeichnung.Ausgabeformat == Translator.Translate("Alle Zeichnungsblätter", 10426, "", ""))
							{
								// "Alle Zeichnungsblätter" exports the whole document as PDF in
								// one step and forces the copy count to 1 for the rest of the run.
								// The export result lists the written files, each followed by '-'.
								DrawingList.AnzahlKopien = 1;
								if (filename.Length > 55)
								{ text = Translator.Translate("Drucken {0}", 10473, filename.Substring(0, 20) + "..." + filename.Substring(filename.Length - 25), ""); }
								else
								{ text = Translator.Translate("Drucken {0}", 10473, filename, ""); }
								var pdfFileNames = ExportTool.Ergebnisdateien(ExportTool.Export((Document)drawingDocument, ExportTool.Exportformats.PDF, ""));
								if (pdfFileNames.Count != 0)
								{
									ExportedFiles.AddRange(pdfFileNames);
								}
								PlotWorker.ReportProgress(4, zeichnung.TreeGridNode);
							}
							else
							{
								foreach (var zeichnungBlatt in zeichnung.ZeichnungsBlätter)
								{

									if (PlotWorker.CancellationPending)
									{
										e.Cancel = true;
										return;
									}
									// Sheets is indexed from 1, which matches Blattnummer being
									// the tree position plus one.
									var sheet = drawingDocument.Sheets[zeichnungBlatt.Blattnummer];
									// Only the first outdated view of a sheet is logged. The sheet
									// is still printed afterwards.
									foreach (DrawingView view in sheet.DrawingViews)
									{
										if (!view.UpToDate)
										{
											ErrorLog += Translator.Translate("Veraltete Ansicht gefunden in Datei {0} in Ansicht {1}", 10474, filename, view.Name);
											break;
										}
									}
									string textSheet = filename + " > " + sheet.Name;
									if (textSheet.Length > 55)
									{
										textSheet = textSheet.Substring(0, 20) + "..." + textSheet.Substring(textSheet.Length - 25);
										text = Translator.Translate("Blatt {0}", 10470, textSheet, "");
									}
									else { text = Translator.Translate("Blatt {0}", 10470, textSheet, ""); }
									PlotWorker.ReportProgress(3, text);
									sheet.Activate();
									// The plot-mark sketch is created on the active sheet, which
									// is why Activate runs first.
									if (DrawingList.Plotmarkierung)
									{
										PlotmarkierungEinstellungen.SkizzeAnlegen(this.InventorApp, false);
									}
									var meldung = global::PridaNia.Tools.ToolDrucken.DruckermeldungEnum.FehlerBeimDrucken;
									if (drawingDocument.ActiveSheet != (Sheet)sheet)
									{
										sheet.Activate();
									}

									// ToolDrucken prints the active sheet with the resolved output
									// format. Its result is evaluated only on the first copy.
									meldung = ToolDrucken.InventorToolsDrucken(this.InventorApp, zeichnungBlatt.Ausgabeformat, true);
									if (anzahlKopien == 1)
									{
										switch (meldung)
										{
											case ToolDrucken.DruckermeldungEnum.DruckenFürDebugÜbersprungen:
												break;
											case ToolDrucken.DruckermeldungEnum.OK:
												PlotWorker.ReportProgress(2, zeichnungBlatt.TreeGridNode);
												break;
											case ToolDrucken.DruckermeldungEnum.UngültigesBlattformat:
												ErrorLog += filename + "/" + sheet.Name + ":\t" + Translator.Translate("Ungültiges Blattformat", 10475, "", "");
												break;
											case ToolDrucken.DruckermeldungEnum.DruckerNichtKonfiguriert:
												ErrorLog += filename + "/" + sheet.Name + ":\t" + Translator.Translate("Drucker nicht konfiguriert", 10476, "", "");
												break;
											case ToolDrucken.DruckermeldungEnum.FehlerBeimDrucken:
												ErrorLog += filename + "/" + sheet.Name + ":\t" + Translator.Translate("Fehler beim Drucken", 10477, "", "");
												break;
											default:
												// An unknown result throws into the outer catch.
												// That logs it on the first copy and lets finally
												// close the document.
												throw new Exception("Methode ToolsDrucken gab unerwarteten Rückgabewert zurück");
										}
									}
								}
							}
							// Clearing the field before Close keeps the finally block from closing
							// the same document a second time.
							offeneZeichnung = null;
							drawingDocument.Close(true);
						}
					}
					catch (Exception ex)
					{
						// Logged only on the first copy, like the other entries of a drawing.
						if (anzahlKopien == 1)
						{
							ErrorLog += zeichnung.Dateiname + ":\t" + ex.Message;
						}
					}
					finally
					{
						try
						{
							// Closes a document that an exception left open. A failure while
							// closing is ignored so the loop can go on with the next drawing.
							offeneZeichnung?.Close(true);
						}
						catch
						{ /* ignore */ }
					}
				}
			}
		}

		/// <summary>
		/// Bestimmt anhand der Ahleitungsregeln das Ausgabeformat.
		/// </summary>
		/// <param name="sheetSize">Blattgröße</param>
		/// <param name="gewähltesFormat"> 	gewähltesFormat in Eigenschaft "Ausgabeformat" = Ausgabeformat</param>
		private string ResolvePaperSize(string sheetSize, string gewähltesFormat)
		{
			// Resolves a sheet's output format from its size code and the row's rule.
			// "Blattgrössen AUTO" returns the size code itself, for example "A3". "Blätter mit
			// gewählter Blattgröße" returns the selection of the combo box named "combobox" plus
			// the size, for example "comboboxA3". "Alle Zeichnungsblätter" returns the rule text,
			// and any other value is returned unchanged.
			string result;
			if (gewähltesFormat == Translator.Translate("Blattgrössen AUTO", 10424, "", ""))
			{
				// Ausgabeformat nach Blattgröße anzeigen
				result = sheetSize;
			}
			else if (gewähltesFormat == Translator.Translate("Blätter mit gewählter Blattgröße", 10425, "", ""))
			{
				// Dateityp aus gwählter Blattgröße ermitteln
				result = ((ComboBox)this.FormatGroup.Controls["combobox" + sheetSize]).SelectedItem.ToString();
			}
			else if (gewähltesFormat == Translator.Translate("Alle Zeichnungsblätter", 10426, "", ""))
			{
				// Wenn in der Zeichnung mehrere Formate vorkommen wird nur ein PDF ausgegeben.
				result = gewähltesFormat;
			}
			else
			{
				// Dateityp aus gewähltem Dateityp mittels der ersten beiden Buchstaben ermittelt werden
				string s = gewähltesFormat.Substring(0, 2);
				// Any other rule is accepted only if its first two letters are AU, PD, DR, ID or
				// DW. For example, "PDF" is returned as is. A value shorter than two characters
				// makes Substring throw, and the caller catches that and drops the sheet.
				if (s != "AU" && s != "PD" && s != "DR" && s != "ID" && s != "DW")
				{
					throw new Exception("Falsches Ausgabeformat: " + gewähltesFormat);
				}
				result = gewähltesFormat;
			}
			return result;
		}
	}
}
