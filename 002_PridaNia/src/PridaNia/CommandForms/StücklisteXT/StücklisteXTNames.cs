namespace PridaNia.CommandForms.StücklisteXT
{
    /// <summary>
    /// Names of the BOM dialog: settings sections and keys, table and column names, list
    /// entries and messages. Each value is its own name, so every reader and writer of a name
    /// meets the same text; the five below whose value differs from their name say so.
    /// </summary>
    internal static class StücklisteXTNames
    {
        public const string AllgemeineDatentabelle = nameof(AllgemeineDatentabelle);
        public const string AllgemeineEinheitenumrechnung = nameof(AllgemeineEinheitenumrechnung);
        public const string Automatik_Exportformat_Automatik = nameof(Automatik_Exportformat_Automatik);
        public const string Automatik_Hintergrundfarbe_Automatik = nameof(Automatik_Hintergrundfarbe_Automatik);
        public const string Automatik_Vordergrundfarbe_Automatik = nameof(Automatik_Vordergrundfarbe_Automatik);
        public const string Automatik_Vorlagendatei_Automatik = nameof(Automatik_Vorlagendatei_Automatik);
        public const string Automatik_Vorlagenschrift_Automatik = nameof(Automatik_Vorlagenschrift_Automatik);
        public const string Automatik_Zusatz_Automatik = nameof(Automatik_Zusatz_Automatik);
        public const string Benutzer_BenutzerIni_Benutzer = nameof(Benutzer_BenutzerIni_Benutzer);
        /// <summary>
        /// The column whose combo editor offers the sources: the source column itself, as the handler
        /// reads the picked entry as a row of the source list.
        /// </summary>
        public const string Def_Format2_Def = Def_Quelle_Def;
        public const string Def_Format2_Str = nameof(Def_Format2_Str);
        public const string Def_Muster_Def = nameof(Def_Muster_Def);
        public const string Def_Name_Str = nameof(Def_Name_Str);
        public const string Def_Quelle_Def = nameof(Def_Quelle_Def);
        public const string Def_Quelle_Str = nameof(Def_Quelle_Str);
        public const string Def_Typ_Def = nameof(Def_Typ_Def);
        public const string DialoglabelSchablone = nameof(DialoglabelSchablone);
        /// <summary>
        /// Sort of the source list: by its only column, Def_Quelle_Def.
        /// </summary>
        public const string Dv_Quelle_Dv = Def_Quelle_Def;
        public const string ErrorsSender_Quelle = nameof(ErrorsSender_Quelle);
        public const string Ganze_Zahl = nameof(Ganze_Zahl);
        public const string Gleitfließpunktzahl = nameof(Gleitfließpunktzahl);
        public const string Gleitkommazahl = nameof(Gleitkommazahl);
        public const string Gleitpunktzahl = nameof(Gleitpunktzahl);
        /// <summary>
        /// A number format as stored in the column settings, with the stored spelling "Interger".
        /// </summary>
        public const string Integer = "Interger";
        public const string ListeOptionen = nameof(ListeOptionen);
        public const string Name_StartsWithNumber = nameof(Name_StartsWithNumber);
        public const string OptionenAnzeigen = nameof(OptionenAnzeigen);
        /// <summary>
        /// Prefix of the resource entries offered as sources, upper case as the reader compares it with
        /// the upper-cased entry.
        /// </summary>
        public const string PhysicalTab_Ressource_ = "PHYSICALTAB_RESSOURCE_";
        public const string QuellspalteLabel = nameof(QuellspalteLabel);
        public const string RessourcenTabelle = nameof(RessourcenTabelle);
        public const string RessourcenTabelle_Kennzeichnung = nameof(RessourcenTabelle_Kennzeichnung);
        /// <summary>
        /// The column letters of a cell address: a name must be letters and a row number from 1 on
        /// ("AB12"), as the row check reads it.
        /// </summary>
        public const string ColumnLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public const string StücklisteXT = nameof(StücklisteXT);
        public const string StücklisteXT_Aktiv = nameof(StücklisteXT_Aktiv);
        public const string StücklisteXT_Quelle = nameof(StücklisteXT_Quelle);
        public const string StücklisteXT_Vorlagen = nameof(StücklisteXT_Vorlagen);
    }
}
