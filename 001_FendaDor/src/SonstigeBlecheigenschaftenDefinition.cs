/*
 * Builds a table that pairs each sheet-metal property of the nested enum with a display label and
 * the value type it is held as, and looks a single entry up by enum value. The Übersetzungstabelle
 * getter creates the whole list on every read, passing a fixed key text and a number for each
 * property to IT2023Translate.Translator.Translate, then stores the list in the field and returns
 * it. Item reads that getter, so each lookup rebuilds the table first.
 */
using System;
using System.Collections.Generic;

namespace FendaDor
{
    public class SonstigeBlecheigenschaftenDefinition
    {
        #region Privat

        /// <summary>
        /// Holds the list from the latest Übersetzungstabelle read; it is null until the getter has
        /// run once, and the getter replaces it with a new list each time.
        /// </summary>
        public List<Tuple<BlechEigenschEnum, string, Type>> _übersetzungstabelle;

        #endregion

        #region PUblic

        public SonstigeBlecheigenschaftenDefinition()
        {
        }

        /// <summary>
        /// Returns the table entry whose Item1 equals the given property.
        /// </summary>
        public Tuple<BlechEigenschEnum, string, Type> Item(BlechEigenschEnum blechEigenschEnum)
        {
            // List.Find returns the first match or null; all 17 enum values have exactly one
            // entry, so null comes back only for a value cast from an integer outside the enum.
            return Übersetzungstabelle.Find(item => item.Item1 == blechEigenschEnum);
        }

        /// <summary>
        /// Item2 of each entry is the translated label, and Item3 is typeof(string) for lengths,
        /// thickness, material and flat-pattern values, and typeof(int) for counts of bends, holes,
        /// threads and punch features.
        /// </summary>
        public List<Tuple<BlechEigenschEnum, string, Type>> Übersetzungstabelle
        {
            get
            {
                // Untranslated key texts, each passed as the first argument to Translate.
                const string Längepoly = "PolyLänge";
                const string Längesonst = "SonstElemLänge";
                const string Längealle = "MetallbauLängeAlle";
                const string NrKreise = "Metallbau Sonstige Elemente Nr";
                const string NrGewinde = "Metallbau Bohrungen NrGewinde";
                const string Stsumme = "SonstElemLängeSumme";
                const string Bg = "BgAnzahl";
                const string BgPos = "BgAnzahlPos";
                const string BgNeg = "BgAnzahlNeg";
                const string Stärke = "MetallbauStärke";
                const string Material = "SonstElemMaterial";
                const string flachmaße = "Metallbau Abwicklungsmaße";
                const string flachfläche = "Metallbau Abwicklungsfläche";
                const string flachmaßeBohr = "Metallbau AbwicklungsmaßeBohrungen";
                const string BohrKreis = "NrBohrKreisPunkte";
                const string Bohrgewinde = "NrGewintebolzenPunkte";
                const string Stanzfeature = "NrStanzfeatures";

                // Each Translate call takes one key text and its own number, with the two
                // remaining arguments empty; the result becomes the label in the table. NrGewinde
                // is translated last but one, after Bohrgewinde, although it is declared earlier;
                // only the variable used in each entry below matters.
                string längepoly = IT2023Translate.Translator.Translate(Längepoly, 12860, "", "");
                string längesonst = IT2023Translate.Translator.Translate(Längesonst, 12861, "", "");
                string längealle = IT2023Translate.Translator.Translate(Längealle, 12862, "", "");
                string nrKreise = IT2023Translate.Translator.Translate(NrKreise, 12863, "", "");
                string stsumme = IT2023Translate.Translator.Translate(Stsumme, 12864, "", "");
                string bg = IT2023Translate.Translator.Translate(Bg, 12865, "", "");
                string bgPos = IT2023Translate.Translator.Translate(BgPos, 12866, "", "");
                string bgNeg = IT2023Translate.Translator.Translate(BgNeg, 12867, "", "");
                string stärke = IT2023Translate.Translator.Translate(Stärke, 12868, "", "");
                string material = IT2023Translate.Translator.Translate(Material, 12869, "", "");
                string flachMaße = IT2023Translate.Translator.Translate(flachmaße, 12870, "", "");
                string flachFläche = IT2023Translate.Translator.Translate(flachfläche, 12871, "", "");
                string flachMaßeBohr = IT2023Translate.Translator.Translate(flachmaßeBohr, 12872, "", "");
                string bohrKreis = IT2023Translate.Translator.Translate(BohrKreis, 12873, "", "");
                string bohrgewinde = IT2023Translate.Translator.Translate(Bohrgewinde, 12874, "", "");
                string nrGewinde = IT2023Translate.Translator.Translate(NrGewinde, 12875, "", "");
                string stanzfeature = IT2023Translate.Translator.Translate(Stanzfeature, 12876, "", "");


                // Entries follow the enum's declaration order, so index i in the list holds the
                // property whose enum value is i, for example BiegungenUp at index 6 with the
                // bgPos label.
                _übersetzungstabelle = new List<Tuple<BlechEigenschEnum, string, Type>>
                {
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.LängeAK, längepoly, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.LängeIK, längesonst, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.LängeAlle, längealle, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.AnzahlSonstigeIK, nrKreise, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.SummeIK, stsumme, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.Biegungen, bg, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.BiegungenUp, bgPos, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.BiegungenDown, bgNeg, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.Stärke, stärke, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.Material, material, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.Abwicklungsabmaße, flachMaße, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.Abwicklungsfl, flachFläche, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.AbwicklungsUmgrenz, flachMaßeBohr, typeof(string)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.Bohrungen, bohrKreis, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.BohrungenAusKreiskanten, bohrgewinde, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.Gewinde, nrGewinde, typeof(int)),
                    new Tuple<BlechEigenschEnum, string, Type>(BlechEigenschEnum.StanzFeature, stanzfeature, typeof(int))
                };
                // The returned list is the one just stored in the field, so changes a caller makes
                // to it are visible through the field until the next read.
                return _übersetzungstabelle;
            }
        }

        /// <summary>
        /// 17 properties; each one is matched by exactly one entry in Übersetzungstabelle.
        /// </summary>
        public enum BlechEigenschEnum
        {
            LängeAK,
            LängeIK,
            LängeAlle,
            AnzahlSonstigeIK,
            SummeIK,
            Biegungen,
            BiegungenUp,
            BiegungenDown,
            Stärke,
            Material,
            Abwicklungsabmaße,
            Abwicklungsfl,
            AbwicklungsUmgrenz,
            Bohrungen,
            BohrungenAusKreiskanten,
            Gewinde,
            StanzFeature
        }

        #endregion
    }
}
