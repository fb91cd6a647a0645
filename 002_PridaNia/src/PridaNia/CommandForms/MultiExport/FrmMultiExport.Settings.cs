/*
 * Fills the multi-export form from saved state and reads the export check boxes back for the
 * export. The load handler sets the window position, size and options from the user settings and
 * the local configuration, then reads the saved export file line by line, then fills the zip
 * choices. Last, it hooks each export check box to MarkChanged, so that only changes the user
 * makes set exportConfirmed. Each export check box sits in the first child control of one of five
 * group boxes and is matched by the string in its Tag. ExportGroup resolves those groups by
 * several names for the lookup, set and collect helpers.
 */
using CommonLib;
using Inventor;
using IT2023Translate;
using FendaDor;
using Microsoft.WindowsAPICodePack.Dialogs;
using MLOG;
using stdole;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TableLayoutPanel = System.Windows.Forms.TableLayoutPanel;

namespace PridaNia.CommandForms.MultiExport;

public partial class FrmMultiExport : Form
{
    private void LoadSettingsAndLayout(object sender, EventArgs e)
    {
        // An empty saved point means there is no stored position, so the form keeps its default
        // location.
        if (!Properties.Settings.Default.MultiExport_LetztePos.IsEmpty)
        {
            System.Drawing.Point point = Properties.Settings.Default.MultiExport_LetztePos;
            bool flag = false;
            Screen[] allScreens = Screen.AllScreens;
            // The saved point is kept only if it lies inside the working area of a connected
            // screen. This keeps the form from opening where it cannot be seen.
            for (int i = 0; i < allScreens.Length; i++)
            {
                if (allScreens[i].WorkingArea.Contains(point))
                {
                    flag = true;
                    break;
                }
            }

            if (!flag)
            {
                // Fallback: for an Inventor window at (200, 50), the form opens at (300, 150).
                point = new System.Drawing.Point(InventorApp.Left + 100, InventorApp.Top + 100);
            }

            base.Location = point;
        }

        if (!Properties.Settings.Default.MultiExport_LetzteSize.IsEmpty)
        {
            base.Size = Properties.Settings.Default.MultiExport_LetzteSize;
        }

        MinimumSize = new System.Drawing.Size(950, 950);
        // The cast assumes the active Inventor document is an assembly; any other kind of document
        // throws here.
        assemblyDocument = (AssemblyDocument)InventorApp.ActiveDocument;
        TextBoxThree.Text = System.IO.Path.GetFileName(assemblyDocument.FullFileName);
        TextBoxThree.SelectionStart = TextBoxThree.Text.Length;
        TextBoxThree.SelectionLength = 0;
        PropertyNameTextBox.Text = Properties.Settings.Default.MultiExport_IpropSpalte;
        RadioButtonEight.Checked = Properties.Settings.Default.MultiExport_IpropSpalteIstSystem;
        BomStructureRadio.Checked = true;
        RadioButtonSix.Checked = Properties.Settings.Default.MultiExport_Strukturiert;
        AllLevelsCheck.Checked = Properties.Settings.Default.MultiExport_AlleEbenen;
        BomStructureRadio.Checked = Properties.Settings.Default.MultiExport_StücklistenstrukturVerwenden;
        // isLoadingSettings is true only while the two toggles are set from the local
        // configuration.
        isLoadingSettings = true;
        Configuration.ReadLine("LocalConfigDir", "MultiExportKonfigPfadLokal", out var value);
        // If the value is missing or is not "True" or "False", TryParse yields false and the
        // toggle shows as inactive.
        bool.TryParse(value, out hasChanges);
        OptionOneToggle.ToggleState = hasChanges ? ToggleButtonState.Active : ToggleButtonState.Inactive;

        Configuration.ReadLine("LocalConfigDir", "MultiExportKonfigPfaddeflt", out value);
        bool.TryParse(value, out isBusy);
        OptionTwoToggle.ToggleState = isBusy ? ToggleButtonState.Active : ToggleButtonState.Inactive;
        isLoadingSettings = false;

        string path = Configuration.ConfigurationPathLocalized;
        Translator.Translate("ExtrahierungseinstellungenLaden", 11750);
        exportFilePath = path + @"\LetzteExportKonfig.awp";
        if (System.IO.File.Exists(exportFilePath))
        {
            string[] array = System.IO.File.ReadAllLines(exportFilePath, Encoding.Default);
            for (int j = 0; j < array.Length; j++)
            {
                if (string.IsNullOrWhiteSpace(array[j]))
                {
                    continue;
                }

                switch (j)
                {
                    case 0:
                        CheckBoxTwentyThree.Checked = Convert.ToBoolean(array[0]);
                        continue;
                    case 1:
                        CheckBoxTwentyFour.Checked = Convert.ToBoolean(array[1]);
                        continue;
                    case 3:
                        {
                            // A group line is either an option set in angle brackets, which
                            // ParseExportLine takes, or a ';'-separated list of tags. Each listed
                            // tag checks the matching box, tags with no box are ignored, and
                            // nothing is unchecked.
                            if (ParseExportLine(array[j], GroupBoxFour))
                            {
                                continue;
                            }

                            string[] array2 = array[j].Split(';');
                            foreach (string tag in array2)
                            {
                                SetExportChecked("ExportNormBlechGruppe", tag, true);
                            }

                            continue;
                        }
                    case 4:
                        {
                            if (ParseExportLine(array[j], GroupBoxThree))
                            {
                                continue;
                            }

                            string[] array2 = array[j].Split(';');
                            foreach (string tag2 in array2)
                            {
                                SetExportChecked("ExportNormGruppe", tag2, true);
                            }

                            continue;
                        }
                    case 5:
                        {
                            if (ParseExportLine(array[j], GroupBoxTwo))
                            {
                                continue;
                            }

                            string[] array2 = array[j].Split(';');
                            foreach (string tag3 in array2)
                            {
                                SetExportChecked("ExportSchweissGruppe", tag3, true);
                            }

                            continue;
                        }
                    case 6:
                        {
                            PropertyNameTextBox.Text = array[6];
                            continue;
                        }
                    case 7:
                        {
                            if (ParseExportLine(array[j], GroupBoxFive))
                            {
                                continue;
                            }

                            string[] array2 = array[j].Split(';');
                            foreach (string tag5 in array2)
                            {
                                SetExportChecked("ExportBildGruppe", tag5, true);
                            }

                            continue;
                        }
                    case 8:
                        {
                            if (ParseExportLine(array[j], GroupBoxSix))
                            {
                                continue;
                            }

                            string[] array2 = array[j].Split(';');
                            foreach (string tag6 in array2)
                            {
                                SetExportChecked("ExportModellGruppe", tag6, true);
                            }

                            continue;
                        }
                    case 9:
                        CheckBoxForty.Checked = Convert.ToBoolean(array[9]);
                        continue;
                    case 10:
                        CheckBoxFortyTwo.Checked = Convert.ToBoolean(array[10]);
                        continue;
                    case 11:
                        CheckBoxFortyOne.Checked = Convert.ToBoolean(array[11]);
                        continue;
                    case 12:
                        {
                            // This relies on the configuration names added to presetCombo by the
                            // option-set lines earlier in the file. An unknown name leaves the
                            // selection unchanged.
                            string text = array[j];
                            if (!presetCombo.Items.Contains(text))
                            {
                                break;
                            }

                            presetCombo.SelectedItem = text;
                            break;
                        }
                    case 14:
                        CheckBoxThirtyNine.Checked = array[j].Contains("A");
                        CheckBoxThirtyEight.Checked = array[j].Contains("B");
                        break;
                    case 15:
                        CheckBoxFortyThree.Checked = Convert.ToBoolean(array[15]);
                        break;
                    case 16:
                        // The two radio buttons are set as opposites, so exactly one of them ends
                        // up checked.
                        FirstRadio.Checked = Convert.ToBoolean(array[16]);
                        RadioButtonOne.Checked = !FirstRadio.Checked;
                        break;
                    default:
                        continue;
                }
            }
        }

        Configuration.ReadLine("File", "ExportZipPath", out var value5);
        // An empty configured zip path falls back to a text from the string table.
        if (value5.Length > 0)
        {
            ContentTextBox.Text = value5;
        }
        else
        {
            ContentTextBox.Text = StringTable.hvk(29093);
        }

        Configuration.ReadLine("ZipKonfig", "ZipKonfig", out var value6);
        DataTable? dataTable = ConfigurationConverters.Xml2DataTable("ZipKonfig", value6);
        // Index 0 is a fixed first entry, so the combo always has a selection even when no zip
        // configuration exists.
        SecondComboBox.Items.Add("ExtrahierungseinstellungenLaden");
        SecondComboBox.SelectedIndex = 0;
        if (dataTable != null && dataTable.Rows.Count > 0)
        {
            foreach (DataRow item in dataTable.Rows)
            {
                SecondComboBox.Items.Add(item["Konfigname"]);
            }

            // The last used zip configuration is selected again only if its name is still among
            // the loaded rows.
            if (SecondComboBox.Items.Contains(Properties.Settings.Default.LetzteZipKonfig))
            {
                SecondComboBox.SelectedItem = Properties.Settings.Default.LetzteZipKonfig;
            }
        }

        CheckBoxFortyEight.Checked = Properties.Settings.Default.MultiExport_ExportZippen;
        CheckBoxFortySeven.Checked = Properties.Settings.Default.MultiExport_ZipZielManuell;
        // The handlers are attached only after all saved values are applied, so the
        // SetExportChecked calls above do not run MarkChanged.
        AttachCheckBoxHandlers("ExportNormBlechGruppe");
        AttachCheckBoxHandlers("ExportNormGruppe");
        AttachCheckBoxHandlers("ExportModellGruppe");
        AttachCheckBoxHandlers("ExportSchweissGruppe");
        AttachCheckBoxHandlers("ExportBildGruppe");
    }

