/*
 * Builds a fixed table of fit and tolerance categories for lookup. Each entry carries a German
 * label, a translated label from Translator.Translate, an optional letter, a display kind and
 * three bytes in Vorgabefarbe. TolTransList fills itself in its constructor, in a set order, and
 * offers a string indexer that finds an entry by its German label.
 */
using IT2023Translate;
using System.Collections.Generic;
using System.Linq;

namespace FendaDor
{
    /// <summary>
    /// Translations für Passungstoleranzen
    /// </summary>
    public class TolTrans
    {
        /// <summary>
        /// Several entries keep this empty, so the letter does not identify one entry.
        /// </summary>
        private string kennbuchstabe;
        private string ubersetzung;
        private string deutscheBezeichnung;
        private string darstellung;
        /// <summary>
        /// Stays null for entries that set no value (K, M, N, P, S, D), as does Darstellung, so
        /// readers of either must handle null.
        /// </summary>
        private byte[] vorgabefarbe;

        public string Kennbuchstabe
        {
            get { return kennbuchstabe; }
            set { kennbuchstabe = value; }
        }
        public string Übersetzung
        {
            get { return ubersetzung; }
            set { ubersetzung = value; }
        }
        public string DeutscheBezeichnung
        {
            get { return deutscheBezeichnung; }
            set { deutscheBezeichnung = value; }
        }
        public string Darstellung
        {
            get { return darstellung; }
            set { darstellung = value; }
        }
        public byte[] Vorgabefarbe
        {
            get { return vorgabefarbe; }
            set { vorgabefarbe = value; }
        }
    } //end TolTrans

    public class TolTransList : List<TolTrans>
    {
        /// <summary>
        /// Adds lookup by German label; the inherited int indexer still gives access by position in
        /// the fixed constructor order.
        /// </summary>
        public TolTrans this[string deutscheBezeichnung]
        {
            get
            {
                return this.DeutschBezTolTrans(deutscheBezeichnung);
            }
        }

        private TolTrans DeutschBezTolTrans(string deutscheBezeichnung)
        {
            // The match is exact and case-sensitive, so "Enge Passung" finds nothing. First throws
            // InvalidOperationException when no entry matches, and it returns the earliest entry
            // if labels ever repeat.
            return this.First(i => i.DeutscheBezeichnung == deutscheBezeichnung);
        }


        public TolTransList()
        {
            // Each block assigns a new TolTrans before filling it; without that, every Add would
            // put the same object in the list again, and later settings would overwrite earlier
            // ones.
            TolTrans t = null;

            t = new TolTrans();
            t.Kennbuchstabe = "";
            t.DeutscheBezeichnung = "Weite Passung";
            // Übersetzung is fixed when the list is built; each new TolTransList calls Translate
            // again for every entry.
            t.Übersetzung = Translator.Translate("Weite Passung", 11010);
            t.Darstellung = "Passung";
            t.Vorgabefarbe = new byte[] { 0, 175, 175 };
            this.Add(t);

            t = new TolTrans();
            // T, W and Welligkeit share the Darstellung "Grenze" and the same three bytes, so a
            // display based on these two fields cannot tell them apart.
            t.Kennbuchstabe = "T";
            t.DeutscheBezeichnung = "Toleranzfeldgrenze";
            t.Übersetzung = Translator.Translate("Toleranzfeldgrenze", 11011);
            t.Darstellung = "Grenze";
            t.Vorgabefarbe = new byte[] { 147, 99, 0 };
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "W";
            t.DeutscheBezeichnung = "Passungstoleranzwert";
            t.Übersetzung = Translator.Translate("Passungstoleranzwert", 11012);
            t.Darstellung = "Grenze";
            t.Vorgabefarbe = new byte[] { 147, 99, 0 };
            this.Add(t);

            // From here to Dehnpassung, entries set only the letter and the two labels.
            t = new TolTrans();
            t.Kennbuchstabe = "K";
            t.DeutscheBezeichnung = "enge Passung";
            t.Übersetzung = Translator.Translate("enge Passung", 11013);
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "M";
            t.DeutscheBezeichnung = "übliche Passung";
            t.Übersetzung = Translator.Translate("übliche Passung", 11014);
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "N";
            t.DeutscheBezeichnung = "Übergangspassung";
            t.Übersetzung = Translator.Translate("Übergangspassung", 11015);
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "P";
            t.DeutscheBezeichnung = "Übermaßpassung";
            t.Übersetzung = Translator.Translate("Übermaßpassung", 11016);
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "S";
            t.DeutscheBezeichnung = "Presspassung";
            t.Übersetzung = Translator.Translate("Presspassung", 11017);
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "D";
            t.DeutscheBezeichnung = "Dehnpassung";
            t.Übersetzung = Translator.Translate("Dehnpassung", 11018);
            this.Add(t);

            t = new TolTrans();
            // The remaining entries all use an empty letter. Each sets its own Darstellung and
            // byte values.
            t.Kennbuchstabe = "";
            t.DeutscheBezeichnung = "Toleranzwert innen";
            t.Übersetzung = Translator.Translate("Toleranzwert innen", 11030);
            t.Darstellung = "Toleranzwert innen";
            t.Vorgabefarbe = new byte[] { 255, 255, 0 };
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "";
            t.DeutscheBezeichnung = "StirnToleranzANSI";
            t.Übersetzung = Translator.Translate("StirnToleranzANSI", 11031);
            t.Darstellung = "StirnToleranzANSI";
            t.Vorgabefarbe = new byte[] { 255, 175, 0 };
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "";
            t.DeutscheBezeichnung = "StirnToleranzISO";
            t.Übersetzung = Translator.Translate("StirnToleranzISO", 11032);
            t.Darstellung = "StirnToleranzISO";
            t.Vorgabefarbe = new byte[] { 255, 95, 0 };
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "";
            t.DeutscheBezeichnung = "Welligkeit";
            t.Übersetzung = Translator.Translate("Welligkeit", 11034);
            t.Darstellung = "Grenze";
            t.Vorgabefarbe = new byte[] { 147, 99, 0 };
            this.Add(t);

            t = new TolTrans();
            t.Kennbuchstabe = "";
            t.DeutscheBezeichnung = "Nullstellung Bohrkopf";
            t.Übersetzung = Translator.Translate("Nullstellung Bohrkopf", 11035);
            t.Darstellung = "Nullstellung";
            t.Vorgabefarbe = new byte[] { 255, 0, 255 };
            this.Add(t);
        } //end TolTransList
    } //end class TolTransList
} //end namespace
