using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonTools;
using FendaDor;
using Inventor;
using IT2023Translate;
using Syncfusion.Windows.Forms;

namespace PridaNia.Tools
{
    /// <summary>
    /// The work done when a document is saved (the host's save event, a model-state change, or
    /// the automation's manual run).
    /// Before the save of a drawing: the scale of its first view is written to the drawing's
    /// iProperty "Maßstab" if section "BeimSpeichern", key "MaßstabErstansicht" is true, and
    /// overridden dimension values are reported if key "MaßüberschreibungMelden" is true.
    /// After the save: a new export log is started for the file (StandardArguments) and the
    /// formats configured for its kind are exported (ExportTool.ExportPartFormats,
    /// ExportAssemblyFormats, ExportDrawingFormats; each format has its own switch there). With
    /// the diagnostics switch on, the export log is written to the program's log file.
    /// </summary>
    public static class BeimSpeichernEvent
    {
        private const string Bereich = "BeimSpeichern";

        /// <summary>
        /// The custom iProperty that receives the scale of the first drawing view.
        /// </summary>
        public const string MaßstabIProperty = "Maßstab";

        public static void BeimSpeichern(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            // The save itself always goes on.
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
            Document document = DocumentObject as Document;
            if (document == null)
            {
                return;
            }

            if (BeforeOrAfter == EventTimingEnum.kBefore)
            {
                if (document is DrawingDocument drawing)
                {
                    if (Einstellung("MaßstabErstansicht"))
                    {
                        MaßstabErstansicht(drawing);
                    }
                    if (Einstellung("MaßüberschreibungMelden"))
                    {
                        MaßüberschreibungMelden(drawing);
                    }
                }
                return;
            }

            if (BeforeOrAfter != EventTimingEnum.kAfter || string.IsNullOrEmpty(document.FullFileName))
            {
                return;
            }

            StandardArguments.SetHeader(document.FullFileName);
            switch (document.DocumentType)
            {
                case DocumentTypeEnum.kPartDocumentObject:
                    ExportTool.ExportPartFormats(document);
                    break;
                case DocumentTypeEnum.kAssemblyDocumentObject:
                    ExportTool.ExportAssemblyFormats(document);
                    break;
                case DocumentTypeEnum.kDrawingDocumentObject:
                    ExportTool.ExportDrawingFormats(document);
                    break;
            }

            // The diagnostics switch is the one the automation's manual run turns on for its run.
            Configuration.ReadLine(StringTable.hvk(19325), StringTable.hvk(19478), out string diagnose);
            if (bool.TryParse(diagnose, out bool diagnoseAn) && diagnoseAn)
            {
                MLOG.MLogManager.Initialize().NewLine(StandardArguments.Arguments);
            }
        }

        /// <summary>
        /// Writes the scale of the first view of the drawing's first sheet that has a view (e.g.
        /// "1:2") to the custom iProperty "Maßstab", created if missing. Returns the scale text, or
        /// "" for no drawing or a drawing without views.
        /// </summary>
        public static string MaßstabErstansicht(DrawingDocument drawing)
        {
            if (drawing == null)
            {
                return "";
            }

            foreach (Sheet sheet in drawing.Sheets)
            {
                if (sheet.DrawingViews.Count > 0)
                {
                    string maßstab = sheet.DrawingViews[1].ScaleString;
                    PropertiesIO.SetPropertyValue((Document)drawing, MaßstabIProperty, maßstab, typeof(string), true);
                    return maßstab;
                }
            }
            return "";
        }

        /// <summary>
        /// Lists the dimensions whose shown text no longer contains the measured value (an
        /// overridden value), as "sheet: text", and shows the list to the user. Returns the list;
        /// empty for no drawing or no overrides, and then nothing is shown.
        /// </summary>
        public static List<string> MaßüberschreibungMelden(DrawingDocument drawing)
        {
            List<string> überschrieben = new List<string>();
            if (drawing == null)
            {
                return überschrieben;
            }

            foreach (Sheet sheet in drawing.Sheets)
            {
                foreach (DrawingDimension dimension in sheet.DrawingDimensions)
                {
                    string text = dimension.Text.FormattedText ?? "";
                    if (text.IndexOf("<DimensionValue", StringComparison.OrdinalIgnoreCase) < 0)
                    {
                        überschrieben.Add(sheet.Name + ": " + dimension.Text.Text);
                    }
                }
            }

            if (überschrieben.Count > 0)
            {
                Inventor.Application app = (Inventor.Application)drawing.Parent;
                MessageBoxAdv.Show(Control.FromHandle((IntPtr)app.MainFrameHWND),
                    Translator.Translate("Überschriebene Maße in") + " " + drawing.DisplayName + ":" + System.Environment.NewLine
                    + string.Join(System.Environment.NewLine, überschrieben),
                    Translator.Translate("Maßüberschreibung"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return überschrieben;
        }

        private static bool Einstellung(string schlüssel)
        {
            Configuration.ReadLine(Bereich, schlüssel, out string wert);
            return bool.TryParse(wert, out bool an) && an;
        }
    }
}
