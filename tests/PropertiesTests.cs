using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Inventor;
using PridaNia.CommandForms.iPropManager;
using Xunit;

/// <summary>
/// iProperty manager (R19): the properties of every document under the active assembly, read into
/// one group per property (the last document used to be lost to an out-of-range progress step).
/// </summary>
[Collection("WinForms")]
public class PropertiesTests
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    static object Get(object o, string name) => o.GetType().GetProperty(name, Any)?.GetValue(o) ?? o.GetType().GetField(name, Any).GetValue(o);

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
            // The host holds the referenced documents open with the assembly.
            foreach (Document referenced in asm.AllReferencedDocuments) { }

            using var form = new frmIpropManager(app);
            // Loading lists the documents; with "all documents" chosen the read button collects
            // their properties.
            typeof(frmIpropManager).GetMethod("onFormLoad", Any).Invoke(form, new object[] { form, EventArgs.Empty });
            ((Syncfusion.Windows.Forms.Tools.RadioButtonAdv)Get(form, "radioOptionTwo")).Checked = false;
            ((Syncfusion.Windows.Forms.Tools.RadioButtonAdv)Get(form, "radioOptionOne")).Checked = true;
            typeof(frmIpropManager).GetMethod("OnFormLoad", Any).Invoke(form, new object[] { form, EventArgs.Empty });

            var groups = (IDictionary)Get(form, "propertyGroups");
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
}
