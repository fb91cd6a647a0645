/*
 * Holds the plot-marking settings for drawing sheets, loads and saves them in the "Plotmarkierung"
 * section of Configuration, and uses them to place a text block on the active sheet. Every public
 * setter sets geändert, so Export writes only after a change, and Import resets the flag.
 * SkizzeAnlegen first reloads the settings with Import. It then replaces any sketch named
 * "Plotmarkierung" on the active sheet with a new one holding a fitted text box, which
 * SetBoxPosition moves to a sheet corner and rotates. Program starts a Windows Forms message loop
 * around FrmKonfig.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using CommonTools;
using Inventor;
using Syncfusion.Windows.Forms;

namespace FendaDor
{
    /// <summary>
    /// All settings live in static fields shared by the whole process. The public setters mark
    /// geändert, but Import writes the backing fields directly and leaves the flag alone.
    /// </summary>
    public static class PlotmarkierungEinstellungen
    {
        /// <summary>
        /// Export writes these member names as text and Import matches them by exact string, so
        /// renaming a member stops saved values from being read back.
        /// </summary>
        public enum HorizontalEnum
        {
            links,
            rechts
        }

        public enum VertikalEnum
        {
            oben,
            unten
        }

        /// <summary>
        /// The ordinal value (0 to 3) times π/2 becomes the text box rotation in SetBoxPosition, so
        /// the member order must stay as it is.
        /// </summary>
        public enum DrehungEnum
        {
            d0Grad,
            d90Grad,
            d180Grad,
            d270Grad
        }

        private static HorizontalEnum _HorizontalPosition;

        public static HorizontalEnum HorizontalPosition
        {
            get
            {
                return _HorizontalPosition;
            }

            set
            {
                _HorizontalPosition = value;
                geändert = true;
            }
        }

        /// <summary>
        /// Distance from the left edge when HorizontalPosition is links, otherwise from the right
        /// edge. It is subtracted from the sheet width, so it is in the same units.
        /// </summary>
        private static double _HorizontalAbstand;

        public static double HorizontalAbstand
        {
            get
            {
                return _HorizontalAbstand;
            }

            set
            {
                _HorizontalAbstand = value;
                geändert = true;
            }
        }

        private static VertikalEnum _VertikalPosition;

        public static VertikalEnum VertikalPosition
        {
            get
            {
                return _VertikalPosition;
            }

            set
            {
                _VertikalPosition = value;
                geändert = true;
            }
        }

        private static double _VertikalAbstand;

        public static double VertikalAbstand
        {
            get
            {
                return _VertikalAbstand;
            }

            set
            {
                _VertikalAbstand = value;
                geändert = true;
            }
        }

        private static string _Schriftart;

        public static string Schriftart
        {
            get
            {
                return _Schriftart;
            }

            set
            {
                _Schriftart = value;
                geändert = true;
            }
        }

        private static double _Schrifthöhe;

        /// <summary>
        /// Any stored height below 0.1, including the unset 0, is replaced by 0.35 on read. This
        /// fallback does not set geändert.
        /// </summary>
        public static double Schrifthöhe
        {
            get
            {
                if (_Schrifthöhe < 0.1)
                {
                    _Schrifthöhe = 0.35;
                }

                return _Schrifthöhe;
            }

            set
            {
                _Schrifthöhe = value;
                geändert = true;
            }
        }

        private static DrehungEnum _Textdrehung;

        public static DrehungEnum Textdrehung
        {
            get
            {
                return _Textdrehung;
            }

            set
            {
                _Textdrehung = value;
                geändert = true;
            }
        }

        private static bool _BenutzernameAnzeigen;

        public static bool BenutzernameAnzeigen
        {
            get
            {
                return _BenutzernameAnzeigen;
            }

            set
            {
                _BenutzernameAnzeigen = value;
                geändert = true;
            }
        }

        private static bool _ZeichnungsnameAnzeigen;

        public static bool ZeichnungsnameAnzeigen
        {
            get
            {
                return _ZeichnungsnameAnzeigen;
            }

            set
            {
                _ZeichnungsnameAnzeigen = value;
                geändert = true;
            }
        }

        private static bool _BeliebigerTextAnzeigen;

        public static bool BeliebigerTextAnzeigen
        {
            get
            {
                return _BeliebigerTextAnzeigen;
            }

            set
            {
                _BeliebigerTextAnzeigen = value;
                geändert = true;
            }
        }

        private static string _BeliebigerTextInhalt;

        public static string BeliebigerTextInhalt
        {
            get
            {
                return _BeliebigerTextInhalt;
            }

            set
            {
                _BeliebigerTextInhalt = value;
                geändert = true;
            }
        }

        private static bool _DatumUhrzeitAnzeigen;

        public static bool DatumUhrzeitAnzeigen
        {
            get
            {
                return _DatumUhrzeitAnzeigen;
            }

            set
            {
                _DatumUhrzeitAnzeigen = value;
                geändert = true;
            }
        }

        private const string Abschnitt = "Plotmarkierung";

        /// <summary>
        /// Set by every public setter and cleared only at the end of a successful Import. Export
        /// reads it but does not reset it.
        /// </summary>
        public static bool geändert;

        /// <summary>
        /// Reads each key with Configuration.ReadLine and falls back to a default when the text is
        /// not recognised. If an exception occurs, the fields assigned up to that point keep their
        /// new values and geändert is not cleared.
        /// </summary>
        public static void Import()
        {
            string mwert;
            try
            {
                // Any text other than "links" or "rechts" gives rechts.
                Configuration.ReadLine(Abschnitt, "HorizontalPosition", out mwert);
                switch (mwert)
                {
                    case "links":
                        _HorizontalPosition = HorizontalEnum.links;
                        break;

                    case "rechts":
                        _HorizontalPosition = HorizontalEnum.rechts;
                        break;

                    default:
                        _HorizontalPosition = HorizontalEnum.rechts;
                        break;
                }

                Configuration.ReadLine(Abschnitt, "HorizontalAbstand", out mwert);
                // The text passes through Formatting.FixNumberDecimalSeparator before parsing.
                // Text that cannot be parsed gives 0.1.
                if (double.TryParse(Formatting.FixNumberDecimalSeparator(mwert), out double d))
                {
                    _HorizontalAbstand = d;
                }
                else
                {
                    _HorizontalAbstand = 0.1;
                }

                Configuration.ReadLine(Abschnitt, "VertikalPosition", out mwert);
                switch (mwert)
                {
                    case "oben":
                        _VertikalPosition = VertikalEnum.oben;
                        break;

                    case "unten":
                        _VertikalPosition = VertikalEnum.unten;
                        break;

                    default:
                        _VertikalPosition = VertikalEnum.unten;
                        break;
                }

                Configuration.ReadLine(Abschnitt, "VertikalAbstand", out mwert);
                if (double.TryParse(Formatting.FixNumberDecimalSeparator(mwert), out d))
                {
                    _VertikalAbstand = d;
                }
                else
                {
                    _VertikalAbstand = 0.1;
                }

                Configuration.ReadLine(Abschnitt, "Schriftart", out mwert);
                // A switch with only a default branch, so every value is taken as read. Only an
                // empty string is replaced by "Arial Narrow".
                switch (mwert)
                {
                    default:
                        _Schriftart = mwert;
                        if (mwert.Length <= 0)
                        {
                            _Schriftart = "Arial Narrow";
                        }

                        break;
                }

                Configuration.ReadLine(Abschnitt, "Schrifthöhe", out mwert);
                // There is no else branch here, so unparsable text leaves the previous height in
                // place. The getter's 0.35 fallback covers a zero or tiny value.
                if (double.TryParse(Formatting.FixNumberDecimalSeparator(mwert), out d))
                {
                    _Schrifthöhe = d;
                }

                Configuration.ReadLine(Abschnitt, "Textdrehung", out mwert);
                switch (mwert)
                {
                    case "d0Grad":
                        _Textdrehung = DrehungEnum.d0Grad;
                        break;

                    case "d90Grad":
                        _Textdrehung = DrehungEnum.d90Grad;
                        break;

                    case "d180Grad":
                        _Textdrehung = DrehungEnum.d180Grad;
                        break;

                    case "d270Grad":
                        _Textdrehung = DrehungEnum.d270Grad;
                        break;

                    // Unrecognised text gives d90Grad, so the text is rotated by default.
                    default:
                        _Textdrehung = DrehungEnum.d90Grad;
                        break;
                }

                Configuration.ReadLine(Abschnitt, "BenutzernameAnzeigen", out mwert);
                // bool.TryParse accepts "True"/"False" case-insensitively, which matches what
                // bool.ToString writes in Export. Anything else gives false.
                if (bool.TryParse(mwert, out bool child))
                {
                    _BenutzernameAnzeigen = child;
                }
                else
                {
                    _BenutzernameAnzeigen = false;
                }

                Configuration.ReadLine(Abschnitt, "ZeichnungsnameAnzeigen", out mwert);
                if (bool.TryParse(mwert, out child))
                {
                    _ZeichnungsnameAnzeigen = child;
                }
                else
                {
                    _ZeichnungsnameAnzeigen = false;
                }

                Configuration.ReadLine(Abschnitt, "BeliebigerTextAnzeigen", out mwert);
                if (bool.TryParse(mwert, out child))
                {
                    _BeliebigerTextAnzeigen = child;
                }
                else
                {
                    _BeliebigerTextAnzeigen = false;
                }

                // Read straight into the field, with no default or validation.
                Configuration.ReadLine(Abschnitt, "BeliebigerTextInhalt", out _BeliebigerTextInhalt);
                Configuration.ReadLine(Abschnitt, "DatumUhrzeitAnzeigen", out mwert);
                if (bool.TryParse(mwert, out child))
                {
                    _DatumUhrzeitAnzeigen = child;
                }
                else
                {
                    _DatumUhrzeitAnzeigen = false;
                }

                geändert = false;
            }
            catch (Exception excep)
            {
                // The error box has no owner window. The settings stay partly loaded.
                MessageBoxAdv.Show(excep.Message + " \r\nbei Aufruf ", "Fehler beim Importieren der Programmeinstellungen!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes all keys, but only when geändert is set. Enum values are written as member names
        /// and numbers with the current culture's ToString.
        /// </summary>
        public static void Export()
        {
            if (geändert)
            {
                Configuration.WriteLine(Abschnitt, "HorizontalPosition", HorizontalPosition.ToString(), true);
                Configuration.WriteLine(Abschnitt, "HorizontalAbstand", HorizontalAbstand.ToString(), true);
                Configuration.WriteLine(Abschnitt, "VertikalPosition", VertikalPosition.ToString(), true);
                Configuration.WriteLine(Abschnitt, "VertikalAbstand", VertikalAbstand.ToString(), true);
                Configuration.WriteLine(Abschnitt, "Schriftart", Schriftart, true);
                // Writes the backing field rather than the getter, so the 0.35 fallback is saved
                // only if the getter ran first.
                Configuration.WriteLine(Abschnitt, "Schrifthöhe", _Schrifthöhe.ToString(), true);
                Configuration.WriteLine(Abschnitt, "Textdrehung", Textdrehung.ToString(), true);
                Configuration.WriteLine(Abschnitt, "BenutzernameAnzeigen", BenutzernameAnzeigen.ToString(), true);
                Configuration.WriteLine(Abschnitt, "ZeichnungsnameAnzeigen", ZeichnungsnameAnzeigen.ToString(), true);
                Configuration.WriteLine(Abschnitt, "BeliebigerTextAnzeigen", BeliebigerTextAnzeigen.ToString(), true);
                Configuration.WriteLine(Abschnitt, "BeliebigerTextInhalt", BeliebigerTextInhalt, true);
                Configuration.WriteLine(Abschnitt, "DatumUhrzeitAnzeigen", DatumUhrzeitAnzeigen.ToString(), true);
            }
        }

        /// <summary>
        /// Returns the new sketch, or null when plot marking after printing is switched off or
        /// building the text fails. With nurTest set, the NachDruckenAnlegen switch is skipped so
        /// the marking is always drawn.
        /// </summary>
        public static DrawingSketch SkizzeAnlegen(Inventor.Application inventorapp, bool nurTest = false)
        {
            // Import overwrites every field from Configuration, so a caller must Export any
            // unsaved changes before calling, or they are lost.
            Import();
            if (!nurTest)
            {
                // A missing or unparsable value counts the same as false, and the method returns
                // null without touching the drawing.
                Configuration.ReadLine(Abschnitt, "NachDruckenAnlegen", out string mwert);
                if (bool.TryParse(mwert, out bool child))
                {
                    if (!child)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            // This cast sits outside any try, so an active document that is not a drawing throws
            // to the caller.
            DrawingDocument zeichnungsdokument = (DrawingDocument)inventorapp.ActiveDocument;
            Sheet zeichnungsblatt = zeichnungsdokument.ActiveSheet;
            DrawingSketch skizze;
            try
            {
                // The indexer throws when no sketch of that name exists. The empty catch treats
                // that as nothing to delete, so repeated calls leave only one marking sketch.
                skizze = zeichnungsblatt.Sketches["Plotmarkierung"];
                skizze.Delete();
            }
            catch
            {
            }

            try
            {
                skizze = zeichnungsblatt.Sketches.Add();
                skizze.Name = "Plotmarkierung";
                Point2d punkt = inventorapp.TransientGeometry.CreatePoint2d(0.0, 0.0);
                // Counts the optional lines added below. The font header line is always present
                // but not counted. For example, with user name and date enabled the count is 2.
                int idAnzahl = 0;
                // The first line always shows the font name and height, for example "Arial Narrow
                // (0.35)" in italics.
                string textinhalt = "{\\i " + Schriftart + " (" + _Schrifthöhe.ToString() + ")}\r\n";

                if (BenutzernameAnzeigen)
                {
                    textinhalt += inventorapp.GeneralOptions.UserName + "\r\n";
                    idAnzahl++;
                }

                if (ZeichnungsnameAnzeigen)
                {
                    // A drawing that has not yet been saved has no file on disk, so a placeholder
                    // line is used instead of the path.
                    if (!System.IO.File.Exists(zeichnungsdokument.FullFileName))
                    {
                        textinhalt += "{\\i kein Name für die Zeichnung vergeben}\r\n";
                    }
                    else
                    {
                        textinhalt = textinhalt + zeichnungsdokument.FullFileName + "\r\n";
                    }

                    idAnzahl++;
                }

                if (BeliebigerTextAnzeigen)
                {
                    textinhalt = textinhalt + BeliebigerTextInhalt + "\r\n";
                    idAnzahl++;
                }

                if (DatumUhrzeitAnzeigen)
                {
                    textinhalt = textinhalt + DateTime.Now + "\r\n";
                    idAnzahl++;
                }

                // Removes the trailing line break left by the last appended line.
                textinhalt = textinhalt.TrimEnd();
                if (idAnzahl > 0)
                {
                    DrawingStylesManager styleverwalter = zeichnungsdokument.StylesManager;
                    TextStyle zeichnungstextstil = null;
                    // Uses the SketchTextStyle of the first object-defaults style that is in use.
                    // If none is in use, null is passed to AddFitted.
                    foreach (ObjectDefaultsStyle verwendeterstil in styleverwalter.ObjectDefaultsStyles)
                    {
                        if (verwendeterstil.InUse)
                        {
                            zeichnungstextstil = verwendeterstil.SketchTextStyle;
                            break;
                        }
                    }

                    // The sketch must be in edit mode before text boxes can be added to it.
                    skizze.Edit();

                    // The box is created at (0, 0) and only then moved by SetBoxPosition, because
                    // positioning needs the sheet size and the settings.
                    Inventor.TextBox mtb = skizze.TextBoxes.AddFitted(punkt, textinhalt, zeichnungstextstil);
                    SetBoxPosition(zeichnungsblatt.Width, zeichnungsblatt.Height, mtb);
                }
                else
                {
                    // With no optional line enabled, no text box is added. The empty, newly named
                    // sketch still stays on the sheet and is returned.
                    MessageBoxAdv.Show((IWin32Window)Control.FromHandle((IntPtr)inventorapp.MainFrameHWND), "Keine Plotangaben zu drucken.", "BELRATIA-Vorlageverwalter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception excep)
            {
                // The message box is owned by the Inventor main window. The sketch added above may
                // remain on the sheet even though null is returned.
                MessageBoxAdv.Show((IWin32Window)Control.FromHandle((IntPtr)inventorapp.MainFrameHWND), excep.Message + " (" + ")", "Plotmarkierung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            try
            {
                // Errors are swallowed, which also covers the path where Edit was never called.
                skizze.ExitEdit();
            }
            catch
            {
            }

            return skizze;
        }

        /// <summary>
        /// Sets the origin, rotation and justification of the box so that it sits at the chosen
        /// corner, offset by the two distances.
        /// </summary>
        private static void SetBoxPosition(double SheetWidth, double SheetHeight, Inventor.TextBox textBox)
        {
            double x;
            if (HorizontalPosition == HorizontalEnum.links)
            {
                x = HorizontalAbstand;
            }
            else
            {
                // For example, a sheet width of 42 with rechts and a distance of 0.1 gives x =
                // 41.9.
                x = SheetWidth - HorizontalAbstand;
            }

            double y;
            if (VertikalPosition == VertikalEnum.unten)
            {
                y = VertikalAbstand;
            }
            else
            {
                y = SheetHeight - VertikalAbstand;
            }

            textBox.Origin = ((Inventor.Application)textBox.Application).TransientGeometry.CreatePoint2d(x, y);
            // For example, d90Grad has ordinal 1, so the rotation is π/2 radians.
            textBox.Rotation = (int)Textdrehung * Math.PI / 2.0;

            bool textausrichtung;
            bool textausrichtung2;
            // The justification pins the box corner to the origin so the text grows into the
            // sheet. At d0Grad with links and oben, the box is left and top justified and extends
            // right and down from the corner. At 90° and 270° the text baseline is vertical, so
            // the horizontal and vertical tests swap roles, and 180° inverts the 0° case.
            switch (Textdrehung)
            {
                case DrehungEnum.d0Grad:
                    textausrichtung = HorizontalPosition == HorizontalEnum.links;
                    textausrichtung2 = VertikalPosition == VertikalEnum.oben;
                    break;

                case DrehungEnum.d90Grad:
                    textausrichtung2 = HorizontalPosition == HorizontalEnum.links;
                    textausrichtung = VertikalPosition == VertikalEnum.unten;
                    break;

                case DrehungEnum.d180Grad:
                    textausrichtung = HorizontalPosition == HorizontalEnum.rechts;
                    textausrichtung2 = VertikalPosition == VertikalEnum.unten;
                    break;

                case DrehungEnum.d270Grad:
                    textausrichtung2 = HorizontalPosition == HorizontalEnum.rechts;
                    textausrichtung = VertikalPosition == VertikalEnum.oben;
                    break;

                // Reached only by an enum value outside the four members, and gives right and
                // bottom justification.
                default:
                    textausrichtung = false;
                    textausrichtung2 = false;
                    break;
            }

            if (textausrichtung)
            {
                textBox.HorizontalJustification = HorizontalTextAlignmentEnum.kAlignTextLeft;
            }
            else
            {
                textBox.HorizontalJustification = HorizontalTextAlignmentEnum.kAlignTextRight;
            }

            if (textausrichtung2)
            {
                textBox.VerticalJustification = VerticalTextAlignmentEnum.kAlignTextTop;
            }
            else
            {
                textBox.VerticalJustification = VerticalTextAlignmentEnum.kAlignTextBottom;
            }
        }
    }
}

static class Program
{
    /// <summary>
    /// Name of the running assembly, read once when the class is first used.
    /// </summary>
    internal static readonly string thisAssemblyName = typeof(Program).Assembly.GetName().Name;

    /// <summary>
    /// Windows Forms requires a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main()
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // Blocks until the configuration form closes, and the process ends afterwards.
        System.Windows.Forms.Application.Run(new FendaDor.FrmKonfig(null, ""));
    }
}
