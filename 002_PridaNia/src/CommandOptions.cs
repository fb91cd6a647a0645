/*
 * Carries the per-environment settings of a command: the scope it applies to, flags for activity,
 * visibility, selection, drawing use and menu display, display texts, a shortcut, a resource key,
 * and three CommandAction members for execute, enable and query. CommandDefinition keeps a list of
 * these in Environments. This class only stores values and runs no logic of its own.
 */
using System;

internal class CommandOptions
{
    PridaNia.Commands.Environment scope;
    bool isActive;
    string name;
    string hint;
    CommandAction executeAction;
    string shortcut;
    string statusText;
    CommandAction enableAction;
    string resourceKey;
    CommandAction queryAction;
    bool requiresSelection;
    bool isDrawingOnly;
    bool showInMenu;

    public PridaNia.Commands.Environment Scope
    {
        get
        {
            return scope;
        }
        set
        {
            scope = value;
        }
    }

    public bool IsActive
    {
        get
        {
            return isActive;
        }
        set
        {
            isActive = value;
        }
    }

    /// <summary>
    /// IsVisible is the only flag whose default is not false: its backing field, declared at the
    /// end of the class, starts as true.
    /// </summary>
    public bool IsVisible
    {
        get
        {
            return isVisible;
        }
        set
        {
            isVisible = value;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public string Hint
    {
        get
        {
            return hint;
        }
        set
        {
            hint = value;
        }
    }

    /// <summary>
    /// The three action members start as null and nothing here checks them, so whoever invokes them
    /// must cope with an unset action.
    /// </summary>
    public CommandAction ExecuteAction
    {
        get
        {
            return executeAction;
        }
        set
        {
            executeAction = value;
        }
    }

    public string Shortcut
    {
        get
        {
            return shortcut;
        }
        set
        {
            shortcut = value;
        }
    }

    public string StatusText
    {
        get
        {
            return statusText;
        }
        set
        {
            statusText = value;
        }
    }

    public CommandAction EnableAction
    {
        get
        {
            return enableAction;
        }
        set
        {
            enableAction = value;
        }
    }

    public string ResourceKey
    {
        get
        {
            return resourceKey;
        }
        set
        {
            resourceKey = value;
        }
    }

    public CommandAction QueryAction
    {
        get
        {
            return queryAction;
        }
        set
        {
            queryAction = value;
        }
    }

    public bool RequiresSelection
    {
        get
        {
            return requiresSelection;
        }
        set
        {
            requiresSelection = value;
        }
    }

    public bool IsDrawingOnly
    {
        get
        {
            return isDrawingOnly;
        }
        set
        {
            isDrawingOnly = value;
        }
    }

    public bool ShowInMenu
    {
        get
        {
            return showInMenu;
        }
        set
        {
            showInMenu = value;
        }
    }

    /// <summary>
    /// Initialised to true, so a new options object is visible unless a caller hides it.
    /// </summary>
    bool isVisible = true;
}
