/*
 * Forwards calls to the late-bound Automation object of one of two add-ins, which are found by
 * ClientId and cached in a static field. SetApplication has to run before the first forwarded
 * call, because the lookup reads the stored application. While nothing is cached, each public
 * method retries the lookup. Every failure is silently ignored, so calls do nothing until an
 * activated add-in is found.
 */
using System.Linq;

internal static class AddInBridge
{
    private static dynamic automation;
    private static Inventor.Application inventorApp;
    public static void SetApplication(Inventor.Application invApp)
    {
        inventorApp = invApp;
    }
    private static void FindAutomation()
    {
        try
        {
            Inventor.ApplicationAddIn addIn = inventorApp.ApplicationAddIns.Cast<Inventor.ApplicationAddIn>()
                .FirstOrDefault((Inventor.ApplicationAddIn candidate) => candidate.ClientId == "{462B3299-3426-4DC4-80ED-194635B49926}");
            // The second identifier is tried only when no add-in carries the first one. If the
            // first add-in exists but is not activated, automation stays null.
            if (addIn == null)
            {
                addIn = inventorApp.ApplicationAddIns.Cast<Inventor.ApplicationAddIn>()
                    .FirstOrDefault((Inventor.ApplicationAddIn candidate) => candidate.ClientId == "{BE53FBC6-AA04-4F31-9292-5B9EA897F19D}");
            }
            if (addIn != null && addIn.Activated)
            {
                automation = addIn.Automation;
            }
        }
        catch
        {
        }
    }
    public static void RefreshAutomation()
    {
        if (automation == null)
        {
            FindAutomation();
        }
        try
        {
            if (automation != null)
            {
                automation.AckToPdmOnReleaseSelected();
            }
        }
        catch
        {
        }
    }
    public static void SuppressUpdate(bool suppress)
    {
        if (automation == null)
        {
            FindAutomation();
        }
        try
        {
            if (automation != null)
            {
                automation.SuppressUpdate(suppress);
            }
        }
        catch
        {
        }
    }
}
