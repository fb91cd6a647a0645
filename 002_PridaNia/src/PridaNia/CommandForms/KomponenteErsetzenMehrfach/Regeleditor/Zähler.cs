/*
 * Holds numbered counters that a rule table defines and that rule texts refer to by id.
 * ZählerInitialisieren rebuilds the static ZählerListe from a DataTable, parsing each counter
 * definition into a Zähler. ZählerVonID later finds a counter by id, Zählen advances it by its
 * step, and FormatierterWert renders it zero-padded. A counter with the id Auftrag keeps no value
 * of its own and takes its text from the number generator, which ZählerInitialisieren sets up when
 * it meets such a counter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Inventor;
using FendaDor;
using Syncfusion.Windows.Forms;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor
{
    public class Zähler
    {
        /// <summary>
        /// Shared by all instances and overwritten by each constructor; the static methods pass on
        /// whichever value was set last.
        /// </summary>
        private static Inventor.Application anwendung;
        
        
        private readonly string id;
        
        
        private readonly int schrittweite;
        
        
        /// <summary>
        /// Only its length matters, as the minimum digit count of FormatierterWert. It stays null
        /// when parsing a definition fails, which keeps that counter out of ZählerListe.
        /// </summary>
        private readonly string format;
        
        
        private readonly bool istAuftragsnummer;

        private int wert;
        
        public static List<Zähler> ZählerListe;

        public Zähler(string ID, int Start, int Schrittweite, string Format, Inventor.Application oApp)
        {
            this.id = ID;
            this.schrittweite = Schrittweite;
            this.format = Format;
            anwendung = oApp;
            this.wert = Start;
        }

        /// <summary>
        /// Strips the tags, skips the next two characters, then reads semicolon-separated fields:
        /// id, start, step and format. For example "&lt;ZählerxyA1;5;2;000&lt;/Zähler&gt;" gives id
        /// A1, start 5, step 2 and format 000.
        /// </summary>
        public Zähler(string Definition, Inventor.Application oApp)
        {
            anwendung = oApp;
            int num;
            string text = Definition.Replace("<Zähler", "").Replace("</Zähler>", "");
            checked
            {
                try
                {
                    num = text.IndexOf(';');
                    this.id = text.Substring(2, num - 2);
                    // The Auftrag counter needs no further fields, so parsing stops here and wert,
                    // schrittweite and format keep their defaults.
                    if (this.id == "Auftrag")
                    {
                        this.istAuftragsnummer = true;
                        return;
                    }
                    text = text.Substring(num + 1);
                    num = text.IndexOf(';');
                    this.wert = System.Convert.ToInt32(text.Substring(0, num));
                    text = text.Substring(num + 1);
                    num = text.IndexOf(';');
                    this.schrittweite = System.Convert.ToInt32(text.Substring(0, num));
                    this.format = text.Substring(num + 1);
                }
                catch
                {
                    // A missing semicolon or a non-numeric start or step ends up here; the object
                    // is still created, but with format null.
                    MessageBoxAdv.Show("Das Zählerformat ist fehlerhaft: " + Definition, "Aktion nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
        }

        public void Zählen()
        {
            checked
            {
                if (!this.istAuftragsnummer)
                {
                    // Inside checked, a step that takes the value past the int range throws
                    // OverflowException instead of wrapping.
                    this.wert += this.schrittweite;
                }
            }
        }

        public string FormatierterWert
        {
            get
            {
                checked
                {
                    if (this.istAuftragsnummer)
                    {
                        // Asks the generator for the next number on every read instead of using
                        // wert.
                        return FendaDor.NummerngeneratorZähler.NächsteFreieNummer();
                    }
                    // Pads with zeros to the length of the format: value 7 with format 0000 gives
                    // "D4" and so 0007. A longer value is not cut.
                    return this.wert.ToString("D" + this.format.Length.ToString());
                }
            }
        }

        public string ID
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Clears or creates ZählerListe, then scans the Text column of every row. Returns false
        /// and stops scanning as soon as setting up the number generator for an Auftrag counter
        /// fails; otherwise it returns true.
        /// </summary>
        public static bool ZählerInitialisieren(DataTable dtRegelwerk, Form parent)
        {
            bool result = true;
            if (Zähler.ZählerListe != null)
            {
                Zähler.ZählerListe.Clear();
            }
            else
            {
                Zähler.ZählerListe = new List<Zähler>();
            }
            checked
            {
                IEnumerator enumerator = dtRegelwerk.Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataRow dataRow = (DataRow)enumerator.Current;
                        Zähler zähler = null;
                        string RegelInhalt = ((string)dataRow["Text"]).ToUpper();
                        if (RegelInhalt.StartsWith("<ZÄHLER"))
                        {
                            // The definition is parsed from the text as written: its tags
                            // and id are matched case-sensitively.
                            zähler = new Zähler((string)dataRow["Text"], Zähler.anwendung);
                            // A counter is added only if no listed counter has the same id,
                            // compared case-sensitively, and it either parsed fully or is the
                            // Auftrag counter. The first definition of an id wins.
                            if (Zähler.ZählerListe.Find(delegate (Zähler z)
                            {
                                return z.ID == zähler.ID;
                            }) == null && (zähler.format != null || zähler.istAuftragsnummer))
                            {
                                Zähler.ZählerListe.Add(zähler);
                            }
                            // Marks this row even when its counter was a duplicate or failed to
                            // parse. The branch below marks a row only when its counter was added.
                            dataRow["Kommentar"] = "Zähler vorhanden";
                        }
                        else
                        {
                            if (Zähler.ZählerAusRegel(RegelInhalt, out zähler)) 
                            {
                                if (Zähler.ZählerListe.Find(delegate (Zähler z)
                                {
                                    return z.ID == zähler.ID;
                                }) == null && (zähler.format != null || zähler.istAuftragsnummer))
                                {
                                    Zähler.ZählerListe.Add(zähler);
                                    dataRow["Kommentar"] = "Zähler vorhanden";
                                }
                            }
                        }
                        if (zähler != null)
                        {
                            // Sets up the generator for every row that yields an Auftrag counter,
                            // duplicates included, using the setup path read from the
                            // configuration.
                            if (zähler.istAuftragsnummer)
                            {
                                string text;
                                FendaDor.Configuration.ReadLine("SetupPath", "ITAddIn_NG.xml", out text);
                                result = FendaDor.NummerngeneratorZähler.Init(text, parent);
                                if (!result)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    object obj = enumerator as IDisposable;
                    if (obj != null)
                    {
                        ((IDisposable)obj).Dispose();
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Succeeds only when the closing tag comes after the opening tag. The text passed on runs
        /// from the opening tag up to the closing tag.
        /// </summary>
        public static bool ZählerAusRegel(string txt, out Zähler zähler)
        {
            zähler = null;
            checked
            {
                if (txt.Contains("<Zähler"))
                {
                    int startIndex = txt.IndexOf("<Zähler");
                    int num = txt.IndexOf("</Zähler>");
                    if (num > startIndex)
                    {
                        if (startIndex > -1)
                        {
                            string text = txt.Substring(startIndex, num - startIndex);
                            zähler = new Zähler(text, Zähler.anwendung);
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the first counter in ZählerListe, in insertion order, whose id is a
        /// case-insensitive prefix of the text after the tags and two skipped characters, or null
        /// if none matches. ZählerListe must already be built. Because the test is by prefix, an id
        /// A listed earlier also matches text that names A1.
        /// </summary>
        public static Zähler ZählerVonID(string ztxt)
        {
            ztxt = ztxt.Replace("<Zähler;", "").Replace("</Zähler>", "");
            IEnumerator<Zähler> enumerator = Zähler.ZählerListe.GetEnumerator();
            checked
            {
                Zähler result;
                while (enumerator.MoveNext())
                {
                    Zähler zähler = enumerator.Current;
                    if (ztxt.Substring(2).ToUpper().StartsWith(zähler.ID.ToUpper()))
                    {
                        result = zähler;
                        return result;
                    }
                }
                result = null;
                return result;
            }
        }
    }
}
