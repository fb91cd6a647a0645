/// <summary>
/// Names shared by SurfaceTextureCommand and SurfaceTextureManager: the attribute set that marks a
/// surface texture symbol as the add-in's, and its key that marks a symbol shown inside the general
/// note; plus the texts of the command's messages (translation source texts).
/// </summary>
internal static class IT2023OberflächenbearbeitungHinweisBearbeiten
{
    public const string kITAttributesName = "InventorTools_SurfaceTextureSymbol";

    public const string kITAttributesHinweisKey = "InventorTools_SurfaceTextureSymbol_TextSymbol";

    public const string kExactlyOneElementMustBePreSelected = "Es muss genau ein Element vorausgewählt sein.";

    public const string kFunctionNoAvailable = "Funktion nicht verfügbar";
}
