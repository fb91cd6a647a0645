/// <summary>
/// The add-in's hidden strings. Their table is not in the repository and is not rebuilt: each key
/// gives a placeholder made from the key alone ("ST" and the key, e.g. 12008 gives "ST12008"), so
/// the same key always gives the same text and different keys different texts.
/// </summary>
internal static class StringTable
{
    public static string hvk(int key)
    {
        return "ST" + key;
    }

    /// <summary>
    /// The same table under its second name.
    /// </summary>
    public static string Get(int key)
    {
        return hvk(key);
    }
}
