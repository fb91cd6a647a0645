namespace PridaNia.Commands
{
    /// <summary>
    /// The host's ribbons a command can be placed on; each name is the ribbon's name
    /// (Ribbons["Part"]). None marks a command that is defined but not placed.
    /// </summary>
    public enum Environment
    {
        None,
        ZeroDoc,
        Part,
        Assembly,
        Drawing,
        Presentation
    }
}

/// <summary>
/// Where a tab, panel or button goes: appended at the end, or inserted before the target named in
/// its CommandOptions. Append is the default.
/// </summary>
public enum CommandAction
{
    Append,
    InsertBefore
}
