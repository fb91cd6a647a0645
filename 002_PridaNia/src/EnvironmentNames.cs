/*
 * Translates between the member names of the Environment enum and German display names, in both
 * directions. ToLocalizedName and ToEnumName are mirror lookups over the same six pairs, and each
 * returns an empty string for anything not listed. FromDisplayName feeds ToEnumName into
 * ParseEnvironment, so unrecognised display text ends up as Environment.None.
 */
using PridaNia.Commands;
using System;

internal static class EnvironmentNames
{
    public static string ToLocalizedName(string envInternalName)
    {
        string result = string.Empty;

        switch (envInternalName)
        {
            case "ZeroDoc":
                result = "Kein Dokument";
                break;
            case "Assembly":
                result = "Baugruppe";
                break;
            case "Drawing":
                result = "Zeichnung";
                break;
            case "Part":
                result = "Bauteil";
                break;
            case "Presentation":
                result = "Präsentation";
                break;
            case "None":
                result = "Unbekannt";
                break;
            // Names not listed here, including ones in a different case, yield an empty string
            // rather than an exception.
            default:
                result = string.Empty;
                break;
        }

        return result;
    }
    public static string ToEnumName(string dispName)
    {
        switch (dispName)
        {
            case "Kein Dokument":
                return PridaNia.Commands.Environment.ZeroDoc.ToString();
            case "Baugruppe":
                return PridaNia.Commands.Environment.Assembly.ToString();
            case "Zeichnung":
                return PridaNia.Commands.Environment.Drawing.ToString();
            case "Bauteil":
                return PridaNia.Commands.Environment.Part.ToString();
            case "Präsentation":
                return PridaNia.Commands.Environment.Presentation.ToString();
            case "Unbekannt":
                return PridaNia.Commands.Environment.None.ToString();
            default:
                return string.Empty;
        }
    }
    internal static PridaNia.Commands.Environment FromDisplayName(string envDispName)
    {
        // Example: "Bauteil" becomes "Part" here and then Environment.Part, while "xyz" becomes an
        // empty string and therefore None.
        string envInternalName = EnvironmentNames.ToEnumName(envDispName);
        return ParseEnvironment(envInternalName);
    }

    internal static PridaNia.Commands.Environment ParseEnvironment(string envInternalName)
    {
        // Both lookup methods return an empty string for unknown input, so that value is mapped to
        // None before any parsing.
        if (envInternalName == string.Empty) return PridaNia.Commands.Environment.None;
        // This TryParse overload matches case-sensitively, and any string it cannot parse falls
        // through to None.
        if (Enum.TryParse(envInternalName, out PridaNia.Commands.Environment env))
        {
            return env;
        }
        return PridaNia.Commands.Environment.None;
    }
}
