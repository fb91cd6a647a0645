/*
 * Tests that the browser-names features rename model items. One test drives the part dialog, which
 * renames a hole feature after its size. The other test turns on two configuration keys and
 * creates the assembly constraint renamer by reflection, then adds an occurrence and a mate
 * constraint and checks both names. Folder writes the part with one 8 mm hole that both tests use.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FendaDor;
using Inventor;
using PridaNia.CommandForms.Browsernamen;
using Xunit;

public class BrowserNamesTests
{
    /// <summary>
    /// Same lookup as UiAddIn.S: a string from the add-in's StringTable by integer key.
    /// </summary>
    static string S(int key) => (string)typeof(FrmBrowsernamenIAM).Assembly.GetType("StringTable").GetMethod("hvk").Invoke(null, new object[] { key });

    static string Folder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "BrowserNamesTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        // One through hole named Bohrung1 with an 8 mm diameter.
        System.IO.File.WriteAllText(Path.Combine(folder, "Welle.ipt"), "<InventorDocument Type=\"Part\"><Feature Kind=\"Hole\" Name=\"Bohrung1\" HoleDiameter=\"8 mm\" /></InventorDocument>");
        return folder;
    }

    [Fact]
    public void PartDialogNamesHolesByTheirSize()
    {
        Inventor.Application app = HoleFavouritesTests.Setup();
        var part = (PartDocument)app.Documents.Open(Path.Combine(Folder(), "Welle.ipt"));
        using (var frm = new FrmBrowsernamenIPT(app))
        {
            frm.Show();
            ((Syncfusion.Windows.Forms.Tools.CheckBoxAdv)frm.Controls.Find("cb_Bauteilfenster", true).Single()).Checked = true;
            ((Button)frm.Controls.Find("btn_ok", true).Single()).PerformClick();
        }
        // The hole is renamed from its diameter, its extent and a running number.
        Assert.Equal("ø8 mm durchgehend 1", part.ComponentDefinition.Features.HoleFeatures[1].Name);
    }

    [Fact]
    public void NewOccurrenceAndConstraintAreRenamedWhenAdded()
    {
        Inventor.Application app = HoleFavouritesTests.Setup();
        // Occurrences named after their file (settings program: browser names of assemblies).
        Configuration.WriteLine(S(33927), S(33959), "True", true);
        // Flushing afterwards puts both keys into the configuration file, where the add-in reads
        // its settings.
        Configuration.WriteLine(S(121364), S(121774), "True", true);
        Configuration.FlushToFile();
        string folder = Folder();
        System.IO.File.WriteAllText(Path.Combine(folder, "Gruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /></InventorDocument>");
        var asm = (AssemblyDocument)app.Documents.Open(Path.Combine(folder, "Gruppe.iam"));
        // The renamer type is not public, so it is created by name with the application as its
        // only argument; the test does not keep the instance.
        Activator.CreateInstance(typeof(FrmBrowsernamenIAM).Assembly.GetType("AssemblyConstraintRenamer"), app);

        ComponentOccurrence first = asm.ComponentDefinition.Occurrences[1];
        // The identity matrix places the new occurrence at the origin.
        ComponentOccurrence added = asm.ComponentDefinition.Occurrences.Add(Path.Combine(folder, "Welle.ipt"), app.TransientGeometry.CreateMatrix());
        AssemblyConstraint constraint = asm.ComponentDefinition.Constraints.AddMateConstraint(first, added, 0);

        // The new one is placed as Welle:2: it already carries the file name and a number of its own, and keeps them.
        Assert.Equal("Welle:2", added.Name);
        // The constraint name joins both occurrence names with two table strings and ends with the
        // counter 1.
        Assert.Equal("Welle:1" + S(70164) + added.Name + S(70368) + "1", constraint.Name);
    }
}
