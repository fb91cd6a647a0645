/*
 * Lets the user build filter condition text and an optional sort of up to three columns, starting
 * from the given cell content and handing the result back through CellContent. Load fills the
 * attribute and sort-column combo boxes from the property lists and from the column attributes of
 * the settings table. It then splits the incoming content into condition text and sort settings.
 * Picking an attribute narrows the comparison-type combo, which in turn fills the operator combo;
 * Expression turns these choices plus the value control in table cell (4,1) into one condition
 * that Apply inserts at the cursor. Double-clicking a line reverses this, and OK joins the
 * condition text with the sort clause.
 */
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CommonTools;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.StücklisteXT;

public partial class frmFilterWizard : SfForm
{
    /// <summary>
    /// Holds every property that was put into the combo boxes, in load order, so the attribute
    /// handler can look up a label's data type; lookups take the first entry whose DialogLabel
    /// matches.
    /// </summary>
    private readonly List<PropertiesIO.DialogLabelToInternalName> myDicProperties = [];

    /// <summary>
    /// CellContent is stored before InitializeComponent. The filter name is appended to the title
    /// only afterwards, because InitializeComponent sets Text to "Filter". The message box style is
    /// a static setting, so it also applies to every later MessageBoxAdv call.
    /// </summary>
    public frmFilterWizard(string filterName, string cellContent)
    {
        CellContent = cellContent;
        Syncfusion.Windows.Forms.MessageBoxAdv.MessageBoxStyle = Syncfusion.Windows.Forms.MessageBoxAdv.Style.Office2016;
        InitializeComponent();
        Text += $": {filterName}";
    }

    /// <summary>
    /// Holds the caller's content on entry. ParseCellContent rewrites it with two replacements, and
    /// btnOk_Click overwrites it with the finished filter, so callers should read it after a
    /// DialogResult of OK.
    /// </summary>
    public string? CellContent { get; set; }

    /// <summary>
    /// Order matters here: property labels come first, then the fixed entries, then the column
    /// headers, which skip any that are already present. ParseCellContent runs last so that the
    /// sort combos already hold their names when ApplySortSetting searches them.
    /// </summary>
    private void frmFilterWizard_Load(object sender, EventArgs e)
    {
        cboAttribut.Items.Clear();
        cboCol1Sortname.Items.Clear();
        // Zeichnungseigenschaften
        AddPropertiesToComboBoxes(PropertiesIO.TabÜbersicht);
        // Projekteigenschaften
        AddPropertiesToComboBoxes(PropertiesIO.TabProjekt);
        // CADStatus
        AddPropertiesToComboBoxes(PropertiesIO.TabStatus);
        // Objekteigenschaften
        AddPropertiesToComboBoxes(PropertiesIO.TabPhysical);
        cboAttribut.Items.Add(StringTable.hvk(64585));
        // MaxItemsWidth is recomputed after additions so that the drop-down list is as wide as its
        // widest entry.
        cboAttribut.DropDownWidth = cboAttribut.MaxItemsWidth();
        cboCol1Sortname.Items.Add(StringTable.hvk(64585));
        cboCol1Sortname.DropDownWidth = cboCol1Sortname.MaxItemsWidth();
        cboAttribut.Items.Add(StringTable.hvk(64641));
        cboAttribut.DropDownWidth = cboAttribut.MaxItemsWidth();
        //Spalten
        cboAttribut.Items.Add(StringTable.hvk(64659));
        cboAttribut.DropDownWidth = cboAttribut.MaxItemsWidth();
        // Each row's column attribute loses every character found in a fixed character set, and
        // what is left becomes a header name. Because both combo boxes are checked with Contains
        // first, repeating the row loop once per data-set table adds each header at most once.
        foreach (DataTable table in SettingsTableStore.SettingsDataSet.Tables)
        foreach (DataRow tableRow in SettingsTableStore.ActiveTable.Rows)
        {
            var colHeader = string.Empty;
            var colHeaderAttribute = (string) tableRow["cColAttribute"];
            for (var i = 0; i < colHeaderAttribute.Length; i++)
            {
                var chr = colHeaderAttribute[i];
                if (!StringTable.hvk(64612).Contains(chr))
                    colHeader += chr;
            }

            if (!cboAttribut.Items.Contains(colHeader))
                cboAttribut.Items.Add(colHeader);
            if (!cboCol1Sortname.Items.Contains(colHeader))
                cboCol1Sortname.Items.Add(colHeader);
        }

        // Comparison and operator stay disabled until an attribute is chosen. Sort levels 2 and 3
        // start out with one fixed entry selected at index 0.
        cboComp.Enabled = false;
        cboOp.Enabled = false;
        cboCol2Sortname.Items.Clear();
        cboCol2Sortname.Items.Add(StringTable.hvk(64609));
        cboCol2Sortname.SelectedIndex = 0;
        cboCol3Sortname.Items.Clear();
        cboCol3Sortname.Items.Add(StringTable.hvk(64609));
        cboCol3Sortname.SelectedIndex = 0;
        // Must follow the filling above, because restoring sort settings searches these combo
        // boxes for names.
        ParseCellContent();
    }

