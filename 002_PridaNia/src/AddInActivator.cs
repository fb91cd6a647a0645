/// <summary>
/// Finds one add-in by a fixed identifier and calls AckToPdmOnReleaseSelected on its late-bound
/// Automation object only when that add-in is activated; every exception is silently ignored.
/// </summary>
internal static class AddInActivator
{
    public static void ActivateAddIn(Inventor.Application application)
    {
        dynamic automation = null;
        try
        {
            Inventor.ApplicationAddIn addIn = application.ApplicationAddIns.get_ItemById("{12AC35B5-2A3A-4846-B3CB-2E0EB9803195}");
            if (addIn.Activated)
            {
                automation = addIn.Automation;
                automation.AckToPdmOnReleaseSelected();
            }
        }
        catch
        {
        }
    }
}
