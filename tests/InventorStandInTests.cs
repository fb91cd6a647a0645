/*
 * Saves a part with properties, an assembly of two occurrences and a drawing with a base view
 * through the Inventor API, then quits. A new application opens the three files again and checks
 * what was read back: the property values, the occurrence names, one structured BOM row of
 * quantity 2 and the view's reference to the assembly. Because the reading side starts from a new
 * application, every checked value has to come back from the saved files.
 */
using System;
using System.IO;
using System.Linq;
using Inventor;
using Xunit;

public class InventorStandInTests
{
    [Fact]
    public void PartAssemblyAndDrawing_AreSavedReopenedAndRead()
    {
        // A unique folder that is deleted at the end of the test.
        var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "inventor-standin-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var app = new Inventor.Application();
        var part = (PartDocument)app.Documents.Add(DocumentTypeEnum.kPartDocumentObject);
        // The value comes first and the property name second.
        part.PropertySets["Inventor User Defined Properties"].Add("ACME", "Kunde");
        part.PropertySets["Inventor User Defined Properties"].Add(2.5, "Gewicht");
        part.PropertySets["Design Tracking Properties"]["Part Number"].Value = "W-100";
        // The second argument false saves the document itself under the new name rather than a
        // copy.
        part.SaveAs(System.IO.Path.Combine(dir, "Welle.ipt"), false);
        var asm = (AssemblyDocument)app.Documents.Add(DocumentTypeEnum.kAssemblyDocumentObject);
        // Both occurrences refer to the part by its saved full file name, so the part must be
        // saved first.
        asm.ComponentDefinition.Occurrences.Add(part.FullFileName, app.TransientGeometry.CreateMatrix());
        asm.ComponentDefinition.Occurrences.Add(part.FullFileName, app.TransientGeometry.CreateMatrix());
        asm.SaveAs(System.IO.Path.Combine(dir, "Baugruppe.iam"), false);
        var dwg = (DrawingDocument)app.Documents.Add(DocumentTypeEnum.kDrawingDocumentObject);
        var sheet = dwg.Sheets.Add(DrawingSheetSizeEnum.kA3DrawingSheetSize);
        // A front base view at the point (20, 15) with scale 1 and hidden lines.
        sheet.DrawingViews.AddBaseView(asm, app.TransientGeometry.CreatePoint2d(20, 15), 1, ViewOrientationTypeEnum.kFrontViewOrientation, DrawingViewStyleEnum.kHiddenLineDrawingViewStyle);
        dwg.SaveAs(System.IO.Path.Combine(dir, "Zeichnung.idw"), false);
        app.Quit();

        var app2 = new Inventor.Application();
        var part2 = (PartDocument)app2.Documents.Open(System.IO.Path.Combine(dir, "Welle.ipt"));
        Assert.Equal("ACME", part2.PropertySets["Inventor User Defined Properties"]["Kunde"].Value);
        // Index 4 is the user-defined set and index 3 is the design tracking set, so the values
        // are read by position here.
        Assert.Equal(2.5, part2.PropertySets[4]["Gewicht"].Value);
        Assert.Equal("W-100", part2.PropertySets[3]["Part Number"].Value);
        var asm2 = (AssemblyDocument)app2.Documents.Open(System.IO.Path.Combine(dir, "Baugruppe.iam"));
        Assert.Equal(new[] { "Welle:1", "Welle:2" }, asm2.ComponentDefinition.Occurrences.Cast<ComponentOccurrence>().Select(o => o.Name));
        // The structured BOM merges both occurrences of the one part into a single row.
        var row = asm2.ComponentDefinition.BOM.BOMViews["Structured"].BOMRows[1];
        Assert.Equal(1, asm2.ComponentDefinition.BOM.BOMViews["Structured"].BOMRows.Count);
        Assert.Equal(2, row.ItemQuantity);
        // The row's document is the very part object opened earlier.
        Assert.Same(part2, row.ComponentDefinitions[1].Document);
        var dwg2 = (DrawingDocument)app2.Documents.Open(System.IO.Path.Combine(dir, "Zeichnung.idw"));
        Assert.Equal(1, dwg2.Sheets.Count);
        // The view refers to the assembly file that was saved beside it.
        Assert.Equal(asm2.FullFileName, dwg2.Sheets[1].DrawingViews[1].ReferencedDocumentDescriptor.ReferencedDocument.FullFileName);
        Directory.Delete(dir, true);
    }
}
