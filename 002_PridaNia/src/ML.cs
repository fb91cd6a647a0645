/// <summary>
/// Constants of the command definitions.
/// </summary>
internal static class ML
{
    /// <summary>
    /// Default icon key of a command. RibbonButtonManager.CreateButton creates a command only when
    /// its icon key contains RibbonButtonManager.ButtonTag, so ButtonTag must be "MelnoTec" (the
    /// name the settings program also checks the licence under).
    /// </summary>
    public const string k5 = "MelnoTec";

    /// <summary>
    /// Separator between the help topics collected in CommandDefinition.
    /// </summary>
    public const string kDies = ";";
}
