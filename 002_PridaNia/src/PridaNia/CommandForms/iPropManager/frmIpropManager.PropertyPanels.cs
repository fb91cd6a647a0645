/*
 * Gathers iProperties, exposed parameters, part materials and assembly occurrence properties from
 * a set of Inventor documents into propertyGroups, then builds the editor panels from those
 * groups. CollectProperties is the entry point. It reads each document and files one PropertyItem
 * per document under a shared key. It then runs ComputeGroupFlags to find groups whose values
 * differ, fills PropertyCombo and calls BuildPropertyPanels. BuildPropertyPanels lays out a label
 * and an editor per row and hands groups with differing values to PopulateValueControl, which
 * lists those values in a combo box. Progress updates and Application.DoEvents keep the form
 * responsive, and CloseRequested stops collection early.
 */
using Autodesk.Iam.TagValueAccess;
using CommonTools;
using Inventor;
using IT2023Translate;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static CommonTools.GlobalObjects;
using Document = Inventor.Document;
using Application = System.Windows.Forms.Application;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;
using MLOG;

namespace PridaNia.CommandForms.iPropManager
{
    public partial class frmIpropManager : Form
    {
        /// <summary>
        /// Each PropertyItem stores the document path in Name, so a group's Items list holds one
        /// entry per document that carries the property. propertyGroups is added to here and never
        /// cleared, so groups from an earlier call keep their items and receive more. Returning on
        /// CloseRequested skips ComputeGroupFlags and BuildPropertyPanels entirely.
        /// </summary>
        private void CollectProperties(Document[] docs)
        {
            // The bar is only shown for multi-document runs; in single-document mode it stays
            // hidden throughout.
            if (!radioSingleDocument.Checked)
            {
                // The loop increments Value once per document before reading it, so it ends at
                // docs.Length; with Length - 1 the last document's step was out of range and its
                // properties were lost.
                progressBar.Maximum = docs.Length;
                progressBar.Minimum = 0;
                progressBar.Step = 1;
                progressBar.Value = 0;
                progressBar.Visible = true;
            }
            statusLabel.Text = Translator.Translate("lblTxtPopulatingGrids", 11222);
            var labelFlag = false;
            // parameterNames holds the dialog labels of the first three tabs (rows 0 to 2, 13
            // slots each, null slots skipped). Properties from sets 1 to 3 are kept only when
            // their label is in this set.
            var parameterNames = new HashSet<string>();
            for (var i = 0; i < 3; i++)
            {
                for (var index = 0; index < 13; index++)
                {
                    if (dialogLabels[i][index] is not null)
                        parameterNames.Add(dialogLabels[i][index]);
                }
            }

            // label is declared outside the try so the catch can name the property that was being
            // processed when a call failed.
            var label = "";
            // Any exception ends the document loop and shows a message. Processing then continues
            // with the occurrence pass, using whatever was collected so far.
            try
            {
                for (var i = 0; i < docs.Length; i++)
                {
                    // Checked before each document, so closing the form stops the scan without
                    // building any panels.
                    if (CloseRequested)
                        return;

                    var doc = docs[i];
                    if (doc is null)
                        continue;

                    if (radioSingleDocument.Checked == false)
                    {
                        // Value is incremented for every document read (null entries are skipped
                        // above), so the bar reaches Maximum at the last document.
                        progressBar.Value++;
                        // Pumping messages every tenth document, plus the DoEvents at the end of
                        // each iteration, lets the bar repaint and the form react to input during
                        // long runs.
                        if (i % 10 == 0)
                            Application.DoEvents();
                    }

                    var path = doc.FullFileName;

                    // Only part and assembly documents give a parameter collection. Other document
                    // types leave exposedParameters empty, so none of their items can be marked
                    // required.
                    Parameters parameters;
                    if (doc is PartDocument partDocument)
                    {
                        parameters = partDocument.ComponentDefinition.Parameters;
                    }
                    else if (doc is AssemblyDocument assemblyDocument)
                    {
                        parameters = assemblyDocument.ComponentDefinition.Parameters;
                    }
                    else
                    {
                        parameters = null;
                    }

                    var exposedParameters = new HashSet<string>();
                    if (parameters is not null)
                    {
                        foreach (Parameter parameter in parameters)
                        {
                            if (parameter.ExposedAsProperty == false)
                                continue;
                            exposedParameters.Add(parameter.Name);
                        }
                    }

                    var propertySets = doc.PropertySets;
                    // PropertySets is indexed from 1 and sets 1 to 4 are read. Set 4 is handled as
                    // the user-defined set: its index is stored in Width, and BuildPropertyPanels
                    // puts only groups with Width 4 on the user-defined table.
                    for (var propSetIndex = 1; propSetIndex <= 4; propSetIndex++)
                    {
                        foreach (Property prop in propertySets[propSetIndex])
                        {
                            // Properties without a value get no item, so a group can have fewer
                            // items than there are documents.
                            if (prop.Value == null)
                                continue;

                            var name = prop.Name;
                            if (Guid.TryParse(name, out var _))
                                continue;

                            // Material is not taken from the property sets; for parts it is added
                            // below from the component definition.
                            if (name == "Material")
                                continue;

                            // For sets 1 to 3 the internal name is mapped to its dialog label and
                            // kept only if that label appears on one of the first three tabs;
                            // set-4 properties are always kept. Either way the group key stays the
                            // internal name.
                            if (propSetIndex < 4)
                            {
                                label = PropertiesIO.GetDialogLabelFromInternalName(name, out labelFlag);
                                if (!parameterNames.Contains(label))
                                    continue;
                            }
                            else
                            {
                                label = name;
                            }

                            // An item is required only when it comes from set 4 and its name
                            // matches a parameter exposed as a property. ComputeGroupFlags turns
                            // this into IsHidden, which places a warning icon on the user-defined
                            // table.
                            var isExposedAsProperty = exposedParameters.Contains(name);
                            // IsLocked is true whenever DateiIstBeschreibbar returns false for the
                            // document.
                            var newProp = new PropertyItem
                            {
                                Name = path,
                                Value = prop.Value,
                                Expression = prop.Expression,
                                IsLocked = DateiIstBeschreibbar(doc) == false,
                                IsRequired = propSetIndex == 4 && isExposedAsProperty
                            };

                            // The first document carrying a name creates the group and records its
                            // property set index in Width and its PropId in Height. Later
                            // documents only append items, so these two values always come from
                            // the first document.
                            if (propertyGroups.TryGetValue(name, out var existing))
                            {
                                existing.Items.Add(newProp);
                            }
                            else
                            {
                                var ipc = new PropertyGroup
                                {
                                    Label = name,
                                    Width = propSetIndex,
                                    Height = prop.PropId,
                                    Items = new List<PropertyItem> { newProp }
                                };

                                propertyGroups.Add(name, ipc);
                            }
                        }
                    }

                    // Parts add their material name as a string item under the fixed key Material.
                    // A new group gets Width 2, which keeps it off the user-defined table.
                    if (doc is PartDocument part)
                    {
                        // label is refreshed here only so the error message names Material if
                        // reading the component definition fails.
                        label = PropertiesIO.GetDialogLabelFromInternalName("Material", out labelFlag);
                        if (propertyGroups.TryGetValue("Material", out var matExisting))
                        {
                            var componentDefinition = part.ComponentDefinition;
                            var newProp = new PropertyItem
                            {
                                Name = path,
                                Value = componentDefinition.Material.Name,
                                ValueType = IPropertyValueTypeEnum.TypeString,
                                Expression = componentDefinition.Material.Name,
                                IsLocked = DateiIstBeschreibbar(doc) == false
                            };
                            matExisting.Items.Add(newProp);
                        }
                        else
                        {
                            propertyGroups.Add("Material", new PropertyGroup
                            {
                                Label = "Material",
                                Width = 2,
                                Height = 20,
                                Items = new List<PropertyItem>
                                {
                                    new()
                                    {
                                        Name = path,
                                        Value = part.ComponentDefinition.Material.Name,
                                        ValueType = IPropertyValueTypeEnum.TypeString,
                                        Expression = part.ComponentDefinition.Material.Name,
                                        IsLocked = DateiIstBeschreibbar(doc) == false
                                    }
                                }
                            });
                        }
                    }

                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // The message shows the last label reached, the exception text and its stack
                // trace, titled with the form's title.
                MessageBoxAdv.Show(this, $"Property {label}: {ex.Message}\r\n{ex.StackTrace}", titleLabel.Text);
            }

            // The bar is reset after the document pass. The occurrence pass below writes Value = i
            // without making the bar visible again.
            progressBar.Visible = false;
            progressBar.Value = 0;

            // occurrence properties of assemblies
            for (var i = 0; i < docs.Length; i++)
            {
                if (CloseRequested)
                    return;
                // Only assemblies contribute here. Each occurrence that is not suppressed and has
                // occurrence property sets enabled adds one item per property of its first
                // occurrence property set.
                if (docs[i] is AssemblyDocument assemblyInventorDocument)
                {
                    foreach (ComponentOccurrence occurrence in assemblyInventorDocument.ComponentDefinition.Occurrences)
                    {
                        if (occurrence.Suppressed)
                            continue;

                        if (occurrence.OccurrencePropertySetsEnabled is false)
                            continue;

                        foreach (Property prop in occurrence.OccurrencePropertySets[1])
                        {
                            // The UCF_ prefix keeps occurrence properties apart from document
                            // properties of the same name in propertyGroups, and
                            // BuildPropertyPanels strips it again for the label; for example, an
                            // occurrence property Length is stored under UCF_Length.
                            var internalName = "UCF_" + prop.Name;
                            // The assembly path goes into Name and Category, the occurrence name
                            // into Unit and its active model state into Description. This keeps
                            // items from different occurrences of one assembly apart within a
                            // group.
                            var newProp = new PropertyItem
                            {
                                Name = assemblyInventorDocument.FullFileName,
                                Unit = occurrence.Name,
                                Category = assemblyInventorDocument.FullFileName,
                                Description = occurrence.ActiveModelState,
                                Value = prop.Value,
                                Expression = prop.Expression,
                                IsLocked = false,
                                IsRequired = false
                            };

                            if (propertyGroups.TryGetValue(internalName, out var existing))
                            {
                                existing.Items.Add(newProp);
                            }
                            else
                            {
                                // Only these groups are created with IsVisible set, and the
                                // occurrence table selects its groups by IsVisible.
                                var ipc = new PropertyGroup
                                {
                                    Label = internalName,
                                    IsVisible = true,
                                    Items = new List<PropertyItem> { newProp }
                                };

                                propertyGroups.Add(internalName, ipc);
                            }
                        }
                    }
                }

                progressBar.Value = i;
                if (i % 10 == 0)
                    Application.DoEvents();
            }

            // Must run before BuildPropertyPanels, which reads IsReadOnly and IsHidden.
            ComputeGroupFlags();
            PropertyCombo.Items.Clear();
            // PropertyCombo lists the dialog label of each group that has at least one item, in
            // dictionary order.
            foreach (var entry in propertyGroups.Values)
            {
                var entryLabel = PropertiesIO.GetDialogLabelFromInternalName(entry.Label, out labelFlag);
                if (entry.Items.Count > 0)
                    PropertyCombo.Items.Add(entryLabel);
            }

            if (!radioSingleDocument.Checked)
            {
                progressBar.Maximum = docs.Length - 1;
                progressBar.Minimum = 0;
                progressBar.Step = 1;
                progressBar.Value = 0;
                progressBar.Visible = true;
            }

            statusLabel.Text = Translator.Translate("lblTxtPopulateLists", 11223);
            Application.DoEvents();

            // Builds the panels from the groups and flags computed above; the bar is hidden again
            // once it returns.
            BuildPropertyPanels();
            progressBar.Visible = false;
        }

        /// <summary>
        /// IsReadOnly is true when a group's items hold at most one distinct value, or no items at
        /// all, and false when documents differ. IsHidden is true when any item is required. For
        /// example, values A, A and B give two distinct values, so IsReadOnly is false and the
        /// panel later offers A and B in a combo box.
        /// </summary>
        private void ComputeGroupFlags()
        {
            foreach (var ipc in propertyGroups.Values)
            {
                if (ipc.Items is null)
                {
                    ipc.IsReadOnly = true;
                    ipc.IsHidden = false;
                    continue;
                }

                if (ipc.Items.Count is 0)
                {
                    ipc.IsReadOnly = true;
                    ipc.IsHidden = false;
                    continue;
                }

                // The first item's ValueType decides the comparison. Dates compare as DateTime;
                // everything else compares by ToString, so the number 1 and the string "1" count
                // as one value.
                if (ipc.Items[0].ValueType is IPropertyValueTypeEnum.TypeDateTime)
                {
                    ipc.IsReadOnly = ipc.Items.Select(o => (DateTime)o.Value).Distinct().Count() <= 1;
                }
                else
                {
                    ipc.IsReadOnly = ipc.Items.Select(o => o.Value.ToString()).Distinct().Count() <= 1;
                }

                ipc.IsHidden = ipc.Items.Any(o => o.IsRequired);
            }
        }

        /// <summary>
        /// Builds rows for tabs 0, 1, 2 and 4 from dialogLabels, then the user-defined table from
        /// groups with Width 4 sorted by label. When manualSelectionRadio is checked, it also
        /// builds the occurrence table from groups with IsVisible set. Each editor is seeded with
        /// the first item's expression and value, and groups with differing values get a combo box
        /// and a dark red label.
        /// </summary>
        private void BuildPropertyPanels()
        {
            string documentPropertyName;
            string internalPropertyName;
            Point tableColumnLocation;
            PropertyGroup ipropControls;
            string keyName;
            string tableLabelName;
            for (var i = 0; i < 5; i++)
            {
                // Index 3 is skipped because that tab is filled from user-defined groups further
                // down.
                if (i == 3)
                    continue;
                var standardPropertiesTable = GetOrCreateTabPanel(i);
                // Layout is suspended while rows are added and resumed once per tab, so the panel
                // is not laid out again for every control.
                standardPropertiesTable.SuspendLayout();

                for (var j = 0; j < 13; j++)
                {
                    if (dialogLabels[i][j] is null)
                        continue;
                    keyName = dialogLabels[i][j];
                    tableLabelName = dialogLabels[i][j];

                    // The group is looked up by internal name, while the control name comes from
                    // ToControlName of the dialog label. The label coloured below is found under
                    // LabelNamePrefix plus that control name.
                    internalPropertyName = PropertiesIO.GetInternalIpropName(keyName);
                    documentPropertyName = ToControlName(keyName);
                    AddLabel(standardPropertiesTable, tableLabelName, j);
                    if (propertyGroups.ContainsKey(internalPropertyName))
                        ipropControls = propertyGroups[internalPropertyName];
                    else
                        ipropControls = null;

                    // Rows are spaced by rowHeight and the editor column shifts 25 pixels per tab
                    // index. For example, i = 2, j = 4 and rowHeight 28 give (195, 115).
                    tableColumnLocation = new Point(145 + (i * 25), 3 + (j * rowHeight));
                    // Without a group or items the row still gets an empty editor with no value,
                    // so every labelled slot has a control.
                    if (ipropControls == null || ipropControls.Items == null || ipropControls.Items.Count == 0)
                    {
                        CreateEditor(keyName, "", null, j, tableColumnLocation, standardPropertiesTable);
                        continue;
                    }

                    var value = ipropControls.Items[0].Expression;

                    var control = CreateEditor(keyName, value, ipropControls.Items[0].Value, j, tableColumnLocation, standardPropertiesTable);

                    // The control returned by PopulateValueControl is not needed here, since
                    // standard rows get no warning icon.
                    if (!ipropControls.IsReadOnly)
                    {
                        PopulateValueControl(control, ipropControls, standardPropertiesTable, documentPropertyName);

                        // Controls[key] yields null when no control has that name, and then the
                        // label colour is left unchanged.
                        var label = (Label)standardPropertiesTable.Controls[LabelNamePrefix + documentPropertyName];
                        if (label != null)
                            label.ForeColor = Color.DarkRed;
                    }
                }

                standardPropertiesTable.ResumeLayout();
            }

            // user defined properties
            var userPropertyTable = GetOrCreateTabPanel(3);
            userPropertyTable.SuspendLayout();
            var item = 0;
            // Groups are taken from a ToList snapshot sorted by Label. item counts only the rows
            // actually added, so empty groups leave no gap in the layout.
            foreach (var ipc in propertyGroups.Values.Where(e => e.Width == 4).OrderBy(e => e.Label).ToList())
            {
                if (ipc.Items is null || ipc.Items.Count == 0)
                    continue;

                var labelName = ipc.Label;
                var propName = ToControlName(ipc.Label);

                AddLabel(userPropertyTable, labelName, item);
                var location = new Point(150, 3 + (item * rowHeight));
                var control = CreateEditor(propName, ipc.Items[0].Expression, ipc.Items[0].Value, item, location, userPropertyTable);
                if (!ipc.IsReadOnly)
                {
                    // control is replaced by the combo box PopulateValueControl returns, so the
                    // warning icon below is placed at the current editor's Y position.
                    control = PopulateValueControl(control, ipc, userPropertyTable, propName);

                    var label = (Label)userPropertyTable.Controls[LabelNamePrefix + propName];
                    if (label != null)
                        label.ForeColor = Color.DarkRed;
                }

                // IsHidden marks user-defined properties that match an exposed parameter in at
                // least one document.
                if (ipc.IsHidden)
                    AddNamedWarningIcon(propName, control.Location.Y, userPropertyTable);

                item++;
            }

            userPropertyTable.ResumeLayout();

            // occurrence properties
            if (manualSelectionRadio.Checked)
            {
                var occurrencePropertyTable = GetOrCreateTabPanel(5);
                occurrencePropertyTable.SuspendLayout();
                item = 0;
                foreach (var ipc in propertyGroups.Values.Where(e => e.IsVisible).OrderBy(e => e.Label).ToList())
                {
                    if (ipc.Items is null || ipc.Items.Count == 0)
                        continue;

                    var labelName = ipc.Label;
                    // The prefix is removed from the visible label only; the control name below is
                    // still built from the prefixed key.
                    if (labelName.StartsWith("UCF_"))
                        labelName = labelName.Substring("UCF_".Length);

                    var propName = ToControlName(ipc.Label);

                    AddLabel(occurrencePropertyTable, labelName, item);
                    var control = CreateEditor(propName, ipc.Items[0].Expression, ipc.Items[0].Value, item, new Point(150, 3 + (item * rowHeight)), occurrencePropertyTable);
                    if (!ipc.IsReadOnly)
                    {
                        control = PopulateValueControl(control, ipc, occurrencePropertyTable, propName);

                        var label = (Label)occurrencePropertyTable.Controls[LabelNamePrefix + propName];
                        if (label != null)
                            label.ForeColor = Color.DarkRed;
                    }

                    item++;
                }

                occurrencePropertyTable.ResumeLayout();
            }
        }

        /// <summary>
        /// Changes the type of a table control
        /// </summary>
        private Control? PopulateValueControl(Control? ctrl, PropertyGroup ipc, Panel panel, string controlName)
        {
            // Dispatches on the first item's ValueType. The Bool and DateTime branches cast the
            // editor directly, so CreateEditor must have produced a ComboBox for them. The Int
            // branch only selects the first entry, and only when the editor is a ComboBox.
            if (ctrl is null)
                return null;

            var propertyValueType = ipc.Items[0].ValueType;

            ComboBox compboBox;
            if (propertyValueType == IPropertyValueTypeEnum.TypeBool)
            {
                compboBox = (ComboBox)ctrl;
                // A value is added only when the combo has no exact match for it, so entries
                // already placed by CreateEditor are not doubled.
                foreach (var entry in ipc.Items.Select(e => (string)e.Value).Distinct())
                {
                    if (compboBox.FindStringExact(entry) < 0)
                        compboBox.Items.Add(entry);
                }

                if (compboBox.Items.Count > 0)
                    compboBox.SelectedIndex = 0;

                return compboBox;
            }

            if (propertyValueType == IPropertyValueTypeEnum.TypeInt)
            {
                var comboBox = ctrl as ComboBox;
                if (comboBox is not null)
                    comboBox.SelectedIndex = 0;
                return ctrl;
            }

            if (propertyValueType == IPropertyValueTypeEnum.TypeDateTime)
            {
                var datetimePicker = (ComboBox)ctrl;
                // Dates are deduplicated as DateTime values, then shown as long date strings in
                // the current culture. Two times on the same day therefore end up as a single
                // entry after the FindStringExact check.
                foreach (var entry in ipc.Items.Select(e => (DateTime)e.Value).Distinct().Select(e => e.ToLongDateString()))
                {
                    if (datetimePicker.FindStringExact(entry) < 0)
                        datetimePicker.Items.Add(entry);
                }

                if (datetimePicker.Items.Count > 0)
                    datetimePicker.SelectedIndex = 0;

                return datetimePicker;
            }

            // Any other type swaps the editor for a new sorted ComboBox with the same position,
            // size and tab index and the given name, so lookups by controlName find the
            // replacement.
            compboBox = new ComboBox
            {
                FormattingEnabled = true,
                Location = ctrl.Location,
                Size = ctrl.Size,
                TabIndex = ctrl.TabIndex,
                Sorted = true,
                Name = controlName
            };

            // The old control is removed and disposed before the new one is added, so only one
            // control with that name remains in the panel.
            panel.Controls.Remove(ctrl);
            ctrl.Dispose();
            foreach (var entry in ipc.Items.Select(e => e.Value.ToString()).Distinct())
            {
                compboBox.Items.Add(entry);
            }

            // Because the list is sorted, index 0 shows the alphabetically first value, which need
            // not be the first document's value.
            if (compboBox.Items.Count > 0)
                compboBox.SelectedIndex = 0;

            panel.Controls.Add(compboBox);

            return compboBox;
        }
    }
}
