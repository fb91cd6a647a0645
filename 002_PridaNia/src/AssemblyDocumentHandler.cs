/*
 * Opens a property dialog for each component just placed into an assembly, but only when the
 * static Enabled switch is on and the configuration entry read here parses as true. Inventor is
 * always told the event was not handled, so placement continues unchanged.
 */
using CommonTools;
using System.Runtime.CompilerServices;

using Inventor;


internal class AssemblyDocumentHandler
{
    private readonly AssemblyEvents assemblyEvents;
    private readonly Inventor.Application inventorApp;
    public static bool Enabled { get; set; } = true;

    public AssemblyDocumentHandler(Inventor.Application app)
    {
        inventorApp = app;
        assemblyEvents = app.AssemblyEvents;
        assemblyEvents.OnNewOccurrence += OnNewOccurrence;
    }

    private void OnNewOccurrence(
        _AssemblyDocument DocumentObject,
        ComponentOccurrence Occurrence,
        EventTimingEnum BeforeOrAfter,
        NameValueMap Context,
        out HandlingCodeEnum HandlingCode)
    {
        // Only the after-notification opens the dialog, once the occurrence exists; the before
        // call just passes through.
        if (BeforeOrAfter == EventTimingEnum.kAfter)
        {
            if (Enabled)
            {
                _ = FendaDor.Configuration.ReadLine("itlizenz", "Eigenschaften", out var sVal);
                if (bool.TryParse(sVal, out bool bval) && bval is true)
                    new PridaNia.CommandForms.Eigenschaften.FrmEigenschaftenKlassisch(inventorApp, (Document)Occurrence.Definition.Document, Occurrence, "").ShowDialog();
            }
        }
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
