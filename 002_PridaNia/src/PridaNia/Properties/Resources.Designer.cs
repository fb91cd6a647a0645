using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace PridaNia.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PridaNia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
            return resourceMan;
        }
    }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap Abhäng_groß
        {
            get
            {
                object obj = ResourceManager.GetObject("Abhäng_groß", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Ableiten16
        {
            get
            {
                object obj = ResourceManager.GetObject("Ableiten16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Abmessungen
        {
            get
            {
                object obj = ResourceManager.GetObject("Abmessungen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap absteigend
        {
            get
            {
                object obj = ResourceManager.GetObject("absteigend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap abwicklung
        {
            get
            {
                object obj = ResourceManager.GetObject("abwicklung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Achtung
        {
            get
            {
                object obj = ResourceManager.GetObject("Achtung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap affe_bg175
        {
            get
            {
                object obj = ResourceManager.GetObject("affe_bg175", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap affe01
        {
            get
            {
                object obj = ResourceManager.GetObject("affe01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AFFE03_klein
        {
            get
            {
                object obj = ResourceManager.GetObject("AFFE03_klein", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AFFE04
        {
            get
            {
                object obj = ResourceManager.GetObject("AFFE04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AFFE04quadratisch
        {
            get
            {
                object obj = ResourceManager.GetObject("AFFE04quadratisch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AFFE06
        {
            get
            {
                object obj = ResourceManager.GetObject("AFFE06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AhaAffe_mittel1
        {
            get
            {
                object obj = ResourceManager.GetObject("AhaAffe_mittel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AhaAffe_mittel1_DARK
        {
            get
            {
                object obj = ResourceManager.GetObject("AhaAffe_mittel1_DARK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AhaAffe_mittel1_DARK1
        {
            get
            {
                object obj = ResourceManager.GetObject("AhaAffe_mittel1_DARK1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap AhaAffe_mittel1_DARK2
        {
            get
            {
                object obj = ResourceManager.GetObject("AhaAffe_mittel1_DARK2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap aktualisieren
        {
            get
            {
                object obj = ResourceManager.GetObject("aktualisieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap aktualisierenAUS
        {
            get
            {
                object obj = ResourceManager.GetObject("aktualisierenAUS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Anflachung
        {
            get
            {
                object obj = ResourceManager.GetObject("Anflachung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap auf
        {
            get
            {
                object obj = ResourceManager.GetObject("auf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap aufsteigend
        {
            get
            {
                object obj = ResourceManager.GetObject("aufsteigend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap BG_verlauf_schmal
        {
            get
            {
                object obj = ResourceManager.GetObject("BG_verlauf_schmal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap blatt
        {
            get
            {
                object obj = ResourceManager.GetObject("blatt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Blech16
        {
            get
            {
                object obj = ResourceManager.GetObject("Blech16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap BohrungsEinfaerbenGruen32
        {
            get
            {
                object obj = ResourceManager.GetObject("BohrungsEinfaerbenGruen32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Bohrungskante_Einzeln
        {
            get
            {
                object obj = ResourceManager.GetObject("Bohrungskante_Einzeln", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Bohrungskante_Langloch
        {
            get
            {
                object obj = ResourceManager.GetObject("Bohrungskante_Langloch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap btnPressed1
        {
            get
            {
                object obj = ResourceManager.GetObject("btnPressed1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap btnReleased1
        {
            get
            {
                object obj = ResourceManager.GetObject("btnReleased1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap close_active
        {
            get
            {
                object obj = ResourceManager.GetObject("close_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap close_deactive
        {
            get
            {
                object obj = ResourceManager.GetObject("close_deactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap colorpicker
        {
            get
            {
                object obj = ResourceManager.GetObject("colorpicker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ConnectUCS
        {
            get
            {
                object obj = ResourceManager.GetObject("ConnectUCS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Copy21
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap DeleteDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("DeleteDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap DeleteEnabled
        {
            get
            {
                object obj = ResourceManager.GetObject("DeleteEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap DrehungSperren
        {
            get
            {
                object obj = ResourceManager.GetObject("DrehungSperren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Durchmesser
        {
            get
            {
                object obj = ResourceManager.GetObject("Durchmesser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap DWG16
        {
            get
            {
                object obj = ResourceManager.GetObject("DWG16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap DWG32
        {
            get
            {
                object obj = ResourceManager.GetObject("DWG32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Einfache_Bohrung
        {
            get
            {
                object obj = ResourceManager.GetObject("Einfache_Bohrung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap EinfärbenReset
        {
            get
            {
                object obj = ResourceManager.GetObject("EinfärbenReset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap EinfärbenReset1
        {
            get
            {
                object obj = ResourceManager.GetObject("EinfärbenReset1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Einfügen
        {
            get
            {
                object obj = ResourceManager.GetObject("Einfügen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Ersetzen
        {
            get
            {
                object obj = ResourceManager.GetObject("Ersetzen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Ersetzen1
        {
            get
            {
                object obj = ResourceManager.GetObject("Ersetzen1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ErsetzenDeaktiviert
        {
            get
            {
                object obj = ResourceManager.GetObject("ErsetzenDeaktiviert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Excel
        {
            get
            {
                object obj = ResourceManager.GetObject("Excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ExtraLarge
        {
            get
            {
                object obj = ResourceManager.GetObject("ExtraLarge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Farbpalette
        {
            get
            {
                object obj = ResourceManager.GetObject("Farbpalette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap FormGrip
        {
            get
            {
                object obj = ResourceManager.GetObject("FormGrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap fx_klein
        {
            get
            {
                object obj = ResourceManager.GetObject("fx_klein", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap fx_klein_highlighted
        {
            get
            {
                object obj = ResourceManager.GetObject("fx_klein_highlighted", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Gekauft
        {
            get
            {
                object obj = ResourceManager.GetObject("Gekauft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Gelbe_Kugel
        {
            get
            {
                object obj = ResourceManager.GetObject("Gelbe_Kugel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Gelenk
        {
            get
            {
                object obj = ResourceManager.GetObject("Gelenk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Gelenk_platzieren
        {
            get
            {
                object obj = ResourceManager.GetObject("Gelenk_platzieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Großklein
        {
            get
            {
                object obj = ResourceManager.GetObject("Großklein", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Grüne_Kugel
        {
            get
            {
                object obj = ResourceManager.GetObject("Grüne_Kugel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Hilfe16
        {
            get
            {
                object obj = ResourceManager.GetObject("Hilfe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IAM_Exemplar_32
        {
            get
            {
                object obj = ResourceManager.GetObject("IAM_Exemplar_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IAM16
        {
            get
            {
                object obj = ResourceManager.GetObject("IAM16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IAM32
        {
            get
            {
                object obj = ResourceManager.GetObject("IAM32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IDW16
        {
            get
            {
                object obj = ResourceManager.GetObject("IDW16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IDW32
        {
            get
            {
                object obj = ResourceManager.GetObject("IDW32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IDWDWG16
        {
            get
            {
                object obj = ResourceManager.GetObject("IDWDWG16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IDWDWG32
        {
            get
            {
                object obj = ResourceManager.GetObject("IDWDWG32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IDWDWG321
        {
            get
            {
                object obj = ResourceManager.GetObject("IDWDWG321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Inkonsitent
        {
            get
            {
                object obj = ResourceManager.GetObject("Inkonsitent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IPN16
        {
            get
            {
                object obj = ResourceManager.GetObject("IPN16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IPN32
        {
            get
            {
                object obj = ResourceManager.GetObject("IPN32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap iProperties32
        {
            get
            {
                object obj = ResourceManager.GetObject("iProperties32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IPT_Exemplar_32
        {
            get
            {
                object obj = ResourceManager.GetObject("IPT_Exemplar_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IPT16
        {
            get
            {
                object obj = ResourceManager.GetObject("IPT16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap IPT32
        {
            get
            {
                object obj = ResourceManager.GetObject("IPT32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Komponente_umkehren
        {
            get
            {
                object obj = ResourceManager.GetObject("Komponente_umkehren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Konische_Senkung
        {
            get
            {
                object obj = ResourceManager.GetObject("Konische_Senkung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap lampe
        {
            get
            {
                object obj = ResourceManager.GetObject("lampe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Large
        {
            get
            {
                object obj = ResourceManager.GetObject("Large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap leer
        {
            get
            {
                object obj = ResourceManager.GetObject("leer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Leere_Felder_uebernehmen_ja
        {
            get
            {
                object obj = ResourceManager.GetObject("Leere_Felder_uebernehmen_ja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Leere_Felder_uebernehmen_nein
        {
            get
            {
                object obj = ResourceManager.GetObject("Leere_Felder_uebernehmen_nein", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap List
        {
            get
            {
                object obj = ResourceManager.GetObject("List", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Lupe16
        {
            get
            {
                object obj = ResourceManager.GetObject("Lupe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Lupe32
        {
            get
            {
                object obj = ResourceManager.GetObject("Lupe32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap maulschluessel_affe_transparent_klein
        {
            get
            {
                object obj = ResourceManager.GetObject("maulschluessel_affe_transparent_klein", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Medium
        {
            get
            {
                object obj = ResourceManager.GetObject("Medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Meinfüg_entgegengesetzt2
        {
            get
            {
                object obj = ResourceManager.GetObject("Meinfüg_entgegengesetzt2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Meinfüg_gleichgerichtet2
        {
            get
            {
                object obj = ResourceManager.GetObject("Meinfüg_gleichgerichtet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Messen
        {
            get
            {
                object obj = ResourceManager.GetObject("Messen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Minus
        {
            get
            {
                object obj = ResourceManager.GetObject("Minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap NachExcel
        {
            get
            {
                object obj = ResourceManager.GetObject("NachExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap nachoben
        {
            get
            {
                object obj = ResourceManager.GetObject("nachoben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Normteil_Exemplar_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Normteil_Exemplar_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Normteil16
        {
            get
            {
                object obj = ResourceManager.GetObject("Normteil16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Normteil32
        {
            get
            {
                object obj = ResourceManager.GetObject("Normteil32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap oben_nach_unten
        {
            get
            {
                object obj = ResourceManager.GetObject("oben_nach_unten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ok
        {
            get
            {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Ordner_öffnen
        {
            get
            {
                object obj = ResourceManager.GetObject("Ordner_öffnen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Orientation
        {
            get
            {
                object obj = ResourceManager.GetObject("Orientation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap pencil_16
        {
            get
            {
                object obj = ResourceManager.GetObject("pencil_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Pfeilrot
        {
            get
            {
                object obj = ResourceManager.GetObject("Pfeilrot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Pfeilrot_klein
        {
            get
            {
                object obj = ResourceManager.GetObject("Pfeilrot_klein", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Pfeilweiss
        {
            get
            {
                object obj = ResourceManager.GetObject("Pfeilweiss", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Pfeilweiss_klein
        {
            get
            {
                object obj = ResourceManager.GetObject("Pfeilweiss_klein", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Phantom
        {
            get
            {
                object obj = ResourceManager.GetObject("Phantom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Pinwandnadel
        {
            get
            {
                object obj = ResourceManager.GetObject("Pinwandnadel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Pinwandnadel_inaktiv
        {
            get
            {
                object obj = ResourceManager.GetObject("Pinwandnadel_inaktiv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Platzieren
        {
            get
            {
                object obj = ResourceManager.GetObject("Platzieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Plus
        {
            get
            {
                object obj = ResourceManager.GetObject("Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PosSortieren
        {
            get
            {
                object obj = ResourceManager.GetObject("PosSortieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap QuerbalkenObenLinks
        {
            get
            {
                object obj = ResourceManager.GetObject("QuerbalkenObenLinks", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap QuerbalkenObenRechts
        {
            get
            {
                object obj = ResourceManager.GetObject("QuerbalkenObenRechts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Recycle_bin
        {
            get
            {
                object obj = ResourceManager.GetObject("Recycle_bin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Redundant
        {
            get
            {
                object obj = ResourceManager.GetObject("Redundant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Referenz
        {
            get
            {
                object obj = ResourceManager.GetObject("Referenz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Rote_Kugel
        {
            get
            {
                object obj = ResourceManager.GetObject("Rote_Kugel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Schraubenschlüssel16
        {
            get
            {
                object obj = ResourceManager.GetObject("Schraubenschlüssel16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Schraubenschlüssel32
        {
            get
            {
                object obj = ResourceManager.GetObject("Schraubenschlüssel32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap SizeableFormGrip
        {
            get
            {
                object obj = ResourceManager.GetObject("SizeableFormGrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Small
        {
            get
            {
                object obj = ResourceManager.GetObject("Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Speichern_Blau16
        {
            get
            {
                object obj = ResourceManager.GetObject("Speichern_Blau16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Speichern_Grau16
        {
            get
            {
                object obj = ResourceManager.GetObject("Speichern_Grau16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Speichern_Gruen16
        {
            get
            {
                object obj = ResourceManager.GetObject("Speichern_Gruen16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Speichern_Gruen32
        {
            get
            {
                object obj = ResourceManager.GetObject("Speichern_Gruen32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Speichern_Rot16
        {
            get
            {
                object obj = ResourceManager.GetObject("Speichern_Rot16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Speichern_Rot32
        {
            get
            {
                object obj = ResourceManager.GetObject("Speichern_Rot32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap testbild128x96
        {
            get
            {
                object obj = ResourceManager.GetObject("testbild128x96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Trichter16
        {
            get
            {
                object obj = ResourceManager.GetObject("Trichter16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap umkehren2021
        {
            get
            {
                object obj = ResourceManager.GetObject("umkehren2021", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap undo
        {
            get
            {
                object obj = ResourceManager.GetObject("undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Undo1
        {
            get
            {
                object obj = ResourceManager.GetObject("Undo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap unten_nach_oben
        {
            get
            {
                object obj = ResourceManager.GetObject("unten_nach_oben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Untere_Kante
        {
            get
            {
                object obj = ResourceManager.GetObject("Untere_Kante", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap UpgradeReport_Minus
        {
            get
            {
                object obj = ResourceManager.GetObject("UpgradeReport_Minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap UpgradeReport_Plus
        {
            get
            {
                object obj = ResourceManager.GetObject("UpgradeReport_Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap v
        {
            get
            {
                object obj = ResourceManager.GetObject("v", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap VonExcel
        {
            get
            {
                object obj = ResourceManager.GetObject("VonExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap VonLayer
        {
            get
            {
                object obj = ResourceManager.GetObject("VonLayer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap WELT16
        {
            get
            {
                object obj = ResourceManager.GetObject("WELT16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Wert_berechnet
        {
            get
            {
                object obj = ResourceManager.GetObject("Wert_berechnet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Wert_überschrieben
        {
            get
            {
                object obj = ResourceManager.GetObject("Wert_überschrieben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Wizard
        {
            get
            {
                object obj = ResourceManager.GetObject("Wizard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Zapfen
        {
            get
            {
                object obj = ResourceManager.GetObject("Zapfen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Zip16
        {
            get
            {
                object obj = ResourceManager.GetObject("Zip16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap zu
        {
            get
            {
                object obj = ResourceManager.GetObject("zu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ZuweisenBohrung
        {
            get
            {
                object obj = ResourceManager.GetObject("ZuweisenBohrung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZuweisenBohrungInaktiv
        {
            get
            {
                object obj = ResourceManager.GetObject("ZuweisenBohrungInaktiv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ZuweisenSkizzenpunkte
        {
            get
            {
                object obj = ResourceManager.GetObject("ZuweisenSkizzenpunkte", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ZuweisenSkizzenpunkteInaktiv
        {
            get
            {
                object obj = ResourceManager.GetObject("ZuweisenSkizzenpunkteInaktiv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Marker_HelpWebsite
        {
            get
            {
                return ResourceManager.GetString("Marker_HelpWebsite", resourceCulture);
            }
        }

        public static string Marker_Linienart
        {
            get
            {
                return ResourceManager.GetString("Marker_Linienart", resourceCulture);
            }
        }

        public static string Marker_TextFarbe
        {
            get
            {
                return ResourceManager.GetString("Marker_TextFarbe", resourceCulture);
            }
        }

        public static string Marker_Trennzeichen
        {
            get
            {
                return ResourceManager.GetString("Marker_Trennzeichen", resourceCulture);
            }
        }

        public static string SymbolDefinitionFaecherumrandung
        {
            get
            {
                return ResourceManager.GetString("SymbolDefinitionFaecherumrandung", resourceCulture);
            }
        }

        public static string strColumnNameColumnText
        {
            get
            {
                return ResourceManager.GetString("strColumnNameColumnText", resourceCulture);
            }
        }

        public static string strColumnNameTitleCommon
        {
            get
            {
                return ResourceManager.GetString("strColumnNameTitleCommon", resourceCulture);
            }
        }

        public static string strConfigSaveError
        {
            get
            {
                return ResourceManager.GetString("strConfigSaveError", resourceCulture);
            }
        }

        public static string strErrorOccured
        {
            get
            {
                return ResourceManager.GetString("strErrorOccured", resourceCulture);
            }
        }

        public static string strFileNotExisits
        {
            get
            {
                return ResourceManager.GetString("strFileNotExisits", resourceCulture);
            }
        }

        public static string strInvalidNotSavedErrorLines
        {
            get
            {
                return ResourceManager.GetString("strInvalidNotSavedErrorLines", resourceCulture);
            }
        }

        public static string strNewlineDash
        {
            get
            {
                return ResourceManager.GetString("strNewlineDash", resourceCulture);
            }
        }

        public static string strNoCheckboxChecked
        {
            get
            {
                return ResourceManager.GetString("strNoCheckboxChecked", resourceCulture);
            }
        }

        public static string strNoColumnConfigSelected
        {
            get
            {
                return ResourceManager.GetString("strNoColumnConfigSelected", resourceCulture);
            }
        }

        public static string strNoFilterSelected
        {
            get
            {
                return ResourceManager.GetString("strNoFilterSelected", resourceCulture);
            }
        }

        public static string strNoHeaderSelected
        {
            get
            {
                return ResourceManager.GetString("strNoHeaderSelected", resourceCulture);
            }
        }

        public static string strNoPreviewSize
        {
            get
            {
                return ResourceManager.GetString("strNoPreviewSize", resourceCulture);
            }
        }

        public static string strNoThumbnailSize
        {
            get
            {
                return ResourceManager.GetString("strNoThumbnailSize", resourceCulture);
            }
        }
    }
}
