/*
 * Lets the user choose Inventor documents and a property, then configures the filter and new-value
 * inputs for that property's value type. PopulateDocumentList fills documentCombo with either bare
 * file names or full paths, depending on checkBoxOption. ApplyProperties later resolves those
 * entries back to open documents and hands them to CollectProperties, which refills
 * propertyGroups. OnPropertySelected reads the first item of the matching group in propertyGroups
 * and shows one filter input and one new-value input to suit its type. The choice and material
 * handlers copy picks into the text boxes, which keep the values even while hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using Inventor;
using CommonTools;

using System.Collections.Concurrent;

using IT2023Translate;
using PridaNia.Properties;

namespace PridaNia.CommandForms.iPropManager
{
    public partial class frmIpropManager : Form
    {

        /// <summary>
        /// Handles the read request: it unlocks the tabs, reloads properties for the chosen
        /// documents, and leaves RunButton disabled until a later add, delete or apply step enables
        /// it again.
        /// </summary>
        private void OnReadClick(object sender, EventArgs e)

        {

            tabControl.Enabled = true;
            ApplyProperties();
            RunButton.Enabled = false;

        }

        private void ApplyProperties()
        {

            // Remembers the property name selected before the reload, so it can be selected again
            // once CollectProperties has rebuilt the data; a null selection becomes an empty
            // string.
            string text;

            object selectedItem = this.PropertyCombo.SelectedItem;
            if (selectedItem == null)
            {
                text = null;
            }
            else
            {
                text = selectedItem.ToString();
            }

            if (text == null)
            {
                text = string.Empty;
            }
            string value = text;

            // Old groups are dropped first, so nothing from an earlier read mixes with the new
            // one.
            if (this.propertyGroups != null)
            {
                propertyGroups.Clear();
            }

            ResetTabs();

            // The array has one slot per combo entry. In single-document mode only slot 0 is used.
            // In multi-document mode empty entries are skipped, which leaves the trailing slots
            // null, and a lookup that finds no document also stores null.
            Document[] dokumente = new Inventor.Document[documentCombo.Items.Count];

            documentCombo.Enabled = true;

            if (radioSingleDocument.Checked == true)
            {

                // SelectedItem is null when nothing is picked, and then slot 0 stays null.
                // FindDocumentByName matches by suffix, so this works for both bare names and full
                // paths.
                string dknam = (string)documentCombo.SelectedItem;

                if (dknam != null)
                    dokumente[0] = FindDocumentByName(dknam);
                // Use "Document" instead of "Part Document" so that
                // the function will catch either a "Part",
                // "Assembly", or "Drawing."

            }
            else
            {

                int num = 0;

                System.Collections.IEnumerator enumerator = this.documentCombo.Items.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        string text2 = (string)enumerator.Current;

                        if (!string.IsNullOrEmpty(text2) == true)
                        {

                            // When checkBoxOption is checked the combo holds bare file names.
                            // Otherwise it holds full paths, which are matched exactly against
                            // each document's full file name or full document name.
                            if (checkBoxOption.Checked == true)
                            {
                                dokumente[num] = FindDocumentByName(text2);
                            }
                            else
                            {
                                dokumente[num] = FindDocumentByPath(text2);
                            }

                            num++;

                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }

            // documentCombo is enabled again at the start of every read, so the manual-selection
            // mode has to lock it again at this point.
            if (manualSelectionRadio.Checked == true)
            {
                documentCombo.Enabled = false;
            }

            this.CloseRequested = false;

            // The button caption is switched for the duration of CollectProperties and then set to
            // the second caption once collection ends.
            this.actionButton.Text = Translator.Translate("Rückgängig", 11227, "", "");

            CollectProperties(dokumente);

            // FindStringExact returns -1 when the remembered name is gone or empty. Math.Max turns
            // that into 0, so the first property is selected instead, for example when the new
            // documents lack the old property.
            this.PropertyCombo.SelectedIndex = System.Math.Max(0, this.PropertyCombo.FindStringExact(value));

            this.actionButton.Text = Translator.Translate("Return", 11228, "", "");

        }

        /// <summary>
        /// Rebuilds documentCombo from every open document with a non-empty FullFileName. The entry
        /// format must match what ApplyProperties expects for the current state of checkBoxOption.
        /// </summary>
        private void PopulateDocumentList(object sender, EventArgs e)

        {
            isClosing = true;

            documentCombo.Items.Clear();

            // The drop-down width restarts at 100 and grows to the widest entry plus the scroll
            // bar width. For example, an entry measuring 240 px with a 17 px scroll bar gives 257.
            documentCombo.DropDownWidth = 100;

            if (this.checkBoxOption.Checked == true)
            {
                System.Collections.IEnumerator enumerator = this.inventorApp.Documents.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Document document = (Document)enumerator.Current;
                        if (!string.IsNullOrEmpty(document.FullFileName) == true)
                        {

                            // In this mode the entries are bare file names, so two documents with
                            // the same name in different folders produce two identical entries.
                            // FindStringExact and FindDocumentByName then both resolve to the
                            // first match.
                            string text2 = System.IO.Path.GetFileName(document.FullFileName);

                            this.documentCombo.Items.Add(System.IO.Path.GetFileName(text2));

                            System.Windows.Forms.ComboBox comboBox2 = this.documentCombo;
                            int dropDownWidth2 = this.documentCombo.DropDownWidth;
                            System.Drawing.Size size = TextRenderer.MeasureText(text2, this.documentCombo.Font);
                            comboBox2.DropDownWidth = Math.Max(dropDownWidth2, size.Width + SystemInformation.VerticalScrollBarWidth);

                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // Preselects the active document. If its name is not in the list, FindStringExact
                // gives -1 and setting SelectedIndex to -1 clears the selection.
                string text = this.inventorApp.ActiveDocument.FullFileName;
                if (!string.IsNullOrEmpty(text) != false)
                {
                    int num = documentCombo.FindStringExact(System.IO.Path.GetFileName(text));
                    this.documentCombo.SelectedIndex = num;
                }
            }
            else
            {
                System.Collections.IEnumerator enumerator = this.inventorApp.Documents.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Document document = (Document)enumerator.Current;
                        if (!string.IsNullOrEmpty(document.FullFileName) == true)
                        {

                            this.documentCombo.Items.Add(document.FullFileName);
                            System.Windows.Forms.ComboBox comboBox2 = this.documentCombo;
                            int dropDownWidth2 = this.documentCombo.DropDownWidth;
                            System.Drawing.Size size = TextRenderer.MeasureText(document.FullFileName, this.documentCombo.Font);
                            comboBox2.DropDownWidth = Math.Max(dropDownWidth2, size.Width + SystemInformation.VerticalScrollBarWidth);

                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                // Same preselection as above, but matched against the full path, because this
                // branch stores full paths.
                if (!string.IsNullOrEmpty(inventorApp.ActiveDocument.FullFileName) != false)
                {

                    int num = this.documentCombo.FindStringExact(this.inventorApp.ActiveDocument.FullFileName);
                    this.documentCombo.SelectedIndex = num;
                }
            }
        }

        /// <summary>
        /// Walks inventorApp.Documents in collection order and returns the first document whose
        /// FullDocumentName ends with the given text. The comparison is case-sensitive, and the
        /// method returns null when nothing matches.
        /// </summary>
        private Document FindDocumentByName(string dateiname)

        {

            System.Collections.IEnumerator enumerator = inventorApp.Documents.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Document document = (Document)enumerator.Current;

                    // Documents with an empty FullDocumentName are skipped so that EndsWith is
                    // never called on an empty name.
                    if (string.IsNullOrEmpty(document.FullDocumentName) == false)

                        if (document.FullDocumentName.EndsWith(dateiname) == true)

                        {
                            return document;

                        }


                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the open document whose full file name or full document name is the given path,
        /// or null if none is.
        /// </summary>
        private Document FindDocumentByPath(string pfad)
        {
            foreach (Document document in inventorApp.Documents)
            {
                // Unlike FindDocumentByName, this comparison is exact and ignores case: a path
                // differing only in letter case still matches, but a bare file name never does.
                if (string.Equals(document.FullFileName, pfad, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(document.FullDocumentName, pfad, StringComparison.OrdinalIgnoreCase))
                    return document;
            }
            return null;
        }

        /// <summary>
        /// Cuts the text at the first occurrence of "Dummy", so "PlateDummy.ipt" becomes "Plate".
        /// When the marker is absent, or sits at index 0, the text is returned unchanged.
        /// </summary>
        private string StripSuffix(string dateiname)
        {
            int num = dateiname.IndexOf("Dummy");
            if (num > 0)
            {
                return dateiname.Substring(0, num);
            }

            return dateiname;
        }

        private void OnPhysicalTabEnter(object sender, EventArgs e)
        {
        }

        private void OnPhysicalTabLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches to tab 3 and lets DoEvents process pending messages, so the switch is shown
        /// before the modal add dialog blocks. The dialog receives documentCombo and the status
        /// controls, so it works on the same document list.
        /// </summary>
        private void OnAddPropertyClick(object sender, System.EventArgs e)

        {

            tabControl.SelectedIndex = 3;
            System.Windows.Forms.Application.DoEvents();
            using (FrmIpropHinzu frmIpropHinzu = new FrmIpropHinzu(inventorApp, documentCombo, statusLabel, progressBar))
            {
                frmIpropHinzu.ShowDialog();
            }

            RunButton.Enabled = true;

        }

        /// <summary>
        /// Mirrors the add handler, but opens the delete dialog; afterwards RunButton is enabled so
        /// the changes can be run.
        /// </summary>
        private void OnDeletePropertyClick(object sender, System.EventArgs e)

        {
            tabControl.SelectedIndex = 3;
            System.Windows.Forms.Application.DoEvents();
            using (FrmIpropLöschen frmIpropLöschen = new FrmIpropLöschen(inventorApp, documentCombo, statusLabel, progressBar))
            {
                frmIpropLöschen.ShowDialog();
            }

            RunButton.Enabled = true;

        }

        /// <summary>
        /// Rebuilds the comparison list and swaps the visible inputs to fit the selected property.
        /// The display name is first converted with GetInternalIpropName, because the groups are
        /// labelled with internal names.
        /// </summary>
        private void OnPropertySelected(object sender, EventArgs e)

        {

            searchTextBox.Enabled = true;
            NewValueTextBox.Enabled = true;
            compareCombo.Items.Clear();
            string text = PropertiesIO.GetInternalIpropName(PropertyCombo.SelectedItem.ToString());

            buttonOk.Enabled = false;
            PropertyItem val = null;

            // Takes the first item of the first group whose label matches. The selected property
            // must have such a group with at least one item, because val is read unconditionally
            // below.
            Dictionary<string, PropertyGroup>.ValueCollection.Enumerator enumerator = this.propertyGroups.Values.GetEnumerator();

            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Label != text)
                {
                    continue;
                }

                val = enumerator.Current.Items[0];
                // buttonOk is enabled only for a group whose Width is 4; otherwise it stays
                // disabled by the assignment above.
                if (enumerator.Current.Width == 4)
                {
                    this.buttonOk.Enabled = true;
                }
                break;
            }

            toolTip.SetToolTip(PropertyCombo, PropertyCombo.SelectedItem.ToString());

            // Yes/no property: the only filter offered is "ist", and the value is picked from
            // a True/False list.
            if (val.Value is bool)

            {

                compareCombo.Items.Add(Translator.Translate(Translator.Translate("ist", 11234, "", ""), 11234, "", ""));

                SourceDocumentCombo.Items.Clear();
                choiceCombo.Items.Clear();

                choiceCombo.Items.AddRange(new object[] {

                    Translator.Translate("Wahr", 1344, "", ""),
                    Translator.Translate("Falsch", 1345, "", "")});

                SourceDocumentCombo.Items.AddRange(new object[] {
                    
                    Translator.Translate("Wahr", 1344, "", ""),
                    Translator.Translate("Falsch", 1345, "", "")});

                NewValueTextBox.Visible = false;
                searchTextBox.Visible = false;

                choiceCombo.Visible = true;
                choiceCombo.Enabled = true;
                choiceCombo.Location = searchTextBox.Location;

                SourceDocumentCombo.Location = NewValueTextBox.Location;
                SourceDocumentCombo.Visible = true;
                datePicker.Visible = false;
                choiceCombo.SelectedIndex = 0;
                SourceDocumentCombo.SelectedIndex = 0;

                EffectiveDatePicker.Visible = false;

            }

            // Each integer property other than "Allgemein-Dateinummer" gets no operators here and
            // keeps the controls left visible by the previous selection; only "Beliebig" is added
            // at the end.
            if (val.Value is int)
            {

                if (text == "Allgemein-Dateinummer")
                {

                    compareCombo.Items.Add(Translator.Translate("ist", 11234, "", ""));
                    compareCombo.Items.Add(Translator.Translate("ist nicht", 11235, "", ""));

                    choiceCombo.Items.Clear();

                    // choiceCombo and SourceDocumentCombo hold the same three entries, one for
                    // filtering and one for the new value. Each is placed where the text box it
                    // replaces would sit.
                    choiceCombo.Items.AddRange(new object[] {

                        Translator.Translate("Sperrung X", 11224, "", ""),
                        Translator.Translate("Sperrung Y", 11225, "", ""),
                        Translator.Translate("Sperrung Z", 11226, "", "")});

                    SourceDocumentCombo.Items.Clear();

                    SourceDocumentCombo.Items.AddRange(new object[] {

                        Translator.Translate("Sperrung X", 11224, "", ""),
                        Translator.Translate("Sperrung Y", 11225, "", ""),
                        Translator.Translate("Sperrung Z", 11226, "", "")});

                    NewValueTextBox.Visible = false;
                    searchTextBox.Visible = false;

                    choiceCombo.Visible = true;
                    choiceCombo.Enabled = true;
                    choiceCombo.Location = searchTextBox.Location;

                    SourceDocumentCombo.Location = NewValueTextBox.Location;
                    SourceDocumentCombo.Visible = true;
                    datePicker.Visible = false;
                    choiceCombo.SelectedIndex = 0;
                    SourceDocumentCombo.SelectedIndex = 0;

                    EffectiveDatePicker.Visible = false;

                }

            }
            // Numbers are typed as text, so the two plain text boxes are shown and the list inputs
            // are hidden. Four comparisons are offered, including greater and less than.
            if (val.Value is double)
            {

                compareCombo.Items.Add(Translator.Translate("ist", 11234, "", ""));

                compareCombo.Items.Add(Translator.Translate("ist nicht", 11235, "", ""));
                compareCombo.Items.Add(Translator.Translate("größer", 11236, "", ""));
                compareCombo.Items.Add(Translator.Translate("kleiner", 11237, "", ""));

                searchTextBox.Visible = true;
                searchTextBox.Enabled = true;

                choiceCombo.Visible = false;

                datePicker.Visible = false;

                NewValueTextBox.Visible = true;

                SourceDocumentCombo.Visible = false;
                EffectiveDatePicker.Visible = false;

            }
            // Dates use datePicker in the filter position and EffectiveDatePicker in the new-value
            // position, with the same four comparisons as numbers.
            if (val.Value is System.DateTime)
            {

                compareCombo.Items.Add(Translator.Translate("ist", 11234, "", ""));

                compareCombo.Items.Add(Translator.Translate("ist nicht", 11235, "", ""));
                compareCombo.Items.Add(Translator.Translate("größer", 11236, "", ""));
                compareCombo.Items.Add(Translator.Translate("kleiner", 11237, "", ""));

                searchTextBox.Visible = false;

                choiceCombo.Visible = false;

                datePicker.Location = searchTextBox.Location;
                datePicker.Visible = true;
                datePicker.Enabled = true;

                NewValueTextBox.Visible = false;

                SourceDocumentCombo.Visible = false;
                EffectiveDatePicker.Location = NewValueTextBox.Location;
                EffectiveDatePicker.Visible = true;


            }
            if (val.Value is string)
            {

                // "Ausgabe-Endpreis" gets a single "ist" filter and list inputs instead of free
                // text.
                if (text == "Ausgabe-Endpreis")
                {

                    compareCombo.Items.Add(Translator.Translate("ist", 11234, "", ""));

                    searchTextBox.Visible = false;

                    choiceCombo.Location = searchTextBox.Location;

                    choiceCombo.Items.Clear();

                    // The filter choices come from control 1 of the panel that is the first
                    // control on tab page 4. If that control is a combo box, all its items are
                    // copied; if it is a text box, only its current text is used.
                    System.Windows.Forms.Panel panel = (System.Windows.Forms.Panel)this.tabControl.TabPages[4].Controls[0];

                    ComboBox comboBox = panel.Controls[1] as ComboBox;
                    if (comboBox != null)
                    {
                        object[] items = new object[comboBox.Items.Count];
                        comboBox.Items.CopyTo(items, 0);
                        choiceCombo.Items.AddRange(items);
                    }
                    else
                    {
                        System.Windows.Forms.TextBox textBox = panel.Controls[1] as System.Windows.Forms.TextBox;
                        if (textBox != null)
                        {
                            choiceCombo.Items.Add(textBox.Text);
                        }
                    }

                    choiceCombo.SelectedIndex = 0;

                    choiceCombo.Visible = true;
                    choiceCombo.Enabled = true;

                    NewValueTextBox.Visible = false;

                    SourceDocumentCombo.Location = NewValueTextBox.Location;
                    SourceDocumentCombo.Items.Clear();

                    // The new-value list is filled with the name of every material in the
                    // StylesManager.
                    System.Collections.IEnumerator enumerator2 = inventorApp.StylesManager.Materials.GetEnumerator();

                    try
                    {
                        while (enumerator2.MoveNext())
                        {

                            Inventor.Material mat = (Inventor.Material)enumerator2.Current;
                            SourceDocumentCombo.Items.Add(mat.Name.ToString());

                        }

                    }
                    finally
                    {
                        System.IDisposable disposable = enumerator2 as System.IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                    SourceDocumentCombo.Visible = true;

                    EffectiveDatePicker.Visible = false;

                }

                else
                {
                    // Every other string property gets the eight text operators and the two
                    // free-text boxes.
                    compareCombo.Items.Add(Translator.Translate("enthält", 11231, "", ""));
                    compareCombo.Items.Add(Translator.Translate("enthält nicht", 11277, "", ""));
                    compareCombo.Items.Add(Translator.Translate("beginnt mit", 11232, "", ""));
                    compareCombo.Items.Add(Translator.Translate("beginnt nicht mit", 11278, "", ""));
                    compareCombo.Items.Add(Translator.Translate("endet mit", 11233, "", ""));
                    compareCombo.Items.Add(Translator.Translate("endet nicht mit", 11279, "", ""));
                    compareCombo.Items.Add(Translator.Translate("ist", 11234, "", ""));
                    compareCombo.Items.Add(Translator.Translate("ist nicht", 11235, "", ""));

                    searchTextBox.Visible = true;
                    searchTextBox.Enabled = true;

                    choiceCombo.Visible = false;
                    datePicker.Visible = false;

                    NewValueTextBox.Visible = true;

                    SourceDocumentCombo.Visible = false;
                    EffectiveDatePicker.Visible = false;

                }
            }

            // "Beliebig" is always appended last. Index 0 therefore selects the first
            // type-specific operator, or "Beliebig" itself when no operator was added, as for an
            // integer property other than "Allgemein-Dateinummer".
            compareCombo.Items.Add(Translator.Translate("Beliebig", 11230, "", ""));

            compareCombo.SelectedIndex = 0;

            compareCombo.Enabled = true;
            compareCombo.Refresh();

            return;
        }

        /// <summary>
        /// The selected text is compared with the translated "Beliebig" caption, so this check
        /// relies on both places using the same translation call. With "Beliebig" the filter inputs
        /// are disabled, while browseButton2 and replaceButton are enabled either way.
        /// </summary>
        private void OnValueTypeChanged(object sender, EventArgs e)

        {

            if ((string)compareCombo.SelectedItem == Translator.Translate("Beliebig", 11230, "", ""))
            {

                searchTextBox.Enabled = false;

                choiceCombo.Enabled = false;
                datePicker.Enabled = false;
                browseButton2.Enabled = true;
            }
            else

            {
                searchTextBox.Enabled = true;

                choiceCombo.Enabled = true;
                datePicker.Enabled = true;
                browseButton2.Enabled = true;
            }

            replaceButton.Enabled = true;

            toolTip.SetToolTip(compareCombo, compareCombo.SelectedItem.ToString());

        }

        /// <summary>
        /// searchTextBox stays the single holder of the filter value: whenever choiceCombo replaces
        /// it on screen, the picked entry is copied into the hidden text box.
        /// </summary>
        private void OnChoiceSelected(object sender, EventArgs e)

        {

            searchTextBox.Text = choiceCombo.SelectedItem.ToString();
            return;
        }

        private void OnMaterialSelected(object sender, EventArgs e)

        {

            // Same pattern as above: the chosen entry is copied into NewValueTextBox, which holds
            // the value even while it is hidden.
            NewValueTextBox.Text = SourceDocumentCombo.SelectedItem.ToString();
            return;

        }

        /// <summary>
        /// Both apply handlers call ShowReplacementPreview and differ only in the flag they pass;
        /// the second also enables RunButton afterwards.
        /// </summary>
        private void OnApplyClick(object sender, EventArgs e)

        {
            ShowReplacementPreview(false);
        }

        private void OnApplyAndRefreshClick(object sender, EventArgs e)

        {
            ShowReplacementPreview(true);

            RunButton.Enabled = true;

        }



    }

}
