/*
 * Exports an Inventor part, assembly or drawing to a format from Exportformats, driven by settings
 * read through Configuration.ReadLine. Export works out the target folder and file name from
 * templates and runs configured iLogic rules before exporting. It then branches by format: PDF and
 * images go through the PDF add-in, view bitmaps or SaveAs; a drawing with DWF goes through a
 * translator add-in; STL goes through its own add-in; everything else goes through a plain SaveAs
 * copy. After-export rules run only when the result string is not empty. Results travel as one
 * string in which each file name is followed by '-', and Ergebnisdateien splits that string back
 * into existing files. Export_Allgemein and the Export*Formats methods call Export once for each
 * format whose flag is set for the document's kind.
 */
using CommonTools;
using CommonLib;
using Inventor;
using FendaDor;
using MLOG;
using Syncfusion.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IT2023Translate;

namespace PridaNia.Tools
{
    /// <summary>
    /// All members are static and keep no state between calls, and settings are read afresh on each
    /// call, so a changed configuration takes effect on the next export.
    /// </summary>
    public static class ExportTool
    {
        #region Exportmethode
        /// <summary>
        /// Returns the written files, each name followed by '-'. It returns "" when the document
        /// was never saved or is of another kind, when the target folder can't be created, when the
        /// DWF add-in can't be found, or when nothing was recorded. A caller-given exportPfad is
        /// used as it is and joined straight to the file name, so it must end with a backslash.
        /// When exportPfad is empty, the folder comes from configuration or from the document's own
        /// folder.
        /// </summary>
        public static string Export(Inventor.Document oDoc, Exportformats dateitypExport, string exportPfad = "")

        {
            // From here on DWFX is handled as DWF, so every configuration key built from the
            // format, such as exportierenDWF, ExportPfadDWF and DateitypDWF, uses the DWF name.
            if(dateitypExport== Exportformats.DWFX)
            {
                dateitypExport = Exportformats.DWF;
            }

            string ergebnisdateien = "";

            // The document's Parent is the Inventor application, and its main window handle is the
            // owner of every message box this method shows.
            Inventor.Application invApp = (Inventor.Application)oDoc.Parent;
            // A FileSaveCounter of 0 means the document has never been saved. Without a file on
            // disk there is no name or folder to build the export from, so the user is told and an
            // empty result is returned.
            if (oDoc.FileSaveCounter == 0 || string.IsNullOrEmpty(oDoc.FullFileName))
            {
                _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), Translator.Translate(35240, 17501, oDoc.DisplayName), "Export");
                return "";
            }

            string dokumentname;
            Inventor.DrawingDocument oDrawDoc = null;

