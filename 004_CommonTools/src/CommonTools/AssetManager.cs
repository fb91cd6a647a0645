using Inventor;

namespace CommonTools
{
    /// <summary>Materials and appearances of documents, taken from the asset libraries when needed.</summary>
    public static class AssetManager
    {
        private static Asset NachName(AssetsEnumerator assets, string name)
        {
            foreach (Asset asset in assets)
                if (asset.DisplayName == name) return asset;
            return null;
        }

        private static Asset AusBibliothek(AssetsEnumerator assets, string name)
        {
            try
            {
                return assets[name];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Makes the material active in the part, copying it from the library when the part does
        /// not have it yet. Unless darstellungBehalten, the part then shows the material's
        /// appearance; appearanceName returns the appearance now shown. aktualisieren updates the
        /// part afterwards (mass and the like).
        /// </summary>
        public static void SetMaterial(string name, PartDocument doc, AssetLibrary bibliothek, bool darstellungBehalten, ref string appearanceName, bool aktualisieren)
        {
            Asset material = NachName(doc.MaterialAssets, name);
            if (material == null && bibliothek != null)
                material = AusBibliothek(bibliothek.MaterialAssets, name)?.CopyTo(doc, true);
            if (material == null) return;
            doc.ActiveMaterial = (MaterialAsset)material;
            if (!darstellungBehalten)
                doc.AppearanceSourceType = AppearanceSourceTypeEnum.kMaterialAppearance;
            appearanceName = doc.ActiveAppearance.DisplayName;
            if (aktualisieren) doc.Update();
        }

        /// <summary>
        /// Gives the part (or, when ziel is a feature, face or body of it, that object) the
        /// appearance, copying it from the library when the part does not have it yet.
        /// </summary>
        public static void SetAppearance(string name, PartDocument doc, AssetLibrary bibliothek, object ziel)
        {
            Asset darstellung = GetDocumentAppearance(bibliothek, (Document)doc, name);
            if (darstellung == null) return;
            if (ziel == null)
                doc.ActiveAppearance = darstellung;
            else
                ((dynamic)ziel).Appearance = darstellung;
        }

        /// <summary>The document's appearance of this name, copied from the library if the document lacks it; null if neither has it.</summary>
        public static Asset GetDocumentAppearance(AssetLibrary bibliothek, Document doc, string name)
        {
            Asset darstellung = null;
            if (doc is PartDocument part) darstellung = NachName(part.AppearanceAssets, name);
            else if (doc is AssemblyDocument asm) darstellung = NachName(asm.AppearanceAssets, name);
            if (darstellung == null && bibliothek != null)
                darstellung = AusBibliothek(bibliothek.AppearanceAssets, name)?.CopyTo(doc, true);
            return darstellung;
        }

        /// <summary>The library's appearance of this name, or null.</summary>
        public static Asset GetLibraryAppearance(AssetLibrary bibliothek, string name)
            => bibliothek == null ? null : AusBibliothek(bibliothek.AppearanceAssets, name);

        /// <summary>New plain appearance in the part with the colour rgb (red, green, blue).</summary>
        public static Asset CreateDocumentAppearance(PartDocument doc, string name, byte[] rgb)
        {
            Asset darstellung = doc.AppearanceAssets.Add(AssetTypeEnum.kAssetTypeAppearance, name, name);
            SetAppearanceValues(rgb, darstellung);
            return darstellung;
        }

        /// <summary>New plain appearance in the assembly with the colour rgb (red, green, blue).</summary>
        public static Asset CreateDocumentAppearance(AssemblyDocument doc, string name, byte[] rgb)
        {
            Asset darstellung = doc.AppearanceAssets.Add(AssetTypeEnum.kAssetTypeAppearance, name, name);
            SetAppearanceValues(rgb, darstellung);
            return darstellung;
        }

        /// <summary>Sets the colour (generic_diffuse) of the appearance to rgb (red, green, blue).</summary>
        public static void SetAppearanceValues(byte[] rgb, Asset darstellung)
        {
            var wert = (ColorAssetValue)darstellung["generic_diffuse"];
            Color farbe = wert.Value;
            farbe.Red = rgb[0];
            farbe.Green = rgb[1];
            farbe.Blue = rgb[2];
            wert.Value = farbe;
        }
    }
}
