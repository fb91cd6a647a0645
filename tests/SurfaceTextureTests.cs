using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Inventor;
using Xunit;

public class SurfaceTextureTests
{
    // The attribute set and key that mark a symbol shown in the general note.
    const string Set = "InventorTools_SurfaceTextureSymbol", Key = "InventorTools_SurfaceTextureSymbol_TextSymbol";

    /// <summary>A drawing with surface texture symbols; the last one is shown in the general note.</summary>
    static DrawingDocument Drawing(Inventor.Application app, params string[] samplingLengths)
    {
        string file = Path.Combine(Path.GetTempPath(), "SurfaceTextureTests-" + Guid.NewGuid().ToString("N") + ".idw");
        string symbols = string.Concat(samplingLengths.Select((s, i) => $"<SurfaceTextureSymbol X=\"{5 + 3 * i}\" Y=\"5\" SamplingLength=\"{s}\" />"));
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Drawing\"><Sheet Active=\"true\">" + symbols +
            "<SurfaceTextureSymbol X=\"30\" Y=\"25\" SamplingLength=\"Ra 12,5\"><AttributeSet Name=\"" + Set +
            "\"><Attribute Name=\"" + Key + "\" ValueType=\"kStringType\">Allgemeine Angabe</Attribute></AttributeSet></SurfaceTextureSymbol></Sheet></InventorDocument>");
        return (DrawingDocument)app.Documents.Open(file);
    }

    /// <summary>Sampling lengths of the symbols shown in the general note, left to right.</summary>
    static string[] InNote(DrawingDocument drawing) => drawing.ActiveSheet.SurfaceTextureSymbols.Cast<SurfaceTextureSymbol>()
        .Where(s => s.AttributeSets.get_NameIsUsed(Set))
        .OrderBy(s => s.Position.X).Select(s => s.SamplingLength).ToArray();

    [Fact]
    public void TheGeneralNoteOnTheSelectedSymbolShowsTheSheetsSymbolsInBrackets()
    {
        Inventor.Application app = UiAddIn.Start();
        DrawingDocument drawing = Drawing(app, "Ra 6,3", "Ra 3,2", "Ra 6,3");
        drawing.SelectSet.Select(drawing.ActiveSheet.SurfaceTextureSymbols[4]);
        app.CommandManager.ControlDefinitions["IT2025_SURFACETEXTURECOMMAND"].Execute();

        Assert.Equal(new[] { "Ra 3,2", "Ra 6,3" }, InNote(drawing));
        Assert.Equal(2, drawing.ActiveSheet.SketchedSymbols.Count);

        // A symbol with the same content as the selected one does not keep the ones after it out.
        drawing = Drawing(app, "Ra 3,2", "Ra 12,5", "Ra 6,3");
        drawing.SelectSet.Select(drawing.ActiveSheet.SurfaceTextureSymbols[4]);
        app.CommandManager.ControlDefinitions["IT2025_SURFACETEXTURECOMMAND"].Execute();

        Assert.Equal(new[] { "Ra 3,2", "Ra 6,3", "Ra 12,5" }, InNote(drawing));
    }

    [Fact]
    public void DraggingASymbolIsLeftToTheHost()
    {
        Inventor.Application app = UiAddIn.Start();
        DrawingDocument drawing = Drawing(app, "Ra 6,3");
        drawing.SelectSet.Select(drawing.ActiveSheet.SurfaceTextureSymbols[1]);
        // The host begins a drag and asks the add-in's handler whether it takes the drag over.
        var drag = (Delegate)typeof(UserInputEvents).GetField("OnDrag", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.CommandManager.UserInputEvents);
        var args = new object[] { DragStateEnum.kDragBegin, ShiftStateEnum.kShiftNone, null, null, null, null, null };
        drag.DynamicInvoke(args);

        Assert.Equal(HandlingCodeEnum.kEventNotHandled, args[6]);
    }

    [Fact]
    public void AfterTheHostAddsASymbolToTheGeneralNoteTheNoteIsRebuiltFromTheOtherSymbols()
    {
        Inventor.Application app = UiAddIn.Start();
        DrawingDocument drawing = Drawing(app, "Ra 1,6");
        // The user adds a symbol to the general note with the host's command; the document then changes.
        SurfaceTextureSymbol added = drawing.ActiveSheet.SurfaceTextureSymbols.Add(app.TransientObjects.CreateObjectCollection(), null, SamplingLength: "Ra 0,8");
        drawing.SelectSet.Select(added);
        app.CommandManager.ControlDefinitions.AddButtonDefinition("Hinzufügen", "DrawingSurfaceTextureSymbol:AddToCommand", CommandTypesEnum.kShapeEditCmdType).Execute();
        typeof(DocumentEvents).GetMethod("FireChange", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drawing.DocumentEvents, new object[] { CommandTypesEnum.kShapeEditCmdType });

        // The symbol the host took into the note is not copied again; the stale copy (Ra 12,5) is gone.
        Assert.Equal(new[] { "Ra 1,6" }, InNote(drawing));
    }
}
