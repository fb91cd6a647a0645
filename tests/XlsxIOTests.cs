/*
 * Writes a workbook into a temporary folder laid out like the translator's Languages path and
 * points ProgramFiles there. It then checks that Translator looks texts up by message number and
 * language column. Afterwards the variable is restored and the folder deleted.
 */
using System;
using System.IO;
using ClosedXML.Excel;
using IT2023Translate;
using Xunit;

public class XlsxIOTests
{
    /// <summary>
    /// The translator reads its texts from "%ProgramFiles%\Autodesk\Inventor IT 2025\Languages\
    /// &lt;name&gt;.xlsx" through XlsxIO: one row per message number, one column per language.
    /// </summary>
    [Fact]
    public void TranslatorReadsItsTextsFromTheWorkbook()
    {
        string programFiles = Path.Combine(Path.GetTempPath(), "XlsxIOTests_" + Guid.NewGuid().ToString("N"));
        string languages = Path.Combine(programFiles, "Autodesk", "Inventor IT 2025", "Languages");
        Directory.CreateDirectory(languages);
        using (var workbook = new XLWorkbook())
        {
            IXLWorksheet sheet = workbook.Worksheets.Add("Texte");
            sheet.Cell(1, 1).Value = "MsgNr";
            sheet.Cell(1, 2).Value = "German_DE";
            sheet.Cell(1, 3).Value = "English_US";
            sheet.Cell(2, 1).Value = 990001;
            sheet.Cell(2, 2).Value = "Datei {0} gespeichert";
            sheet.Cell(2, 3).Value = "File {0} saved";
            // Row 3 stays empty, so the lookup of 990002 below must still reach row 4.
            sheet.Cell(4, 1).Value = 990002;
            sheet.Cell(4, 2).Value = "Abbrechen";
            sheet.Cell(4, 3).Value = "Cancel";
            workbook.SaveAs(Path.Combine(languages, "XlsxIOTest.xlsx"));
        }

        // The old value is kept so the finally block can restore it for the rest of the test
        // process.
        string saved = Environment.GetEnvironmentVariable("ProgramFiles");
        Environment.SetEnvironmentVariable("ProgramFiles", programFiles);
        try
        {
            Translator.Initialize("English US", "XlsxIOTest");
            // The English text is returned, with its {0} placeholder filled by the argument.
            Assert.Equal("File a.ipt saved", Translator.Translate("Datei {0} gespeichert", 990001, "a.ipt"));
            Assert.Equal("Cancel", Translator.Translate("Abbrechen", 990002));
            // 990003 has no row, so the given text comes back unchanged.
            Assert.Equal("ohne Nummer", Translator.Translate("ohne Nummer", 990003));
        }
        finally
        {
            Environment.SetEnvironmentVariable("ProgramFiles", saved);
            Directory.Delete(programFiles, true);
        }
    }
}
