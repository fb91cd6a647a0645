namespace CommonLib
{
    /// <summary>
    /// Shared lookup tables. The unit texts are hidden strings whose table is not in the
    /// repository: each key gives a placeholder made from the key alone ("U" and the key, e.g.
    /// 30782 gives "U30782"), so the same key always gives the same text and different keys
    /// different texts.
    /// </summary>
    public static class Statics
    {
        public static readonly UnitTexts units = new UnitTexts();

        public sealed class UnitTexts
        {
            public string this[int key] => "U" + key;
        }
    }
}
