/*
 * Keeps the add-in's settings in one DataTable of Path/Value rows, loaded from and saved to an XML
 * file in a language-specific folder, and moves values between that table and Windows Forms
 * controls. ImportTable loads the file again when its write time has moved on, and it is called
 * first by the reading and deleting methods. WriteLine and WriteToTable change only the in-memory
 * table, and FlushToFile writes it back with its schema. Keys take the form "<active
 * project>#<parent>#<field>": the parent is a container name found by GetParentname, and the field
 * is a control's name after a two-letter prefix. Import fills a form from the table and
 * WriteToTable reads it back, both walking the control tree recursively, and FlushToFile then
 * makes the saved values permanent. InvApp and ConfigurationFileName must be set before any file
 * access, because both build the file path and InvApp also owns the message boxes.
 */
using Autodesk.Inventor;
using Microsoft.VisualBasic;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FendaDor
{
     /// <summary>
     /// All members are static and share Table, so one process works with a single loaded
     /// configuration at a time.
     /// </summary>
     static public class Configuration
    {



        /// <summary>
        /// Its LanguageCode picks the settings subfolder and its MainFrameHWND owns every message
        /// box here, so it must be assigned before any method that touches the file.
        /// </summary>
        public static Inventor.Application InvApp;

        /// <summary>
        /// Base file name without extension; the file methods append ".xml" and combine it with
        /// ConfigurationPathLocalized.
        /// </summary>
        static string configFileName;

        /// <summary>
        /// Section of the project list, the one that also holds the LastProject row (see
        /// ProjectManager).
        /// </summary>
        public const string sect = "MelnoTec";

        /// <summary>
        /// Section of the extra settings of the on-open page (sheet setup, hole colours), named
        /// like the other file-named sections ("Export.ini", "Ablageort.ini").
        /// </summary>
        public const string Configuration_ini = "Configuration.ini";

        public static string ConfigurationPathBase
        {
            get
            {
                return RedirectConfig.GetDirectory(Purpose.Config);
            }
        }
        /// <summary>
        /// Settings are kept per Inventor UI language: the file lives in a subfolder named after
        /// InvApp.LanguageCode below the base directory.
        /// </summary>
        public static string ConfigurationPathLocalized
        {
            get
            {
                return Path.Combine(ConfigurationPathBase, InvApp.LanguageCode);
            }
        }
        public static string ConfigurationFileName
        {
            get { return configFileName; }
            set { configFileName = value; }
        }


        /// <summary>
        /// Starts at DateTime.MinValue, so the first ImportTable call always reads the file; after
        /// each successful load it holds the moment of that load.
        /// </summary>
        static DateTime lastWriteTime = DateTime.MinValue;
        public static DateTime LastWriteTime
        {
            get { return lastWriteTime; }
            set { lastWriteTime = value; }
        }
        /// <summary>
        /// The single table every method works on, with the columns named by Const.FieldPath and
        /// Const.FieldValue; it stays null until ImportTable succeeds or a caller assigns it.
        /// </summary>
        static DataTable table;
        public static DataTable Table
        {
            get { return table; }
            set { table = value; }
        }

        /// <summary>
        /// Lists only the rows whose Path contains "\MelnoTec\", one "path = value" line per row.
        /// The table must already be loaded, or this throws.
        /// </summary>
        public static string TableToString()
        {
            string lines = "";
            foreach (DataRow row in table.Rows)
            {
                if (((string)row["Path"]).Contains("\\MelnoTec\\"))
                {
                    lines += $"{row["Path"]} = {row["Value"]}\n";
                }
            }
            return lines;
        }


        /// <summary>
        /// Returns true when the table is usable: after a fresh load, when the file is not more
        /// than two seconds newer than the last load (the table in memory is kept), or after
        /// creating an empty file at the user's request. Returns false after a read error or when
        /// the user declines to create the file.
        /// </summary>
        public static bool ImportTable()
        {
            bool retValue = false;
            if (File.Exists(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml"))
            {

                FileInfo fi = new FileInfo(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml");
                // If the file was written 1 s after the last load, ts is 1 s and the cached table
                // stays; at 3 s it is read again. A file older than the last load gives a negative
                // span and is not reread.
                TimeSpan ts = fi.LastWriteTime - lastWriteTime;
                if (ts.TotalSeconds > 2)
                {
                    try
                    {
                        // A fresh table is read so that ReadXml builds its columns from the schema
                        // FlushToFile embeds in the file.
                        Table = new DataTable();
                        Table.ReadXml(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml");
                        Table.TableName = Const.CfgName;
                        // Stores the time of loading, not the file's own write time; later calls
                        // compare the file against this moment.
                        LastWriteTime = DateTime.Now;
                        retValue = true;
                    }
                    catch
                    {
                        // Control.FromHandle on Inventor's main window handle makes that window
                        // the owner of the dialog.
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle((nint)InvApp.MainFrameHWND)
                            , "Fehler beim Öffnen der Konfigurationsdatei:\n" + Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml"
                            , "Fehler [ITK-E-008-022]"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error);
                        retValue = false;
                    }
                }
                else
                    return true;
            }
            else
            {
                // On Yes, a table with only the Path and Value columns is written as a new file.
                if (Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle((nint)InvApp.MainFrameHWND)
                     , "Die Konfigurationsdatei existiert nicht:\n" + Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml" + "\nSoll Sie erstellt werden?"
                     , "Fehler [ITK-E-008-022]"
                     , MessageBoxButtons.YesNo
                     , MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    Table = new DataTable();
                    Table.Columns.Add(Const.FieldPath);
                    Table.Columns.Add(Const.FieldValue);
                    Table.TableName = Const.CfgName;
                    // FlushToFile creates no folders, so the language folder must exist before it
                    // writes.
                    Directory.CreateDirectory(ConfigurationPathLocalized);
                    FlushToFile();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return retValue;
        }
        /// <summary>
        /// Collects distinct printer names from rows under "&lt;project&gt;Printers" whose NAME
        /// ends in "Eigenschaften" or equals "ActivePrinter"; the list is empty when the table
        /// cannot be loaded.
        /// </summary>
        public static List<string> GetPrinters()
        {
            string printer;
            List<string> ls = new List<string>();
            if (ImportTable())
            {

                // Apostrophes in the project name are doubled so they stay inside the Select
                // string literal; "like '*Eigenschaften'" matches by suffix.
                DataRow[] contents = Table.Select("Path = '" + ProjectManager.ActiveProject.Replace("'", "''") + "Printers' and (NAME like '*Eigenschaften' or NAME = 'ActivePrinter')");

                for (int j = 0; j < contents.Length; j++)
                {
                    // Example: "<project>Printers.Plotter:Eigenschaften" loses the prefix here and
                    // everything from the colon below, giving "Plotter"; "ActivePrinter" has
                    // neither and is added as it stands.
                    printer = contents[j][Const.FieldName].ToString().Replace(ProjectManager.ActiveProject + "Printers.", "");
                    if (printer.IndexOf(':') > -1)
                        printer = printer.Substring(0, printer.IndexOf(':'));  // schneidet jeweils den weiteren Parameter "Definition" und "Eigenschaften" ab
                    if (!ls.Contains(printer))
                    {
                        ls.Add(printer);
                    }

                }
            }
            return ls;
        }

        /// <summary>
        /// Path must equal the argument exactly, since the filter uses '=' and not LIKE, so all
        /// selected rows share one key. With activeProjectOnly, a row is kept only when its path
        /// contains ActiveProject. The result is empty when loading fails.
        /// </summary>
        public static Dictionary<string, string> ReadLines(string wildcard, bool activeProjectOnly = true)
        {

            DataRow row;
            Dictionary<string, string> lines = new Dictionary<string, string>();
            if (ImportTable())
            {
                var contents = Table.Select(Const.FieldPath + " = '" + wildcard.Replace("'", "''") + "'");
                for (int j = 0; j < contents.Length; j++)
                {
                    row = contents[j];
                    if (!activeProjectOnly || row[Const.FieldPath].ToString().Contains(ProjectManager.ActiveProject))
                        lines.Add(row[Const.FieldPath].ToString(), row[Const.FieldValue].ToString());

                }
            }
            return lines;
        }





        /// <summary>
        /// Reads one value under the active project. It returns false with an empty value when the
        /// table cannot be loaded or no row matches; if several rows match, the first one wins.
        /// </summary>
        public static bool ReadLine(string parent, string fieldname, out string value)
        {
            value = string.Empty;
            // One leading and one trailing '#' are stripped, so "#Export#" and "Export" with field
            // "Pfad" both give "<project>#Export#Pfad".
            if (parent.StartsWith("#"))
            {
                parent = parent.Substring(1);
            }
            if (parent.EndsWith("#"))
            {
                parent = parent.Substring(0, parent.Length - 1);
            }
            string path = $"{ProjectManager.ActiveProject}#{parent}#{fieldname}";
            string request;
            if (ImportTable())
            {
                // Doubling the apostrophe escapes it for DataTable.Select, e.g. Dach'1 becomes
                // 'Dach''1'.
                request = Const.FieldPath + " = '" + path.Replace("'", "''") + "'";
                var contents = Table.Select(request);
                if (contents.Length > 0)
                {

                    value = contents[0][Const.FieldValue].ToString();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports the read-only attribute of the file named with Const.CfgExt; any exception from
        /// FileInfo yields false.
        /// </summary>
        public static bool IsReadOnly
        {
            get
            {
                try
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(Path.Combine(ConfigurationPathLocalized, configFileName) + $"{Const.CfgExt}");
                    return fi.IsReadOnly;

                }
                catch { }
                return false;
            }
        }

        /// <summary>
        /// returns success, and flushes changes to the configuration file
        /// </summary>
        /// <param name="flushToFile">if false, changes stay in the table until the next flush</param>
        /// <returns></returns>
        public static bool WriteLine(string parent, string fieldname, string newValue, bool flushToFile = true)
        {
            string path;
            DataRow[] rows;
            bool retValue = false;

            if (parent.StartsWith("#"))
            {
                parent = parent.Substring(1);
            }

            if (parent.EndsWith("#"))
            {
                parent = parent.Substring(0, parent.Length - 1);
            }
            path = $"{ProjectManager.ActiveProject}#{parent}#{fieldname}";
            // Works on Table as it stands, without ImportTable, so Table must already be loaded;
            // the path is built exactly as in ReadLine so both reach the same row.
            rows = Table.Select(Const.FieldPath + " = '" + path.Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                DataRow row = Table.NewRow();
                row[Const.FieldValue] = newValue;
                row[Const.FieldPath] = path;
                // A newly added row always counts as a change.
                retValue = true;
                Table.Rows.Add(row);
            }
            else
            {
                // A DBNull cell is always overwritten and reported as changed, even for an empty
                // new value that would equal its empty text.
                if (!(rows[0][Const.FieldValue] is System.DBNull))
                {
                    if (rows[0][Const.FieldValue].ToString() != newValue)
                    {
                        rows[0][Const.FieldValue] = newValue;
                        retValue = true;
                    }
                }
                else
                {
                    rows[0][Const.FieldValue] = newValue;
                    retValue = true;
                }
            }
            // The file is rewritten whenever flushToFile is true, even if nothing changed.
            if (flushToFile)
                FlushToFile();
            return retValue;
        }


        /// <summary>
        /// Selects rows by exact path and filters by project as ReadLines does, removes them from
        /// memory only and returns how many were removed; FlushToFile must follow to persist this.
        /// Removing inside the loop works because Select returned a separate array.
        /// </summary>
        public static int DeleteLines(string wildcard, bool activeProjectOnly = true)
        {

            DataRow row;
            int counter = 0;
            if (ImportTable())
            {
                var contents = Table.Select(Const.FieldPath + " = '" + wildcard.Replace("'", "''") + "'");
                for (int j = 0; j < contents.Length; j++)
                {
                    row = contents[j];
                    if (!activeProjectOnly || row[Const.FieldPath].ToString().Contains(ProjectManager.ActiveProject))
                    {
                        Table.Rows.Remove(row);
                        counter++;
                    }
                }
            }
            return counter;
        }



        /// <summary>
        /// Fills controls from stored values. A control takes part only when its name has '_' at
        /// index 2. The two-letter prefix picks the handling, for example TB, CB, RB, NU, CL and
        /// DG, and the rest of the name is the key, so "TB_Pfad" holds the key "Pfad". Every
        /// child control is visited, as in WriteToTable.
        /// </summary>
        public static void Import(Control parent, string forcedParentname = "")
        {
            bool import;
            int pos;
            string parentname;
            string fieldValue;
            foreach (Control ctrl in parent.Controls)
            {
                pos = ctrl.Name.IndexOf('_');
                // With '_' at index 2 the key drops the prefix and underscore ("TB_Pfad" →
                // "Pfad"), otherwise the whole name is looked up; controls with no stored value
                // skip the switch but are still recursed into below.
                if (ReadLine(GetParentname(parent, forcedParentname), pos == 2 ? ctrl.Name.Substring(3) : ctrl.Name, out fieldValue))
                {
                    import = false;
                    if (pos != 3)
                    {
                        if (pos == 2)
                        {
                            parentname = ctrl.Name.Substring(0, pos);
                            switch (parentname)
                            {
                                case "TB":
                                    if (ctrl is TextBoxExt)
                                    {
                                        ((TextBoxExt)ctrl).Text = fieldValue;
                                        import = true;
                                        // A TextBoxExt inside a ButtonEdit marks the ButtonEdit
                                        // with Tag = true; a ButtonEdit itself marks its inner
                                        // TextBox the same way.
                                        if (((TextBoxExt)ctrl).Parent is ButtonEdit)
                                        {
                                            ((TextBoxExt)ctrl).Parent.Tag = true;
                                        }
                                    }
                                    else if (ctrl is ButtonEdit)
                                    {
                                        ((ButtonEdit)ctrl).TextBox.Text = fieldValue;
                                        ((ButtonEdit)ctrl).TextBox.Tag = true;
                                        import = true;
                                    }
                                    break;
                                case "CB":
                                    if(ctrl is System.Windows.Forms.CheckBox check)
                                    {
                                        // WriteToTable stores "True" or "False"; any text that
                                        // does not parse unchecks the box.
                                        if (Boolean.TryParse(fieldValue, out bool val))
                                        {
                                            check.Checked = val;
                                            import = true;
                                        }
                                        else
                                        {
                                            check.Checked = false;
                                            import = true;
                                        }
                                    }
                                    else if(ctrl is CheckBoxAdv checkAdv)
                                    {
                                        
                                        if (Boolean.TryParse(fieldValue, out bool valAdv))
                                        {
                                            checkAdv.CheckState = valAdv ? CheckState.Checked : CheckState.Unchecked;
                                            import = true;
                                        }
                                        else
                                        {
                                            checkAdv.CheckState = CheckState.Unchecked;
                                            import = true;
                                        }
                                    }
                                    else if (ctrl is ToggleButton toggle)
                                    {
                                        if (Boolean.TryParse(fieldValue, out bool valToggle))
                                        {
                                            toggle.ToggleState = valToggle ? ToggleButtonState.Active : ToggleButtonState.Inactive;
                                            import = true;
                                        }
                                        else
                                        {
                                            // WriteToTable saves toggles as "-1" or "0", which do
                                            // not parse as booleans, so they are read here: "-1"
                                            // gives Active, anything else Inactive.
                                            toggle.ToggleState = fieldValue == "-1" ? ToggleButtonState.Active : ToggleButtonState.Inactive;
                                            import = true;
                                        }
                                    }
                                    break;
                                case "RB":
                                    if (ctrl is System.Windows.Forms.RadioButton radio)
                                    {
                                        if (Boolean.TryParse(fieldValue, out bool valRadio))
                                        {
                                            radio.Checked = valRadio;
                                            import = true;
                                        }
                                        else
                                        {
                                            radio.Checked = false;
                                            import = true;
                                        }
                                    }
                                    else if (ctrl is RadioButtonAdv radioAdv)
                                    {
                                        if (Boolean.TryParse(fieldValue, out bool valAdvRadio))
                                        {
                                            radioAdv.Checked = valAdvRadio;
                                            import = true;
                                        }
                                        else
                                        {
                                            radioAdv.Checked = false;
                                            import = true;
                                        }
                                    }
                                    break;
                                case "NU":
                                    if (ctrl is NumericUpDownExt num)
                                    {
                                        if (decimal.TryParse(fieldValue, out decimal val))
                                        {
                                            // The stored number is clamped into Minimum..Maximum,
                                            // e.g. "250" with Maximum 100 sets 100; text that does
                                            // not parse leaves the control unchanged.
                                            if (val < num.Minimum)
                                                val = num.Minimum;
                                            else if (val > num.Maximum)
                                                val = num.Maximum;

                                            num.Value = val;
                                            import |= true;
                                        }
                                    }
                                    break;
                                case "CL":
                                    // Tag keeps the raw text so WriteToTable can write it back
                                    // when the list has no items.
                                    if (ctrl is ComboBox comboBox)
                                    {
                                        // damit klappt es auf jeden Fall
                                        comboBox.Tag = fieldValue;
                                        // A number within the item count is used as an index, so
                                        // "1" with three items selects the second; otherwise the
                                        // text is selected only when FindStringExact finds it.
                                        if (int.TryParse(fieldValue, out int index) && index > -1 && index < comboBox.Items.Count)
                                        {
                                            comboBox.SelectedIndex = index;
                                        }
                                        else if (comboBox.FindStringExact(fieldValue.ToString()) > -1)
                                            comboBox.SelectedItem = fieldValue;

                                        import = true;


                                    }
                                    break;
                                case "DG":
                                    if (ctrl is System.Windows.Forms.DataGridView dataview)
                                    {
                                        //Clear all columns
                                        dataview.Columns.Clear();

                                        // Grid contents are stored as XML text; the grid name
                                        // passed as table name matches the TableName that
                                        // WriteToTable sets before DataTable2Xml.
                                        if(dataview.Name == "DG_ALetter")
                                        {
                                            DataTable configValues = ConfigurationConverters.Xml2DataTable(
                                                    "DG_ALetter"
                                                    , fieldValue);                                        

                                            // When the XML yields no rows and the text starts with
                                            // "Index#", it is read with LegacyValue2DataTable
                                            // instead.
                                            if (configValues.Rows.Count == 0)
                                            {
                                                if (fieldValue.StartsWith("Index#"))
                                                {
                                                    configValues = ConfigurationConverters.LegacyValue2DataTable(
                                                    "Index#"
                                                    , fieldValue);

                                                }
                                            }
                                            dataview.DataSource = configValues;
                                        }
                                        else if (dataview.Name == "DG_Menu")
                                        {

                                            dataview.DataSource = ConfigurationConverters.Xml2DataTable(
                                                "DG_Menu"
                                                , fieldValue);
                                        }
                                        else if (dataview.Name == "DG_Symbols")
                                        {


                                            dataview.DataSource = ConfigurationConverters.Xml2DataTable(
                                                "DG_Symbols"
                                                , fieldValue);
                                        }
                                        else if (dataview.Name == "DG_Identsystems")
                                        {


                                            dataview.DataSource = ConfigurationConverters.Xml2DataTable(
                                                "DG_Identsystems"
                                                , fieldValue);
                                        }
                                        else if (dataview.Name == "DG_Backlists")
                                        {

                                            dataview.DataSource = ConfigurationConverters.Xml2DataTable(
                                                "DG_Backlists"
                                                , fieldValue);
                                        }
                                        else
                                        {

                                            // Any other grid name is read under the table name
                                            // "DG_Indices".
                                            dataview.DataSource = ConfigurationConverters.Xml2DataTable(
                                                
                                                "DG_Indices"
                                                , fieldValue);
                                        }
                                        import = true;
                                    }
                                    break;
                                default:
                                    // A control with an unlisted prefix acts as a container: its
                                    // children are read with its full name as parent, in addition
                                    // to the general recursion below.
                                    Import(ctrl, ctrl.Name);
                                    break;
                            }
                        }
                    }
                }
                // Each child is recursed with the inherited parent name, whether or not a value
                // was found for it.
                Import(ctrl, forcedParentname);
            }
        }

        /// <summary>
        /// A non-empty forced name wins. Otherwise the lookup skips a ButtonEdit and any Flow or
        /// Table layout panels upward, e.g. TextBoxExt in ButtonEdit in TableLayoutPanel in panel
        /// "Export" gives "Export".
        /// </summary>
        static string GetParentname(Control parent, string forcedParentname)
        {
            string parentname;
            if(forcedParentname != string.Empty)
            {
                parentname = forcedParentname;
            }
            else
            {
                if (parent is ButtonEdit)
                    parent = parent.Parent;

                while ((parent is FlowLayoutPanel) || (parent is TableLayoutPanel))
                {
                    parent = parent.Parent;
                }
                parentname = parent.Name;

            }
            return parentname;
        }

        /// <summary>
        /// The reverse of Import. It reads each control with '_' at index 2 into Table without
        /// saving, under the key after that prefix, and appends "parent / name / value" lines to
        /// protokoll. The caller must call
        /// FlushToFile afterwards. Unlike Import, every child control is visited, whether or not a
        /// value was written.
        /// </summary>
        public static void WriteToTable( ref string protokoll, Control parent, string forcedParentname = "",int level = 0)
        {
            int pos;
            string parentname;
            string fieldValue = null;
            foreach (Control ctrl in parent.Controls)
            {
                pos = ctrl.Name.IndexOf('_');
                if (pos != 3)
                {
                    if (pos == 2)
                    {
                        parentname = GetParentname(parent, forcedParentname);
                        // Reset for each control, so a control of an unmatched type passes null to
                        // WriteLine rather than the previous control's value.
                        fieldValue = null;

                        switch (ctrl.Name.Substring(0, pos))
                        {
                            case "TB":

                                if (ctrl is TextBoxExt)
                                {
                                    fieldValue = ((TextBoxExt)ctrl).Text;
                                }
                                else if (ctrl is ButtonEdit)
                                {
                                    fieldValue = ((ButtonEdit)ctrl).TextBox.Text;
                                }

                                break;
                            case "CB":
                                if (ctrl is CheckBox)
                                {
                                    bool a = ((CheckBox)ctrl).Checked;
                                    fieldValue = a.ToString();
                                }
                                else if(ctrl is CheckBoxAdv cAdv)
                                {
                                    bool bAdv = cAdv.Checked;
                                    fieldValue = bAdv.ToString();
                                }
                                else if(ctrl is ToggleButton toggle)
                                {
                                    // Stored as "-1" or "0", which Import's toggle branch reads
                                    // back.
                                    fieldValue = toggle.ToggleState == ToggleButtonState.Active ? "-1" : "0"; 
                                }
                                break;
                            case "RB":
                                if (ctrl is System.Windows.Forms.RadioButton radio)
                                {
                                    fieldValue = radio.Checked.ToString();
                                }
                                else if (ctrl is RadioButtonAdv radioAdv)
                                {
                                    bool val = radioAdv.Checked;
                                    fieldValue = val.ToString();
                                }
                                break;
                            case "NU":
                                if (ctrl is NumericUpDownExt nume)
                                {
                                    decimal val = nume.Value;
                                    fieldValue = val.ToString();
                                }
                                break;
                            case "CL":
                                if (ctrl is ComboBox combo)
                                {
                                    // An empty list keeps the text that Import put into Tag, so a
                                    // value survives while its items are not yet loaded; otherwise
                                    // the selected item's text is stored, or "" when nothing is
                                    // selected.
                                    if (combo.Items.Count == 0)
                                    {
                                        string tagContent = combo.Tag as string;
                                        if (tagContent != null)
                                        {
                                            fieldValue = tagContent;
                                        }
                                    }
                                    else
                                    {

                                        fieldValue = (combo.SelectedIndex == -1) ? string.Empty : combo.SelectedItem.ToString();
                                    }
                                }
                                break;
                            case "DG":
                                if (ctrl is System.Windows.Forms.DataGridView dataview )
                                {
                                    if(dataview.DataSource != null)
                                    {
                                        ((DataTable)dataview.DataSource).TableName = dataview.Name;
                                        fieldValue = ConfigurationConverters.DataTable2Xml((DataTable)dataview.DataSource);
                                    }
                                }
                                break;
                            default:
                                // An unlisted prefix makes the control a container whose children
                                // are saved under its full name; the WriteLine below still adds a
                                // row for the container itself with a null value.
                                WriteToTable(ref protokoll, ctrl, ctrl.Name);
                                break;
                        }
                        // Written with flushToFile false, so a whole form reaches the disk in one
                        // later FlushToFile.
                        WriteLine(parentname, ctrl.Name.Substring(3), fieldValue, false);
                        protokoll += $"parent: {parentname}\t name: {ctrl.Name}\t value: {fieldValue}\n";
                    }
            
                }
                // Every child is recursed with the inherited parent name and the depth raised by
                // one.
                WriteToTable(ref protokoll, ctrl, forcedParentname, level+1);

            }
        }


        /// <summary>
        /// Removes a project's rows, those whose path starts with "&lt;projName&gt;#", from memory
        /// only. Nothing is written to the file.
        /// </summary>
        internal static void FlushXmlToParentName(string projName)
        {
            DataRow row;
            // Appending "#" with an ordinal comparison keeps project "A" from matching rows of
            // project "AB"; Select() without a filter returns all rows as an array, so removing
            // afterwards is safe.
            DataRow[] rows = Table.Select().Where(r => r[Const.FieldPath].ToString().StartsWith(projName + "#", StringComparison.Ordinal)).ToArray();
            for (int i = 0; i < rows.Length; i++)
            {
                row = rows[i];
                Table.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Writes the whole Table to "&lt;name&gt;.xml" in the language folder, replacing the file.
        /// For a read-only file the user is asked: No returns without writing, Yes clears only the
        /// ReadOnly bit and keeps the other attributes.
        /// </summary>
        public static void FlushToFile()
        {
            if (File.Exists(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml"))
            {
                var fi = new System.IO.FileInfo(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml");
                if (fi.IsReadOnly)
                {
                    if (Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle((nint)InvApp.MainFrameHWND)
                           , "Die Konfigurationsdatei ist schreibgeschützt:\n" + Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml" + "\nSoll sie Beschreibbar gemacht werden?"
                           , "Schreibschutz aufheben?"
                           , MessageBoxButtons.YesNo
                           , MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    File.SetAttributes(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml", File.GetAttributes(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml") & ~FileAttributes.ReadOnly);
                }
            }
            // WriteSchema embeds the column definitions so ReadXml into a fresh table rebuilds
            // them. LastWriteTime is not updated here, so if this write lands more than 2 s after
            // the last load, the next ImportTable reads the file again.
            Table.WriteXml(Path.Combine(ConfigurationPathLocalized, configFileName) + ".xml",XmlWriteMode.WriteSchema);


        }



    }

}
