using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FendaDor;
using Xunit;

public class ConfigurationTests
{
    [Fact]
    public void WritesAndReadsBackASettingOnTheConfigurationFile()
    {
        // Set up as the add-in does (InitializeConfig), on a file of its own with one project.
        Configuration.ConfigurationFileName = "ConfigurationTests-" + Guid.NewGuid().ToString("N");
        Configuration.InvApp = new Inventor.Application();
        string file = Path.Combine(Configuration.ConfigurationPathLocalized, Configuration.ConfigurationFileName) + ".xml";
        Directory.CreateDirectory(Configuration.ConfigurationPathLocalized);
        var table = new DataTable(Const.CfgName);
        table.Columns.Add(Const.FieldPath);
        table.Columns.Add(Const.FieldValue);
        table.Rows.Add("#MelnoTec#Project0", "P1");
        table.Rows.Add("#MelnoTec#LastProject", "P1");
        Configuration.Table = table;
        Configuration.FlushToFile();
        try
        {
            Configuration.LastWriteTime = DateTime.MinValue;
            Assert.Equal("P1", ProjectManager.ActiveProject);
            Assert.True(Configuration.WriteLine("Plotmarkierung", "Schriftart", "Arial Narrow", true));

            // The settings page writes the key the browser-names command reads.
            var page = new FendaDor.UserControls.BrowsernamenIPT();
            ((System.Windows.Forms.CheckBox)page.Controls["CB_ok_Hole"]).Checked = true;
            string protokoll = "";
            Configuration.WriteToTable(ref protokoll, page);
            Configuration.FlushToFile();

            // Read back from the file, not from the table in memory.
            Configuration.LastWriteTime = DateTime.MinValue;
            Assert.True(Configuration.ReadLine("Plotmarkierung", "Schriftart", out string value));
            Assert.Equal("Arial Narrow", value);
            Assert.True(Configuration.ReadLine(":BrowsernamenIPT:", "ok_Hole", out value));
            Assert.Equal("True", value);
            Assert.Contains("P1#Plotmarkierung#Schriftart", File.ReadAllText(file));
        }
        finally
        {
            File.Delete(file);
        }
    }

    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

    /// <summary>A configuration file of its own holding the given rows (path, value).</summary>
    static string NewConfiguration(params string[] rows)
    {
        Configuration.ConfigurationFileName = "ConfigurationTests-" + Guid.NewGuid().ToString("N");
        Configuration.InvApp = new Inventor.Application();
        Directory.CreateDirectory(Configuration.ConfigurationPathLocalized);
        var table = new DataTable(Const.CfgName);
        table.Columns.Add(Const.FieldPath);
        table.Columns.Add(Const.FieldValue);
        for (int i = 0; i < rows.Length; i += 2)
            table.Rows.Add(rows[i], rows[i + 1]);
        Configuration.Table = table;
        Configuration.FlushToFile();
        Configuration.LastWriteTime = DateTime.MinValue;
        return Path.Combine(Configuration.ConfigurationPathLocalized, Configuration.ConfigurationFileName) + ".xml";
    }

    [Fact]
    public void TheFirstProjectIsAddedToAConfigurationWithoutProjects()
    {
        string file = NewConfiguration();
        try
        {
            Assert.True(ProjectManager.Add("P1"));
            Assert.Equal(new[] { "P1" }, ProjectManager.Projects);
            Assert.Equal("P1", ProjectManager.ActiveProject);
        }
        finally
        {
            File.Delete(file);
        }
        // A configuration without projects has nothing to delete, not even the default project
        // that reading the empty list puts in.
        file = NewConfiguration();
        try
        {
            Assert.False(ProjectManager.Delete("Project"));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void StlOptionsDialogOpensWithoutASavedConfigurationAndSwitchesBetweenItsOptions()
    {
        // Without a saved text the high option is chosen and shows its values.
        using (var dialog = new FrmStlConfig(""))
        {
            var high = Field<Syncfusion.Windows.Forms.Tools.RadioButtonAdv>(dialog, "rb_high");
            var user = Field<Syncfusion.Windows.Forms.Tools.RadioButtonAdv>(dialog, "rb_user");
            var degree = Field<NumericUpDown>(dialog, "num_deg");
            Assert.True(high.Checked);
            Assert.Equal(10, degree.Value);
            user.Checked = true;
            degree.Value = 20;
            high.Checked = true;
            Assert.Equal(10, degree.Value);
            // The user's own values come back when the user option is chosen again.
            user.Checked = true;
            Assert.Equal(20, degree.Value);
        }
        // A saved text of the high option opens as well.
        using (var dialog = new FrmStlConfig("Resolution=1;PHConfig.PH_Ratio=0.005;PHConfig.PH_Degree=10;PHConfig.PH_MinArc=100;PHConfig.PH_Tangent=21.5;PHConfig.PH_Tangent_New=False"))
            Assert.True(Field<Syncfusion.Windows.Forms.Tools.RadioButtonAdv>(dialog, "rb_high").Checked);
    }

    [Fact]
    public void PropertiesPageKeepsTheWizardsPropertyOnValidation()
    {
        string file = NewConfiguration("#MelnoTec#Project0", "P1", "#MelnoTec#LastProject", "P1");
        try
        {
            // A saved row as the property wizard leaves it: the property's internal name behind the
            // wizard's prefix.
            var table = new DataTable("FendaDor");
            foreach (string column in new[] { "Eigenschaft", "iProperty", "Beschreibung", "Art" })
                table.Columns.Add(column, typeof(string));
            table.Columns.Add("External", typeof(bool));
            foreach (string column in new[] { "Wert", "btnColumn" })
                table.Columns.Add(column, typeof(string));
            table.Columns.Add("isvisible", typeof(bool));
            table.Columns.Add("ValueList", typeof(string));
            table.Rows.Add("Bauteilnummer", "ODataUser:Part Number", "Nummer des Bauteils");
            using var page = new FendaDor.UserControls.Eigenschaften { BindingContext = new BindingContext() };
            page.ChangeManager = new ChangeManager(page);
            var grid = Field<DataGridView>(page, "dgv_Props");
            grid.DataSource = table;
            typeof(FendaDor.UserControls.Eigenschaften).GetMethod("Eigenschaften_Load", Any).Invoke(page, new object[] { page, EventArgs.Empty });
            // Leaving the grid validates it; the row stays mapped to the wizard's property and locked.
            typeof(FendaDor.UserControls.Eigenschaften).GetMethod("dgvProps_Validating", Any).Invoke(page, new object[] { grid, new System.ComponentModel.CancelEventArgs() });
            Assert.Equal("ODataUser:Part Number", grid.Rows[0].Cells["iProperty"].Value);
            Assert.True(grid.Rows[0].Cells["Eigenschaft"].ReadOnly);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
