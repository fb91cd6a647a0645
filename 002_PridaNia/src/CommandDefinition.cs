/*
 * Holds the ribbon metadata of one command and derives its internal name from the display name.
 * Setting DisplayName rewrites InternalName. Setting HelpTopic records the topic in two static
 * strings shared by all definitions, so DisplayName has to be set before HelpTopic for the topic
 * to count as named.
 */
using Inventor;
using System;
using PridaNia;

internal class CommandDefinition
{
    /// <summary>
    /// Static, so every definition appends to the same two strings for the whole process; entries
    /// are separated by ML.kDies.
    /// </summary>
    public static string registeredHelpTopics;
    public static string unnamedHelpTopics;

    public const string InternalNamePrefix = "IT2025_";

    /// <summary>
    /// Namenskonvention für interne Namen
    /// </summary>
    public static string BuildInternalName(string _dispName)
    {
        // Diacritics are removed, spaces become underscores and the result is upper-cased with the
        // current culture; for example "Save As", if RemoveDiacritics leaves it as is, gives
        // "IT2025_SAVE_AS".
        string strLocalizerErsatz = CommonLib.Formatting.RemoveDiacritics(_dispName);
        strLocalizerErsatz = strLocalizerErsatz.Replace(" ", "_");
        strLocalizerErsatz = strLocalizerErsatz.ToUpper();
        return InternalNamePrefix + strLocalizerErsatz;
    }

    string label;
    string tooltip;
    string displayName;
    string internalName;
    Inventor.CommandTypesEnum commandType;
    string category;
    string group;
    string helpTopic;
    System.Collections.Generic.List<CommandOptions> environments;
    bool isEnabledByDefault;
    string iconKey = ML.k5;
    Inventor.ButtonDefinition button;

    public string Label
    {
        get
        {
            return label;
        }
        set
        {
            label = value;
        }
    }

    public string Tooltip
    {
        get
        {
            return tooltip;
        }
        set
        {
            tooltip = value;
        }
    }

    public string DisplayName
    {
        get
        {
            return displayName;
        }
        set
        {
            displayName = value;
            // Each DisplayName assignment overwrites InternalName, so a custom InternalName must
            // be assigned after DisplayName.
            InternalName = BuildInternalName(value);
        }
    }

    /// <summary>
    /// interner Name, setzt sich aus einem Registrierungspräfix und dem DisplayName zusammen
    /// </summary>
    public string InternalName
    {
        get
        {
            return internalName;
        }
        set
        {
            internalName = value;
        }
    }

    public Inventor.CommandTypesEnum CommandType
    {
        get
        {
            return commandType;
        }
        set
        {
            commandType = value;
        }
    }

    public string Category
    {
        get
        {
            return category;
        }
        set
        {
            category = value;
        }
    }

    public string Group
    {
        get
        {
            return group;
        }
        set
        {
            group = value;
        }
    }

    /// <summary>
    /// Help Topic ID
    /// </summary>
    public string HelpTopic
    {
        get
        {
            return helpTopic;
        }
        set
        {
            helpTopic = value;
            // A topic set while InternalName is still null or empty is listed as unnamed, and this
            // list has no duplicate check.
            if (string.IsNullOrEmpty(InternalName))
            {
                unnamedHelpTopics = unnamedHelpTopics + helpTopic + ML.kDies;
            }
            // registeredHelpTopics must already hold a string and the topic must not be null,
            // because Contains is called on the one with the other. The substring test also treats
            // "Print" as present once "PrintAll" is listed.
            if (!registeredHelpTopics.Contains(helpTopic))
            {
                registeredHelpTopics = registeredHelpTopics + helpTopic + ML.kDies;
            }
        }
    }

    public System.Collections.Generic.List<CommandOptions> Environments
    {
        get
        {
            return environments;
        }
        set
        {
            environments = value;
        }
    }

    public bool IsEnabledByDefault
    {
        get
        {
            return isEnabledByDefault;
        }
        set
        {
            isEnabledByDefault = value;
        }
    }

    public string IconKey
    {
        get
        {
            return iconKey;
        }
        set
        {
            iconKey = value;
        }
    }

    public ButtonDefinition Button
    {
        get
        {
            return button;
        }
        set
        {
            button = value;
        }
    }

    public CommandDefinition()
    {
        // Environments starts as an empty list, so callers can add to it without a null check.
        environments = new System.Collections.Generic.List<CommandOptions>();
    }
}
