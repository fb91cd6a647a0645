using Inventor;

namespace CommonTools
{
    public static class Blechtools
    {
        /// <summary>True for a part whose definition is a sheet-metal definition.</summary>
        public static bool IstBlech(Document doc)
        {
            return doc != null
                && doc.DocumentType == DocumentTypeEnum.kPartDocumentObject
                && ((PartDocument)doc).ComponentDefinition is SheetMetalComponentDefinition;
        }

        /// <summary>
        /// True for a sheet-metal part that has a flat pattern. With abwickeln a missing flat
        /// pattern is created first.
        /// </summary>
        public static bool IstAbgewickeltesBlech(Document doc, bool abwickeln)
        {
            if (!IstBlech(doc)) return false;
            var blech = (SheetMetalComponentDefinition)((PartDocument)doc).ComponentDefinition;
            if (blech.FlatPattern is null && abwickeln)
            {
                blech.Unfold();
                blech.FlatPattern?.ExitEdit();
            }
            return !(blech.FlatPattern is null);
        }
    }
}
