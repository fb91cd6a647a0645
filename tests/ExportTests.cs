using System;
using System.Data;
using System.IO;
using System.Linq;
using FendaDor;
using Inventor;
using PridaNia.Tools;
using Xunit;

/// <summary>
/// Jobs of the export, print and on-save area, each run on stand-in documents made for it with a
/// configuration file of its own.
/// </summary>
public class ExportTests
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "ExportTests-" + Guid.NewGuid().ToString("N"));
    readonly Inventor.Application app = new Inventor.Application();

    /// <summary>
    /// A configuration with one project P1 holding the given "parent#key" = value settings.
    /// </summary>
    void Config(params (string Key, string Value)[] settings)
    {
        Directory.CreateDirectory(folder);
        Configuration.ConfigurationFileName = "ExportTests-" + Guid.NewGuid().ToString("N");
        Configuration.InvApp = app;
        Directory.CreateDirectory(Configuration.ConfigurationPathLocalized);
        var table = new DataTable(Const.CfgName);
        table.Columns.Add(Const.FieldPath);
        table.Columns.Add(Const.FieldValue);
        table.Rows.Add("#MelnoTec#Project0", "P1");
        table.Rows.Add("#MelnoTec#LastProject", "P1");
        foreach (var (key, value) in settings)
            table.Rows.Add("P1#" + key, value);
        Configuration.Table = table;
        Configuration.FlushToFile();
        Configuration.LastWriteTime = DateTime.MinValue;
    }

    Document Saved(DocumentTypeEnum type, string name)
    {
        Document doc = app.Documents.Add(type, "", true);
        doc.SaveAs(Path.Combine(folder, name), false);
        return doc;
    }

    [Fact]
    public void ExportWritesTheFileNamedByTheConfiguredPatternIntoTheConfiguredFolder()
    {
        string target = Path.Combine(folder, "out");
        Config(("Export.ini#exportierenSTEP", "True"), ("Export.ini#ExportPfadSTEP", target),
               ("Export.ini#TeileName", "<%FileNameWithoutExtension%>-A"));
        Document part = Saved(DocumentTypeEnum.kPartDocumentObject, "Welle.ipt");

        string result = ExportTool.Export(part, ExportTool.Exportformats.STEP, "");

        string file = Path.Combine(target, "Welle-A.step");
        Assert.True(System.IO.File.Exists(file), result);
        Assert.EndsWith("Welle-A.step-", result);
    }
}
