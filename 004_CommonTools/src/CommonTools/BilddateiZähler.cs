using Inventor;

namespace CommonTools
{
    /// <summary>
    /// Running index of the image files exported from a document, one counter per kind of
    /// document, kept in the document's custom iProperty "Bildindex_&lt;Typ&gt;".
    /// </summary>
    public static class BilddateiZähler
    {
        public enum Bilddateityp
        {
            IPart,
            IAsm,
            IDrw,
            Pres
        }

        private static string Eigenschaft(Bilddateityp typ) => "Bildindex_" + typ;

        /// <summary>
        /// Returns the index for the next image file and counts on by one; -1 when the document
        /// has no counter of this kind (BildindexNeu starts one).
        /// </summary>
        public static int BildindexAuslesen(Document doc, Bilddateityp typ)
        {
            object wert = PropertiesIO.GetIpropertyValue(doc, Eigenschaft(typ), out _, out _);
            if (wert == null || !int.TryParse(wert.ToString(), out int index))
                return -1;
            PropertiesIO.SetPropertyValue(doc, Eigenschaft(typ), index + 1, typeof(int), false);
            return index;
        }

        /// <summary>Sets (or starts) the counter of this kind to start.</summary>
        public static void BildindexNeu(Document doc, Bilddateityp typ, int start)
        {
            PropertiesIO.SetPropertyValue(doc, Eigenschaft(typ), start, typeof(int), true);
        }
    }
}
