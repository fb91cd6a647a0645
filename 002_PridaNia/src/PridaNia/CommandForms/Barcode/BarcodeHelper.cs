using CommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZXing.Common;
using ZXing;
using ZXing.Rendering;

namespace PridaNia.CommandForms.Barcode
{
    public class BarcodeHelper
    {
        public static Inventor.Application oApp = null;
        public static Single ImgScale = 7.87f; // px/mm, about 200 DPI
        public static void Init(Inventor.Application _oApp)
        {
            oApp = _oApp;
        }


        /// <summary>
        /// Writes the barcode settings as attributes into the given drawing sketch.
        /// </summary>
        /// <param name="oDrwSketch">Sketch of the SketchedSymbolDefinition</param>
        /// <param name="selectedEncodingType">Encoding type as text to be saved as attribute</param>
        /// <param name="rawData">Raw data string to be saved as attribute</param>
        /// <param name="formel">Formula to be saved as attribute</param>
        /// <param name="wertAlsText">Boolean flag to save as attribute</param>
        /// <param name="BxHmm">BarcodeImageSize in millimeters as an attribute (8.26)</param>
        /// <param name="txtSkalierfaktor">Text scale factor to be saved as attribute</param>
        public static void AttributeSchreiben(Inventor.DrawingSketch oDrwSketch, string selectedEncodingType, string rawData, string formel, bool wertAlsText, string BxHmm, Single txtSkalierfaktor)
        {
            Inventor.AttributeSets oAttSets = oDrwSketch.AttributeSets;

            try
            {
                // Check if attribute set exists, if not create it
                Inventor.AttributeSet oStatusAttSet;
                // The attribute set is created only when missing. Each attribute is then updated
                // in place or added, so saving again overwrites the values and never duplicates
                // them.
                if (oAttSets.get_NameIsUsed(StringTable.hvk(77886)))
                    oStatusAttSet = oAttSets.get_Item(StringTable.hvk(77886));
                else
                    oStatusAttSet = oAttSets.Add(StringTable.hvk(77886), true);

                // Check if attribute exists
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(78295)))
                    oStatusAttSet.get_Item(StringTable.hvk(78295)).Value = selectedEncodingType;
                else
                    oStatusAttSet.Add(StringTable.hvk(78295), Inventor.ValueTypeEnum.kStringType, selectedEncodingType);

                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93409)))
                    oStatusAttSet.get_Item(StringTable.hvk(93409)).Value = formel;
                else
                    oStatusAttSet.Add(StringTable.hvk(93409), Inventor.ValueTypeEnum.kStringType, formel);

                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93427)))
                    oStatusAttSet.get_Item(StringTable.hvk(93427)).Value = rawData;
                else
                    oStatusAttSet.Add(StringTable.hvk(93427), Inventor.ValueTypeEnum.kStringType, rawData);

                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93435)))
                    oStatusAttSet.get_Item(StringTable.hvk(93435)).Value = wertAlsText.ToString();
                else
                    oStatusAttSet.Add(StringTable.hvk(93435), Inventor.ValueTypeEnum.kStringType, wertAlsText.ToString());

                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93327)))
                    oStatusAttSet.get_Item(StringTable.hvk(93327)).Value = BxHmm;
                else
                    oStatusAttSet.Add(StringTable.hvk(93327), Inventor.ValueTypeEnum.kStringType, BxHmm);

                // The scale factor is stored as culture-formatted text and parsed back with
                // TryParse when read.
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93340)))
                    oStatusAttSet.get_Item(StringTable.hvk(93340)).Value = txtSkalierfaktor.ToString();
                else
                    oStatusAttSet.Add(StringTable.hvk(93340), Inventor.ValueTypeEnum.kStringType, txtSkalierfaktor.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Reads the attributes from the specified drawing sketch and retrieves barcode-related settings.
        /// The attribute set and attributes are the ones AttributeSchreiben writes.
        /// </summary>
        /// <param name="oDrwSketch">The drawing sketch to read attributes from.</param>
        /// <param name="rawData">The raw data used for the barcode content, or <see cref="string.Empty"/> if not available.</param>
        /// <param name="formel">The formula associated with the barcode, or <see cref="string.Empty"/> if not available.</param>
        /// <param name="selectedEncodingType">The encoding type for the barcode, or <see cref="string.Empty"/> if not available.</param>
        /// <param name="wertAlsText">true if the barcode value should be treated as text; otherwise, false.</param>
        /// <param name="BxHmm">The barcode size in millimeters, or <see cref="string.Empty"/> if not available.</param>
        /// <param name="txtSkalierfaktor">The text scale factor for the barcode text, or 0 if not available.</param>
        public static void AttributeLesen(Inventor.DrawingSketch oDrwSketch, out string rawData, out string formel, out string selectedEncodingType, out bool wertAlsText, out string BxHmm, out Single txtSkalierfaktor)
        {
            Inventor.AttributeSets oAttSets = oDrwSketch.AttributeSets;
            rawData = "";
            formel = "";
            selectedEncodingType = "";
            wertAlsText = false;
            // Defaults returned when the attribute set or a single attribute is missing: empty
            // strings, false and a scale factor of 0.
            BxHmm = "";
            txtSkalierfaktor = 0;

            // Check if attribute set exists
            if (oAttSets.get_NameIsUsed(StringTable.hvk(77886)))
            {
                Inventor.AttributeSet oStatusAttSet = oAttSets.get_Item(StringTable.hvk(77886));
                // Check if attribute exists
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(78295)))
                {
                    Inventor.Attribute oAtt;
                    oAtt = oStatusAttSet.get_Item(StringTable.hvk(78295));
                    selectedEncodingType = (string)oAtt.Value;
                }
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93427)))
                {
                    Inventor.Attribute oAtt;
                    oAtt = oStatusAttSet.get_Item(StringTable.hvk(93427));
                    rawData = (string)oAtt.Value;
                }
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93409)))
                {
                    Inventor.Attribute oAtt;
                    oAtt = oStatusAttSet.get_Item(StringTable.hvk(93409));
                    formel = (string)oAtt.Value;
                }
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93435)))
                {
                    Inventor.Attribute oAtt;
                    oAtt = oStatusAttSet.get_Item(StringTable.hvk(93435));
                    // Only the exact text written by bool.ToString() ("True") counts as true; any
                    // other stored text reads back as false.
                    wertAlsText = (string)oAtt.Value == true.ToString();
                }
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93327)))
                {
                    Inventor.Attribute oAtt;
                    oAtt = oStatusAttSet.get_Item(StringTable.hvk(93327));
                    BxHmm = (string)oAtt.Value;
                }
                if (oStatusAttSet.get_NameIsUsed(StringTable.hvk(93340)))
                {
                    Inventor.Attribute oAtt;
                    oAtt = oStatusAttSet.get_Item(StringTable.hvk(93340));
                    // If the stored text does not parse, TryParse leaves the factor at 0. It
                    // parses with the current culture, the same culture the writer formats with,
                    // so a drawing saved under a comma-decimal culture may read back as 0
                    // elsewhere.
                    Single.TryParse((string)oAtt.Value, out txtSkalierfaktor);
                }
            }
        }

        public static Inventor.SketchedSymbolDefinition GetOrCreateSketchedSymbolDef(string symbolName)
        {
            // Assumes the active document is a drawing; any other document type makes this cast
            // throw.
            Inventor.DrawingDocument oDoc = (Inventor.DrawingDocument)oApp.ActiveDocument;
            Inventor.SketchedSymbolDefinition oSymDef = null;

            // Look up an existing sketched symbol definition
            try
            {
                // The indexer throws when the name is unknown. That exception is swallowed so that
                // a null result leads to creating the definition.
                oSymDef = oDoc.SketchedSymbolDefinitions[symbolName];
            }
            catch { }

            if (oSymDef is null)
            {
                oSymDef = oDoc.SketchedSymbolDefinitions.Add(symbolName);
            }
            else
            {
                ClearSketchedSymbolSketch(oSymDef);  // reset for update
            }

            return oSymDef;
        }

        /// <summary>
        /// Removes all images from the sketch of an existing SketchedSymbolDefinition.
        /// Call this before re-creating a cached symbol to avoid content accumulation.
        /// </summary>
        public static void ClearSketchedSymbolSketch(Inventor.SketchedSymbolDefinition oSymDef)
        {
            Inventor.DrawingSketch oSketch;
            oSymDef.Edit(out oSketch);

            // Each image in the symbol sketch is deleted inside one edit, and the edit is then
            // closed while keeping the changes.
            foreach (Inventor.SketchImage oImg in oSketch.SketchImages)
                oImg.Delete();

            oSymDef.ExitEdit(true);
        }

        public static Inventor.SketchedSymbolDefinition CreateOrUpdateSketchedSymbolDef(Image bcImg, string selectedEncodingType, string data, string formel, bool wertAlsText, Single txtSkalierfaktor)
        {
            string symbolName, tempPath, imgScaleString;
            Single dpi;
            Inventor.DrawingSketch oSketch;
            Inventor.SketchImage oImg;
            Inventor.TransientGeometry oTg = oApp.TransientGeometry;
            Inventor.SketchedSymbolDefinition oSymDef = null;

            try
            {
                // The symbol name is built from the data and the encoding type, so the same
                // content and encoding reuse one definition and replace its image.
                symbolName = $"{StringTable.hvk(90214)}{Formatting.RemoveDiacritics(data)}{StringTable.hvk(90223)}{selectedEncodingType}{StringTable.hvk(90212)}";
                // GetTempFileName creates an empty file. Changing the extension only yields a
                // second path, and the PNG is written there.
                tempPath = System.IO.Path.GetTempFileName().ToString();
                tempPath = System.IO.Path.ChangeExtension(tempPath, StringTable.hvk(90239));
                // Converts the px/mm scale to dots per inch: 7.87 * 25.4 = 199.9, rounded to 200.
                // The PNG carries this resolution so its placed size in the sketch follows from
                // its pixel count.
                dpi = (Single)Math.Round(ImgScale * 25.4f);
                // Draws into a copy so that the caller's image keeps its own resolution, and the
                // copy is disposed once the PNG file is written.
                using (Bitmap bcImg2 = new Bitmap(bcImg))
                {
                    bcImg2.SetResolution(dpi, dpi);
                    bcImg2.Save(tempPath, System.Drawing.Imaging.ImageFormat.Png);
                }

                // An existing definition has its images removed first, so the new image does not
                // stack on top of an old one.
                oSymDef = GetOrCreateSketchedSymbolDef(symbolName);

                // The image is added at the origin of the symbol sketch while it is open for
                // editing, and the edit is closed before the attributes are written.
                oSymDef.Edit(out oSketch);
                oImg = oSketch.SketchImages.Add(tempPath, oTg.CreatePoint2d(0, 0), false);

                // Stored size is the placed image width and height times 10, rounded to whole
                // numbers and joined by a separator. For example, 2.54 by 1.27 becomes 25 and 13.
                imgScaleString = $"{(int)Math.Round(oImg.Width * 10)}{StringTable.hvk(90235)}{(int)Math.Round(oImg.Height * 10)}";
                ((Inventor.Document)oApp.ActiveDocument).SelectSet.Select(oImg);
                oApp.CommandManager.ControlDefinitions[StringTable.hvk(90119)].Execute2(true);
                // Closes the edit on every path that reaches this line. If an earlier step throws,
                // the catch swallows the error and the definition (or null) is returned without
                // this call.
                oSymDef.ExitEdit(true);
                AttributeSchreiben(oSymDef.Sketch, selectedEncodingType, data, formel, wertAlsText, imgScaleString, txtSkalierfaktor);
            }
            catch { }
            return oSymDef;
        }

        public static Image GetBarcodeImage(bool wertAusFormel, string formel, string txtData, string txtBreite, string txtHöhe, string txtTextH, string codierung, bool rawDataAnzeigen)
        {
            string data;
            Image img = null;

            // Nothing is rendered, and null is returned, when the data is empty or the width,
            // height or text height does not parse.
            if (txtData.Length > 0)
                if (int.TryParse(txtBreite, out int bw))
                    if (int.TryParse(txtHöhe, out int bh))
                        if (Single.TryParse(txtTextH, out Single th))
                        {
                            // Leading and trailing whitespace is removed before encoding.
                            data = txtData.Trim();

                            img = RenderBarcodeImage(codierung, data, bw, bh, rawDataAnzeigen, th);

                            if (!(img is null))
                            {
                                // Keep track of which formula was used to create this barcode.
                                img.Tag = formel;
                            }
                        }
            return img;
        }

        internal static Image RenderBarcodeImage(string selectedFormat, string rawData, int w, int h, bool showText, Single txtH)
        {
            BarcodeWriter writer = new BarcodeWriter();
            // The format text must match a ZXing BarcodeFormat member name exactly; otherwise
            // Enum.Parse throws, and this happens before the try block.
            writer.Format = (ZXing.BarcodeFormat)Enum.Parse(typeof(ZXing.BarcodeFormat), selectedFormat);
            if (writer.Format == ZXing.BarcodeFormat.QR_CODE)
            {
                var options = new ZXing.QrCode.QrCodeEncodingOptions
                {
                    Width = (int)(w * ImgScale),
                    Height = (int)(w * ImgScale),
                    ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.L,
                    PureBarcode = !showText
                };
                writer.Options = options;
            }
            else
            {
                var options = new EncodingOptions
                {
                    Width = (int)(w * ImgScale),
                    Height = (int)(h * ImgScale),
                    PureBarcode = !showText
                };
                writer.Options = options;
            }

            var renderer = new BitmapRenderer
            {
                TextFont = new System.Drawing.Font(StringTable.hvk(90160), txtH)
            };
            writer.Renderer = renderer;

            Image newBitmap = null;
            try
            {
                newBitmap = writer.Write(rawData);
                Bitmap transparentBitmap = new Bitmap(newBitmap);
                // White pixels become transparent, so the symbol does not hide drawing content
                // behind it.
                transparentBitmap.MakeTransparent(Color.White);
                newBitmap = transparentBitmap;
            }
            catch (Exception ex)
            {
                // On an encoding failure the message is shown over the main window and null is
                // returned.
                MessageBox.Show(Control.FromHandle((IntPtr)oApp.MainFrameHWND), $"{rawData}{StringTable.hvk(90582)}{ex.Message}", StringTable.hvk(90587), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns null when writing failed, and callers must handle that.
            return newBitmap;
        }
    }
}
