/// <summary>
/// Returns each key text unchanged, ignoring the numeric id and format argument.
/// </summary>
class TextLocalizer
{
    public static string Localize(string text, int id)
    {
        return text;
    }

    public static string LocalizeFormat(string text, int id, string param1)
    {
        return text;
    }
}
