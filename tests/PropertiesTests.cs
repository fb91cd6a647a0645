/*
 * Tests the iProperty manager form. It covers reading the properties of every document under an
 * assembly into groups by property, listing a part reached through two subassemblies, and
 * replacing a property value in all documents. The read tests build the form and invoke its
 * non-public load and read handlers by reflection. The replace tests start the add-in and open the
 * form through its ribbon button. ReplaceInAllDocuments then fills in the form once the message
 * loop is idle, presses replace, confirms the protocol window and closes the form. Get reads a
 * member of any visibility by name.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Inventor;
using PridaNia.CommandForms.iPropManager;
using Xunit;

/// <summary>
/// iProperty manager: the properties of every document under the active assembly, read into
/// one group per property (the last document used to be lost to an out-of-range progress step).
/// </summary>
[Collection("WinForms")]
public class PropertiesTests
{
    /// <summary>
    /// Covers instance members of every visibility, so Get reaches the form's private controls and
    /// fields.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// A property of that name is read first; if there is none, the field of that name is read.
    /// </summary>
    static object Get(object o, string name) => o.GetType().GetProperty(name, Any)?.GetValue(o) ?? o.GetType().GetField(name, Any).GetValue(o);

    /// <summary>
    /// Selects an item in the named combo box by setting SelectedItem to the given string.
    /// </summary>
    static void Select(object form, string combo, string item) => ((System.Windows.Forms.ComboBox)Get(form, combo)).SelectedItem = item;

    /// <summary>Writes a stand-in document of that name into dir, xml being what follows "&lt;InventorDocument ", and gives its path.</summary>
    static string Write(string dir, string name, string xml)
    {
        // xml must close the opening tag itself, so "Type=\"Part\">" gives <InventorDocument
        // Type="Part"></InventorDocument>.
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, name), "<InventorDocument " + xml + "</InventorDocument>");
        return System.IO.Path.Combine(dir, name);
    }

    /// <summary>
    /// The property manager opened by its ribbon button, on all documents: once it waits for input,
    /// choose sets the property, filter and new value; the replacement list is taken over and the
    /// closing message confirmed.
    /// </summary>
    static void ReplaceInAllDocuments(Inventor.Application app, Action<frmIpropManager> choose)
    {
        UiAddIn.Click<frmIpropManager>(app, "PropertyManagerButton", frm =>
        {
            // act is declared null first so that the lambda can refer to itself when
            // unsubscribing.
            EventHandler act = null;
            act = (s, e) =>
            {
                // The handler unsubscribes at once, so the form is filled only one time even
                // though Idle fires again and again.
                System.Windows.Forms.Application.Idle -= act;
                ((Syncfusion.Windows.Forms.Tools.RadioButtonAdv)Get(frm, "radioAllDocuments")).Checked = true;
                choose(frm);
                ((System.Windows.Forms.Button)Get(frm, "replaceButton")).PerformClick();
                // Single also asserts that replacing opened exactly one protocol window.
                var protocol = System.Windows.Forms.Application.OpenForms.OfType<FrmIPropProtokoll>().Single();
                using (var confirm = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Every 100 ms, closes each modal form other than the manager, which answers
                    // the message shown after OK.
                    confirm.Tick += (s2, e2) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f != frm).ToList().ForEach(f => f.Close());
                    confirm.Start();
                    ((System.Windows.Forms.Button)Get(protocol, "btnOk")).PerformClick();
                }
                frm.Close();
            };
            // The form is filled only once the message loop goes idle after it opens.
            System.Windows.Forms.Application.Idle += act;
        });
    }

    [Fact]
    public void PropertyManager_ReadsThePropertiesOfAllDocumentsUnderTheAssembly()
    {
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PropertiesTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Welle.ipt"), "<InventorDocument Type=\"Part\"><PropertySet Name=\"Design Tracking Properties\"><Property Name=\"Part Number\">W-100</Property></PropertySet></InventorDocument>");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Flansch.ipt"), "<InventorDocument Type=\"Part\"><PropertySet Name=\"Design Tracking Properties\"><Property Name=\"Part Number\">F-200</Property></PropertySet></InventorDocument>");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Baugruppe.iam"), "<InventorDocument Type=\"Assembly\"><PropertySet Name=\"Design Tracking Properties\"><Property Name=\"Part Number\">BG-1</Property></PropertySet><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /><Occurrence Name=\"Flansch:1\" File=\"Flansch.ipt\" /></InventorDocument>");
            var app = new Inventor.Application();
            var asm = app.Documents.Open(System.IO.Path.Combine(dir, "Baugruppe.iam"));

            using var form = new frmIpropManager(app);
            // Loading lists the documents; with "all documents" chosen the read button collects
            // their properties.
            typeof(frmIpropManager).GetMethod("onFormLoad", Any).Invoke(form, new object[] { form, EventArgs.Empty });
            ((Syncfusion.Windows.Forms.Tools.RadioButtonAdv)Get(form, "radioSingleDocument")).Checked = false;
            ((Syncfusion.Windows.Forms.Tools.RadioButtonAdv)Get(form, "radioAllDocuments")).Checked = true;
            typeof(frmIpropManager).GetMethod("OnReadClick", Any).Invoke(form, new object[] { form, EventArgs.Empty });

            var groups = (IDictionary)Get(form, "propertyGroups");
            // Groups are keyed by property name. Each item's Name is a full path, cut down to the
            // file name for the lookup.
            var partNumbers = ((IEnumerable)Get(groups["Part Number"], "Items")).Cast<object>()
                .ToDictionary(i => System.IO.Path.GetFileName((string)Get(i, "Name")), i => Get(i, "Value"));
            Assert.Equal("BG-1", partNumbers["Baugruppe.iam"]);
            Assert.Equal("W-100", partNumbers["Welle.ipt"]);
            Assert.Equal("F-200", partNumbers["Flansch.ipt"]);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void PropertyManager_ListsAPartThatTwoSubassembliesShare()
    {
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PropertiesTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            // Welle is reached through both subassemblies, so the load visits more references than
            // there are open documents.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Welle.ipt"), "<InventorDocument Type=\"Part\" />");
            foreach (var name in new[] { "Unter1", "Unter2" })
                System.IO.File.WriteAllText(System.IO.Path.Combine(dir, name + ".iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /></InventorDocument>");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Baugruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Unter1:1\" File=\"Unter1.iam\" /><Occurrence Name=\"Unter2:1\" File=\"Unter2.iam\" /></InventorDocument>");
            var app = new Inventor.Application();
            app.Documents.Open(System.IO.Path.Combine(dir, "Baugruppe.iam"));

            using var form = new frmIpropManager(app);
            typeof(frmIpropManager).GetMethod("onFormLoad", Any).Invoke(form, new object[] { form, EventArgs.Empty });

            var listed = ((System.Windows.Forms.ComboBox)Get(form, "documentCombo")).Items.Cast<string>().Select(System.IO.Path.GetFileName);
            // Welle.ipt is listed once although both subassemblies reach it. The combo's order is
            // not asserted, only the sorted list.
            Assert.Equal(new[] { "Baugruppe.iam", "Unter1.iam", "Unter2.iam", "Welle.ipt" }, listed.OrderBy(n => n));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ContainsFilterReplacesThePartNumbersOfBothPartsAndLeavesTheAssemblys()
    {
        Inventor.Application app = UiAddIn.Start();
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PropertiesTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // The opening of the Part Number property; each document appends its own value and the
        // closing tags.
        string number = "<PropertySet Name=\"Design Tracking Properties\"><Property Name=\"Part Number\">";
        Write(dir, "Welle.ipt", "Type=\"Part\">" + number + "W-100</Property></PropertySet>");
        Write(dir, "Flansch.ipt", "Type=\"Part\">" + number + "W-200</Property></PropertySet>");
        Document asm = app.Documents.Open(Write(dir, "Gruppe.iam", "Type=\"Assembly\">" + number + "BG-1</Property></PropertySet><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /><Occurrence Name=\"Flansch:1\" File=\"Flansch.ipt\" />"));

        // "Bauteilnummer" (Part Number) "enthält" (contains) "W-", replaced by "X-".
        ReplaceInAllDocuments(app, frm =>
        {
            Select(frm, "PropertyCombo", "Bauteilnummer");
            Select(frm, "compareCombo", "enthält");
            ((System.Windows.Forms.Control)Get(frm, "searchTextBox")).Text = "W-";
            ((System.Windows.Forms.Control)Get(frm, "NewValueTextBox")).Text = "X-";
        });

        string Number(Document d) => (string)d.PropertySets["Design Tracking Properties"]["Part Number"].Value;
        // Both part numbers start with "W-", so "W-100" becomes "X-100". ReferencedDocuments
        // returns Welle, then Flansch.
        Assert.Equal(new[] { "X-100", "X-200" }, asm.ReferencedDocuments.Cast<Document>().Select(Number));
        // "BG-1" does not contain "W-", so the assembly's number stays as it is.
        Assert.Equal("BG-1", Number(asm));
    }

    [Fact]
    public void AYesNoPropertyReplacedWithNoBecomesFalse()
    {
        Inventor.Application app = UiAddIn.Start();
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PropertiesTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string checkedYes = "<PropertySet Name=\"Inventor User Defined Properties\"><Property Name=\"Geprüft\" Type=\"Boolean\">True</Property></PropertySet>";
        Write(dir, "Welle.ipt", "Type=\"Part\">" + checkedYes);
        Write(dir, "Flansch.ipt", "Type=\"Part\">" + checkedYes);
        Document asm = app.Documents.Open(Write(dir, "Gruppe.iam", "Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /><Occurrence Name=\"Flansch:1\" File=\"Flansch.ipt\" />"));

        // "Geprüft" "ist" (is) "Wahr" (true), replaced by "Falsch" (false).
        ReplaceInAllDocuments(app, frm =>
        {
            Select(frm, "PropertyCombo", "Geprüft");
            Select(frm, "compareCombo", "ist");
            Select(frm, "choiceCombo", "Wahr");
            Select(frm, "SourceDocumentCombo", "Falsch");
        });

        // Replacing with "Falsch" is expected to store the Boolean false in both parts.
        Assert.Equal(new object[] { false, false }, asm.ReferencedDocuments.Cast<Document>().Select(d => d.PropertySets["Inventor User Defined Properties"]["Geprüft"].Value));
    }

    [Fact]
    public void AFileNumberReplacedWithALockGetsThatLocksNumber()
    {
        Inventor.Application app = UiAddIn.Start();
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PropertiesTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Write(dir, "Welle.ipt", "Type=\"Part\"><PropertySet Name=\"Inventor User Defined Properties\"><Property Name=\"Allgemein-Dateinummer\" Type=\"Int32\">1</Property></PropertySet>");
        Document asm = app.Documents.Open(Write(dir, "Gruppe.iam", "Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" />"));

        // "Allgemein-Dateinummer" "ist" (is) "Sperrung X" (1), replaced by "Sperrung Z" (3).
        ReplaceInAllDocuments(app, frm =>
        {
            Select(frm, "PropertyCombo", "Allgemein-Dateinummer");
            Select(frm, "compareCombo", "ist");
            Select(frm, "choiceCombo", "Sperrung X");
            Select(frm, "SourceDocumentCombo", "Sperrung Z");
        });

        // The lock "Sperrung Z" is expected to be stored as the integer 3.
        Assert.Equal(3, asm.ReferencedDocuments.Cast<Document>().Single().PropertySets["Inventor User Defined Properties"]["Allgemein-Dateinummer"].Value);
    }
}
