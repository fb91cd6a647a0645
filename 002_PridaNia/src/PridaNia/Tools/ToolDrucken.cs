/*
 * Sends the active Inventor drawing to a printer, using the print settings stored for one sheet
 * format. The single method reads the printer name, colour, line weight, scale, rotation and paper
 * options from the format's own settings section. It also reads sheet-range and plot-marker
 * switches from the shared "- ALLE FORMATE -.ini" section, then applies everything step by step to
 * the drawing's print manager. Paper is first looked up by name in the printer's own paper list
 * and otherwise mapped to one of Inventor's fixed sizes. Each outcome, including a cancel in the
 * sheet dialog, is returned as a DruckermeldungEnum value, and silent mode suppresses every
 * message box and dialog.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Inventor;
using FendaDor;
using PridaNia.CommandForms.Schnelldrucken;
using Syncfusion.Windows.Forms;

namespace PridaNia.Tools
{
    /// <summary>
    /// Holds no state of its own: everything a print needs comes from the Inventor application
    /// passed in and from the configuration files, so separate calls share nothing through this
    /// class.
    /// </summary>
    public static class ToolDrucken
    {
        /// <summary>
        /// Result codes returned by InventorToolsDrucken; the integer values are written out
        /// explicitly, so callers comparing numbers get the same value for each name.
        /// </summary>
        public enum DruckermeldungEnum
        {
            OK = 0,
            DruckerNichtKonfiguriert = 1,
            UngültigesBlattformat = 2,
            FehlerBeimDrucken = 3,
            DruckenFürDebugÜbersprungen = 4,
            AbbruchDurchAnwender = 5
        }

        /// <summary>
        /// Folder of the current settings, the start of the sections "&lt;folder&gt;\Formate\&lt;format&gt;"
        /// that hold the printer settings of each sheet format.
        /// </summary>
        public static string ProgrammPfadAktuell => FendaDor.Configuration.ConfigurationPathBase;


        /// <summary>
        /// Returns OK only after SubmitPrint has run. A missing printer name or sheet format
        /// returns before the active document is accessed. If the active document is not a drawing,
        /// the cast below throws and the outer catch returns FehlerBeimDrucken.
        /// </summary>
        public static DruckermeldungEnum InventorToolsDrucken(
            Inventor.Application oApp, string format, bool silentMode = false)
        {

            try
            {
                // Every per-format key is read from this section and also carries the format name
                // inside the key; for format "A3", for example, the printer key is
                // "DruckA3Druckername=".
                string formatdatei = ProgrammPfadAktuell + "\\Formate\\" + format;

                FendaDor.Configuration.ReadLine(formatdatei, "Druck" + format + "Druckername=", out string druckername);
                // A blank or whitespace-only printer name means the format has no printer set up,
                // so the method stops before anything is changed on the print manager.
                if (string.IsNullOrWhiteSpace(druckername))
                {
                    if (silentMode == false)
                        MessageBoxAdv.Show(
                            Control.FromHandle((IntPtr)oApp.MainFrameHWND),
                            IT2023Translate.Translator.Translate(
                                "12900",
                                12900,
                                format,
                                "")
                            + System.Environment.NewLine +
                            IT2023Translate.Translator.Translate(
                                "12901",
                                12901,
                                "",
                                ""),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    // No print settings have been touched at this point, so returning here leaves
                    // the document's print manager as it was.
                    return DruckermeldungEnum.DruckerNichtKonfiguriert;
                }

                // A missing or unparsable value leaves each flag false, because bool.TryParse
                // yields false on failure; unset options therefore mean colour output, line
                // weights kept and no rotation.
                FendaDor.Configuration.ReadLine(formatdatei, "Option" + format + "Schwarzweiss=", out string pad1);
                bool.TryParse(pad1, out bool alleFarbenSchwarz);
                FendaDor.Configuration.ReadLine(formatdatei, "Option" + format + "OhneLinienstaerken=", out pad1);
                bool.TryParse(pad1, out bool ohneLinienstaerken);
                // Kept as text and compared later with translated labels, so the stored value must
                // match the label in the current UI language to have any effect.
                FendaDor.Configuration.ReadLine(formatdatei, "Druck" + format + "Skalierung=", out string skalierung);
                FendaDor.Configuration.ReadLine(formatdatei, "Option" + format + "Drehen=", out pad1);
                bool.TryParse(pad1, out bool drehen);
                FendaDor.Configuration.ReadLine(ProgrammPfadAktuell + "\\Formate\\" + format, "Druck" + format + "Blattformat=", out string blattformat);
                // Unlike the printer name, only null or empty is rejected here; a whitespace value
                // passes on to the paper lookup and fails there instead.
                if (string.IsNullOrEmpty(blattformat))
                {
                    if (silentMode == false)
                        MessageBoxAdv.Show(
                            Control.FromHandle((IntPtr)oApp.MainFrameHWND),
                            IT2023Translate.Translator.Translate(
                                "12902",
                                12902,
                                "",
                                "")
                            + System.Environment.NewLine +
                            IT2023Translate.Translator.Translate(
                                "12903",
                                12903,
                                "",
                                "")
                            + System.Environment.NewLine +
                            IT2023Translate.Translator.Translate(
                                "12901",
                                12904,
                                "",
                                ""),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    // Like the printer check, this return happens before the print manager is
                    // configured.
                    return DruckermeldungEnum.UngültigesBlattformat;
                }

                // Settings shared by all formats are read from this one file rather than from the
                // per-format section.
                string formatRahmenAuflicht = ProgrammPfadAktuell + "\\Formate\\- ALLE FORMATE -.ini";
                FendaDor.Configuration.ReadLine(formatRahmenAuflicht, "Pläne auflicht=", out pad1);
                bool.TryParse(pad1, out bool nurAktuellesBlatt);
                FendaDor.Configuration.ReadLine(formatRahmenAuflicht, "Detail auflicht=", out pad1);
                bool.TryParse(pad1, out bool alleBlaetter);
                // The user is asked only when neither shared switch is set; if either one is true,
                // the sheet range is decided without a dialog.
                bool blattAbfragen = false;
                if (!nurAktuellesBlatt)
                {
                    if (!alleBlaetter)
                    {
                        blattAbfragen = true;
                    }
                }

                // Both the document and its print manager are cast from whatever is active; this
                // is the first point where a non-drawing document causes an exception.
                DrawingDocument drawingDocument = (DrawingDocument)oApp.ActiveDocument;
                DrawingPrintManager printManager = (DrawingPrintManager)oApp.ActiveDocument.PrintManager;
                // The printer is assigned before any paper setting, and Custom is set first so
                // that a named paper found below only has to fill in its height and width.
                printManager.Printer = druckername;
                printManager.PaperSize = PaperSizeEnum.kPaperSizeCustom;
                PaperSize paperSize = null;
                // A printer whose paper list the system cannot give (unknown here, no driver)
                // is treated like one without a paper of that name: the fallback below applies.
                try
                {
                    // Queries the named printer through System.Drawing so the paper name from the
                    // settings can be matched exactly as the driver reports it.
                    PrinterSettings printerSettings = new PrinterSettings
                    {
                        PrinterName = druckername
                    };
                    // Stops at the first paper whose name matches exactly, including case; later
                    // entries with the same name are ignored.
                    foreach (PaperSize paperSize2 in printerSettings.PaperSizes)
                    {
                        if (paperSize2.PaperName == blattformat)
                        {
                            paperSize = paperSize2;
                            // PaperSize reports hundredths of an inch; dividing by 100 and
                            // multiplying by 2.54 gives centimetres. A width of 827, for example,
                            // becomes 8.27 in and about 21.0 cm.
                            printManager.PaperHeight = paperSize.Height / 100.0 * 2.54;
                            printManager.PaperWidth = paperSize.Width / 100.0 * 2.54;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    paperSize = null;
                }
                // Reached when the printer lists no paper with that exact name, or when its paper
                // list could not be read.
                if (paperSize == null)
                {
                    try
                    {
                        // The translated label for the default paper selects the printer's default
                        // size instead of a named one.
                        if (blattformat == IT2023Translate.Translator.Translate(
                                                "675",
                                                1530,
                                                "",
                                                ""))
                        {
                            printManager.PaperSize = PaperSizeEnum.kPaperSizeDefault;
                        }
                        else
                        {
                            // Only these exact spellings map to Inventor's fixed sizes; case and
                            // spacing must match, so "a4" or "A4 " fall through to the error
                            // branch.
                            switch (blattformat)
                            {
                                case "A4":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA4;
                                    break;
                                case "A3":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA3;
                                    break;
                                case "A2":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA2;
                                    break;
                                case "A1":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA1;
                                    break;
                                case "A0":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA0;
                                    break;
                                case "A2 umgedreht":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA2Rotated;
                                    break;
                                case "A1 umgedreht":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA1Rotated;
                                    break;
                                case "A0 umgedreht":
                                    printManager.PaperSize = PaperSizeEnum.kPaperSizeA0Rotated;
                                    break;
                                default:
                                    if (silentMode == false)
                                        MessageBoxAdv.Show(
                                            Control.FromHandle((IntPtr)oApp.MainFrameHWND),
                                            IT2023Translate.Translator.Translate(
                                                "12905",
                                                12905,
                                                "",
                                                "")
                                            + System.Environment.NewLine +
                                            IT2023Translate.Translator.Translate(
                                                "12906",
                                                12906,
                                                "",
                                                ""),
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);

                                    return DruckermeldungEnum.UngültigesBlattformat;
                            }
                        }
                    }
                    catch
                    {
                        // If assigning the paper size itself throws, the same message as for an
                        // unknown format is shown and the same code is returned.
                        if (silentMode == false)
                            MessageBoxAdv.Show(
                                Control.FromHandle((IntPtr)oApp.MainFrameHWND),
                                IT2023Translate.Translator.Translate(
                                    "12905",
                                    12905,
                                    "",
                                    "")
                                + System.Environment.NewLine +
                                IT2023Translate.Translator.Translate(
                                    "12906",
                                    12906,
                                    "",
                                    ""),
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);


                        return DruckermeldungEnum.UngültigesBlattformat;
                    }
                }

                // Both flags are written on every call, so a value left on the print manager by an
                // earlier print is always overwritten.
                if (alleFarbenSchwarz)
                {
                    printManager.AllColorsAsBlack = true;
                }
                else
                {
                    printManager.AllColorsAsBlack = false;
                }
                if (ohneLinienstaerken)
                {
                    printManager.RemoveLineWeights = true;
                }
                else
                {
                    printManager.RemoveLineWeights = false;
                }
                // Three translated labels select full, custom or best-fit scale; any other text
                // leaves ScaleMode at whatever the print manager already had.
                if (skalierung == IT2023Translate.Translator.Translate(
                                        "800",
                                        1527,
                                        "",
                                        ""))
                {
                    printManager.ScaleMode = PrintScaleModeEnum.kPrintFullScale;
                }
                else
                {
                    if (skalierung == IT2023Translate.Translator.Translate(
                                            "801",
                                            1528,
                                            "",
                                            ""))
                    {
                        printManager.ScaleMode = PrintScaleModeEnum.kPrintCustomScale;
                    }
                    else
                    {
                        if (skalierung == IT2023Translate.Translator.Translate(
                                                "802",
                                                1529,
                                                "",
                                                ""))
                        {
                            printManager.ScaleMode = PrintScaleModeEnum.kPrintBestFitScale;
                        }
                    }
                }

                // Print orientation follows the active sheet; a sheet orientation that is neither
                // portrait nor landscape leaves the previous setting unchanged.
                if (drawingDocument.ActiveSheet.Orientation == PageOrientationTypeEnum.kPortraitPageOrientation)
                {
                    printManager.Orientation = PrintOrientationEnum.kPortraitOrientation;
                }
                else if (drawingDocument.ActiveSheet.Orientation == PageOrientationTypeEnum.kLandscapePageOrientation)
                {
                    printManager.Orientation = PrintOrientationEnum.kLandscapeOrientation;
                }

                // The rotate option flips whatever orientation was just derived; a landscape
                // sheet, for example, prints in portrait.
                if (drehen)
                {
                    if (printManager.Orientation == PrintOrientationEnum.kPortraitOrientation)
                    {
                        printManager.Orientation = PrintOrientationEnum.kLandscapeOrientation;
                    }
                    else
                    {
                        printManager.Orientation = PrintOrientationEnum.kPortraitOrientation;
                    }
                }
                // Copies are fixed at one no matter what the print manager held before.
                printManager.NumberOfCopies = 1;
                // Silent mode never asks and always prints every sheet, regardless of the shared
                // switches.
                if (silentMode == false)
                {
                    // A single-sheet drawing skips the question; with both switches false it then
                    // prints only the current sheet.
                    if (drawingDocument.Sheets.Count > 1 && blattAbfragen)
                    {
                        using (FrmSchnelldruckFragen frmSchnelldruckFragen = new FrmSchnelldruckFragen())
                        {
                            DialogResult dialogResult = frmSchnelldruckFragen.ShowDialog();
                            // Yes means the current sheet and No means all sheets; any other
                            // result, such as closing the dialog, ends the method without
                            // printing.
                            if (dialogResult == DialogResult.Yes)
                            {
                                nurAktuellesBlatt = true;
                            }
                            else if (dialogResult == DialogResult.No)
                            {
                                alleBlaetter = true;
                            }
                            else
                            {
                                return DruckermeldungEnum.AbbruchDurchAnwender;
                            }
                        }
                    }

                    // All sheets wins when both the stored current-sheet switch and the all-sheets
                    // switch are true.
                    if (alleBlaetter)
                    {
                        printManager.PrintRange = PrintRangeEnum.kPrintAllSheets;
                    }
                    else
                    {
                        printManager.PrintRange = PrintRangeEnum.kPrintCurrentSheet;
                    }
                }
                else
                {
                    printManager.PrintRange = PrintRangeEnum.kPrintAllSheets;
                }

                // When the switch is on, the marker sketch is created just before the job and
                // exists only for its duration.
                FendaDor.Configuration.ReadLine(formatRahmenAuflicht, "Plotmarkierung=", out pad1);
                DrawingSketch plotmarkierung = null;
                // An absent or unparsable key means no marker is created.
                if (bool.TryParse(pad1, out bool plotmarkierungAnlegen))
                {
                    if (plotmarkierungAnlegen)
                    {
                        plotmarkierung = PlotmarkierungEinstellungen.SkizzeAnlegen(oApp, false);
                    }
                }

                printManager.SubmitPrint();

                // Deletes the sketch once the job has been submitted, so the drawing is left
                // without it.
                if (plotmarkierung != null)
                {
                    plotmarkierung.Delete();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends up here, including a failed cast of the
                // active document or a failed SubmitPrint; its message is shown unless silent mode
                // is on.
                if (silentMode == false)
                    MessageBoxAdv.Show(
                        Control.FromHandle((IntPtr)oApp.MainFrameHWND),
                        ex.Message,
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.ServiceNotification);

                return DruckermeldungEnum.FehlerBeimDrucken;
            }
            // Reached only when SubmitPrint returned without throwing.
            return DruckermeldungEnum.OK;
        }
    }
}
