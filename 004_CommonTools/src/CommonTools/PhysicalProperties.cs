using System;
using System.Globalization;
using Inventor;

namespace CommonTools
{
    /// <summary>Raw dimensions (bounding box) and mass values of parts and assemblies.</summary>
    public static class PhysicalProperties
    {
        /// <summary>
        /// Order of the three raw dimensions dX, dY, dZ. Both callers choose from an on/off
        /// setting and a second one: off gives Keine (Standard), on with the second gives
        /// Aufsteigend (MinLänge), on without it Absteigend (BreiteLängeHöhe).
        /// </summary>
        public enum Sortierreihenfolge
        {
            Keine = 0,
            Standard = Keine,
            Aufsteigend = 1,
            MinLänge = Aufsteigend,
            Absteigend = 2,
            BreiteLängeHöhe = Absteigend
        }

        /// <summary>The values as text: dimensions in mm, volume in cm³, mass in kg, area in cm².</summary>
        public class HalbzeugInfo
        {
            public string dX = string.Empty;
            public string dY = string.Empty;
            public string dZ = string.Empty;
            public string Volumen = string.Empty;
            public string Masse = string.Empty;
            public string Fläche = string.Empty;
            public bool VolumenÜberschrieben;
            public bool MasseÜberschrieben;
        }

        /// <summary>
        /// Reads the raw dimensions from the range box of the part or assembly, in the requested
        /// order, and volume, mass and area from its mass properties. With drehen
        /// (DrehungzurLängeWenn90Breite) a width (dX) greater than the length (dY) is swapped
        /// with it. Other documents give empty texts. The second flag and the purchase settings
        /// (kaufVerfahren, kaufMasseÜberschreibbar, kaufDichteÜberschreibbar, kgProCm3) are read
        /// from settings whose names are hidden; nothing in the code tells how they change the
        /// values, so they are taken as given and the values stay the modelled ones (not marked
        /// as overwritten).
        /// </summary>
        public static HalbzeugInfo RohabmaßeAuslesen(Document doc, bool option, Sortierreihenfolge sortierung, int kaufVerfahren,
            bool kaufMasseÜberschreibbar, bool kaufDichteÜberschreibbar, bool drehen, double kgProCm3)
        {
            var info = new HalbzeugInfo();
            ComponentDefinition definition;
            Box box;
            if (doc is PartDocument part)
            {
                definition = part.ComponentDefinition;
                box = part.ComponentDefinition.RangeBox;
            }
            else if (doc is AssemblyDocument asm)
            {
                definition = asm.ComponentDefinition;
                box = asm.ComponentDefinition.RangeBox;
            }
            else
            {
                return info;
            }

            // Range box in cm, dimensions in mm.
            double[] maße =
            {
                (box.MaxPoint.X - box.MinPoint.X) * 10.0,
                (box.MaxPoint.Y - box.MinPoint.Y) * 10.0,
                (box.MaxPoint.Z - box.MinPoint.Z) * 10.0
            };
            if (sortierung == Sortierreihenfolge.Aufsteigend) Array.Sort(maße);
            else if (sortierung == Sortierreihenfolge.Absteigend) { Array.Sort(maße); Array.Reverse(maße); }
            if (drehen && maße[0] > maße[1]) (maße[0], maße[1]) = (maße[1], maße[0]);

            var kultur = CultureInfo.CurrentCulture;
            info.dX = Math.Round(maße[0], 1).ToString(kultur);
            info.dY = Math.Round(maße[1], 1).ToString(kultur);
            info.dZ = Math.Round(maße[2], 1).ToString(kultur);
            info.Volumen = Math.Round(PropertiesIO.VolumeFromComponentDef(definition), 2).ToString(kultur);
            info.Masse = Math.Round(PropertiesIO.MassFromComponentDef(definition), 3).ToString(kultur);
            info.Fläche = Math.Round(PropertiesIO.SurfaceFromComponentDef(definition), 2).ToString(kultur);
            return info;
        }
    }
}
