namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor
{
    public static class Enums
    {
        /// <summary>
        /// Columns of a rule set, in this order; the names are the column names ("Text" and
        /// "Kommentar" are also read by name, see Zähler.ZählerInitialisieren).
        /// Text: new file name without extension ("*" stands for the old name, "&lt;Zähler…&gt;"
        /// for a counter, "&lt;Bauteilname&gt;"/"&lt;Artikelnummer&gt;" for the values named in
        /// those columns); a text starting with "&lt;Zähler" only defines a counter.
        /// NeuerPfad1: target folder of models; NeuerPfad2: target folder of drawings (empty:
        /// NeuerPfad1). Bauteilname: an iProperty (with a value), Artikelnummer: a parameter the file must have
        /// for the rule to apply (empty: any file). Kommentar: free text.
        /// </summary>
        public enum Regelspaltennamen
        {
            Text,
            NeuerPfad1,
            NeuerPfad2,
            Bauteilname,
            Artikelnummer,
            Kommentar
        }
    }
}
