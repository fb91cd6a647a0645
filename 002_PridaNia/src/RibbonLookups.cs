/*
 * Extension methods on the Inventor application that translate ribbon tab and panel names between
 * internal and display form inside one environment's ribbon. Tab lookups walk the ribbon selected
 * by the environment's enum name. Panel lookups first resolve the owning tab, then scan its
 * panels. The Get methods return the input name unchanged when nothing matches, and the Find
 * methods return null, including for Environment.None, which never touches the user interface
 * manager.
 */
using System;
using Autodesk.Inventor;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Shell;
using CommonLib.Classes;
using PridaNia.Commands;

internal static class RibbonTabLookup
{
    /// <summary>
    /// Liefert den DisplayName baiserend auf den InternalName
    /// 
    /// </summary>
    /// <param name="invApp">Inventorapplication Object</param>
    /// <param name="env">Das Environment also eben 3DPartEnv, 3DAssemblyEnv oder ähnliches</param>
    /// <param name="ribbonTabInternalName">Der Internalname des Ribbon_Tab.</param>
    public static string GetRibbonTabDisplayName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabInternalName)
    {
        var tab = FindTabByInternalName(invApp, env, ribbonTabInternalName);

        // When no tab matches, the given name comes back as is, so a caller cannot tell a miss
        // from a tab whose display name equals its internal name.
        return tab != null ? tab.DisplayName : ribbonTabInternalName;
    }

    public static string GetRibbonTabInternalName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabDispName)
    {
        var tab = FindTabByDisplayName(invApp, env, ribbonTabDispName);

        // Same fallback as the display-name getter: an unmatched display name is returned
        // unchanged rather than null.
        return tab != null ? tab.InternalName : ribbonTabDispName;
    }

    /// <summary>
    /// Liefert den RibbonTab von Inventor basierend auf dem Displayname
    /// 
    /// </summary>
    public static Inventor.RibbonTab? FindTabByDisplayName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabDispName)
    {
        if (env != PridaNia.Commands.Environment.None)
        {
            // The ribbon is picked by the enum member's name, so each Environment value other than
            // None must name a ribbon in UserInterfaceManager.Ribbons.
            foreach (Inventor.RibbonTab tab in invApp.UserInterfaceManager.Ribbons[env.ToString()].RibbonTabs)
            {
                // Ordinal, case-sensitive comparison; the first tab in ribbon order with this
                // exact display name wins.
                if (String.Equals(tab.DisplayName, ribbonTabDispName))
                {
                    return tab;
                }
            }
        }

        return null;
    }

    public static Inventor.RibbonTab? FindTabByInternalName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabInternalName)
    {
        if (env != PridaNia.Commands.Environment.None)
        {
            foreach (Inventor.RibbonTab tab in invApp.UserInterfaceManager.Ribbons[env.ToString()].RibbonTabs)
            {
                // A tab matches if its internal name equals the given name or the id
                // RibbonButtonManager.GetRibbonTabId builds from it, so both raw and generated
                // names resolve; the first tab in ribbon order passing either test is returned.
                if (!String.Equals(tab.InternalName, ribbonTabInternalName))
                {
                    if (!String.Equals(tab.InternalName, RibbonButtonManager.GetRibbonTabId(ribbonTabInternalName)))
                    {
                        continue;
                    }
                }

                return tab;
            }
        }

        return null;
    }
}

/// <summary>
/// Panel lookups scoped to a single tab; the tab is resolved through RibbonTabLookup, so they carry
/// the same Environment.None and fallback rules.
/// </summary>
internal static class RibbonPanelLookup
{
    /// <summary>
    /// Liefert den DisplayName bai Verwendung des InternalName des Panels
    /// </summary>
    /// <param name="invApp">Inventorapplication Object</param>
    /// <param name="env">Das Environment also eben 3DPartEnv, 3DAssemblyEnv oder ähnliches</param>
    /// <param name="ribbonTabInternalName">Der Internalname des Ribbon_Tab.</param>
    /// <param name="ribbonPanelinternalName">Der Internalname des Ribbon_Panels.</param>
    public static string GetRibbonPanelDisplayName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabInternalName, string ribbonPanelinternalName)
    {
        var panel = FindPanelByInternalName(invApp, env, ribbonTabInternalName, ribbonPanelinternalName);
        return panel != null ? panel.DisplayName : ribbonPanelinternalName;
    }


    public static string GetRibbonPanelInternalName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabInternalName, string ribbonPanelDispName)
    {
        var panel = FindPanelByDisplayName(invApp, env, ribbonTabInternalName, ribbonPanelDispName);
        return panel != null ? panel.InternalName : ribbonPanelDispName;
    }

    public static Inventor.RibbonPanel? FindPanelByDisplayName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabInternalName, string ribbonPanelDispName)
    {
        if (env != PridaNia.Commands.Environment.None)
        {
            var tab = invApp.FindTabByInternalName(env, ribbonTabInternalName);

            if (tab == null)
            {
                // The tab argument may also hold a display name here: if no tab matches it as an
                // internal name, it is tried as a display name before giving up.
                tab = invApp.FindTabByDisplayName(env, ribbonTabInternalName);
            }

            if (tab != null)
            {
                foreach (Inventor.RibbonPanel panel in tab.RibbonPanels)
                {
                    if (String.Equals(panel.DisplayName, ribbonPanelDispName))
                    {
                        return panel;
                    }
                }
            }

        }

        return null;
    }

    public static Inventor.RibbonPanel? FindPanelByInternalName(this Inventor.Application invApp, PridaNia.Commands.Environment env, string ribbonTabInternalName, string ribbonPanelInternalName)
    {
        if (env != PridaNia.Commands.Environment.None)
        {
            // Only the internal-name match, with its generated-id alternative, is tried for the
            // tab; a tab display name passed here yields null.
            var tab = invApp.FindTabByInternalName(env, ribbonTabInternalName);

            if (tab != null)
            {
                foreach (Inventor.RibbonPanel panel in tab.RibbonPanels)
                {
                    if (!String.Equals(panel.InternalName, ribbonPanelInternalName))
                    {
                        // The panel id is built from both the tab and panel names, so the
                        // generated form of a panel name is tied to the tab name as passed in.
                        if (!String.Equals(panel.InternalName, RibbonButtonManager.GetRibbonPanelId(ribbonTabInternalName, ribbonPanelInternalName)))
                        {
                            continue;
                        }
                    }
                    return panel;
                }
            }

        }
        // Reached for Environment.None, an unresolved tab, or a tab without a matching panel.
        return null;
    }


}
