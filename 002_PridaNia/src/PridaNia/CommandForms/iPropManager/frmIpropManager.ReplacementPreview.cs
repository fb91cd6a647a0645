using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using CommonLib;
using CommonTools;
using MelleVo;
using PridaNia;
using Inventor;
using Syncfusion.Windows.Forms;


namespace PridaNia.CommandForms.iPropManager;

public partial class frmIpropManager : Form
{


    /// <summary>
    /// Builds one "#&amp;"-separated line per matching file for the chosen property and opens them
    /// in the review window; ersetzen adds the new value as a third field.
    /// </summary>
    private void ShowReplacementPreview(bool ersetzen)
    {
        string? text;
        try
        {
            string propertyName = PropertyCombo.SelectedItem.ToString();
            if (propertyName != null)
            {
                string expression = NewValueTextBox.Text;
                DateTime value = EffectiveDatePicker.Value;
                List<string> list = new List<string>();
                string internalIpropName = PropertiesIO.GetInternalIpropName(propertyName);
                PropertyGroup targetGroup = null;
                // Groups are matched on their label against the internal property name, not the
                // display name, and the first match wins.
                foreach (PropertyGroup group in propertyGroups.Values)
                {
                    if (group.Label == internalIpropName)
                    {
                        targetGroup = group;
                        break;
                    }
                }
                // Assumes every item in the group shares the first item's value type. The item
                // values are cast to that type below, so a mixed group throws. If no group
                // matches, targetGroup stays null, the access throws, and the outer catch reports
                // it.
                IPropertyValueTypeEnum valueType = targetGroup.Items[0].ValueType;
                if (valueType == IPropertyValueTypeEnum.TypeBool)
                {
                    // The new yes/no comes from the caption chosen in SourceDocumentCombo, not from
                    // choiceCombo.
                    string newYesNo = ((string)SourceDocumentCombo.SelectedItem == IT2023Translate.Translator.Translate("Wahr", 1344, "", "")) ? IT2023Translate.Translator.Translate("Ja", 1344, "", "") : IT2023Translate.Translator.Translate("Nein", 1345, "", "");
                    foreach (PropertyItem item in targetGroup.Items)
                    {
                        bool currentValue = (bool)item.Value;
                        bool searchValue = false;
                        // Choices are compared to translated captions, so these strings must match
                        // the ones the combos were filled with in the current language.
                        if ((string)choiceCombo.SelectedItem == IT2023Translate.Translator.Translate("Wahr", 1344, "", ""))
                        {
                            searchValue = true;
                        }

                        text = "";
                        if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist", 11234, "", ""))
                        {
                            if (currentValue == searchValue && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + newYesNo + "#&";
                            }
                            else if (currentValue == searchValue && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("Beliebig", 11230, "", ""))
                        {
                            if (ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + newYesNo + "#&";
                            }
                            else
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }

                        // The "#wR" suffix marks write-protected files for the review window and
                        // follows the last "#&" separator.
                        if (DateiHatSchreibschutz(item.Name))
                        {
                            text += "#wR";
                        }

                        list.Add(text);
                    }
                }
                else if (valueType == IPropertyValueTypeEnum.TypeDouble)
                {
                    foreach (PropertyItem item in targetGroup.Items)
                    {
                        text = "";
                        searchTextBox.Text = Formatting.FixNumberDecimalSeparator(searchTextBox.Text);
                        double currentValue = (double)item.Value;
                        double searchValue;
                        // The number inputs are parsed inside the loop, so bad input aborts on the
                        // first item before any window opens. With no items, no input is checked.
                        if (!double.TryParse(Formatting.FixNumberDecimalSeparator(searchTextBox.Text), out searchValue))
                        {
                            MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Bitte geben Sie eine Zahl an.", 11238, "", ""), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        double replacementValue = 0.0;
                        // The replacement value is only required when replacing. In preview-only
                        // mode it stays 0 and is not shown.
                        if (ersetzen && !double.TryParse(Formatting.FixNumberDecimalSeparator(expression), out replacementValue))
                        {
                            MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Bitte geben Sie einen ersetzungswert an.", 11239, "", ""), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist", 11234, "", ""))
                        {
                            // Doubles count as equal when they differ by less than 0.0001. For
                            // example, 2.00005 "is" 2, while 2.0002 is not.
                            if (Math.Abs(currentValue - searchValue) < 0.0001 && ersetzen)
                            {
                                // The new number is added with current-culture formatting, so the
                                // decimal separator follows the user's locale.
                                text = item.Name + "#&" + item.Expression + "#&" + replacementValue + "#&";
                            }
                            else if (Math.Abs(currentValue - searchValue) < 0.0001 && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist nicht", 11235, "", ""))
                        {
                            if (Math.Abs(currentValue - searchValue) > 0.0001 && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + replacementValue + "#&";
                            }
                            else if (Math.Abs(currentValue - searchValue) > 0.0001 && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("größer", 11236, "", ""))
                        {
                            if (currentValue > searchValue && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + replacementValue + "#&";
                            }
                            else if (currentValue > searchValue && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("kleiner", 11237, "", ""))
                        {
                            if (currentValue < searchValue && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + replacementValue + "#&";
                            }
                            else if (currentValue < searchValue && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("Beliebig", 11230, "", ""))
                        {
                            if (ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + replacementValue + "#&";
                            }
                            else
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }

                        if (DateiHatSchreibschutz(item.Name))
                        {
                            text += "#wR";
                        }

                        list.Add(text);
                    }
                }
                else if (valueType == IPropertyValueTypeEnum.TypeInt)
                {
                    foreach (PropertyItem item in targetGroup.Items)
                    {
                        text = "";
                        int currentValue = (int)item.Value;
                        // Whole-number values are compared with the 1-based position of the
                        // choice, so the first entry means 1.
                        int searchValue = choiceCombo.SelectedIndex + 1;
                        if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist", 11234, "", ""))
                        {
                            if (currentValue == searchValue && ersetzen)
                            {
                                // For whole numbers the line shows the chosen caption rather than
                                // the stored number. The new value is the SourceDocumentCombo
                                // entry.
                                text = item.Name + "#&" + choiceCombo.SelectedItem + "#&" + SourceDocumentCombo.SelectedItem + "#&";
                            }
                            else if (currentValue == searchValue && !ersetzen)
                            {
                                text = item.Name + "#&" + choiceCombo.SelectedItem + "#&";
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist nicht", 11235, "", ""))
                        {
                            if (currentValue != searchValue && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + SourceDocumentCombo.SelectedItem + "#&";
                            }
                            else if (currentValue != searchValue && !ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&";
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("Beliebig", 11230, "", ""))
                        {
                            if (ersetzen)
                            {
                                text = item.Name + "#&" + choiceCombo.SelectedItem + "#&" + SourceDocumentCombo.SelectedItem + "#&";
                            }
                            else
                            {
                                text = item.Name + "#&" + choiceCombo.SelectedItem + "#&";
                            }
                        }

                        if (DateiHatSchreibschutz(item.Name))
                        {
                            text += "#wR";
                        }

                        list.Add(text);
                    }
                }
                else if (valueType == IPropertyValueTypeEnum.TypeDateTime)
                {
                    foreach (PropertyItem item in targetGroup.Items)
                    {
                        text = "";
                        DateTime currentDate = (DateTime)item.Value;
                        // "is" compares only the calendar date, so the time of day is ignored.
                        DateTime searchDate = datePicker.Value;
                        if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist", 11234, "", ""))
                        {
                            if (currentDate.Date == searchDate.Date && ersetzen)
                            {
                                // The new date comes from EffectiveDatePicker, while the search
                                // date comes from datePicker. Both are written as dd.MM.yyyy.
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&" + value.ToString("dd.MM.yyyy") + "#&";
                            }
                            else if (currentDate.Date == searchDate.Date && !ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&";
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist nicht", 11235, "", ""))
                        {
                            if (currentDate != searchDate && ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&" + value.ToString("dd.MM.yyyy") + "#&";
                            }
                            else if (currentDate != searchDate && !ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&";
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("größer", 11236, "", ""))
                        {
                            if (currentDate > searchDate && ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&" + value.ToString("dd.MM.yyyy") + "#&";
                            }
                            else if (currentDate > searchDate && !ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&";
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("kleiner", 11237, "", ""))
                        {
                            if (currentDate < searchDate && ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&" + value.ToString("dd.MM.yyyy") + "#&";
                            }
                            else if (currentDate < searchDate && !ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&";
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("Beliebig", 11230, "", ""))
                        {
                            if (ersetzen)
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&" + value.ToString("dd.MM.yyyy") + "#&";
                            }
                            else
                            {
                                text = item.Name + "#&" + currentDate.ToString("dd.MM.yyyy") + "#&";
                            }
                        }

                        if (DateiHatSchreibschutz(item.Name))
                        {
                            text += "#wR";
                        }

                        list.Add(text);
                    }
                }
                else if (valueType == IPropertyValueTypeEnum.TypeString)
                {
                    // One comparison mode drives Contains, StartsWith, EndsWith, Equals and
                    // Replace, so the match test and the replacement follow the same case rule.
                    StringComparison stringComparison = ((!((CheckBox)IgnoreCaseCheck).Checked) ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
                    foreach (PropertyItem item in targetGroup.Items)
                    {
                        text = "";
                        if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("enthält", 11231, "", ""))
                        {
                            if (item.Expression.Contains(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                // Replace swaps every occurrence of the search text, not only the
                                // first. With "AB-AB", search "AB" and new value "X", the preview
                                // shows "X-X".
                                text = item.Name + "#&" + item.Expression + "#&" + item.Expression.Replace(searchTextBox.Text, expression, stringComparison) + "#&";
                            }
                            else if (item.Expression.Contains(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("enthält nicht", 11277, "", ""))
                        {
                            if (!item.Expression.Contains(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                // For "does not contain" the search text is absent, so Replace
                                // leaves the value unchanged and the preview repeats the current
                                // value.
                                text = item.Name + "#&" + item.Expression + "#&" + item.Expression.Replace(searchTextBox.Text, expression, stringComparison) + "#&";
                            }
                            else if (!item.Expression.Contains(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("beginnt mit", 11232, "", ""))
                        {
                            if (item.Expression.StartsWith(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + item.Expression.Replace(searchTextBox.Text, expression, stringComparison) + "#&";
                            }
                            else if (item.Expression.StartsWith(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("beginnt nicht mit", 11278, "", ""))
                        {
                            if (!item.Expression.StartsWith(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + item.Expression.Replace(searchTextBox.Text, expression, stringComparison) + "#&";
                            }
                            else if (!item.Expression.StartsWith(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("endet mit", 11233, "", ""))
                        {
                            if (item.Expression.EndsWith(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + item.Expression.Replace(searchTextBox.Text, expression, stringComparison) + "#&";
                            }
                            else if (item.Expression.EndsWith(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("endet nicht mit", 11279, "", ""))
                        {
                            if (!item.Expression.EndsWith(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + item.Expression.Replace(searchTextBox.Text, expression, stringComparison) + "#&";
                            }
                            else if (!item.Expression.EndsWith(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist", 11234, "", ""))
                        {
                            if (item.Expression.Equals(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                // For "is" and "is not", the new value replaces the whole value
                                // instead of a substring.
                                text = item.Name + "#&" + item.Expression + "#&" + expression + "#&";
                            }
                            else if (item.Expression.Equals(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("ist nicht", 11235, "", ""))
                        {
                            if (!item.Expression.Equals(searchTextBox.Text, stringComparison) && ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + expression + "#&";
                            }
                            else if (!item.Expression.Equals(searchTextBox.Text, stringComparison) && !ersetzen)
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }
                        else if ((string)compareCombo.SelectedItem == IT2023Translate.Translator.Translate("Beliebig", 11230, "", ""))
                        {
                            if (ersetzen)
                            {
                                text = item.Name + "#&" + item.Expression + "#&" + expression + "#&";
                            }
                            else
                            {
                                text = (text = item.Name + "#&" + item.Expression + "#&");
                            }
                        }

                        // Text results are the only ones filtered here: a file that fails the
                        // condition gives an empty string and is not listed. The other types add
                        // every item, including empty lines.
                        if (text.Length > 0)
                        {
                            // Text results use the item's lock flag for the write-protect marker,
                            // where the other types query the file by name.
                            if (item.IsLocked)
                            {
                                text += "#wR";
                            }

                            list.Add(text);
                        }
                    }
                }

                // The review window gets an empty list of flags; its contents are managed by
                // FrmIPropProtokoll.
                List<bool> replacementList = new List<bool>();
                string title = "Ersetzungsliste für '" + propertyName + "'";
                Inventor.Application app = inventorApp;
                // The form handle is passed as a 32-bit value for the window's owner. Tag carries
                // the group so the close handler can match the lines to their items.
                FrmIPropProtokoll protocolForm = new FrmIPropProtokoll(app, base.Handle.ToInt32(), title)
                {
                    Ersetzungsliste = replacementList,
                    Ersetzungszeilen = list,
                    Ersetzen = ersetzen,
                    Tag = targetGroup
                };
                protocolForm.FormClosing += OnProtocolFormClosing;
                protocolForm.Show();
            }
        }
        catch (Exception ex)
        {
            // All failures end here, including a missing selection, a failed cast and the null
            // group, and show the type, message and stack trace.
            MessageBoxAdv.Show(this, ex.GetType().ToString() + " -> " + ex.Message + " -> " + ex.StackTrace, "Fehler");
        }
    }

}
