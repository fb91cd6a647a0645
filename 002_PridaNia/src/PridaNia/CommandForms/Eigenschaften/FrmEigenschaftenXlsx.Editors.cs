/*
 * Turns each value control on the Xlsx properties form into a typed editor. Each control is
 * matched to an Inventor property through its label metadata and a type name looked up in the
 * sheet. Date and boolean values get their control swapped for a DateTimePicker or CheckBox at the
 * same position in formControls. Text boxes receive the value and may get a warning icon when the
 * parameter is exposed as a property, plus an fx toggle that swaps in an alternate text. The
 * document buttons reset InventorDocument and rerun OnFormLoad, which rebuilds the editors.
 */
using CommonTools;
using IT2023Translate;
using PridaNia.Properties;
using Syncfusion.Windows.Forms;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Eigenschaften
{
    public partial class FrmEigenschaftenXlsx : System.Windows.Forms.Form
    {
        private void BuildPropertyEditors()
        {
            for (int i = 0; i < formControls.Count; i++)
            {
                Control control = formControls[i];
                if (control is Label || control.Name.StartsWith("png_") || control.Name.StartsWith("chk_fx_"))
                {
                    continue;
                }

                // Controls whose label metadata yields no description have no property behind them
                // and are left as they are.
                ReadLabelMetadata(control, out string fileDescription, out bool fectParam);
                if (fileDescription.Length == 0)
                {
                    continue;
                }

                GetPropertyValue(fileDescription);
                Type pType;
                string minValue;
                string maxValue;
                // pType, minValue and maxValue all come from this lookup. minValue is the value
                // shown in the editor and maxValue is the alternate text stored on the fx toggle.
                Inventor.Property property = FindInventorProperty(InventorDocument, fileDescription, out pType, out minValue, out maxValue);
                string text = LookupSheetValue(fileDescription);
                // With an existing Inventor property, the sheet's type text must name the same CLR
                // type as the property. An unknown type text or a mismatch shows an error and
                // returns, so controls after this one are not processed.
                if (property != null)
                {
                    bool flag;
                    if (text == Translator.Translate("341240", 1340, "", ""))
                    {
                        flag = pType != typeof(string);
                    }
                    else if (text == Translator.Translate("340560", 1342, "", ""))
                    {
                        flag = pType != typeof(DateTime);
                    }
                    else if (text == Translator.Translate("340005", 1348, "", "") || text == Translator.Translate("338725", 1341, "", ""))
                    {
                        flag = pType != typeof(double);
                    }
                    else if (text == Translator.Translate("342684", 1349, "", ""))
                    {
                        flag = pType != typeof(decimal);
                    }
                    else if (text == Translator.Translate("Boolean", 1343, "", ""))
                    {
                        flag = pType != typeof(bool);
                    }
                    else
                    {
                        MessageBoxAdv.Show(this, Translator.Translate("343162", 11158, fileDescription, text) + "\r\n" + Translator.Translate("343006", 11159, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (flag)
                    {
                        MessageBoxAdv.Show(this, Translator.Translate("343573", 11170, fileDescription, text) + "\r\n" + Translator.Translate("343277", 11171, text, ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // Without a property, the sheet's type text alone sets pType. Text that
                    // matches none of the labels leaves pType as the lookup returned it.
                    if (text == Translator.Translate("341240", 1340, "", ""))
                    {
                        pType = typeof(string);
                    }
                    else if (text == Translator.Translate("340560", 1342, "", ""))
                    {
                        pType = typeof(DateTime);
                    }
                    else if (text == Translator.Translate("340005", 1348, "", "") || text == Translator.Translate("338725", 1341, "", ""))
                    {
                        pType = typeof(double);
                    }
                    else if (text == Translator.Translate("342684", 1349, "", ""))
                    {
                        pType = typeof(decimal);
                    }
                    else
                    {
                        if (text == Translator.Translate("Boolean", 1343, "", ""))
                        {
                            pType = typeof(bool);
                        }
                    }
                }

                if (pType == typeof(DateTime))
                {
                    DateTimePicker dateTimePicker = new DateTimePicker
                    {
                        ShowCheckBox = true,
                        Location = control.Location,
                        Size = control.Size
                    };
                    // The literal "Null" and any unparsable text both leave the picker unchecked,
                    // meaning no date.
                    if (minValue == "Null")
                    {
                        dateTimePicker.Checked = false;
                    }
                    else if (DateTime.TryParse(minValue, out DateTime result))
                    {
                        dateTimePicker.Value = result;
                        dateTimePicker.Checked = true;
                    }
                    else
                    {
                        dateTimePicker.Checked = false;
                    }

                    // Removing at i, appending, then moving the picker back to index i keeps the
                    // tab and layout order. The loop's next index then passes over the new picker.
                    formControls.RemoveAt(i);
                    formControls.Add(dateTimePicker);
                    formControls.SetChildIndex(dateTimePicker, i);
                    continue;
                }

                if (pType == typeof(bool))
                {
                    CheckBox checkBox = new CheckBox
                    {
                        Location = control.Location,
                        AutoSize = true,
                        Text = ""
                    };
                    // The box is checked when the upper-cased value occurs inside the joined
                    // upper-cased true strings. For example, "true" becomes "TRUE", which is
                    // contained, so the box is checked; an empty value is always unchecked.
                    checkBox.Checked = minValue.Length > 0 && (true.ToString().ToUpper() + Translator.Translate("344937", 11156, "", "").ToUpper() + Translator.Translate("344902", 1344, "", "").ToUpper()).Contains(minValue.ToUpper());

                    // Same in-place swap as for the date picker, so index i now holds the
                    // checkbox.
                    formControls.RemoveAt(i);
                    formControls.Add(checkBox);
                    formControls.SetChildIndex(checkBox, i);
                    continue;
                }

                // An empty value leaves text boxes and combo boxes with their current content.
                if (minValue.Length <= 0)
                {
                    continue;
                }

                if (control is TextBox textBox)
                {
                    if (pType == typeof(decimal))
                    {
                        if (property is not null && property.Name == "Masse")
                        {
                            // Exactly one comma is taken as a decimal separator and turned into a
                            // dot for invariant parsing. For example, "2,456" becomes "2.456",
                            // rounds to 2.46 and prints as "2.46" under a dot culture, since
                            // ToString uses the current culture.
                            if (minValue.Split(',').Length - 1 == 1)
                            {
                                minValue = minValue.Replace(',', '.');
                            }

                            if (decimal.TryParse(minValue, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result2))
                            {
                                decimal num2 = Math.Round(result2, 2);
                                minValue = num2.ToString("0.##");
                            }
                        }
                    }
                    else if (pType == typeof(double))
                    {
                        if (property is not null)
                        {
                            // Same single-comma rule as for mass. For example, "0,5" parses as 0.5
                            // and is printed back in current-culture form; text that fails to
                            // parse is shown unchanged.
                            if (minValue.Split(',').Length - 1 == 1)
                            {
                                minValue = minValue.Replace(',', '.');
                            }

                            if (double.TryParse(minValue, CultureInfo.InvariantCulture, out var result3))
                            {
                                minValue = result3.ToString();
                            }
                        }
                    }

                    textBox.Text = minValue;
                    if (IsParameterExposed(InventorDocument, fileDescription))
                    {
                        PictureBox pictureBox = new PictureBox
                        {
                            Name = "png_" + fileDescription,
                            Image = Resources.Achtung,
                            Size = new Size(13, 20),
                            SizeMode = PictureBoxSizeMode.AutoSize,
                            TabStop = false
                        };
                        toolTip.SetToolTip(pictureBox, Translator.Translate("343591", 11172, "", ""));
                        // textBox is the same object as control, so control.Right is already the
                        // shrunken edge and the icon lands in the freed space. The "png_" name
                        // keeps the loop from treating the icon as an editor.
                        textBox.Width -= pictureBox.Width + 3;
                        pictureBox.Location = new Point(control.Right + 3, control.Top);
                        formControls.Add(pictureBox);
                    }

                    if (maxValue.Length <= 0)
                    {
                        continue;
                    }

                    // The toggle is only added when there is an alternate text. Its "chk_fx_" name
                    // is what SwapLinkedText strips to find the paired "txt_" text box.
                    CheckBox checkBox2 = new CheckBox
                    {
                        Name = "chk_fx_" + fileDescription,
                        Appearance = System.Windows.Forms.Appearance.Button
                    };
                    checkBox2.FlatStyle = FlatStyle.Flat;
                    checkBox2.Image = Resources.fx_klein;
                    checkBox2.Size = new Size(20, 18);
                    checkBox2.Checked = false;
                    // The second shrink moves Right left again, so the toggle sits between the
                    // text box and the warning icon, ending where the icon's 3-pixel gap begins.
                    textBox.Width -= checkBox2.Width + 3;
                    checkBox2.Location = new Point(control.Right + 3, control.Top + 1);
                    checkBox2.FlatAppearance.CheckedBackColor = SystemColors.GradientActiveCaption;
                    checkBox2.FlatAppearance.BorderSize = 0;
                    checkBox2.Tag = maxValue;

                    checkBox2.CheckedChanged += SwapLinkedText;

                    formControls.Add(checkBox2);
                    continue;
                }

                if (control is ComboBox comboBox)
                {
                    // Only an exact item match selects an entry; otherwise the combo box keeps its
                    // selection.
                    int num3 = comboBox.FindStringExact(minValue);
                    if (num3 > -1)
                    {
                        comboBox.SelectedIndex = num3;
                    }
                }
            }
        }

        /// <summary>
        /// Exchanges the paired text box's text with the toggle's Tag. Checking shows the stored
        /// alternate, and unchecking swaps the texts back again. It relies on a text box named
        /// "txt_" plus the suffix after "chk_fx_".
        /// </summary>
        private void SwapLinkedText(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            string oName = checkBox.Name.Substring("chk_fx_".Length);
            string key = "txt_" + oName;
            TextBox textBox = (TextBox)formControls[key];
            string text = (string)checkBox.Tag;
            checkBox.Tag = textBox.Text;
            textBox.Text = text;
        }

        /// <summary>
        /// Only part and assembly documents have parameters checked here; other document types
        /// return false. A name with no matching parameter makes the indexer throw, which is
        /// caught, so that case also returns false.
        /// </summary>
        private bool IsParameterExposed(Inventor.Document oDoc, string name)
        {
            Inventor.Parameters parameters = default;
            switch (oDoc.DocumentType)
            {
                case Inventor.DocumentTypeEnum.kPartDocumentObject:
                    parameters = ((Inventor.PartDocument)oDoc).ComponentDefinition.Parameters;
                    break;

                case Inventor.DocumentTypeEnum.kAssemblyDocumentObject:
                    parameters = ((Inventor.AssemblyDocument)oDoc).ComponentDefinition.Parameters;
                    break;
            }

            if (parameters != null)
            {
                try
                {
                    if (parameters[name].ExposedAsProperty)
                    {
                        return true;
                    }
                }
                catch
                {
                }
            }

            return false;
        }

        private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ITHelpManager.OpenHelp("XlsxFenster");
        }

        /// <summary>
        /// In drawing-view mode the model behind the active sheet's first view becomes
        /// InventorDocument; Inventor collections start at index 1. Other modes take the
        /// application's active document, and both paths rerun OnFormLoad to rebuild the form.
        /// </summary>
        private void OnLoadDocumentClicked(object sender, EventArgs e)
        {
            if (drawingViewRadio.Checked)
            {
                // The cast assumes InventorDocument is a drawing whenever the drawing-view option
                // is checked.
                Inventor.Sheet activeSheet = ((Inventor.DrawingDocument)InventorDocument).ActiveSheet;
                if (activeSheet.DrawingViews.Count > 0)
                {
                    Inventor.DrawingView drawingView = activeSheet.DrawingViews[1];
                    if (drawingView.ReferencedDocumentDescriptor.ReferencedDocument is not null)
                    {
                        Inventor.ReferencedFileDescriptor referencedFile = drawingView.ReferencedFile;
                        // Only assembly, part and presentation references are loaded, fetched from
                        // the open documents by full file name. Other types leave the form
                        // unchanged without a message.
                        if (referencedFile.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject || referencedFile.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject || referencedFile.DocumentType == Inventor.DocumentTypeEnum.kPresentationDocumentObject)
                        {
                            InventorDocument = InventorApp.Documents.ItemByName[referencedFile.FullFileName];
                            OnFormLoad(null, null);
                        }
                    }
                }
                else
                {
                    // The message is shown only when the active sheet has no views.
                    MessageBoxAdv.Show(this, Translator.Translate("342999", 11173, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                InventorDocument = InventorApp.ActiveDocument;
                OnFormLoad(null, null);
            }
        }
    }
}