    private void SaveSettings(object sender, EventArgs e)
    {
        // Control states are refreshed before saving. Only the BOM structure choice is written
        // back here.
        UpdateControlStates();
        Properties.Settings.Default.MultiExport_StücklistenstrukturVerwenden = BomStructureRadio.Checked;
        Properties.Settings.Default.Save();
    }

    private void UpdateControlStates()
    {
        // The BOM structure options apply only to the primary model state of the assembly.
        if (BomStructureRadio.Checked)
        {
            FlowPanelOne.Enabled = true;
            if (assemblyDocument.ComponentDefinition.ModelStates.ActiveModelState.ModelStateType != ModelStateTypeEnum.kPrimaryModelStateType)
            {
                // In any other model state the user is told, the three BOM dependent boxes are
                // disabled, RadioButtonThree is checked, and the BOM structure radio is locked.
                MessageBox.Show(Translator.Translate("StücklistenstrukturInformation1", 11751) + System.Environment.NewLine +
                                Translator.Translate("StücklistenstrukturInformation2", 11752),
                    Translator.Translate("StücklistenstrukturInformation3", 11753), MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                CheckBoxForty.Enabled = false;
                CheckBoxFortyTwo.Enabled = false;
                CheckBoxFortyOne.Enabled = false;
                RadioButtonThree.Checked = true;
                BomStructureRadio.Enabled = false;
                FlowPanelFive.Enabled = true;
                return;
            }

            CheckBoxForty.Enabled = true;
            CheckBoxFortyTwo.Enabled = true;
            CheckBoxFortyOne.Enabled = true;
            BomStructureRadio.Enabled = true;
            FlowPanelFive.Enabled = true;
        }
        else
        {
            // Without the BOM structure, CheckBoxForty and FlowPanelFive are turned off while the
            // other two boxes stay usable.
            CheckBoxForty.Enabled = false;
            CheckBoxFortyTwo.Enabled = true;
            CheckBoxFortyOne.Enabled = true;
            BomStructureRadio.Enabled = true;
            FlowPanelFive.Enabled = false;
        }
    }

    private void RefreshControlStates(object sender, EventArgs e)
    {
        UpdateControlStates();
    }

    private void AttachCheckBoxHandlers(string gpName)
    {
        // Only CheckBoxAdv controls directly inside the group's first child control get the
        // handler; other controls there are skipped.
        foreach (object control in ExportGroup(gpName).Controls[0].Controls)
        {
            if (control is CheckBoxAdv checkBoxAdv)
            {
                checkBoxAdv.CheckedChanged += MarkChanged;
            }
        }
    }

    /// <summary>
    /// The group of export check boxes for a document kind, by the group's own name or by either
    /// of the two names the code gives it (the section name of the saved settings and the short
    /// name of the kind).
    /// </summary>
    private GroupBox ExportGroup(string gpName)
    {
        // The names in each case lead to the same group, so callers can use either naming scheme.
        switch (gpName)
        {
            case "ExportNormBlechGruppe":
            case "gp1":
                return GroupBoxFour;
            case "ExportSchweissGruppe":
            case "gp2":
                return GroupBoxTwo;
            case "ExportNormGruppe":
            case "gp3":
                return GroupBoxThree;
            case "ExportBildGruppe":
            case "gp4":
                return GroupBoxFive;
            case "ExportModellGruppe":
            case "gp6":
                return GroupBoxSix;
        }
        // Any other name is compared with the Name of each group box. If nothing matches, the
        // result is null, and callers that read Controls[0] on it will throw.
        foreach (GroupBox gp in new[] { GroupBoxFour, GroupBoxTwo, GroupBoxThree, GroupBoxFive, GroupBoxSix })
        {
            if (gp.Name == gpName)
            {
                return gp;
            }
        }
        return null;
    }

    private void MarkChanged(object? sender, EventArgs e)
    {
        // Any checked-state change of an export box after loading sets this flag. Nothing here
        // clears it.
        exportConfirmed = true;
    }

    private bool ContainsExportType(string typ, Type exportTypEnum)
    {
        // Compares the tag with the name of each enum member. For example, "tI" matches only if
        // the enum has a member named FendaDor.
        foreach (object current in Enum.GetValues(exportTypEnum))
        {
            if (typ == current.ToString())
            {
                return true;
            }

            // The tag "tI" also counts as a match for the enum member named FendaDor.
            if (typ == "tI" && current.ToString() == "FendaDor")
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Maps the file kind to the short group name. An unlisted kind returns false, and so does any
    /// exception thrown during the lookup, because the catch swallows it.
    /// </summary>
    private bool IsFileKindExportChecked(ExportFileKind dateityp, string exporttyp)
    {
        try
        {
            switch (dateityp)
            {
                case ExportFileKind.normteile:
                    return IsExportChecked("gp3", exporttyp);
                case ExportFileKind.blechteile:
                    return IsExportChecked("gp1", exporttyp);
                case ExportFileKind.schweißteile:
                    return IsExportChecked("gp2", exporttyp);
                case ExportFileKind.ReportTyp:
                    return IsExportChecked("gp4", exporttyp);
                case ExportFileKind.modelldateien:
                    return IsExportChecked("gp6", exporttyp);
            }
        }
        catch
        {
        }

        return false;
    }

    private bool IsExportChecked(string gpName, string exportTyp)
    {
        // The first check box whose Tag equals the type decides the result. If no box has that
        // tag, the result is false.
        foreach (object control in ExportGroup(gpName).Controls[0].Controls)
        {
            if (control is CheckBoxAdv { Tag: var tag } checkBoxAdv && (string)tag == exportTyp)
            {
                return checkBoxAdv.Checked;
            }
        }

        return false;
    }

    private bool SetExportChecked(string gpName, string exportTyp, bool isChecked = true)
    {
        var result = false;
        // Walks the group's controls with an explicit enumerator and disposes it if it is
        // disposable. It stops at the first box whose Tag matches.
        IEnumerator enumerator = ExportGroup(gpName).Controls[0].Controls.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                if (enumerator.Current is CheckBoxAdv { Tag: var tag } checkBoxAdv && (string)tag == exportTyp)
                {
                    checkBoxAdv.Checked = isChecked;
                    result = true;
                    break;
                }
            }
        }
        finally
        {
            IDisposable disposable = enumerator as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        // True only if a box with that tag was found. Setting a box that is already in the wanted
        // state still counts as found.
        return result;
    }

    private List<string> GetCheckedExportTypes()
    {
        // Tags from all five groups go into one list. A tag checked in several groups appears
        // once, and the list is sorted with the default string comparer.
        List<string> checkedTags = new List<string>();
        CollectCheckedTypes(GroupBoxFour, checkedTags);
        CollectCheckedTypes(GroupBoxTwo, checkedTags);
        CollectCheckedTypes(GroupBoxThree, checkedTags);
        CollectCheckedTypes(GroupBoxFive, checkedTags);
        CollectCheckedTypes(GroupBoxSix, checkedTags);
        checkedTags.Sort();
        return checkedTags;
    }

    private List<string> CollectCheckedTypes(GroupBox gp, List<string>? gecheckteTypen = null)
    {
        // With no list passed in, a new one is made, so the method can collect from a single group
        // on its own.
        if (gecheckteTypen == null)
        {
            gecheckteTypen = new List<string>();
        }

        foreach (object control in gp.Controls[0].Controls)
        {
            if (control is CheckBoxAdv checkBoxAdv && checkBoxAdv.Checked)
            {
                string text = (string)checkBoxAdv.Tag;
                if (!gecheckteTypen.Contains(text))
                {
                    gecheckteTypen.Add(text);
                }
            }
        }

        return gecheckteTypen;
    }

    private bool ParseExportLine(string zeileninhalt, GroupBox gp)
    {
        bool result = false;
        try
        {
            // Only lines that start with '<' are option sets. For any other line the result stays
            // false, and the caller reads the line as a ';' list of tags.
            if (zeileninhalt.StartsWith("<"))
            {
                EnsureOptionTable();
                // Splitting on both '<' and '>' with empty entries removed gives one segment per
                // bracketed option set. Segments without '=' are skipped.
                string[] array = zeileninhalt.Split("<>".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < array.Length; i++)
                {
                    string text = array[i];
                    if (text.Contains("="))
                    {
                        string text2 = text.Substring(0, text.IndexOf("="));
                        // The name is the text before '='. The settings begin one character after
                        // the '=', since the character directly after it is skipped.
                        string arg = text.Substring(text.IndexOf("=") + 2);
                        DataRow dataRow;
                        if (exportTable.Rows.Contains(text2))
                        {
                            dataRow = exportTable.Rows.Find(text2);
                        }
                        else
                        {
                            // A configuration name seen for the first time gets a new row and
                            // becomes selectable in presetCombo.
                            dataRow = exportTable.NewRow();
                            dataRow["Name"] = text2;
                            exportTable.Rows.Add(dataRow);
                            presetCombo.Items.Add(text2);
                        }

                        // The settings are split on any of these separator characters into entries
                        // of the form column|value. Entries naming a column the table does not
                        // have are ignored.
                        string[] array2 = arg.Split("°鉧誣".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int j = 0; j < array2.Length; j++)
                        {
                            string[] array3 = array2[j].Split('|');
                            if (!exportTable.Columns.Contains(array3[0]))
                            {
                                continue;
                            }

                            // The value must be "True" or "False" in any letter case. Other text
                            // throws, so the error is shown, the method returns false, and the
                            // caller then treats the whole line as a tag list. Rows and combo
                            // items added before the error stay in place.
                            dataRow[array3[0]] = bool.Parse(array3[1]);
                        }
                    }
                }

                result = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString(), IT2023Translate.Translator.Translate("Error", 11754), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        return result;
    }
}