    /// <summary>
    /// Adds each label to both the attribute combo and the first sort combo, and keeps the info for
    /// type lookup. Both combo boxes are Sorted, so labels end up in alphabetical position rather
    /// than list order.
    /// </summary>
    private void AddPropertiesToComboBoxes(List<PropertiesIO.DialogLabelToInternalName> infos)
    {
        foreach (var info in infos)
        {
            cboAttribut.Items.Add(info.DialogLabel);
            cboCol1Sortname.Items.Add(info.DialogLabel);
            myDicProperties.Add(info);
        }
    }

    /// <summary>
    /// Enter accepts free text as an attribute. FindString is a case-insensitive prefix match, so
    /// typing "Län" selects the first item that starts with it; the text is added as a new item
    /// only when no item starts with it. Setting SelectedIndex fires the attribute handler, which
    /// refills the comparison combo.
    /// </summary>
    private void cboAttribut_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            var inputText = cboAttribut.Text.Trim();
            // Nichts einzutragen.
            if (inputText.Length == 0) return;
            var index = cboAttribut.FindString(inputText);
            if (index < 0)
            {
                cboAttribut.Items.Add(inputText);
                cboAttribut.SelectedIndex = cboAttribut.FindString(inputText);
            }
            else
            {
                cboAttribut.SelectedIndex = index;
            }

