/*
 * Builds and maintains the dynamic property editors on the tab pages, and exports the collected
 * property items to an Excel workbook. GetOrCreateTabPanel supplies one scrollable panel per tab,
 * and the label, editor and warning-icon helpers place controls on it by row position and by names
 * derived through ToControlName. Date editors pair a CheckBox with a DateTimePicker, and
 * OnDateCheckChanged finds the picker again by stripping the "chk" prefix from the checkbox name.
 * ResetTabs tears these panels down, so the next GetOrCreateTabPanel call builds them fresh. The
 * filter, source and selection handlers all rebuild through ApplyProperties and disable RunButton.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace PridaNia.CommandForms.iPropManager;

public partial class frmIpropManager : Form
{
    // <summary>
    // Eigenschaften nach Excel exportieren
    // </summary>
    private void ExportToExcel()
    {
        // create table dynamically with columns from properties
        DataRow dr;
        // Four fixed text columns come first; one extra column per property group is appended
        // below. Group labels must differ from each other and from these four names, because
        // DataColumnCollection rejects a repeated column name.
        var oTab = new DataTable { Columns = { { "Teilenummer (iProp)", typeof(string) }, { "Gefunden in", typeof(string) }, { "Status", typeof(string) }, { "BauteilNr", typeof(string) } } };

        // add columns for properties
        foreach (var o in propertyGroups.Values)
        {
            // Stays null until the first item is seen, so a group with no items falls back to a
            // string column.
            System.Type propertyType = null;
            // get most accurate type from properties
            foreach (var ip in o.Items)
            {
                System.Type type = null;
                // Value types outside the six listed cases leave type null, which then counts as a
                // mismatch against any typed item before it.
                switch (ip.ValueType)
                {
                    case IPropertyValueTypeEnum.TypeString:
                        type = typeof(string);
                        break;
                    case IPropertyValueTypeEnum.TypeBool:
                        type = typeof(bool);
                        break;
                    case IPropertyValueTypeEnum.TypeInt:
                        type = typeof(int);
                        break;
                    case IPropertyValueTypeEnum.TypeDouble:
                        type = typeof(double);
                        break;
                    case IPropertyValueTypeEnum.TypeDecimal:
                        type = typeof(decimal);
                        break;
                    case IPropertyValueTypeEnum.TypeDateTime:
                        type = typeof(DateTime);
                        break;
                }

                // The first item fixes the column type and any disagreeing item widens it to
                // string. For example, items Int and Int give an int column, while Int and Double
                // give a string column.
                if (propertyType == null)
                {
                    propertyType = type;
                }
                else if (propertyType != type)
                {
                    propertyType = typeof(string);
                }
            }

            // add detected type to column
            oTab.Columns.Add(o.Label, propertyType ?? typeof(string));
        }

        // Writes one row per item, and only the column of that item's own group is filled. The
        // other group columns of that row stay DBNull.
        foreach (var o in propertyGroups.Values)
        {
            foreach (var ip in o.Items)
            {
                dr = oTab.NewRow();
                dr["Teilenummer (iProp)"] = ip.Name;
                dr["Gefunden in"] = ip.Unit;
                dr["Status"] = ip.Description;
                dr["BauteilNr"] = ip.Category;

                if (ip.ValueType == IPropertyValueTypeEnum.TypeString && ip.Expression.StartsWith("'"))
                {
                    dr[o.Label] = ip.Expression;
                }

                dr[o.Label] = ip.Value.ToString();
                oTab.Rows.Add(dr);
            }
        }

        // save table
        using var ofd = new SaveFileDialog();
        ofd.Filter = "Excel-Arbeitsmappe|*.xlsx";
        if (radioSingleDocument.Checked)
        {
            // In single-document mode the suggested name comes from the entry chosen in
            // documentCombo. Otherwise it comes from Inventor's active document, so an active
            // document must exist here.
            ofd.FileName = Path.GetFileNameWithoutExtension(documentCombo.SelectedItem.ToString());
        }
        else
        {
            ofd.FileName = Path.GetFileNameWithoutExtension(inventorApp.ActiveDocument.FullFileName);
        }

        ofd.InitialDirectory = inventorApp.DesignProjectManager.ActiveDesignProject.WorkspacePath;

        if (ofd.ShowDialog() == DialogResult.OK)
        {
            CommonLib.XlsxIO.ExportDataTable(oTab, ofd.FileName, true, 1, 1);
        }
    }

    // <summary>
    // panel holen oder erstellen
    // </summary>
    // <param name="tabpage_index"></param>
    // <returns></returns>
    private Panel GetOrCreateTabPanel(int tabpage_index)
    {
        // scrollable panel anlegen und padding auf tab
        Panel panel;

        // The panel is created only on the first request for a tab. ResetTabs empties the tab,
        // which makes the next call build a new panel.
        if (tabControl.TabPages[tabpage_index].Controls.Count == 0)
        {
            panel = new Panel
            {
                AutoScroll = true,
                Name = "panel" + tabpage_index.ToString()
            };

            panel.Dock = DockStyle.Fill;
            tabControl.TabPages[tabpage_index].Padding = new Padding(6);
            tabControl.TabPages[tabpage_index].Controls.Add(panel);
        }
        else
        {
            // Assumes the tab's first control is the panel added above; nothing else is placed
            // directly on the tab page.
            panel = (Panel)tabControl.TabPages[tabpage_index].Controls[0];
        }

        return panel;
    }

    /// <summary>
    /// Places a label at the left edge of row zeile, with y = 6 + zeile * rowHeight. If rowHeight
    /// were 25, row 2 would sit at y = 56.
    /// </summary>
    private void AddLabel(Panel _panel, string name, int zeile)
    {
        Label lbl = null;

        try
        {
            // The label name uses the same sanitising as the editor names, so both refer to the
            // same property.
            name = ToControlName(name);

            // Duplikate für falsche Einträge in Autocorrect ausschließen
            if (_panel.Controls["lbl" + name] == null)
            {
                lbl = new Label
                {
                    AutoSize = true,
                    Location = new Point(0, 6 + (zeile * rowHeight)),
                    Name = "lbl" + name,
                    Size = new Size(35, 13),
                    Text = name + ":"
                };
            }

            _panel.Controls.Add(lbl);
        }
        catch (Exception ex)
        {
            MessageBoxAdv.Show(this, ex.Message + " " + ex.StackTrace, titleLabel.Text);
        }
    }

    // <summary>
    // Steuerelement erzeugen
    // </summary>
    // <param name="displayName"></param>
    // <param name="expression"></param>
    // <param name="value"></param>
    // <param name="tabindex"></param>
    // <param name="pt"></param>
    // <param name="panel"></param>
    // <returns></returns>
    private Control CreateEditor(string displayName, string expression, object value, int tabindex, Point pt, Panel panel)
    {
        // A null value is treated as an empty string and therefore produces a text box.
        if (value is null)
        {
            value = "";
        }

        if (value is int)
        {
            var i = (int)value;

            // Integer values become doubles, and so text boxes, unless the display name equals the
            // translated "BauteilAnz" text. Only that property keeps its int and reaches the int
            // branch.
            if (displayName != IT2023Translate.Translator.Translate("BauteilAnz", 322, "", ""))
            {
                value = (double)i;
            }
        }

        // la is always true here, so text boxes are read-only and date controls start disabled.
        var la = true;

        try
        {
            Control ctrl;

            // Leaves 45 pixels to the right of the editor. The warning icons at panel.Width - 39
            // fit into that gap. For example, with a 400-pixel panel and pt.X of 150, the editor
            // is 205 wide and ends at 355, and the icon sits at 361.
            var iBreite = panel.Width - pt.X - 45;

            switch (value)
            {
                case bool:
                {
                    var cbo = new ComboBox
                    {
                        DropDownStyle = ComboBoxStyle.DropDownList,
                        FormattingEnabled = true,
                        Location = pt,
                        Size = new Size(iBreite, 21),
                        TabIndex = tabindex + 1,
                        Text = expression,
                        Name = ToControlName(displayName)
                    };

                    // Item order gives index 0 the "deactivated" text and index 1 the "activated"
                    // text.
                    cbo.Items.AddRange([IT2023Translate.Translator.Translate("IpropDeaktiviert", 1344, "", ""), IT2023Translate.Translator.Translate("IpropAktiviert", 1345, "", "")]);
                    toolTip.SetToolTip(cbo, displayName);
                    panel.Controls.Add(cbo);
                    ctrl = cbo;
                    break;
                }
                case decimal or double:
                case string:
                {
                    var tb = new TextBox
                    {
                        Location = pt, Size = new Size(iBreite, 20), TabIndex = tabindex + 1
                    };

                    tb.ReadOnly = la;
                    tb.Text = expression;
                    tb.Name = ToControlName(displayName);
                    var it = tb;
                    toolTip.SetToolTip(it, displayName);
                    panel.Controls.Add(it);
                    ctrl = it;
                    break;
                }
                case int:
                {
                    var i = (int)value;

                    if (displayName != IT2023Translate.Translator.Translate("BauteilAnz", 322, "", ""))
                    {
                        return null;
                    }

                    var cbo = new ComboBox
                    {
                        DropDownStyle = ComboBoxStyle.DropDownList,
                        FormattingEnabled = true,
                        Location = pt,
                        Size = new Size(iBreite, 21),
                        TabIndex = tabindex + 1,
                        Name = ToControlName(displayName)
                    };

                    cbo.Items.AddRange([
                        IT2023Translate.Translator.Translate("Beschichtung", 11224, "", ""), 
                        IT2023Translate.Translator.Translate("BohrungToleranzen", 11225, "", ""),
                        IT2023Translate.Translator.Translate("DuennblechIps", 11226, "", "")
                    ]);

                    // Maps the stored number to a list position, so 1 selects the first entry and
                    // 0 clears the selection. Numbers above 3 throw, which the catch turns into a
                    // message box and a null result.
                    cbo.SelectedIndex = i - 1;
                    var it = cbo;
                    toolTip.SetToolTip(it, displayName);
                    panel.Controls.Add(it);
                    ctrl = it;
                    break;
                }
                case DateTime:
                {
                    var d = (DateTime)value;
                    // This fixed DateTime is used throughout the file as the marker for "no date".
                    // The multi-document branch shows the translated no-date text for it, and
                    // OnDateCheckChanged writes it back into Tag.
                    var t = new DateTime(1601, 1, 1);

                    if (radioSingleDocument.Checked)
                    {
                        // The checkbox sits 25 pixels left of the picker. Its name is "chk" plus
                        // the picker's name, which is what OnDateCheckChanged relies on to find
                        // its picker.
                        var chk = new CheckBox
                        {
                            AutoSize = true,
                            Text = "",
                            Location = new Point(pt.X - 25, pt.Y + 3),
                            Enabled = !la,
                            Name = "chk" + ToControlName(displayName)
                        };

                        // DateTime-picker erzeugen
                        var dtp = new DateTimePicker
                        {
                            Format = DateTimePickerFormat.Custom,
                            CustomFormat = "d. MMMM yyyy",
                            Location = pt,
                            Enabled = !la,
                            Size = new Size(iBreite, 20),
                            TabIndex = tabindex + 1,
                            ContextMenuStrip = contextMenu,
                            Name = ToControlName(displayName)
                        };

                        // The handler is attached before Checked is set, and both controls are
                        // added to the panel first. Setting Checked to true then fires
                        // OnDateCheckChanged, which can find the checkbox's parent panel and the
                        // picker, and copies the date into dtp.Tag.
                        chk.CheckedChanged += OnDateCheckChanged;
                        panel.Controls.Add(chk);

                        panel.Controls.Add(dtp);
                        toolTip.SetToolTip(dtp, displayName);

                        if (d == t)
                        {
                            // A new checkbox is already unchecked, so this assignment raises no
                            // CheckedChanged event and dtp.Tag stays unset for a missing date.
                            chk.Checked = false;
                            dtp.Enabled = false;
                        }
                        else
                        {
                            dtp.Value = (DateTime)value;
                            chk.Checked = true;
                        }

                        ctrl = dtp;
                    }
                    else
                    {
                        // combobox erzeugen der Datum anzeigt
                        var s = "";

                        if (d != t)
                        {
                            s = d.ToString("dd.MM.yyyy");
                        }
                        else
                        {
                            s = IT2023Translate.Translator.Translate("dateTimePickerKeinDatum", 10980, "", "");
                        }

                        // With several documents the date is only shown, as a one-entry combobox
                        // holding either the formatted date or the no-date text.
                        var cbo = new ComboBox { FormattingEnabled = true, Location = pt, Size = new Size(iBreite, 21), TabIndex = tabindex + 1, Sorted = true, Name = ToControlName(displayName) };
                        cbo.Items.Add(s);
                        panel.Controls.Add(cbo);
                        // When a real date is present the formatted string matches the single item
                        // and selects it. For the marker date, the lookup uses the marker
                        // formatted the same way.
                        var i = cbo.FindStringExact(d.ToString("dd.MM.yyyy"));
                        cbo.SelectedIndex = i;
                        ctrl = cbo;
                    }

                    break;
                }
                default:
                    return null;
            }

            return ctrl;
        }
        catch (Exception ex)
        {
            // Any exception while building an editor is reported, and the method returns null as
            // it does for unsupported value types.
            MessageBoxAdv.Show(this, ex.Message, titleLabel.Text);
        }

        return null;
    }

    private void AddWarningIcon(int y, Panel panel)
    {
        // icon hinzufügen
        var pt = new Point(0, 0);
        pt.X = panel.Width - 39;
        pt.Y = y;

        // Adds an icon only when no control already covers that point, so repeated calls for the
        // same row don't stack icons.
        if (panel.GetChildAtPoint(pt) == null)
        {
            var iPic = new PictureBox
            {
                Image = Properties.Resources.Inkonsitent,
                SizeMode = PictureBoxSizeMode.AutoSize,
                Location = pt
            };

            panel.Controls.Add(iPic);
        }
    }

    /// <summary>
    /// Unlike AddWarningIcon, duplicates are detected by the name "pic" + ctrlName rather than by
    /// position, so one icon exists per control name.
    /// </summary>
    private void AddNamedWarningIcon(string ctrlName, int y, Panel panel)
    {
        // icon hinzufügen
        var pt = new Point(0, 0);
        pt.X = panel.Width - 39;
        pt.Y = y;

        // Duplikat vermeiden
        if (panel.Controls["pic" + ctrlName] == null)
        {
            var iPic = new PictureBox
            {
                Name = "pic" + ctrlName,
                Image = Properties.Resources.Inkonsitent,
                SizeMode = PictureBoxSizeMode.AutoSize,
                Location = pt
            };

            panel.Controls.Add(iPic);
        }
    }

    /// <summary>
    /// Turns a property name into a usable control name. The input must be non-empty, because the
    /// first character is read before any length check.
    /// </summary>
    private string ToControlName(string ipropertyname)
    {
        // A leading digit gets an underscore prefix, so the name starts with "_". For example,
        // "1-A b" becomes "_1-A b" here.
        if (char.IsDigit(ipropertyname[0]))
        {
            ipropertyname = "_" + ipropertyname;
        }

        // A single character is also prefixed, so "x" becomes "_x".
        if (ipropertyname.Length == 1)
        {
            ipropertyname = "_" + ipropertyname;
        }

        var s = ipropertyname;
        var i = 0;
        var r = "";

        do
        {
            var c = s[i];

            // Every character that is not a letter or digit, including the prefix underscore
            // itself, becomes "_". For example, "_1-A b" ends as "_1_A_b".
            if (char.IsLetterOrDigit(c))
            {
                r += c;
            }
            else
            {
                r += "_";
            }

            i++;
        } while (i < s.Length);

        return r;
    }

    // <summary>
    // Datum bearbeiten
    // </summary>
    // <param name="sender"></param>
    // <param name="e"></param>
    private void OnDateCheckChanged(object sender, EventArgs e)
    {
        DateTimePicker dtp = null;
        var chk = (CheckBox)sender;
        var panel = (Panel)chk.Parent;
        // Removes the "chk" prefix to recover the picker's name inside the same panel.
        var iPropName = chk.Name.Substring(3);
        dtp = (DateTimePicker)panel.Controls[iPropName];
        dtp.Enabled = chk.Checked; // visuell
        // Tag holds the value the rest of the form uses: the picked date when checked, or the
        // no-date marker when unchecked.
        dtp.Tag = chk.Checked ? dtp.Value : new DateTime(1601, 1, 1); // interne Verwendung
    }

    // <summary>
    // TabPages leeren
    // </summary>
    private void ResetTabs()
    {
        // Removes controls from the end backwards so the indices stay valid. Each child is
        // detached from its parent before being disposed, and then the tab's panel is disposed.
        foreach (TabPageAdv t in tabControl.TabPages)
        {
            while (t.Controls.Count > 0)
            {
                var p = t.Controls[t.Controls.Count - 1];

                while (p.Controls.Count > 0)
                {
                    var c = p.Controls[p.Controls.Count - 1];
                    p.Controls.RemoveAt(p.Controls.Count - 1);
                    c.Dispose();
                }

                t.Controls.RemoveAt(t.Controls.Count - 1);
                p.Dispose();
            }
        }

        // Combobox leeren
        PropertyCombo.Items.Clear();
        compareCombo.Items.Clear();
        NewValueTextBox.Enabled = false;
        searchTextBox.Enabled = false;
        compareCombo.Enabled = false;
    }

    // <summary>
    // Ermittelt, ob die Datei einen Schreibschutz hat
    // </summary>
    // <param name="fullFilename">Der komplette Dateiname einer Datei mit Pfadangaben</param>
    public static bool DateiHatSchreibschutz(string fullFilename)
    {
        // Returns true only when the read-only attribute bit is set. Any exception while reading
        // the attributes is swallowed and the method returns false.
        try
        {
            var fi = new FileInfo(fullFilename);
            //die Datei hat einen Schreibschutz          
            if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                return true;
            }
        }
        catch
        {
            // ignored
        }

        return false;
    }

    #region Inventor - Methoden

    /// <summary>
    /// Prüft, ob die Datei beschreibbar ist
    /// </summary>
    /// <param name="oDoc"></param>
    public bool DateiIstBeschreibbar(Inventor.Document oDoc)
    {
        // inhaltscenter-Datei ist nicht beschreibbar
        if (oDoc is Inventor.PartDocument pDoc)
        {
            // Content Center members are always reported as not writable, regardless of
            // IsModifiable.
            if (pDoc.ComponentDefinition.IsContentMember)
            {
                return false;
            }
        }

        if (!oDoc.IsModifiable)
        {
            return false;
        }

        return true;
    }

    #endregion

    private void OnDeferredRefresh(object sender, EventArgs e)
    {
        // isClosing suppresses exactly one refresh. It is cleared on every call, so only the next
        // deferred refresh after it is set is skipped.
        if (!isClosing)
        {
            ApplyProperties();
            // The tab control is re-enabled only after ApplyProperties has rebuilt the contents.
            tabControl.Enabled = true;
        }

        isClosing = false;
    }

    private void OnPropertyFilterChanged(object sender, EventArgs e)
    {
        // Each change rebuilds the displayed properties and disables RunButton, so the run step
        // has to be re-enabled elsewhere after the new view is shown.
        ApplyProperties();
        RunButton.Enabled = false;
    }

    private void OnSourceChanged(object sender, EventArgs e)
    {
        ApplyProperties();
        RunButton.Enabled = false;
    }

    private void OnItemSelectionChanged(object sender, EventArgs e)
    {
        ApplyProperties();
        RunButton.Enabled = false;
    }
}
