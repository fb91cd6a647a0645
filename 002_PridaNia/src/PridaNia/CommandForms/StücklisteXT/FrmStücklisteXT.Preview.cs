/*
 * Builds a preview table from an Inventor bill of materials. It adds one DataRow per BOM row that
 * has component definitions, and recurses into child rows so that children follow their parent
 * depth-first. For each row it walks the parallel column-name and column-type lists. It maps each
 * column to a value key and reads that value from the BOM row, the occurrence property sets or the
 * document and virtual-component property sets, optionally rescaling it. It then writes the value
 * converted to the column's type. Timestamped trace lines go to LogBuilder, ProgressIndicator
 * advances once per processed row, and IsClosing stops the loop early.
 */
using CommonTools;
using Inventor;
using PridaNia.CommandForms.StücklisteXT.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace PridaNia.CommandForms.StücklisteXT
{
	public partial class FrmStücklisteXT : Syncfusion.WinForms.Controls.SfForm
	{
		/// <summary>
		/// spaltenNamen and spaltenTypen must stay index-aligned with each other and with the
		/// table's columns, because values are written with dr[i] and SpecialColumnProperties is
		/// looked up by the same index i. Recursive calls reuse the same table and lists.
		/// </summary>
		private void FillBomPreview(DataTable dtVorschau, Inventor.BOMRowsEnumerator bOMRows, List<string> spaltenNamen, List<Type> spaltenTypen)
		{
			ComponentDefinition d;
			DataRow dr;
			int i;
			string s = null;
			Type t;
			object o = null;

			#region Überprüfen, ob Spalten vorhanden sind und entsprechend hinzufügen
			// The columns are added only when absent, so recursive calls for child rows add no
			// duplicates. The name and type lists are extended together so their indices stay
			// aligned.
			if (dtVorschau.Columns.Contains("ComponentDefinition") == false)
			{
				dtVorschau.Columns.Add("ComponentDefinition", typeof(string));
			}
			if (dtVorschau.Columns.Contains("Equals") == false)
			{
				dtVorschau.Columns.Add("Equals", typeof(string));
			}
			if (spaltenNamen.Contains("ComponentDefinition") == false)
			{
				spaltenNamen.Add("ComponentDefinition");
				spaltenTypen.Add(typeof(string));
			}
			if (spaltenNamen.Contains("Equals") == false)
			{
				spaltenNamen.Add("Equals");
				spaltenTypen.Add(typeof(bool));
			}
			#endregion
			#region Iteration durch alle BOMRows
			foreach (Inventor.BOMRow bOMRow in bOMRows)
			{
				#region Wenn das Bauteil nicht unterdrückt ist
				// Rows without component definitions are skipped entirely, with no data row and no
				// progress update.
				if (bOMRow.ComponentDefinitions.Count != 0)
				{
					try
					{
						#region Neue Datenzeile hinzufügen und die ComponentDefinition zuweisen
						// Timestamps are milliseconds, taken as DateTime ticks divided by
						// TicksPerMillisecond.
						LogBuilder.AppendLine($"DataRow {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
						dr = dtVorschau.NewRow();
						dr["ComponentDefinition"] = bOMRow;
						// Inventor collections are 1-based, so this is the first definition, and
						// every later lookup in this row uses it.
						d = bOMRow.ComponentDefinitions[1];
						#endregion
						#region Schleife durch alle Eigenschaften
						for (i = 0; i < spaltenNamen.Count; ++i)
						{
							LogBuilder.AppendLine($"For {spaltenNamen[i]} {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
							try
							{
								#region Spaltennamen zuordnen
								// Four fixed column names map to fixed keys. Any other column is
								// resolved through SpecialColumnProperties by column index, then
								// through CellFormats by property name, which supplies both the
								// key and an optional formatting.
								CellFormatting cf = null;
								string s1 = "";
								if (spaltenNamen[i] == "Thumbnail")
								{
									s1 = "Thumbnail";
								}
								else if (spaltenNamen[i] == "Sichtbarer Name")
								{
									s1 = "Sichtbarer Name";
								}
								else if (spaltenNamen[i] == "ComponentDefinition")
								{
									s1 = "Struktur";
								}
								else if (spaltenNamen[i] == "Equals")
								{
									s1 = "Equals";
								}
								else
								{
									LogBuilder.AppendLine($"ElseName {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
									if (SpecialColumnProperties.TryGetValue(i, out (string propertyname, string cat, string setname) pis1) == true)
									{
										if (CellFormats.TryGetValue(pis1.propertyname, out (string name, CellFormatting format) pis) == true)
										{
											s1 = pis.name;
											cf = pis.format;
										}
									}
									LogBuilder.AppendLine($"EndIfName {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
								}
								#endregion
								// An unresolved column keeps s1 empty and is skipped, so its cell
								// stays DBNull.
								if (s1.Length == 0)
								{
									continue;
								}

								LogBuilder.AppendLine($"s1 {s1} EinWert {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
								// t is reset for every column, and a value is stored only when a
								// case sets a type. On a failed lookup the cell therefore stays
								// empty.
								t = null;
								#region Wert ermitteln
								switch (s1)
								{
									case "ItemNumber":
										{
											o = bOMRow.ItemNumber;
											t = typeof(string);
											LogBuilder.AppendLine($"ItemNumber1 {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
											break;
										}
									case "ItemQuantity":
										{
											o = bOMRow.ItemQuantity;
											t = typeof(double);
											LogBuilder.AppendLine($"ItemQuantity1 {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
											break;
										}
									case "Struktur":
										{
											switch (bOMRow.BOMStructure)
											{
												case BOMStructureEnum.kPhantomBOMStructure: o = "Phantom"; break;
												case BOMStructureEnum.kReferenceBOMStructure: o = "Referenz"; break;
												case BOMStructureEnum.kPurchasedBOMStructure: o = "Normteil"; break;
												case BOMStructureEnum.kInseparableBOMStructure: o = "Unzertrennlich"; break;
												case BOMStructureEnum.kNormalBOMStructure: o = "Normal"; break;
												default: o = null; break;
											}
											t = typeof(string);
											LogBuilder.AppendLine($"Struktur {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
											break;
										}
									case "Equals":
										{
											if (d is PartComponentDefinition ocdf)
											{
												o = ocdf.IsContentMember;
											}
											else
											{
												o = false;
											}
											t = typeof(bool);
											LogBuilder.AppendLine($"Equals {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
											break;
										}
									// When the row has no occurrences, this guard fails and "Model
									// State" falls through to the default branch, where it is read
									// as the "SYSTEM:Model State" iProperty.
									case "Model State" when bOMRow.ComponentOccurrences?.Count > 0:
										{
											if (d is not VirtualComponentDefinition)
											{
												o = bOMRow.ComponentOccurrences[1].ActiveModelState;
												t = typeof(string);
											}
											else
											{
												o = string.Empty;
												t = typeof(string);
											}
											LogBuilder.AppendLine($"ModelState {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
											break;
										}
									case "Thumbnail":
										{
											if (d is not VirtualComponentDefinition)
											{
												o = string.Empty;
												// t stays null until the thumbnail has been encoded,
												// so any failure in the shell lookup leaves the cell
												// unwritten.
												t = default;

												Document doc = (Document)d.Document;
												// Get the shell file representing the image.
												try
												{
													Microsoft.WindowsAPICodePack.Shell.ShellFile imageFile = Microsoft.WindowsAPICodePack.Shell.ShellFile.FromFilePath(doc.FullFileName);

													// Get the thumbnail in the selected size.
													int size = Convert.ToInt32(PreviewSizeCombo.SelectedItem);

													Bitmap bitmap;
													// Sizes above 32 scale the medium shell bitmap and
													// others scale the small one. For example, 48 gives
													// the medium bitmap resized to 48×48.
													if (size > 32)
													{
														bitmap = new Bitmap(imageFile.Thumbnail.MediumBitmap, size, size);
													}
													else
													{
														bitmap = new Bitmap(imageFile.Thumbnail.SmallBitmap, size, size);
													}

													using (MemoryStream memorystream = new MemoryStream())
													{
														bitmap.Save(memorystream, System.Drawing.Imaging.ImageFormat.Bmp);

														// The image is stored as a Base64 string of the BMP
														// bytes, matching a string-typed column.
														o = Convert.ToBase64String(memorystream.ToArray());
														t = typeof(string);
													}
												}
												catch { }
												finally
												{
													LogBuilder.AppendLine($"Thumbnail {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
												}
											}
											else
											{
												o = string.Empty;
												t = typeof(string);
												LogBuilder.AppendLine($"Thumbnail {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
											}
											break;
										}
									case "Sichtbarer Name":
										{
											if (d is VirtualComponentDefinition icdf)
											{
												o = icdf.DisplayName;
												t = typeof(string);
											}
											else
											{
												o = ((Document)d.Document).FullDocumentName;
												t = typeof(string);
											}
											LogBuilder.AppendLine($"Sichtbarer_Name {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
											break;
										}
									default:
										// Braced keys name occurrence-level properties. The braces
										// are stripped before lookup, so "{Length}" is looked up
										// as "Length".
										if (s1.First<char>() == '{' && s1.Last<char>() == '}')
										{
											s = s1; s1 = s.Substring(1, s.Length - 1 - 1);
											o = null;
											#region Neue Variante, Unterbaugruppe
											if (MergeInstancesCheck.Checked == true)
											{
												bool nichtegal = false;
												ComponentOccurrencesEnumerator subOccs = bOMRow.ComponentOccurrences;
												foreach (Inventor.ComponentOccurrence subOcc in subOccs)
												{
													try
													{
														if (subOcc.OccurrencePropertySets != null)
														{
															PropertySets propOsets = subOcc.OccurrencePropertySets;
															var temp = PropertiesIO.GetIpropertyValue
																		   (propOsets, s1, out t, out s);

															if (o == null)
															{
																o = temp;
															}
															else if (temp != null)
															{
																if (temp.ToString().Equals(o.ToString()) == false)
																{
																	nichtegal = true;
																}
															}
														}
													}
													catch { }
												}
												if (nichtegal == true)
												{
													o = null;
												}
											}
											#endregion
											#region Sonst über die Vorkommnis-Eigenschaften der Zeile
											else
											{
												Inventor.PropertySets propsABs;
												// Without merging, only the row's own occurrence
												// property sets are read, and only when there is at
												// least one set.
												if (bOMRow.OccurrencePropertySets != null && bOMRow.OccurrencePropertySets.Count > 0)
												{
													propsABs = bOMRow.OccurrencePropertySets;
													o = PropertiesIO.GetIpropertyValue
														(propsABs, s1, out t, out s);
												}
											}
											#endregion
											// This is the fallback for braced keys: a missing or
											// inconsistent occurrence value is replaced by the
											// same property from the virtual component or the
											// document.
											if (o == null)
											{
												Inventor.PropertySets propsAB;
												if (d is VirtualComponentDefinition vcd)
												{
													propsAB = vcd.PropertySets;
												}
												else
												{
													propsAB = ((Document)d.Document).PropertySets;
												}
												o = PropertiesIO.GetIpropertyValue
														(propsAB, s1, out t, out s);
											}
											LogBuilder.AppendLine($"{s1} Else {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
										}
										else
										{
											PropertySets propOs;
											if (d is VirtualComponentDefinition ivcd)
											{
												propOs = ivcd.PropertySets;
											}
											else
											{
												propOs = ((Document)d.Document).PropertySets;
											}
											// "Bezeichnung" is treated as an alias, so both
											// spellings read the same system property.
											if (s1 == "Bezeichnung" || s1 == "Description")
												s1 = "Description";
											// Unbraced keys are read with a "SYSTEM:" prefix from
											// the virtual component or the document property sets.
											o = CommonTools.PropertiesIO.GetIpropertyValue(propOs, string.Concat("SYSTEM:", s1), out t, out s);
											if (o != null)
											{
												#region Formattierung
												if (cf != null)
												{
													// With units enabled, mass, volume and surface are
													// recomputed from the component definition instead
													// of taken from the iProperty text. A unit name
													// matching none of the listed ones leaves o as the
													// original iProperty value. The rounded double keeps
													// the type t reported by the lookup.
													if (cf.UseUnits == true)
													{
														if (s1 == "Mass")
														{
															double value = PropertiesIO.MassFromComponentDef(bOMRow.ComponentDefinitions[1]);
															//Prüfen, ob der Wert in kilo umgewandelt werden soll.
															if (cf.Units.Equals("kilo", StringComparison.OrdinalIgnoreCase)) { value = value * 1000; }
															o = Math.Round(value, cf.DecimalPlaces);
														}
														else if (s1 == "Volume")
														{
															//Allererste Wert, den die Methode zurückgibt.
															double valueBasic = PropertiesIO.VolumeFromComponentDef(bOMRow.ComponentDefinitions[1]);
															//Alle Bedingungen prüfen.
															if (cf.Units.Equals("milliliter", StringComparison.OrdinalIgnoreCase)) {
																o = Math.Round(valueBasic * 1000, cf.DecimalPlaces);
															}
															else if (cf.Units.Equals("liter", StringComparison.OrdinalIgnoreCase)) {
																o = Math.Round(valueBasic, cf.DecimalPlaces);
															}
															else if (cf.Units.Equals("dekaliter", StringComparison.OrdinalIgnoreCase)) {
																// For example, a computed volume of 2.5 with unit
																// "dekaliter" and 2 decimal places gives 0.25.
																o = Math.Round(valueBasic / 10, cf.DecimalPlaces);
															}
															else if (cf.Units.Equals("hektoliter", StringComparison.OrdinalIgnoreCase)) {
																o = Math.Round(valueBasic / 100, cf.DecimalPlaces);
															}
														}
														else if (s1 == "Surface")
														{
															//Allererste Wert, den die Methode zurückgibt.
															double valueBasic = PropertiesIO.SurfaceFromComponentDef(bOMRow.ComponentDefinitions[1]);
															//Alle Bedingungen prüfen.
															if (cf.Units.Equals("centimeter", StringComparison.OrdinalIgnoreCase)) {
																o = Math.Round(valueBasic * 100, cf.DecimalPlaces);
															}
															else if (cf.Units.Equals("meter", StringComparison.OrdinalIgnoreCase)) {
																o = Math.Round(valueBasic, cf.DecimalPlaces);
															}
															else if (cf.Units.Equals("hektometer", StringComparison.OrdinalIgnoreCase)) {
																// Hectometre divides by 100 twice, so a computed
																// surface of 20000 gives 2.
																o = Math.Round(valueBasic / 100 / 100, cf.DecimalPlaces);
															}
														}
													}
													else if (double.TryParse(o.ToString(), out double val))
													{
														o = Math.Round(val * cf.ConversionFactor, cf.DecimalPlaces);
													}
												}
												#endregion
											}
											LogBuilder.AppendLine($"{s1} EndIfName Descr {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
										}
										break;
								}
								#endregion
								#region Falls etwas gefunden wurde
								// A cell is written only when both a type and a value were found.
								if (t != null)
								{
									if (o != null)
									{
										// A type mismatch appends a
										// "name:column:foundType:columnType" line to the row's
										// "Fehler" text, but the value is still written below.
										// "Fehler" is read only on this path, and any exception
										// here is swallowed by the per-column catch.
										if (t != spaltenTypen[i])
										{
											if (dr["Fehler"] is DBNull)
											{
												dr["Fehler"] = "";
											}

											if (d is VirtualComponentDefinition vcdf)
											{
												dr["Fehler"] += string.Concat($"{vcdf.DisplayName}", $":", $"{spaltenNamen[i]}", $":", $"{t.Name}", $":", $"{spaltenTypen[i].Name}", "\n");
											}
											else
											{
												Document docf = (Document)d.Document;
												dr["Fehler"] += string.Concat($"{docf.FullFileName}", $":", $"{spaltenNamen[i]}", $":", $"{t.Name}", $":", $"{spaltenTypen[i].Name}", "\n");
											}
										}
										#region Falls der gefundenen Wert-Typ boolean ist
										if (t == typeof(bool))
										{
											// Boolean values are parsed back from their text and
											// stored regardless of the column's declared type.
											// Unparsable text leaves the cell empty.
											if (bool.TryParse(o.ToString(), out bool b) == true) { dr[i] = b; }
										}
										#endregion
										#region Ansonsten
										else
										{
											// String columns take the raw object, while double and
											// DateTime columns parse its text. A failed parse, or
											// any other column type, leaves DBNull.
											if (spaltenTypen[i] == typeof(string)) { dr[i] = o; }
											else if (spaltenTypen[i] == typeof(double))
											{
												if (double.TryParse(o.ToString(), out double d2) == true) { dr[i] = d2; }
											}
											else if (spaltenTypen[i] == typeof(DateTime))
											{
												if (DateTime.TryParse(o.ToString(), out DateTime dt) == true) { dr[i] = dt; }
											}
										}
										#endregion
									}
								}
								#endregion
							}
							catch { }
							LogBuilder.AppendLine($"For {spaltenNamen[i]} Ende {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");
						}
						#endregion
						// The row is added only after every column has been tried, so an exception
						// before this point drops the whole row through the outer catch.
						dtVorschau.Rows.Add(dr);
						LogBuilder.AppendLine($"Datarow Ende {DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond}");

						#region falls für eine Baugruppe
						// Recursing after the parent row is added places the children directly
						// below it. Virtual components have no child rows to visit.
						if (d is not VirtualComponentDefinition)
						{
							if (bOMRow.ChildRows != null)
							{
								FillBomPreview(dtVorschau, bOMRow.ChildRows, spaltenNamen, spaltenTypen);
							}
						}
						#endregion
					}
					catch { }
					// Progress advances once per processed row at every nesting level.
					ProgressIndicator.UpdateProgress();

					// This break leaves only the current level. Each enclosing call checks
					// IsClosing again after its own current row returns.
					if (IsClosing == true) { break; }
				}
				#endregion
			}
			#endregion
		}
	}
}
