/*
 * Two tests of the save-and-copy forms, each on its own temp folder filled with XML files the host
 * opens as documents. The first saves a model with frmSpeichernUnterMitIdw into a new folder. It
 * then checks, through a second application reading from disk, that the drawing copy points at the
 * new model and the old drawing still names the old one. The second sets frmKopieSpeichernUnter's
 * source and target settings, runs its Load and copy handlers by reflection, and checks the queued
 * source and target pairs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Inventor;
using PridaNia.CommandForms.Bibiotheksmanager;
using PridaNia.CommandForms.SpeichernUndÖffnen;
using Xunit;

public class SaveAsWithDrawingTests
{
    [Fact]
    public void TheModelAndACopyOfItsDrawingPointingAtTheNewModelAreSavedInTheNewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "SaveAsWithDrawingTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        System.IO.File.WriteAllText(Path.Combine(folder, "Welle.ipt"), "<InventorDocument Type=\"Part\" />");
        // The drawing's one view references Welle.ipt by relative name.
        System.IO.File.WriteAllText(Path.Combine(folder, "Welle.idw"), "<InventorDocument Type=\"Drawing\"><Sheet><View File=\"Welle.ipt\" /></Sheet></InventorDocument>");
        var app = new Inventor.Application();
        app.Documents.Open(Path.Combine(folder, "Welle.idw"));

        string newModel = Path.Combine(folder, "neu", "Welle2.ipt");
        // The form is disposed right after saving.
        using (var frm = new frmSpeichernUnterMitIdw(app))
        {
            frm.SpeichernUnter(newModel, Path.Combine(folder, "neu", "Welle2.idw"));
        }

        // A fresh application reads the copy from disk, so the assertions check what was saved
        // rather than what is held in memory.
        var app2 = new Inventor.Application();
        var drawing = (DrawingDocument)app2.Documents.Open(Path.Combine(folder, "neu", "Welle2.idw"));
        Assert.Equal(newModel, drawing.ActiveSheet.DrawingViews.Cast<DrawingView>().Single().ReferencedDocumentDescriptor.FullDocumentName);
        Assert.True(System.IO.File.Exists(newModel));
        // The original drawing still names the old model.
        Assert.Contains("\"Welle.ipt\"", System.IO.File.ReadAllText(Path.Combine(folder, "Welle.idw")));
    }

    [Fact]
    public void TheCopyDialogQueuesTheOpenAssemblyAndItsPartForCopying()
    {
        string folder = Path.Combine(Path.GetTempPath(), "SaveAsWithDrawingTests-" + Guid.NewGuid().ToString("N"));
        string target = Path.Combine(folder, "neu");
        Directory.CreateDirectory(target);
        System.IO.File.WriteAllText(Path.Combine(folder, "Welle.ipt"), "<InventorDocument Type=\"Part\" />");
        System.IO.File.WriteAllText(Path.Combine(folder, "Baugruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /></InventorDocument>");
        var app = new Inventor.Application();
        var asm = app.Documents.Open(Path.Combine(folder, "Baugruppe.iam"));
        // Source and target folders are taken from these settings.
        PridaNia.Properties.Settings.Default.Bibiotheksmanager_KopieSpeichern_SourcePath = folder;
        PridaNia.Properties.Settings.Default.Bibiotheksmanager_KopieSpeichern_TargetPath = target;

        using (var frm = new frmKopieSpeichernUnter(asm))
        {
            // Loaded as when shown (its window exists, so Load can queue the hide options): the grid
            // lists the assembly and its part, both to be copied.
            Assert.NotEqual(IntPtr.Zero, frm.Handle);
            // Load runs before the copy click, as when the form is shown.
            typeof(frmKopieSpeichernUnter).GetMethod("FormKopieSpeichernUnter_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
            typeof(frmKopieSpeichernUnter).GetMethod("btnKopieren_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });

            Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            // The assembly is queued first and then its part, each mapped to the same name in the
            // target folder.
            Assert.Equal(new[] { (Path.Combine(folder, "Baugruppe.iam"), Path.Combine(target, "Baugruppe.iam")), (Path.Combine(folder, "Welle.ipt"), Path.Combine(target, "Welle.ipt")) },
                frm.FileList.Select(f => (f.Quelle, f.Ziel)));
        }
        // Reached only if every assertion passes.
        Directory.Delete(folder, true);
    }
}