            // dokumentname feeds the default folder and the fallback name. oDrawDoc stays null for
            // parts and assemblies, and later branches use that null to tell drawings from models.
            switch (oDoc.DocumentType)
            {
                case Inventor.DocumentTypeEnum.kPartDocumentObject:
                    dokumentname = ((Inventor.PartDocument)oDoc).FullFileName;
                    break;
                case Inventor.DocumentTypeEnum.kAssemblyDocumentObject:
                    dokumentname = ((Inventor.AssemblyDocument)oDoc).FullFileName;
                    break;
                case Inventor.DocumentTypeEnum.kDrawingDocumentObject:
                    oDrawDoc = (Inventor.DrawingDocument)oDoc;
                    dokumentname = oDrawDoc.FullFileName;
                    break;
                // Any other document type is refused before anything is read from configuration or
                // written.
                default:
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), Translator.Translate(36115, 17502), "Export");
                    return "";
            }

            // Every setting in Export is read from this one configuration source. The Export_*
            // methods further down pass their own section names instead.
            string cfg = Const.TASP_Config;
            // Zielverzeichnis für Export
            if (exportPfad.Length == 0)
            {
                // This applies only when the caller passed no folder. A true exportieren<format>
                // entry, for example exportierenPDF, switches to the configured ExportPfad<format>
                // folder, whose placeholders are resolved against the document. A missing or
                // unparsable flag counts as false.
                Configuration.ReadLine(cfg, $"exportieren{dateitypExport}", out var exportieren);
                _ = bool.TryParse(exportieren, out var exportieren2);
                if (exportieren2)
                {
                    Configuration.ReadLine(cfg, $"ExportPfad{dateitypExport}", out exportPfad);
                    exportPfad = CommonTools.Umgebungsvariable.Auflösen(exportPfad, invApp, oDoc);
                }

                // Wie Dateimanager, wenn der leere Exportierpfad in der Konfig angegeben wird, Exportieren dann in das geöffnete Verzeichnis
                if (exportPfad.Length == 0)
                {
                    // Example: C:\Daten\Welle.ipt gives C:\Daten, which the next step turns into
                    // C:\Daten\.
                    exportPfad = System.IO.Path.GetDirectoryName(dokumentname);
                }

                // The trailing backslash is needed because the folder and the file name are later
                // joined by plain concatenation.
                if (exportPfad[^1] != '\\')
                {
                    exportPfad += @"\";
                }
            }


            // The folder is created if it is missing, including a caller-given one. If creating it
            // throws, the export stops with a message naming the format and the path.
            if (!string.IsNullOrWhiteSpace(exportPfad))
            {
                if (!Directory.Exists(exportPfad))
                {
                    try
                    {
                        _ = Directory.CreateDirectory(exportPfad);
                    }
                    catch
                    {
                        _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), Translator.Translate(36746, 17503, dateitypExport.ToString()) + Translator.Translate(36797, 17511, exportPfad), "Export");
                        return "";
                    }
                }
            }

            // The general NeuerName template is the fallback for the three per-kind templates read
            // next. When NeuerName is empty too, the built-in template is used for all of them.
            Configuration.ReadLine(cfg, "NeuerName", out var exportName);
            Configuration.ReadLine(cfg, "TeileName", out var exportNameTeile);
            Configuration.ReadLine(cfg, "BaugruppenName", out var exportNameGruppen);
            Configuration.ReadLine(cfg, "ZeichnungName", out var exportNameZeichnung);

            if (exportName.Length == 0)
            {
                exportName = "<%FileNameWithoutExtension%>_<%FileExtension%>";
            }

            if (exportNameTeile.Length == 0)
            {
                exportNameTeile = exportName;
            }

            if (exportNameGruppen.Length == 0)
            {
                exportNameGruppen = exportName;
            }

            if (exportNameZeichnung.Length == 0)
            {
                exportNameZeichnung = exportName;
            }


            string neuerName;
            switch (oDoc.DocumentType)
            {
                case DocumentTypeEnum.kPartDocumentObject:
                    neuerName = CommonTools.Umgebungsvariable.Auflösen(exportNameTeile, invApp, oDoc);
                    break;
                case DocumentTypeEnum.kAssemblyDocumentObject:
                    neuerName = CommonTools.Umgebungsvariable.Auflösen(exportNameGruppen, invApp, oDoc);
                    break;
                case DocumentTypeEnum.kDrawingDocumentObject:
                    neuerName = CommonTools.Umgebungsvariable.Auflösen(exportNameZeichnung, invApp, oDoc);
                    break;
                default:
                    neuerName = CommonTools.Umgebungsvariable.Auflösen(exportName, invApp, oDoc);
                    break;
            }

            // If resolving leaves the general template text unchanged, the name is built directly
            // from the model file. Example: C:\Daten\Welle.ipt becomes Welle_ipt, which is the
            // extension without its dot.
            if(neuerName== exportName)
            {
                neuerName = System.IO.Path.GetFileNameWithoutExtension(dokumentname) + "_" + System.IO.Path.GetExtension(dokumentname)[1..];
            }

            // value für Export Dateityp überprüfen
            string dateityp = dateitypExport.ToString();
            // dateityp starts as the format name, such as PNG or STEP, and a non-empty
            // Dateityp<format> entry replaces it. It supplies the lower-case file extension and,
            // for images, the Bilddateityp name.
            Configuration.ReadLine(cfg, $"Dateityp{dateitypExport}", out var dateitype);
            if (dateitype.Length > 0)
            {
                dateityp = dateitype;
            }


            // When OverwriteExist is true, every call to LöscheVorhandeneExportDatei deletes
            // earlier exports of this model with the same extension before writing. When it is
            // false or missing, those files are kept.
            Configuration.ReadLine(cfg, "OverwriteExist", out dateitype);
            _ = bool.TryParse(dateitype, out var überschreibeExistierende);

            // These are pre-export rules, one entry for each document kind. Each entry is a list
            // of rule names separated by '-'.
            Configuration.ReadLine(cfg, "MacroExportVorExport_Teil", out var macroVorTeile);
            Configuration.ReadLine(cfg, "MacroExportVorExport_Gruppe", out var macroVorBaugruppe);
            Configuration.ReadLine(cfg, "MacroExportVorExport_Zeichnung", out var macroVorZeichnung);
            string[] cmds;
            string cmd = "";



            switch (oDoc.DocumentType)
            {
                case Inventor.DocumentTypeEnum.kPartDocumentObject:
                    cmd = macroVorTeile;
                    break;
                case Inventor.DocumentTypeEnum.kAssemblyDocumentObject:
                    cmd = macroVorBaugruppe;
                    break;
                case Inventor.DocumentTypeEnum.kDrawingDocumentObject:
                    cmd = macroVorZeichnung;
                    break;
                default:
                    break;
            }

            if (cmd != string.Empty)
            {
                // RemoveEmptyEntries drops the gaps, so "RegelA--RegelB-" runs RegelA and then
                // RegelB. These rules run before any export branch, whatever that branch later
                // does.
                cmds = cmd.Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in cmds)
                {
                    // If the first Run call returns false, the same rule is run once more with the
                    // third argument set to true.
                    if(!ILogicTools.Run(oDoc,item)) ILogicTools.Run(oDoc, item,true);
                }
            }


            // Formats listed in Const.ZulässigeExportformate900DPI take this branch. Inside it,
            // PDF goes through the PDF add-in or SaveAs, and JPG, TIFF and PNG are written as view
            // bitmaps.
            if (Const.ZulässigeExportformate900DPI.Contains(dateitypExport.ToString()))
            {
                // OptDrawingW and OptDrawingH give the bitmap size in pixels for parts and
                // assemblies. An unparsable value gives 0.
                Configuration.ReadLine(cfg, "OptDrawingW", out dateitype);
                _ = int.TryParse(dateitype, out var userBildWidth);

                Configuration.ReadLine(cfg, "OptDrawingH", out dateitype);
                _ = int.TryParse(dateitype, out var userBildHeight);

                // For a drawing, the pixel size follows the active sheet instead. Inventor reports
                // the sheet size in centimetres, so dividing by 2.54 gives inches and multiplying
                // by the DPI gives pixels.
                if (oDrawDoc != null)
                {
                    Sheet s = oDrawDoc.ActiveSheet;
                    double bildHeight = s.Height;
                    double bildWidth = s.Width;

                    Configuration.ReadLine(cfg, "Output_DPI", out dateitype);

                    // If the entry fails to parse, dpiIn stays 0.
                    _ = double.TryParse(CommonLib.Formatting.FixNumberDecimalSeparator(dateitype), out var dpiIn);

                    // Values below 200 are raised to 200, including the 0 that a missing or
                    // unparsable entry gives.
                    dpiIn = Math.Max(dpiIn, 200);

                    // Example: a 29.7 x 21 cm sheet at 200 DPI gives 29.7 / 2.54 * 200 = 2338.6
                    // and 21 / 2.54 * 200 = 1653.5. Casting to int truncates these to 2338 x 1653
                    // pixels.
                    userBildWidth = (int)((bildWidth / 2.54 * dpiIn));
                    userBildHeight = (int)((bildHeight / 2.54) * dpiIn);
                }


                // PDF and image exports read separate flags. Within this method the flag does two
                // things: it adds a four-digit counter suffix to the file name, and it stops
                // earlier exports from being deleted.
                bool nachExportÖffnen;
                if (dateitypExport == Exportformats.PDF)
                {
                    Configuration.ReadLine(cfg, "NachExportÖffnen_PDF", out dateitype);
                    _ = bool.TryParse(dateitype, out nachExportÖffnen);
                }
                else
                {
                    Configuration.ReadLine(cfg, "NachExportÖffnen_Image", out dateitype);
                    _ = bool.TryParse(dateitype, out nachExportÖffnen);
                }

                if (nachExportÖffnen)
                {
                    // dateityp must name a Bilddateityp member, or Enum.Parse throws.
                    // BildindexAuslesen returns the counter for this document and type, and -1
                    // means there is no index, so no suffix is added.
                    CommonTools.BilddateiZähler.Bilddateityp e2 = (CommonTools.BilddateiZähler.Bilddateityp)Enum.Parse(typeof(CommonTools.BilddateiZähler.Bilddateityp), dateityp);
                    var indexDraw = BilddateiZähler.BildindexAuslesen(oDoc, e2);
                    if (indexDraw > -1)
                    {
                        // Example: index 7 with exportPfad C:\Export\ and name Welle_ipt gives
                        // C:\Export\Welle_ipt_0007.png.
                        var suffix = indexDraw.ToString("0000");
                        neuerName = $@"{exportPfad}{neuerName}_{suffix}.{dateityp.ToLower()}";
                    }
                    else
                    {
                        neuerName = $@"{exportPfad}{neuerName}.{dateityp.ToLower()}";
                    }
                }
                else
                {
                    // From here on neuerName holds the full output path, not just the file name.
                    neuerName = $@"{exportPfad}{neuerName}.{dateityp.ToLower()}";
                }

                // VR_ZoomHome is used only for part and assembly images, where the view goes to
                // its home view before the shot. The PDF_ options that follow are passed only to
                // the PDF add-in.
                Configuration.ReadLine(cfg, "VR_ZoomHome", out dateitype);
                _ = bool.TryParse(dateitype, out var VR_ZoomHome);

                Configuration.ReadLine(cfg, "PDF_AllesSchwarz", out dateitype);
                _ = bool.TryParse(dateitype, out var allesSchwarz);

                Configuration.ReadLine(cfg, "PDF_LinienstärkenEntfernen", out dateitype);
                _ = bool.TryParse(dateitype, out var linienstärkenEntfernen);

                Configuration.ReadLine(cfg, "PDF_Auflösung", out dateitype);
                _ = int.TryParse(dateitype, out var auflösung);

                Configuration.ReadLine(cfg, "PDF_AlleBlätterDrucken", out dateitype);
                _ = bool.TryParse(dateitype, out var alleBlätterDrucken);

                Configuration.ReadLine(cfg, "PDF_JeBlattEineDatei", out dateitype);
                _ = bool.TryParse(dateitype, out var pdfJeBlattEineDatei);

                // Farbe_Weiß chooses between the two large branches below. When it is true,
                // drawing images are taken with a white sheet colour that is undone afterwards.
                // When it is false, the view is saved as it is shown.
                Configuration.ReadLine(cfg, "Farbe_Weiß", out dateitype);
                _ = bool.TryParse(dateitype, out var blattFarbeWeiß);

                if (blattFarbeWeiß)
                {
                    if (oDrawDoc != null)
                    {
                        if (dateitypExport == Exportformats.PDF)
                        {
                            var ergebnis = "";
                            try
                            {
                                if (!nachExportÖffnen)
                                {
                                    // Earlier exports are removed before writing and are matched
                                    // as <model name>_*.<extension>.
                                    LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                                }

                                // PDFAddInExport returns its own list ending in '-', which may
                                // hold several per-sheet files. It returns "" when the add-in is
                                // missing or no save succeeded.
                                string e1 = PDFAddInExport(invApp, oDrawDoc, neuerName, allesSchwarz, linienstärkenEntfernen, auflösung, alleBlätterDrucken, pdfJeBlattEineDatei);
                                
                                if (!string.IsNullOrEmpty(e1)) ergebnisdateien += e1 + "-";
                            }
                            catch (Exception ex)
                            {
                                // This text matters only if the SaveAs fallback fails too, and in
                                // that case the fallback's own text replaces it.
                                ergebnis = $"{oDrawDoc.FullFileName} {ex.Message}";
                            }

                            // If the add-in export threw or wrote nothing, ergebnisdateien is still
                            // empty and the drawing is tried once more with SaveAs.
                            if (ergebnisdateien.Length == 0)
                            {
                                try
                                {
                                    // A relative name such as .\Export\x.pdf is made absolute
                                    // against the process's current directory before SaveAs.
                                    if (neuerName.StartsWith("."))
                                    {
                                        neuerName = System.IO.Path.GetFullPath(neuerName);
                                    }

                                    if (!nachExportÖffnen)
                                    {
                                        LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                                    }
                                    // The second argument true saves a copy, so the open document
                                    // keeps its own file name.
                                    oDoc.SaveAs(neuerName, true);

                                    ergebnisdateien += neuerName + "-";
                                }
                                catch (Exception ex)
                                {
                                    ergebnis = $"{Translator.Translate(64749, 17504, oDoc.FullFileName)} {Translator.Translate(64685, 17505, dateitypExport.ToString())} {Translator.Translate(64526, 17506)} {ex.Message}";
                                }
                            }


                            // Reaching this test with an empty result means the SaveAs attempt
                            // failed too, and ergebnis holds its text.
                            if (ergebnisdateien.Length == 0)
                            {
                                _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), ergebnis, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // The white sheet colour is set inside a transaction that is ended and
                            // then undone after the shot, which brings back the drawing's own
                            // sheet colour. The Dirty flag saved in b is restored so the
                            // document's modified state is the same as before the export.
                            Inventor.Color hilfe_Bildhintergrund = invApp.TransientObjects.CreateColor(255, 255, 255);

                            bool b = oDoc.Dirty;
                            Inventor.Transaction trans = invApp.TransactionManager.StartTransaction(oDoc, "export");
                            oDrawDoc.SheetSettings.SheetColor = hilfe_Bildhintergrund;
                            try
                            {
                                if (!nachExportÖffnen)
                                {
                                    LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                                }
                                // Camera.SaveAsBitmap takes a top and a bottom background colour,
                                // and setting both to white gives a plain white background.
                                invApp.ActiveView.Camera.SaveAsBitmap(neuerName, userBildWidth, userBildHeight, invApp.TransientObjects.CreateColor(255, 255, 255), invApp.TransientObjects.CreateColor(255, 255, 255));
                                
                                ergebnisdateien += neuerName + "-";
                            }
                            catch (Exception ex)
                            {
                                _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), Translator.Translate(64992, 17507, neuerName) + " " + ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            // End and UndoTransaction run after the try/catch, so the colour is
                            // reverted whether or not the bitmap was written.
                            trans.End();
                            invApp.TransactionManager.UndoTransaction();
                            oDoc.Dirty = b;
                        }
                    }
                    else
                    {
                        try
                        {
                            // The 3D indicator is hidden and the view redrawn so the indicator
                            // does not appear in the image. The old setting is put back after the
                            // save.
                            var showIndi = invApp.GeneralOptions.Show3DIndicator;
                            invApp.GeneralOptions.Show3DIndicator = false;
                            invApp.ActiveView.Update();
                            if (neuerName.StartsWith("."))
                            {
                                neuerName = System.IO.Path.GetFullPath(neuerName);
                            }
                            if (!nachExportÖffnen)
                            {
                                LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                            }
                            if (VR_ZoomHome)
                            {
                                invApp.ActiveView.GoHome();
                            }
                            // A PDF of a part or assembly goes through SaveAs. JPG and TIFF get a
                            // white background, and PNG gets a transparent one through the
                            // TransBKG option.
                            if (dateitypExport == Exportformats.PDF)
                            {
                                oDoc.SaveAs(neuerName, true);
                            }
                            else if (dateitypExport == Exportformats.JPG || dateitypExport == Exportformats.TIFF)
                            {
                                Inventor.Color hilfe_Bildhintergrund = invApp.TransientObjects.CreateColor(255, 255, 255);
                                invApp.ActiveView.Camera.SaveAsBitmap(neuerName, userBildWidth, userBildHeight, hilfe_Bildhintergrund);
                            }
                            else if (dateitypExport == Exportformats.PNG)
                            {
                                Inventor.NameValueMap nv = invApp.TransientObjects.CreateNameValueMap();
                                nv.set_Value("TransBKG", true);
                                invApp.ActiveView.SaveAsBitmapWithOptions(neuerName, userBildWidth, userBildHeight, nv);
                            }

                            ergebnisdateien += neuerName + "-";
                            invApp.GeneralOptions.Show3DIndicator = showIndi;
                            invApp.ActiveView.Update();
                        }
                        catch (Exception ex)
                        {
                            var ergebnis = $"{Translator.Translate(64749, 17504, invApp.ActiveDocument.FullFileName)} {Translator.Translate(64685, 17505, dateitypExport.ToString())} {Translator.Translate(64526, 17506)} {ex.Message}";
                            _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), ergebnis, "Export", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                else if (oDrawDoc != null)
                {
                    // A drawing PDF without the white option goes through the same order as above:
                    // the add-in first, then SaveAs. abgebrochen becomes true when either step
                    // succeeds, and only a false value leads to the error message.
                    if (dateitypExport == Exportformats.PDF)
                    {
                        var abgebrochen = false;
                        var ergebnis = "";
                        try
                        {
                            if (!nachExportÖffnen)
                            {
                                LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                            }

                            string e = PDFAddInExport(invApp, oDrawDoc, neuerName, allesSchwarz, linienstärkenEntfernen, auflösung, alleBlätterDrucken, pdfJeBlattEineDatei);
                            
                            if (!string.IsNullOrEmpty(e)) ergebnisdateien += e + "-";
                            // Despite its name, abgebrochen is true when the PDF add-in returned a
                            // file, which skips the SaveAs fallback below.
                            abgebrochen = !string.IsNullOrEmpty(e);
                        }
                        catch (Exception ex)
                        {
                            ergebnis = $"{Translator.Translate(64749, 17504, oDoc.FullFileName)} {Translator.Translate(64685, 17505, dateitypExport.ToString())} {Translator.Translate(64526, 17506)} {ex.Message}";
                        }
                        if (!abgebrochen)
                        {
                            try
                            {
                                if (neuerName.StartsWith("."))
                                {
                                    neuerName = System.IO.Path.GetFullPath(neuerName);
                                }
                                if (!nachExportÖffnen)
                                {
                                    LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                                }
                                oDoc.SaveAs(neuerName, true);
                                abgebrochen = true;
                            }
                            catch (Exception ex)
                            {
                                ergebnis = $"{Translator.Translate(64749, 17504, oDoc.FullFileName)} {Translator.Translate(64685, 17505, dateitypExport.ToString())} {Translator.Translate(64526, 17506)} {ex.Message}";
                            }
                        }

                        if (!abgebrochen)
                        {
                            _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), ergebnis, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // A drawing image without the white option keeps the sheet colour exactly
                        // as the user sees it.
                        try
                        {
                            if (!nachExportÖffnen)
                            {
                                LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                            }

                            // Without a white sheet colour the view is saved as it is.
                            invApp.ActiveView.SaveAsBitmap(neuerName, userBildWidth, userBildHeight);
                            ergebnisdateien += neuerName + "-";
                        }
                        catch (Exception ex)
                        {
                            _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), $"{Translator.Translate(64992, 17507, neuerName)} {ex.Message}", "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    try
                    {
                        // This branch covers parts and assemblies without the white option. PDF
                        // goes through SaveAs, and any other format becomes a bitmap of the active
                        // view.
                        if (neuerName.StartsWith("."))
                        {
                            neuerName = System.IO.Path.GetFullPath(neuerName);
                        }
                        if (!nachExportÖffnen)
                        {
                            LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateityp, überschreibeExistierende);
                        }
                        if(dateitypExport == Exportformats.PDF)
                        {
                            oDoc.SaveAs(neuerName, true);
                        }
                        else
                        {

                            Inventor.Document bmp = null;
                            // ansichtenVorher == 0 is the test for a view that was created here. A
                            // document that already had a window keeps that window.
                            int ansichtenVorher = oDoc.Views.Count;
                            // SaveAsBitmap renders the active view, so a document that is not
                            // active is opened visibly first; a view created for it is closed
                            // again afterwards.
                            if (invApp.ActiveDocument != oDoc)
                            {
                                // The second argument opens the document visibly, which makes its
                                // view the active one that SaveAsBitmap then renders.
                                bmp = invApp.Documents.Open(oDoc.FullFileName, true);
                            }

                            try
                            {
                                invApp.ActiveView.SaveAsBitmap(neuerName, userBildWidth, userBildHeight);
                            }
                            finally
                            {
                                // Inventor collections are 1-based, so Views[1] is the first view.
                                // Because this runs in finally, the view is closed even when the
                                // save throws.
                                if (bmp != null && ansichtenVorher == 0 && bmp.Views.Count > 0) bmp.Views[1].Close();
                            }

                        }
                        ergebnisdateien += neuerName + "-";
                    }
                    catch (Exception ex)
                    {
                        var ergebnis = $"{Translator.Translate(64749, 17504, invApp.ActiveDocument.FullFileName)} {Translator.Translate(64685, 17505, dateitypExport.ToString())} {Translator.Translate(64526, 17506)} {ex.Message}";

                        _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), ergebnis, "Export", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            // Zeichnung
            else if (oDoc.DocumentType == DocumentTypeEnum.kDrawingDocumentObject && dateitypExport == Exportformats.DWF || dateitypExport == Exportformats.DWFX)
            {
                // Only a drawing with DWF reaches this branch, because DWFX became DWF at the
                // start and the image branch above is tested first.
                try
                {
                    if (exportPfad.StartsWith("."))
                    {
                        exportPfad = System.IO.Path.GetFullPath(exportPfad);
                    }

                    // Unlike the other branches, earlier exports are matched here by the format
                    // name and not by the Dateityp override.
                    LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateitypExport.ToString(), überschreibeExistierende);

                    Configuration.ReadLine(cfg, "DWF_ViewerNichtStarten", out dateitype);
                    _ = bool.TryParse(dateitype, out var viewerNichtStarten);

                    Configuration.ReadLine(cfg, "DWF_AlleBlätter", out dateitype);
                    _ = bool.TryParse(dateitype, out var alleBlätter);

                    Inventor.TranslatorAddIn dwfAddIn = null;
                    try
                    {
                        // The add-in is looked up by its id. A lookup exception or a null result
                        // ends the export with a warning and an empty result.
                        dwfAddIn = (Inventor.TranslatorAddIn)invApp.ApplicationAddIns.get_ItemById("{0AC6FD95-2F4D-42CE-8BE0-8AEA580399E4}");
                    }
                    catch (Exception ex)
                    {
                        _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), Translator.Translate(65362, 17508) + ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return "";
                    }

                    if (dwfAddIn == null)
                    {
                        _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), Translator.Translate(65362, 17508), "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return "";
                    }

                    Configuration.ReadLine(cfg, "Farbe_Weiß", out dateitype);
                    _ = bool.TryParse(dateitype, out var blattFarbeWeiß);

                    Inventor.Transaction trans = null;
                    // The Dirty flag is captured before the optional white-colour transaction so
                    // it can be restored after the undo.
                    bool b = oDoc.Dirty;
                    if (blattFarbeWeiß)
                    {
                        Inventor.Color hilfe_Bildhintergrund = invApp.TransientObjects.CreateColor(255, 255, 255);
                        trans = invApp.TransactionManager.StartTransaction(oDoc, "export");
                        oDrawDoc.SheetSettings.SheetColor = hilfe_Bildhintergrund;
                    }

                    Inventor.TranslationContext oContext = invApp.TransientObjects.CreateTranslationContext();
                    // The file-browse mechanism together with a DataMedium carrying the file name
                    // tells the add-in to write to a file.
                    oContext.Type = Inventor.IOMechanismEnum.kFileBrowseIOMechanism;
                    Inventor.NameValueMap oOptions = invApp.TransientObjects.CreateNameValueMap();
                    Inventor.DataMedium oFileDataMedium = invApp.TransientObjects.CreateDataMedium();
                    // The target is folder plus resolved name plus extension, for example
                    // C:\Export\Plan_idw.dwf, with the extension taken from dateityp.
                    oFileDataMedium.FileName = exportPfad + neuerName + "." + dateityp.ToLower();

                    // Options are set and the copy is written only if the add-in reports save
                    // options. Otherwise nothing is written and no name is recorded.
                    // Publish_All_Sheets follows DWF_AlleBlätter, and the viewer is launched
                    // unless DWF_ViewerNichtStarten is true.
                    if (dwfAddIn.get_HasSaveCopyAsOptions(oDrawDoc, oContext, oOptions))
                    {
                        oOptions.set_Value("Publish_Mode", Inventor.DWFPublishModeEnum.kCustomDWFPublish);
                        oOptions.set_Value("Publish_All_Sheets", alleBlätter);
                        oOptions.set_Value("Launch_Viewer", !viewerNichtStarten);

                        dwfAddIn.SaveCopyAs(oDrawDoc, oContext, oOptions, oFileDataMedium);
                        ergebnisdateien += oFileDataMedium.FileName + "-";
                    }

                    // Undoing the transaction brings back the sheet colour, and the saved Dirty
                    // flag is then restored.
                    if (blattFarbeWeiß && trans != null)
                    {
                        trans.End();
                        invApp.TransactionManager.UndoTransaction();
                        oDoc.Dirty = b;
                    }
                }
                catch (Exception ex)
                {
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), Translator.Translate(64992, 17507, neuerName) + " " + ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (dateitypExport == Exportformats.STL)
            {
                // STLAddinConfigFileListe names the option file for the STL add-in. When it is
                // empty, StlAddInExport falls back to its default units option.
                Configuration.ReadLine(cfg, "STLAddinConfigFileListe", out var addInCfgDatei);
                StlAddInExport(oDoc, addInCfgDatei, exportPfad + neuerName + ".stl");
                // The STL name is recorded with the marker "._" in place of the extension.
                // Example: C:\Export\Welle_ipt._ becomes C:\Export\Welle_ipt- after the
                // replacement below.
                ergebnisdateien += exportPfad + neuerName + "._";
            }
            else if (dateitypExport == Exportformats.PDF_3D)
            {
                ergebnisdateien += exportPfad + neuerName + "._";
            }
            else
            {
                // ExportSpeichern ends its list with '-' itself and gives "" on failure, so a
                // failed export leaves the result empty.
                var ergebnis1 = ExportSpeichern(oDoc, exportPfad, neuerName, dateityp, überschreibeExistierende);

                ergebnisdateien += ergebnis1;
            }

            // Every "._" in the result is turned into '-', so the marker ends up as the usual
            // separator.
            if (ergebnisdateien.Contains(@"._"))
            {
                ergebnisdateien = ergebnisdateien.Replace(@"._", "-");
            }


            // wenn Exportieren erfolgreich war, dann Makroaktionen können ablaufen
            if (ergebnisdateien.Length > 0)
            {
                // Post-export rules use keys separate from the pre-export ones. They run only when
                // at least one name was recorded, and they are split and retried in the same way
                // as before the export.
                Configuration.ReadLine(cfg, "MacroExportNachExport_Teil", out var macroTeile);
                Configuration.ReadLine(cfg, "MacroExportNachExport_Gruppe", out var macroBaugruppe);
                Configuration.ReadLine(cfg, "MacroExportNachExport_Zeichnung", out var macroZeichnung);

                cmd = "";

                switch (oDoc.DocumentType)
                {
                    case Inventor.DocumentTypeEnum.kPartDocumentObject:
                        cmd = macroTeile;
                        break;
                    case Inventor.DocumentTypeEnum.kAssemblyDocumentObject:
                        cmd = macroBaugruppe;
                        break;
                    case Inventor.DocumentTypeEnum.kDrawingDocumentObject:
                        cmd = macroZeichnung;
                        break;
                    default:
                        break;
                }

                if (cmd != string.Empty)
                {
                    cmds = cmd.Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in cmds)
                    {
                        if (!ILogicTools.Run(oDoc, item)) ILogicTools.Run(oDoc, item, true);
                    }
                }
            }

            // The list may hold the same '-'-terminated form from several branches.
            // Ergebnisdateien turns it back into the files that exist.
            return ergebnisdateien;
        }
        #endregion

        #region private Funktionen
        /// <summary>
        /// Builds the full output path as pfad plus name plus lower-case extension, with a
        /// four-digit counter before the extension when zählerVerwenden is set. With the counter on
        /// and an index of -1, the name comes back as it was given. The result is also written back
        /// through ref.
        /// </summary>
        private static string Exportname(Inventor.Document oDoc, string pfad, ref string neuerName, string dateiEndungExport, bool zählerVerwenden)
        {
            if (zählerVerwenden)
            {
                // dateiEndungExport must name a Bilddateityp member, or Enum.Parse throws.
                BilddateiZähler.Bilddateityp f = (BilddateiZähler.Bilddateityp)Enum.Parse(typeof(BilddateiZähler.Bilddateityp), dateiEndungExport);

                var index = BilddateiZähler.BildindexAuslesen(oDoc, f);
                if (index != -1)
                {
                    var suffix = index.ToString("0000");
                    neuerName = pfad + neuerName + $"_{suffix}." + dateiEndungExport.ToLower();
                }
            }
            else
            {
                neuerName = pfad + neuerName + "." + dateiEndungExport.ToLower();
            }

            return neuerName;
        }

        /// <summary>
        /// Deletes earlier exports matched as &lt;model name&gt;_*.&lt;extension&gt;. For
        /// C:\Daten\Welle.ipt and png the pattern is Welle_*.png, so both Welle_ipt.png and
        /// Welle_ipt_0003.png are removed. The match uses the model's base name, not the resolved
        /// export name.
        /// </summary>
        public static void LöscheVorhandeneExportDatei(string dateinameModell, string exportpfad, string dateiEndungExport, bool vorhandeneExportDateiLöschen)
        {
            if (vorhandeneExportDateiLöschen)
            {
                var name = System.IO.Path.GetFileNameWithoutExtension(dateinameModell) + "_*." + dateiEndungExport.ToLower();
                try
                {
                    // Any exception, such as a missing folder or a locked file, is swallowed and
                    // ends the loop at that file, so the files after it stay.
                    var dateien = Directory.GetFiles(exportpfad, name);
                    for (var i = 0; i < dateien.Length; i++)
                    {
                        System.IO.File.Delete(dateien[i]);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Handles formats without their own branch through a plain SaveAs. Relative folders are
        /// made absolute, old exports are removed when asked, and a copy is saved as folder plus
        /// name plus extension. The result holds the names predicted by the list overload of
        /// Exportname, each followed by '-', or "" after a failure, which the user sees in a
        /// warning.
        /// </summary>
        private static string ExportSpeichern(Inventor.Document oDoc, string exportPfad, string neuerName, string dateiEndungExport, bool vorhandeneExportDateiLöschen)
        {
            var ergebnisdateien = "";
            try
            {
                if (exportPfad.StartsWith("."))
                {
                    exportPfad = System.IO.Path.GetFullPath(exportPfad);
                }

                LöscheVorhandeneExportDatei(oDoc.FullFileName, exportPfad, dateiEndungExport, vorhandeneExportDateiLöschen);

                neuerName = exportPfad + neuerName + @"." + dateiEndungExport.ToLower();

                // The second argument true saves a copy, so the open document keeps its file name.
                oDoc.SaveAs(neuerName, true);

                // Example: for a part, C:\Export\Welle_ipt.step gives "C:\Export\Welle_ipt.step-".
                ergebnisdateien = string.Join("-", Exportname(oDoc, neuerName, dateiEndungExport)) + "-";
            }
            catch (Exception ex)
            {
                _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(((Inventor.Application)oDoc.Parent).MainFrameHWND)), Translator.Translate(14642, 17507, neuerName) + "\r\n\r\n" + ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return ergebnisdateien;
        }

        /// <summary>
        /// Predicts the file names for a SaveAs export. A part, an assembly or a one-sheet drawing
        /// gives the single given name. A drawing with several sheets gives one name per sheet,
        /// built from the folder, the base name and the sheet name.
        /// </summary>
        private static List<string> Exportname(Inventor.Document oDoc, string neuerName, string exportTyp)
        {
            List<string> dateinamenList = new();
            if (oDoc.DocumentType == Inventor.DocumentTypeEnum.kDrawingDocumentObject)
            {
                List<string> sheetList = new();

                Inventor.Sheets sheets = ((Inventor.DrawingDocument)oDoc).Sheets;

                foreach (Sheet sheet in sheets)
                {
                    // Only the part of the sheet name before ':' is kept, so Blatt:1 becomes
                    // Blatt. A name without ':' makes IndexOf return -1, and the range then
                    // throws.
                    sheetList.Add(sheet.Name[..sheet.Name.IndexOf(':')]);
                }

                // Names that occur more than once get their 1-based list position appended, so
                // Blatt, Detail, Blatt becomes Blatt_1, Detail, Blatt_3. FindIndex always finds
                // the first copy not yet renamed, because renamed copies no longer match.
                for (var i = 0; i < sheets.Count; i++)
                {
                    List<string> temp1 = sheetList.FindAll(x => x == sheetList[i]);
                    if (temp1.Count > 1)
                    {
                        foreach (var item in temp1)
                        {
                            var index = sheetList.FindIndex(x => x == item);
                            sheetList[index] = sheetList[index] + "_" + (index + 1).ToString();
                        }
                    }
                }

                if (sheets.Count == 1)
                {
                    dateinamenList.Add(neuerName);
                }
                else if (sheets.Count > 1)
                {
                    // Example: C:\Export\Plan_idw.dxf with sheets Blatt_1 and Blatt_2 gives
                    // C:\Export\Plan_idw_Blatt_1.dxf and C:\Export\Plan_idw_Blatt_2.dxf.
                    var pfad = System.IO.Path.GetDirectoryName(neuerName) + @"\" + System.IO.Path.GetFileNameWithoutExtension(neuerName);
                    foreach (var item in sheetList)
                    {
                        dateinamenList.Add(pfad + "_" + item + "." + exportTyp.ToLower());
                    }
                }
            }
            else
            {
                dateinamenList.Add(neuerName);
            }

            return dateinamenList;
        }
        /// <summary>
        /// STL-AddinExport
        /// </summary>
        /// <param name="oDoc">Document status</param>
        /// <param name="cfg">STL-Config Datei</param>
        /// <param name="ausgabedateiName">zu speichernde STL-Datei</param>
        /// <returns>true= alles gut</returns>
        public static bool StlAddInExport(Inventor.Document oDoc, string cfg, string ausgabedateiName)
        {
            // Create the translator Add-In.
            try
            {
                // The translator add-in with the given id writes a copy of the document, and any
                // exception, including a failed lookup, returns false.
                Inventor.Application oApp = (Inventor.Application)oDoc.Parent;

                Inventor.TranslatorAddIn Addin = (Inventor.TranslatorAddIn)oApp.ApplicationAddIns.get_ItemById("{533E9A98-FC3B-11D4-8E7E-0010B541CD80}");

                Inventor.TranslationContext oContext;
                oContext = oApp.TransientObjects.CreateTranslationContext();
                oContext.Type = Inventor.IOMechanismEnum.kFileBrowseIOMechanism;
                Inventor.NameValueMap oOptions = oApp.TransientObjects.CreateNameValueMap();
                if (Addin.get_HasSaveCopyAsOptions(oDoc, oContext, oOptions))
                {
                    if (!string.IsNullOrEmpty(cfg))
                    {
                        // Cfg2Dic turns the STL configuration file into key/value pairs, which are
                        // passed on unchanged as add-in options.
                        foreach (var item in FrmStlConfig.Cfg2Dic(cfg, null))
                        {
                            oOptions.set_Value(item.Key, item.Value);
                        }
                    }
                    else
                    {
                        oOptions.set_Value("export_units", 1); // use configured units
                    }

                    Inventor.DataMedium oFileDataMedium = oApp.TransientObjects.CreateDataMedium();
                    oFileDataMedium.FileName = ausgabedateiName;

                    // Publish document.
                    Addin.SaveCopyAs(oDoc, oContext, oOptions, oFileDataMedium);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// PDF-Export einer Zeichnung über das PDF-AddIn.
        /// </summary>
        /// <param name="oApp"></param>
        /// <param name="oDrawDoc"></param>
        /// <param name="ausgabedateiName"></param>
        /// <param name="allesSchwarz"></param>
        /// <param name="linienstärkenEntfernen"></param>
        /// <param name="auflösung"></param>
        /// <param name="alleBlätterDrucken"></param>
        /// <param name="pdfJeBlattEineDatei"></param>
        /// <returns></returns>
        public static string PDFAddInExport(Inventor.Application oApp, Inventor.DrawingDocument oDrawDoc, string ausgabedateiName, bool allesSchwarz = false, bool linienstärkenEntfernen = false, int auflösung = 400, bool alleBlätterDrucken = false, bool pdfJeBlattEineDatei = true)
        {

            // Each written PDF is added followed by '-'. The string stays empty when the add-in is
            // missing or no save succeeded.
            var ergebnisdateien = "";

            try
            {
                // Get the AddIn that supports the export type.
                Inventor.TranslatorAddIn addIn = null;
                try
                {
                    addIn = (Inventor.TranslatorAddIn)oApp.ApplicationAddIns.get_ItemById("{0AC6FD96-2F4D-42CE-8BE0-8AEA580399E4}");    // pdf
                }
                catch (Exception ex)
                {
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(oApp.MainFrameHWND)), Translator.Translate(13495, 17510) + ex.Message, "PDF export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                // A missing add-in and a failed lookup both end with a warning and an empty
                // result.
                if (addIn == null)
                {
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(oApp.MainFrameHWND)), Translator.Translate(13495, 17510), "PDF export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                // Translation context controls translation context, such as the iMate behavior.
                Inventor.TranslationContext oContext = oApp.TransientObjects.CreateTranslationContext();
                oContext.Type = Inventor.IOMechanismEnum.kFileBrowseIOMechanism;

                // Now set the addin options.
                Inventor.NameValueMap oOptions = oApp.TransientObjects.CreateNameValueMap();
                if (addIn.get_HasSaveCopyAsOptions(oDrawDoc, oContext, oOptions))
                {
                    // These options are applied only when the add-in reports that it has save
                    // options. A resolution of 0 from an unparsable setting is passed on as it is.
                    oOptions.set_Value("All_Color_AS_Black", allesSchwarz);
                    oOptions.set_Value("Remove_Line_Weights", linienstärkenEntfernen);
                    oOptions.set_Value("Vector_Resolution", auflösung);

                    // The add-in prints all sheets into one file only when all sheets are wanted
                    // and one file per sheet is not. In every other case it prints the current
                    // sheet, and the per-sheet loop below changes that sheet before each save.
                    if (!pdfJeBlattEineDatei && alleBlätterDrucken)
                    {
                        oOptions.set_Value("Sheet_Range", (int)Inventor.PrintRangeEnum.kPrintAllSheets);
                    }
                    else
                    {
                        oOptions.set_Value("Sheet_Range", (int)Inventor.PrintRangeEnum.kPrintCurrentSheet);
                    }
                }

                // bei einem Blatt reicht auch ein Druck
                if (!alleBlätterDrucken || pdfJeBlattEineDatei == false || oDrawDoc.Sheets.Count == 1)
                {
                    // A single save is enough when only the current sheet is wanted, when all
                    // sheets go into one file, or when the drawing has one sheet.
                    Inventor.DataMedium oFileDataMedium = oApp.TransientObjects.CreateDataMedium();
                    oFileDataMedium.FileName = ausgabedateiName;
                    try
                    {
                        addIn.SaveCopyAs(oDrawDoc, oContext, oOptions, oFileDataMedium);
                        ergebnisdateien += ausgabedateiName + "-";
                    }
                    catch (Exception ex)
                    {
                        _ = System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }
                }
                else
                {
                    List<string> liten = new List<string>();

                    // muster is the drawing's extension with its dot, for example .idw for
                    // Plan.idw. If the output name contains it, the sheet name goes in front of
                    // it: C:\Export\Plan.idw.pdf with sheet Blatt:1 gives
                    // C:\Export\Plan.Blatt_1.idw.pdf. Otherwise the sheet name goes before a fixed
                    // .pdf: C:\Export\Plan_idw.pdf gives C:\Export\Plan_idw.Blatt_1.pdf.
                    var muster = $".{System.IO.Path.GetExtension(oDrawDoc.FullFileName)[1..]}";
                    var i = ausgabedateiName.IndexOf(muster);

                    foreach (Sheet item in oDrawDoc.Sheets)
                    {
                        // Activating a sheet makes it the current sheet that the add-in prints,
                        // and the last sheet stays active afterwards.
                        item.Activate();
                        string dateiAusgang;
                        if (i == -1)
                        {
                            dateiAusgang = System.IO.Path.GetDirectoryName(ausgabedateiName) + @"\" + System.IO.Path.GetFileNameWithoutExtension(ausgabedateiName) + "." + item.Name.Replace(':', '_') + ".pdf";
                        }
                        else
                        {
                            dateiAusgang = ausgabedateiName[..i] + "." + item.Name.Replace(':', '_') + ausgabedateiName[i..];
                        }

                        var oFileDataMedium= oApp.TransientObjects.CreateDataMedium();
                        oFileDataMedium.FileName = dateiAusgang;
                        try
                        {
                            addIn.SaveCopyAs(oDrawDoc, oContext, oOptions, oFileDataMedium);

                            liten.Add(dateiAusgang);

                            ergebnisdateien += dateiAusgang + "-";
                        }
                        catch
                        {
                            // A sheet whose save throws is skipped, left out of the result, and
                            // the loop goes on with the next sheet.
                            continue;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                _ = System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            return ergebnisdateien;

        }

        /// <summary>
        /// 3D-PDF-Export über das AddIn "Publish to PDF 3D".
        /// </summary>
        /// <param name="oApp"></param>
        /// <param name="oDoc"></param>
        /// <param name="template"></param>
        /// <param name="ausgabedateiName"></param>
        /// <returns></returns>
        public static bool PDF3dAddinExport(Inventor.Application oApp, Inventor.Document oDoc, string template, string ausgabedateiName)
        {
            try
            {
                // The add-in's Automation object is called late-bound through dynamic. Its
                // SaveCopyAs takes the document and a NameValueMap of settings instead of the
                // usual context, options and medium. The method returns false on any exception and
                // true otherwise.
                Inventor.TranslatorAddIn addIn = (Inventor.TranslatorAddIn)oApp.ApplicationAddIns.get_ItemById("{98FCFA3D-1EAB-456F-BAA7-52ADFE8FFC9B}");

                dynamic translator = addIn.Automation;
                Inventor.NameValueMap oContext = oApp.TransientObjects.CreateNameValueMap();
                oContext.set_Value("FullWorksheetFilePath", template);                         //template name used to generate the 2D content of the 3D PDF

                oContext.set_Value("IncludeBehaviours", true);
                oContext.set_Value("SaveBehavioursAs", Inventor.AccuracyEnum.kHigh);
                oContext.set_Value("PublishAllStyles", true);
                oContext.set_Value("FullDataFilePath", ausgabedateiName);                //name of final exported PDF

                translator.SaveCopyAs(oDoc, oContext);                                     //do the export

                return true;
            }
            catch
            {
                return false;
            }

        }


        #endregion

        #region Allgemein

        /// <summary>
        /// The files of an Export result: the names are each followed by '-', and a '-' inside a
        /// name is told apart by the file existing only with it.
        /// </summary>
        public static List<string> Ergebnisdateien(string ergebnis)
        {
            // Example: "C:\a-b.pdf-C:\c.pdf-" splits into C:\a, b.pdf, C:\c.pdf and an empty part.
            // C:\a does not exist, so it becomes C:\a- and joins b.pdf to give C:\a-b.pdf.
            // C:\c.pdf then follows, and the empty tail adds nothing.
            List<string> dateien = new List<string>();
            string datei = "";
            foreach (string teil in ergebnis.Split('-'))
            {
                datei += teil;
                // Only names whose file exists are returned. Text that never matches a file stays
                // in datei and is joined to the parts that follow.
                if (datei.Length > 0 && System.IO.File.Exists(datei))
                {
                    dateien.Add(datei);
                    datei = "";
                }
                else if (datei.Length > 0)
                {
                    datei += "-";
                }
            }
            return dateien;
        }

        /// <summary>
        /// Member names are built into configuration keys such as exportieren&lt;format&gt;,
        /// ExportPfad&lt;format&gt;, Dateityp&lt;format&gt; and
        /// exportieren_&lt;format&gt;_&lt;suffix&gt;, and into default extensions. Image formats
        /// are also parsed by name into Bilddateityp, so renaming a member changes what is read and
        /// written.
        /// </summary>
        public enum Exportformats
        {
            DWG,
            DWF,
            DWFX,
            DXF,
            IGES,
            JPG,
            PDF,
            PDF_3D,
            PNG,
            SAT,
            STEP,
            STL,
            TIFF,
        }

        /// <summary>
        /// Matches on the document's interface type. The suffix completes keys such as
        /// exportieren_STEP_Teile, and any other kind gives "", which makes Export_Allgemein skip
        /// the document.
        /// </summary>
        public static string DateiTypSuffix(Inventor.Document document)
        {
            return document switch
            {
                PartDocument => "Teile",
                AssemblyDocument => "Gruppen",
                DrawingDocument => "Zeichnung",
                _ => string.Empty
            };
        }

        public static void ExportPartFormats(Inventor.Document docZumExportGeöffnet)
        {

            // The sheet-metal export runs first. Then each format is checked against its own
            // exportieren_<format>_Teile flag under exportieren_Teile, in the order shown.
            Export_Blech(docZumExportGeöffnet);

            string bereich = "exportieren_Teile";

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.DWF);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.STEP);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.STL);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.JPG);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.PNG);
        }

        public static void ExportAssemblyFormats(Inventor.Document docZumExportGeöffnet)
        {
            var bereich = "BereichGruppen";

            // DWF depends only on its own flag. JPG and PNG also need the exportieren_Gruppen flag
            // under BereichGruppen.
            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.DWF);

            Configuration.ReadLine(bereich, "exportieren_Gruppen", out var vExportieren);
            _ = bool.TryParse(vExportieren, out var exportieren);
            if (exportieren)
            {
                Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.JPG);

                Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.PNG);
            }
        }

        public static void ExportDrawingFormats(Inventor.Document docZumExportGeöffnet)
        {
            var bereich = "BereichZeichnung";

            // Each drawing format depends only on its own flag under BereichZeichnung.
            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.DWF);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.PDF);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.DWG);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.DXF);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.TIFF);

            Export_Allgemein(docZumExportGeöffnet, bereich, Exportformats.PNG);
        }

        public static void Export_Blech(Inventor.Document docZumExportGeöffnet)
        {
            // Runs only when Blechtools.IstAbgewickeltesBlech accepts the document. The
            // configuration from ExportBlechTool.SheetMetalConfig drives BlechExport.
            if (Blechtools.IstAbgewickeltesBlech(docZumExportGeöffnet, false))
            {
                try
                {
                    var config = ExportBlechTool.SheetMetalConfig();

                    var ergebnis = "";
                    ExportBlechTool.BlechExport((PartDocument)docZumExportGeöffnet, config, ref ergebnis);
                }
                catch (Exception ex)
                {
                    // The message names the method and the line number from the top stack frame,
                    // which is 0 when no symbol file is available.
                    var t2 = Translator.Translate(13833, 12813) + $"\n\nMakro: {MethodBase.GetCurrentMethod().Name} - Zeile: {new StackTrace(ex, fNeedFileInfo: true).GetFrame(0).GetFileLineNumber()}\n{docZumExportGeöffnet}\n{ex.Message}";
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr((docZumExportGeöffnet.Parent as Inventor.Application).MainFrameHWND)), t2, Translator.Translate(14279, 12800), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public static void Export_Allgemein(Inventor.Document docZumExportGeöffnet, string bereich, Exportformats format)
        {
            var dateiSuffix = DateiTypSuffix(docZumExportGeöffnet);

            if (dateiSuffix == string.Empty)
            {
                return;
            }

            // Reads exportieren_<format>_<suffix> under bereich, for example
            // exportieren_PNG_Zeichnung. A missing or unparsable value counts as false.
            Configuration.ReadLine(bereich, $"exportieren_{format}_{dateiSuffix}", out var exportieren);
            _ = bool.TryParse(exportieren, out var exportieren2);

            if (exportieren2)
            {
                try
                {
                    // Export is called with an empty folder so the configured folder applies. The
                    // returned '-'-separated list is passed to
                    // StandardArguments.AppendExportRecord even when it is empty.
                    StandardArguments.AppendExportRecord(ExportTool.Export(docZumExportGeöffnet, format, ""));
                }
                catch (Exception e)
                {
                    var t1 = "Export fehlgeschlagen";
                    _ = Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr((docZumExportGeöffnet.Parent as Inventor.Application).MainFrameHWND)), t1 +
                        $"\n\nMakro: {MethodBase.GetCurrentMethod().Name}\nExport Format: {format}\n{docZumExportGeöffnet}\n{e.Message}",
                        "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