            // Clearing and disabling the operators forces them to be chosen again through the
            // comparison combo.
            cboOp.Items.Clear();
            cboOp.Enabled = false;
        }
    }

    /// <summary>
    /// Rebuilds the comparison combo for the chosen label. Selecting index 0 there fires
    /// cboComp_SelectedIndexChanged, which in turn fills the operators.
    /// </summary>
    private void cboAttribut_SelectedIndexChanged(object sender, EventArgs e)
    {
        cboComp.Items.Clear();
        var dicInfo = myDicProperties.FirstOrDefault(ip => ip.DialogLabel == cboAttribut.SelectedItem.ToString());
        // Entries of undefined type take this branch. Two fixed labels get a single comparison
        // type and a preset drop-down of values in cell (4,1); any other label gets all four
        // comparison types with nothing preselected, plus the free text box.
        if (dicInfo.Type == PropertiesIO.DataTypeEnum.enumTypeUndef)
        {
            // Spalten
            if (cboAttribut.SelectedItem.ToString() == StringTable.hvk(460))
            {
                cboComp.Items.AddRange(new object[] { StringTable.hvk(474) });
                cboComp.Enabled = true;
                cboComp.SelectedIndex = 0;
                SetTextFilterValueControl(cboFilterValue);
                cboFilterValue.Items.Clear();
                cboFilterValue.Items.AddRange(new object[]
                {
                    StringTable.hvk(397), StringTable.hvk(1712), StringTable.hvk(1612), StringTable.hvk(1620),
                    StringTable.hvk(1628)
                });
                cboFilterValue.SelectedIndex = 0;
                return;
            }

            if (cboAttribut.SelectedItem.ToString() == StringTable.hvk(1637))
            {
                cboComp.Items.AddRange(new object[] { StringTable.hvk(1655) });
                cboComp.Enabled = true;
                cboComp.SelectedIndex = 0;
                SetTextFilterValueControl(cboFilterValue);
                cboFilterValue.Items.Clear();
                cboFilterValue.Items.AddRange(new object[] { StringTable.hvk(1659), StringTable.hvk(20065) });
                cboFilterValue.SelectedIndex = 0;
                return;
            }

            cboComp.Items.AddRange(new object[]
                { StringTable.hvk(474), StringTable.hvk(16604), StringTable.hvk(1655), StringTable.hvk(16609) });
            cboComp.Enabled = true;
            SetTextFilterValueControl(tebTextFilterValue);
            return;
        }

        // A known property gets exactly one comparison type, matching its data type; any other
        // type leaves the combo empty, so it is neither preselected nor enabled below.
        switch (dicInfo.Type)
        {
            case PropertiesIO.DataTypeEnum.enumTypeText:
                cboComp.Items.Add(StringTable.hvk(474));
                break;
            case PropertiesIO.DataTypeEnum.enumTypeNumber:
                cboComp.Items.Add(StringTable.hvk(16604));
                break;
            case PropertiesIO.DataTypeEnum.enumTypeBool:
                cboComp.Items.Add(StringTable.hvk(1655));
                break;
            case PropertiesIO.DataTypeEnum.enumTypeDate:
                cboComp.Items.Add(StringTable.hvk(16609));
                break;
        }

        if (cboComp.Items.Count > 0)
        {
            cboComp.SelectedIndex = 0;
            cboComp.Enabled = true;
        }

        SetTextFilterValueControl(tebTextFilterValue);
    }

    /// <summary>
    /// Column 4 of row 1 is the single slot that Expression reads the value from, so this swaps the
    /// text box and the value drop-down in and out of it. It returns early when the control is
    /// already there, which avoids removing and re-adding the same control. The control being
    /// replaced is taken out of the table altogether.
    /// </summary>
    private void SetTextFilterValueControl(Control inputControl)
    {
        var otherControl = tableLayoutPanel1.GetControlFromPosition(4, 1);
        if (otherControl == inputControl) return;

        tableLayoutPanel1.Controls.Remove(otherControl);
        tableLayoutPanel1.Controls.Add(inputControl, 4, 1);
        inputControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        inputControl.Visible = true;
    }

    /// <summary>
    /// Maps the selected comparison label to a data type by comparing it with three fixed entries;
    /// anything else counts as undefined and adds no operators. One specific text attribute gets
    /// only two operators with the first one preselected. The Boolean case also presets a fixed
    /// default value in the text box.
    /// </summary>
    private void cboComp_SelectedIndexChanged(object sender, EventArgs e)
    {
        PropertiesIO.DataTypeEnum selType;
        var selectedComp = cboComp.SelectedItem as string;
        if (selectedComp == StringTable.hvk(16512))
            selType = PropertiesIO.DataTypeEnum.enumTypeText;
        else if (selectedComp == StringTable.hvk(16529))
            selType = PropertiesIO.DataTypeEnum.enumTypeNumber;
        else if (selectedComp == StringTable.hvk(17962))
            selType = PropertiesIO.DataTypeEnum.enumTypeBool;
        else
            selType = PropertiesIO.DataTypeEnum.enumTypeUndef;

        cboOp.Items.Clear();
        switch (selType)
        {
            case PropertiesIO.DataTypeEnum.enumTypeText:
                if (cboAttribut.SelectedItem.ToString() == StringTable.hvk(22670))
                {
                    cboOp.Items.AddRange(new object[] { StringTable.hvk(22682), StringTable.hvk(22690) });
                    cboOp.SelectedIndex = 0;
                }
                else
                {
                    cboOp.Items.AddRange(new object[]
                    {
                        StringTable.hvk(22708), StringTable.hvk(22682), StringTable.hvk(22690),
                        StringTable.hvk(22608), StringTable.hvk(22651), StringTable.hvk(22533),
                        StringTable.hvk(22535), StringTable.hvk(24148)
                    });
                }

                break;
            case PropertiesIO.DataTypeEnum.enumTypeNumber:
                cboOp.Items.AddRange(new object[]
                {
                    StringTable.hvk(22682), StringTable.hvk(22690), StringTable.hvk(22651),
                    StringTable.hvk(22533), StringTable.hvk(22535), StringTable.hvk(24148)
                });
                break;
            case PropertiesIO.DataTypeEnum.enumTypeBool:
                cboOp.Items.AddRange(new object[] { StringTable.hvk(22682), StringTable.hvk(22690) });
                tebTextFilterValue.Text = StringTable.hvk(26327);
                break;
        }

        if (cboOp.Items.Count > 0)
        {
            cboOp.Enabled = true;
            cboOp.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// The caret is moved just past the end of the current line, and one of two fixed snippets is
    /// inserted there. Which snippet is used depends on whether lineEnd has reached TextLength. The
    /// button is enabled only while the condition text is not empty.
    /// </summary>
    private void btnExpression_Click(object sender, EventArgs e)
    {
        tebBedingung.SelectedLineIndizes(out _, out var lineEnd);
        tebBedingung.SelectionStart = lineEnd + 1;
        if (lineEnd >= tebBedingung.TextLength)
            tebBedingung.InsertAtCursorPosition(StringTable.hvk(26606));
        else
            tebBedingung.InsertAtCursorPosition(StringTable.hvk(26572));
        tebBedingung.ScrollToEnd();
    }

    /// <summary>
    /// Works like btnExpression_Click with a different pair of snippets.
    /// </summary>
    private void btnEq_Click(object sender, EventArgs e)
    {
        tebBedingung.SelectedLineIndizes(out _, out var lineEnd);
        tebBedingung.SelectionStart = lineEnd + 1;
        if (lineEnd >= tebBedingung.TextLength)
            tebBedingung.InsertAtCursorPosition(StringTable.hvk(32337));
        else
            tebBedingung.InsertAtCursorPosition(StringTable.hvk(26531));
        tebBedingung.ScrollToEnd();
    }

    /// <summary>
    /// On error the message is shown and nothing is inserted. Otherwise the expression goes in at
    /// the cursor, with a fixed separator in front when the character before the cursor is not a
    /// space. The button label is reset in both cases; clicking or double-clicking the condition
    /// box changes it to other labels.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
        var expression = Expression(out var errorMessage);
        if (errorMessage.Length > 0)
        {
            Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, "Fehlermeldung " + errorMessage, Text,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            if (tebBedingung.SelectionStart > 0 && tebBedingung.Text[tebBedingung.SelectionStart - 1] != ' ')
                tebBedingung.InsertAtCursorPosition(StringTable.hvk(32262) + expression);
            else
                tebBedingung.InsertAtCursorPosition(expression);
            tebBedingung.ScrollToEnd();
        }

        btnApply.Text = StringTable.hvk(32273);
    }

    /// <summary>
    /// Turns the first sort level on or off. The second level follows only once a first column has
    /// been chosen; the third level is not touched here.
    /// </summary>
    private void ckbSortUse_CheckStateChanged(object sender, EventArgs e)
    {
        cboCol1Sortname.Enabled = ckbSortUse.Checked;
        rbSortASC.Enabled = ckbSortUse.Checked;
        rbSortDESC.Enabled = ckbSortUse.Checked;
        if (cboCol1Sortname.SelectedIndex == -1) return;

        cboCol2Sortname.Enabled = ckbSortUse.Checked;
        rbSort2ASC.Enabled = ckbSortUse.Checked;
        rbSort2DESC.Enabled = ckbSortUse.Checked;
    }

    /// <summary>
    /// Rebuilds level 2 as one fixed entry plus every level-1 item except the one selected, so that
    /// the same column cannot be sorted twice. Level 2 is enabled here whether or not sorting is
    /// checked.
    /// </summary>
    private void cboCol1Sortname_SelectedIndexChanged(object sender, EventArgs e)
    {
        cboCol2Sortname.Items.Clear();
        cboCol2Sortname.Items.Add(StringTable.hvk(32760));
        foreach (string item in cboCol1Sortname.Items)
            if (cboCol1Sortname.SelectedIndex <= -1 || cboCol1Sortname.SelectedItem.ToString() != item)
                cboCol2Sortname.Items.Add(item);

        cboCol2Sortname.Enabled = true;
        rbSort2ASC.Enabled = true;
        rbSort2DESC.Enabled = true;
    }

    /// <summary>
    /// When level 2 holds one particular fixed value, level 3 shrinks to that value alone and is
    /// disabled. Otherwise level 3 lists the level-2 items without the names chosen on levels 1 and
    /// 2.
    /// </summary>
    private void cboCol2Sortname_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboCol2Sortname.SelectedIndex <= -1) return;

        cboCol3Sortname.Items.Clear();
        if (cboCol2Sortname.SelectedItem.ToString() == StringTable.hvk(29681))
        {
            cboCol3Sortname.Items.Add(StringTable.hvk(29681));
            cboCol3Sortname.SelectedIndex = 0;
            cboCol3Sortname.Enabled = false;
            rbSort3ASC.Enabled = false;
            rbSort3DESC.Enabled = false;
            return;
        }

        foreach (string item in cboCol2Sortname.Items)
            if ((cboCol1Sortname.SelectedIndex <= -1 || cboCol1Sortname.SelectedItem.ToString() != item)
                && (cboCol2Sortname.SelectedIndex <= -1 || cboCol2Sortname.SelectedItem.ToString() != item))
                cboCol3Sortname.Items.Add(item);

        cboCol3Sortname.Enabled = true;
        rbSort3ASC.Enabled = true;
        rbSort3DESC.Enabled = true;
    }

    private void tebBedingung_TextChanged(object sender, EventArgs e)
    {
        btnExpression.Enabled = tebBedingung.TextLength > 0;
        btnEq.Enabled = tebBedingung.TextLength > 0;
    }

    /// <summary>
    /// Returns an empty string with no error when cell (4,1) holds neither text nor a selected
    /// item, or when no operator is chosen for text. Returns an empty string with a message when
    /// validation fails. A comparison type outside the three branches yields an empty result with
    /// no error.
    /// </summary>
    private string Expression(out string errorMessage)
    {
        errorMessage = string.Empty;
        var result = string.Empty;
        // The chosen prefix is placed after the attribute in every result.
        var imprecise = ckbNumberFilterImprecise.Checked ? StringTable.hvk(106013) : StringTable.hvk(105804);
        var valueControl = tableLayoutPanel1.GetControlFromPosition(4, 1);
        string? value = null;
        if (valueControl is TextBox textBox)
            value = textBox.Text;
        else if (valueControl is ComboBox comboBox && comboBox.SelectedIndex > -1)
            value = comboBox.SelectedItem.ToString();

        if (value == null) return string.Empty;

        // The same fixed string that is appended after the value in text results is first removed
        // from the value itself.
        value = value.Replace(StringTable.hvk(106485), "");
        var selectedComp = cboComp.SelectedItem as string;
        if (selectedComp == StringTable.hvk(106487))
        {
            if (cboOp.SelectedItem == null) return string.Empty;
            // Operators in this fixed set reject the wildcards * and %.
            if (StringTable.hvk(106381).Contains(cboOp.SelectedItem.ToString()))
            {
                if (value.Contains('*') || value.Contains('%'))
                {
                    errorMessage = StringTable.hvk(106389);
                    return string.Empty;
                }

                result = $"{StringTable.hvk(106323)}{cboAttribut.SelectedItem}{StringTable.hvk(102564)}{imprecise}{cboOp.SelectedItem}{StringTable.hvk(102474)}{value}{StringTable.hvk(106485)}";
            }
            else if (cboOp.SelectedItem.ToString() == StringTable.hvk(102485))
            {
                // Wildcard positions are taken from the text box, with asterisks taking priority
                // over percents. One wildcard must sit at the first or last position, and two must
                // sit at both ends; none, or three or more, gives a different error. For example,
                // with value "*abc" the positions are [0], which passes; "ab*c" gives [2], which
                // is neither 0 nor 3 and fails; "*ab*" gives [0,3], which passes.
                var wildcards = Array.Empty<int>();
                var asterisks = tebTextFilterValue.IndicesOf('*');
                var percents = tebTextFilterValue.IndicesOf('%');
                if (asterisks.Length != 0)
                    wildcards = asterisks;
                else if (percents.Length != 0)
                    wildcards = percents;

                if (wildcards.Length == 1)
                {
                    if (wildcards[0] != 0 && wildcards[0] != value.Length - 1)
                    {
                        errorMessage = StringTable.hvk(102494);
                        return string.Empty;
                    }
                }
                else if (wildcards.Length == 2)
                {
                    if (wildcards[0] != 0 || wildcards[1] != value.Length - 1)
                    {
                        errorMessage = StringTable.hvk(102494);
                        return string.Empty;
                    }
                }
                else
                {
                    errorMessage = StringTable.hvk(102463);
                    return string.Empty;
                }

                result = $"{StringTable.hvk(106323)}{cboAttribut.SelectedItem}{StringTable.hvk(102564)}{imprecise}{StringTable.hvk(102831)}{value}{StringTable.hvk(106485)}";
            }
            else
            {
                if (value.Contains('*') || value.Contains('%'))
                {
                    errorMessage = StringTable.hvk(106389);
                    return string.Empty;
                }

                result = $"{StringTable.hvk(106323)}{cboAttribut.SelectedItem}{StringTable.hvk(102564)}{imprecise}{cboOp.SelectedItem}{StringTable.hvk(102474)}{value}{StringTable.hvk(106485)}";
            }
        }
        else if (selectedComp == StringTable.hvk(106492))
        {
            // The number is parsed in the current culture and written back in invariant culture.
            // Under German settings, for example, "2,5" becomes "2.5" in the condition.
            if (!double.TryParse(value, out var number))
            {
                errorMessage = StringTable.hvk(102838);
                return string.Empty;
            }

            result = $"{StringTable.hvk(106323)}{cboAttribut.SelectedItem}{StringTable.hvk(102564)}{imprecise}{cboOp.SelectedItem}{StringTable.hvk(105804)}{number.ToString(CultureInfo.InvariantCulture)}";
        }
        else if (selectedComp == StringTable.hvk(106489))
        {
            // Each accepted pair is checked twice: the first string ignoring case under the
            // current culture, the second exactly. The result ends in a fixed literal rather than
            // the value that was typed.
            if (value.Equals(StringTable.hvk(102701), StringComparison.CurrentCultureIgnoreCase)
                || value.Equals(StringTable.hvk(102705)))
            {
                result = $"{StringTable.hvk(106323)}{cboAttribut.SelectedItem}{StringTable.hvk(102564)}{imprecise}{StringTable.hvk(102707)}";
            }
            else if (value.Equals(StringTable.hvk(103113), StringComparison.CurrentCultureIgnoreCase)
                     || value.Equals(StringTable.hvk(103129)))
            {
                result = $"{StringTable.hvk(106323)}{cboAttribut.SelectedItem}{StringTable.hvk(102564)}{imprecise}{StringTable.hvk(103652)}";
            }
            else
            {
                errorMessage = StringTable.hvk(103474);
                return string.Empty;
            }
        }

        return result;
    }

    private void tebBedingung_Click(object sender, EventArgs e)
    {
        btnApply.Text = StringTable.hvk(108459);
    }

    /// <summary>
    /// Selects the whole current line and strips one of two fixed endings of 4 or 3 characters.
    /// SetFilterFromLine then loads the controls from the line. The line stays selected, and the
    /// imprecise checkbox is re-enabled after parsing whatever the line contained.
    /// </summary>
    private void tebBedingung_DoubleClick(object sender, EventArgs e)
    {
        tebBedingung.SelectedLineIndizes(out var lineStart, out var lineEnd);
        var line = tebBedingung.Text.Substring(lineStart, lineEnd + 1 - lineStart);
        if (line.EndsWith(StringTable.hvk(108403)))
            line = line.Substring(0, line.Length - 4);
        else if (line.EndsWith(StringTable.hvk(108299)))
            line = line.Substring(0, line.Length - 3);
        tebBedingung.Select(lineStart, lineEnd - lineStart + 1);
        btnApply.Text = StringTable.hvk(108311);
        SetFilterFromLine(line);
        ckbNumberFilterImprecise.Enabled = true;
    }

    /// <summary>
    /// A ']' after position 0 marks a bracketed attribute. For "[Länge] &gt; 5", endIndex is 6, so
    /// the attribute is "Länge", and with offset 2 the rest, "&gt; 5", splits into "&gt;" and "5".
    /// Without a bracket, "Länge &gt; 5" splits at its first space and uses offset 1.
    /// </summary>
    private void SetFilterFromLine(string line)
    {
        var endIndex = line.IndexOf(']');
        string attribute;
        if (endIndex > 0)
            attribute = line.Substring(1, endIndex - 1);
        else
        {
            var spaceIndex = line.IndexOf(' ');
            if (spaceIndex < 0) return;
            attribute = line.Substring(0, spaceIndex);
        }

        // FindStringExact ignores case, so an existing item that differs only in case is reused.
        // Selecting the attribute fires its handler, which rebuilds the comparison combo.
        if (cboAttribut.FindStringExact(attribute) == -1)
            cboAttribut.Items.Add(attribute);
        cboAttribut.SelectedIndex = cboAttribut.FindStringExact(attribute);
        cboComp.Enabled = true;
        ckbNumberFilterImprecise.Checked = false;
        ckbNumberFilterImprecise.Enabled = false;

        var offset = endIndex > -1 ? 2 : 1;
        // Only two or three words are understood. A value that contains spaces gives more parts,
        // and then only the attribute gets set.
        var parts = line.Substring(attribute.Length + offset).Trim().Split(' ');
        if (parts.Length == 2)
            SetOperatorAndValue(parts[0], parts[1]);

        if (parts.Length == 3)
        {
            if (parts[0].Equals(StringTable.hvk(120223), StringComparison.OrdinalIgnoreCase))
            {
                ckbNumberFilterImprecise.Enabled = true;
                ckbNumberFilterImprecise.Checked = true;
            }

            SetOperatorAndValue(parts[1], parts[2]);
        }
    }

    /// <summary>
    /// One fixed spelling of an operator is mapped to its combo entry; other operators are kept
    /// only if they appear in a fixed string. The comparison type is inferred from the value:
    /// number first, then date, otherwise text, so "5" counts as a number even when it was meant as
    /// text.
    /// </summary>
    private void SetOperatorAndValue(string op, string value)
    {
        if (op.Equals(StringTable.hvk(112932), StringComparison.OrdinalIgnoreCase))
            cboOp.SelectedItem = StringTable.hvk(112949);
        else if (StringTable.hvk(119319).Contains(op))
            cboOp.SelectedItem = op;

        if (double.TryParse(value, out _))
            cboComp.SelectedItem = StringTable.hvk(119327);
        else if (DateTime.TryParse(value, out _))
            cboComp.SelectedItem = StringTable.hvk(119720);
        else
            cboComp.SelectedItem = StringTable.hvk(120293);

        // For a value in single quotes, a fixed substring is removed before the value is put into
        // the text box.
        if (value.StartsWith('\'') && value.EndsWith('\''))
            tebTextFilterValue.Text = value.Replace(StringTable.hvk(120290), "");
        else
            tebTextFilterValue.Text = value;
    }

    /// <summary>
    /// Resets the sort controls and normalises two substrings. It then looks for a fixed sort
    /// keyword, ignoring case; without it, the whole content becomes condition text.
    /// </summary>
    private void ParseCellContent()
    {
        ckbSortUse.Checked = false;
        cboCol1Sortname.Enabled = false;
        rbSortASC.Enabled = false;
        rbSortDESC.Enabled = false;
        CellContent = CellContent.Replace(StringTable.hvk(120335), StringTable.hvk(120363));
        CellContent = CellContent.Replace(StringTable.hvk(120369), StringTable.hvk(120381));
        var sortIndex = CellContent.IndexOf(StringTable.hvk(120782), StringComparison.OrdinalIgnoreCase);
        if (sortIndex <= -1)
        {
            tebBedingung.Text = CellContent;
            return;
        }

        // The text from five characters past the keyword is split at commas. Each entry must be
        // exactly a name and one of two direction words; any other entry is skipped but still uses
        // up its position. So with three entries where the second is invalid, level 1 and level 3
        // are filled and level 2 is left unset. Entries after the third are ignored.
        var sortEntries = CellContent.Substring(sortIndex + 5).Trim().Split(',');
        for (var i = 0; i < sortEntries.Length; i++)
        {
            var parts = sortEntries[i].Trim().Split(' ');
            if (parts.Length != 2) continue;
            if (!parts[1].Equals(StringTable.hvk(127578), StringComparison.OrdinalIgnoreCase)
                && !parts[1].Equals(StringTable.hvk(127590), StringComparison.OrdinalIgnoreCase))
                continue;

            ckbSortUse.Enabled = true;
            // Checking the box fires ckbSortUse_CheckStateChanged, which enables the first sort
            // level.
            ckbSortUse.Checked = true;
            if (i == 0)
                ApplySortSetting(parts, cboCol1Sortname, rbSortASC, rbSortDESC);
            else if (i == 1)
                ApplySortSetting(parts, cboCol2Sortname, rbSort2ASC, rbSort2DESC);
            else if (i == 2)
                ApplySortSetting(parts, cboCol3Sortname, rbSort3ASC, rbSort3DESC);
        }

        // The condition text is everything before the keyword.
        tebBedingung.Text = CellContent.Substring(0, sortIndex);
    }

    /// <summary>
    /// Adds the name when it is missing, selects it, and picks ascending only for one fixed
    /// direction word; anything else means descending. Selecting on level 1 or 2 fires the handler
    /// that rebuilds the next level, so the levels must be applied in order 1, 2, 3, as the
    /// caller's loop does.
    /// </summary>
    private static void ApplySortSetting(string[] parts, ComboBox comboSortname,
        Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbAscending,
        Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbDescending)
    {
        comboSortname.Enabled = true;
        if (comboSortname.FindStringExact(parts[0]) == -1)
            comboSortname.Items.Add(parts[0]);
        comboSortname.SelectedIndex = comboSortname.FindStringExact(parts[0]);
        rbAscending.Enabled = true;
        rbDescending.Enabled = true;
        if (parts[1].Equals(StringTable.hvk(127490), StringComparison.OrdinalIgnoreCase))
            rbAscending.Checked = true;
        else
            rbDescending.Checked = true;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        // After one fixed replacement, every comma in the condition becomes a period. This turns
        // "2,5" into "2.5", but it also changes commas that are part of text values.
        CellContent = tebBedingung.Text.Replace(StringTable.hvk(128287), StringTable.hvk(128713));
        CellContent = CellContent.Replace(',', '.');
        // When sorting is on, a first-level column is required, and without one the dialog stays
        // open with a message. Level 2 is written only when its SelectedIndex is above 0, and
        // level 3 only after level 2 was written.
        if (ckbSortUse.Checked)
        {
            if (cboCol1Sortname.SelectedIndex > -1)
            {
                CellContent += $"{StringTable.hvk(128739)}{cboCol1Sortname.SelectedItem}{StringTable.hvk(128713)}{(rbSortASC.Checked ? StringTable.hvk(128759) : StringTable.hvk(128746))}";
                if (cboCol2Sortname.SelectedIndex > 0)
                {
                    CellContent += $"{StringTable.hvk(128755)}{cboCol2Sortname.SelectedItem}{StringTable.hvk(128713)}{(rbSort2ASC.Checked ? StringTable.hvk(128759) : StringTable.hvk(128746))}";
                    if (cboCol3Sortname.SelectedIndex > 0)
                        CellContent += $"{StringTable.hvk(128755)}{cboCol3Sortname.SelectedItem}{StringTable.hvk(128713)}{(rbSort3ASC.Checked ? StringTable.hvk(128759) : StringTable.hvk(128746))}";
                }
            }
            else
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, "Es ist keine Spalte ausgewählt worden", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// CellContent keeps whatever ParseCellContent left in it.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }
}
