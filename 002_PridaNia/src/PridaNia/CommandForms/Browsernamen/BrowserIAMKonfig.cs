/*
 * Holds the options for renaming browser entries of assembly occurrences as public static fields,
 * filled from the controls of an FrmBrowsernamenIAM form. Initialize copies each mapped radio
 * button, checkbox and text box into its field, so the values are shared state that every later
 * call to Initialize replaces. Fields that Initialize does not map keep whatever was assigned to
 * them elsewhere.
 */
namespace PridaNia.CommandForms.Browsernamen;

using System.Collections.Generic;

using Inventor;

public static class BrowserIAMKonfig
{
    public static bool nurAusgewählteExemplare =false;
    /// <summary>
    /// Initialize never sets this list, so it stays null unless code outside this class assigns it.
    /// </summary>
    public static List<ComponentOccurrence> ausgewählteExemplare;

    public static bool NurAktiveBaugruppe =false;
    public static bool AlleGeöffnetenBaugruppen =false;
    public static bool VirtuelleKompIgnorieren =false;
    public static bool NormteileIgnorieren =false;

    // Exemplarnamen
    public static bool DisplaynameDerKomponenteGleichDateiname =false;
    public static bool DisplaynameDerKomponenteWieBrowsername =false;

    public static bool BauteilnummerGleichDateiname =false;

    public static bool ExemplarnameKeineVeränderung =false;
    public static bool ExemplarnameLeeren =false;    
    public static bool ExemplarnameDateiname =false;
    public static bool ExemplarnameBauteilnummer =false;
    public static bool ExemplarnameBezeichnung =false;  
          
    public static bool ExemplarnameBenutzerDef =false;
    /// <summary>
    /// Taken from the Tag of the user-defined radio button; the as cast yields null when that Tag
    /// is not a string array.
    /// </summary>
    public static string[] BenutzerdefNamen;

    public static string ExemplarnameTrennzeichen;
    public static string TrennzeichenExemplarzähler;

    // Abhängigkeitsnamen =dieselbe Namenslogik wie für Exemplare wird verwendet
    public static bool AbhängigkeitenUmbenennen =false;
    public static string AbhängigkeitenPräfixtrenner;

    public static bool  ExemplarEigschVorDateiEigsch= false;

    /// <summary>
    /// Holds the preSel list exactly as passed, which is null when Initialize gets no second
    /// argument.
    /// </summary>
    public static List<object> Vorauswahl;

    /// <summary>
    /// The assignments read each control independently, so their order does not matter.
    /// </summary>
    public static void Initialize(FrmBrowsernamenIAM frm,List<object> preSel =null)
    {
      Vorauswahl = preSel;

        nurAusgewählteExemplare               =frm.radioCurrentSelection.Checked;

        NurAktiveBaugruppe                    =frm.rbNurAktiveBaugruppe.Checked;

        AlleGeöffnetenBaugruppen              =frm.rbAlleBaugruppen.Checked;

        VirtuelleKompIgnorieren               =frm.cbVirtuelleKompIgnorieren.Checked;
             
        NormteileIgnorieren                   =frm.cbNormteileIgnorieren.Checked;

    //Exemplarnamen

        ExemplarnameKeineVeränderung          =frm.radioNone.Checked;
        ExemplarnameLeeren                    =frm.RB_Leeren.Checked;
      
        ExemplarnameDateiname                 =frm.RB_Dateiname.Checked;
        ExemplarnameBauteilnummer             =frm.RB_Bauteilnummer.Checked;
        ExemplarnameBezeichnung               =frm.RB_Bezeichnung.Checked;
       
        ExemplarnameBenutzerDef               =frm.RB_BenutzerdefBrowsername.Checked;
        BenutzerdefNamen                      =frm.RB_BenutzerdefBrowsername.Tag as string[];

        // Separator text is copied as typed, without trimming or validation.
        ExemplarnameTrennzeichen              =frm.TB_Trennzeichen.Text;

        TrennzeichenExemplarzähler            =frm.TB_Trennzeichen_Exemplarzähler.Text;
        // A checked but disabled checkbox yields false here, unlike the other checkboxes, which
        // are read only by Checked.
        DisplaynameDerKomponenteGleichDateiname=frm.CB_Displayname.Checked==true && frm.CB_Displayname.Enabled==true;

        DisplaynameDerKomponenteWieBrowsername=frm.CB_Displayname_wie_konfig.Checked;
        BauteilnummerGleichDateiname          =frm.CB_Bauteilnummer.Checked;

    //Abhängigkeiten
        
        AbhängigkeitenUmbenennen              =frm.CB_Abhängigkeitsname.Checked;
        AbhängigkeitenPräfixtrenner           =frm.TB_Präfixtrenner.Text;

        ExemplarEigschVorDateiEigsch          =frm.CB_Exemplareigenschaften_Vor_Iprops.Checked;
    }
}    //End class BrowserIAMKonfig
