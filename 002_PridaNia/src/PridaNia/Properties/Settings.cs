/*
 * Exposes user-scoped values through ApplicationSettingsBase: each property reads and writes one
 * entry of the base indexer under its own name. On the first read, the base class loads stored
 * values through the settings provider. For any value not stored, it converts the string in
 * DefaultSettingValueAttribute with the property type's TypeConverter and the invariant culture.
 * All reads and writes go through one static synchronized instance, which Default and Default2
 * both return. Assigning a property changes only the value in memory; it reaches the per-user
 * store when Save is called on that instance.
 */
namespace PridaNia.Properties {
    
    
    /// <summary>
    /// The add-in's user settings: window positions and sizes, last paths and options of the
    /// command dialogs. Each value is kept per user once Save is called; the defaults let each
    /// dialog open on its designed layout.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// The single shared instance is created by the static initializer on first use of the
        /// class. Synchronized marks it so that indexer reads and writes from several threads take
        /// a lock. A separate new Settings() would hold its own in-memory values, which this
        /// instance would not see.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                // Every read returns this one field, never a new object. A value set through
                // Default is therefore seen by every later reader of Default or Default2 until
                // Reload or Reset replaces it.
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The same instance as Default, so values read through either name agree.
        /// </summary>
        public static Settings Default2 {
            get {
                // Both names hold one set of values, so a Save through Default also writes values
                // that were assigned through Default2.
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// UserScoped makes the value writable at run time and kept per Windows user.
        /// PointConverter parses the default "0, 0" invariantly into X 0 and Y 0, which equals
        /// Point.Empty.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Auswahlsatz_LetztePos {
            // The key string has to equal the property name. The base class builds its property
            // list from these properties by reflection, and an unknown key throws
            // SettingsPropertyNotFoundException.
            get { return ((global::System.Drawing.Point)(this["Auswahlsatz_LetztePos"])); }
            // The base setter raises SettingChanging first. If a handler sets Cancel, the old
            // value stays; otherwise the value is stored and PropertyChanged follows, even when
            // the new value equals the old one.
            set { this["Auswahlsatz_LetztePos"] = value; }
        }
        
        /// <summary>
        /// BooleanConverter turns "False" into false. The key repeats the property name letter for
        /// letter, so renaming one without the other breaks the read. Renaming both leaves any
        /// value saved under the old key unread.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Auswahlssatz_Rekursiv {
            // The unboxing cast to bool works because the base class has already converted the
            // stored text to the property's declared type before returning it.
            get { return ((bool)(this["Auswahlssatz_Rekursiv"])); }
            set { this["Auswahlssatz_Rekursiv"] = value; }
        }
        
        /// <summary>
        /// Int32Converter reads "0" as 0, and Barcode_Höhe has the same default, so both read 0
        /// until other values are set and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Barcode_Breite {
            // After Reset on the shared instance, the stored user value is gone and this read
            // returns the default 0 again.
            get { return ((int)(this["Barcode_Breite"])); }
            set { this["Barcode_Breite"] = value; }
        }
        
        /// <summary>
        /// A string setting is serialized as its own text with no converter, so whatever text is
        /// assigned is stored on Save exactly as given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Barcode_Codierung {
            // The cast to string is a reference conversion. Unlike the unboxing casts in the int,
            // bool and struct getters, it cannot throw when the stored object is missing.
            get { return ((string)(this["Barcode_Codierung"])); }
            set { this["Barcode_Codierung"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Barcode_Formel {
            get { return ((string)(this["Barcode_Formel"])); }
            set { this["Barcode_Formel"] = value; }
        }
        
        /// <summary>
        /// The ö belongs to the key that the provider writes for this setting, so the property name
        /// and the key string must keep the same spelling for the stored value to be found.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Barcode_Höhe {
            get { return ((int)(this["Barcode_Höhe"])); }
            set { this["Barcode_Höhe"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Barcode_LetztePos {
            // Point is a struct, so this getter returns a copy. To move one coordinate, read the
            // value, change the local copy and assign the whole Point back; otherwise the setting
            // keeps its old value.
            get { return ((global::System.Drawing.Point)(this["Barcode_LetztePos"])); }
            set { this["Barcode_LetztePos"] = value; }
        }
        
        /// <summary>
        /// Unlike Barcode_Höhe, which is an int, this is a string, so no numeric conversion or
        /// range check happens when it is read or written.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Barcode_Texthoehe {
            get { return ((string)(this["Barcode_Texthoehe"])); }
            set { this["Barcode_Texthoehe"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Barcode_Wert {
            get { return ((string)(this["Barcode_Wert"])); }
            set { this["Barcode_Wert"] = value; }
        }
        
        /// <summary>
        /// Barcode_WertAlsText and Barcode_WertAusFormel are independent bools. Nothing in this
        /// class stops both being true at once, so any rule between them is kept by whoever assigns
        /// them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Barcode_WertAlsText {
            get { return ((bool)(this["Barcode_WertAlsText"])); }
            set { this["Barcode_WertAlsText"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Barcode_WertAusFormel {
            // Reload on the shared instance discards an unsaved assignment made here and reads the
            // stored value again, or false if none was saved.
            get { return ((bool)(this["Barcode_WertAusFormel"])); }
            set { this["Barcode_WertAusFormel"] = value; }
        }
        
        /// <summary>
        /// BatchPlot_A0 to BatchPlot_A4 are five separate keys, not a collection. A further one
        /// needs its own property, because the indexer only accepts names that a property declares.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_A0 {
            get { return ((string)(this["BatchPlot_A0"])); }
            set { this["BatchPlot_A0"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_A1 {
            get { return ((string)(this["BatchPlot_A1"])); }
            // Each of the five strings is saved and loaded on its own, so assigning BatchPlot_A1
            // leaves the other four unchanged.
            set { this["BatchPlot_A1"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_A2 {
            get { return ((string)(this["BatchPlot_A2"])); }
            set { this["BatchPlot_A2"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_A3 {
            get { return ((string)(this["BatchPlot_A3"])); }
            set { this["BatchPlot_A3"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_A4 {
            get { return ((string)(this["BatchPlot_A4"])); }
            set { this["BatchPlot_A4"] = value; }
        }
        
        /// <summary>
        /// BatchPlot_EXT0 to BatchPlot_EXT3 are four ints, each defaulting to 0 through
        /// Int32Converter. The class links no EXT index to any A index.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BatchPlot_EXT0 {
            get { return ((int)(this["BatchPlot_EXT0"])); }
            set { this["BatchPlot_EXT0"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BatchPlot_EXT1 {
            get { return ((int)(this["BatchPlot_EXT1"])); }
            set { this["BatchPlot_EXT1"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BatchPlot_EXT2 {
            get { return ((int)(this["BatchPlot_EXT2"])); }
            set { this["BatchPlot_EXT2"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BatchPlot_EXT3 {
            get { return ((int)(this["BatchPlot_EXT3"])); }
            set { this["BatchPlot_EXT3"] = value; }
        }
        
        /// <summary>
        /// PointConverter writes a saved position as "x, y" in invariant form. A position of 120,
        /// 80 is stored as "120, 80" and parses back to the same Point under any culture.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point BatchPlot_LetztePos {
            get { return ((global::System.Drawing.Point)(this["BatchPlot_LetztePos"])); }
            set { this["BatchPlot_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_LetzterSortierfilter {
            get { return ((string)(this["BatchPlot_LetzterSortierfilter"])); }
            set { this["BatchPlot_LetzterSortierfilter"] = value; }
        }
        
        /// <summary>
        /// SizeConverter reads "0, 0" as Width 0 and Height 0, which is Size.Empty. Parsing is
        /// invariant, so the comma is the separator even in cultures that use a comma as the
        /// decimal mark.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size BatchPlot_LetzteSize {
            // Size is a struct as well: the getter returns a copy, and changing Width on it does
            // not touch the setting until the whole Size is assigned back.
            get { return ((global::System.Drawing.Size)(this["BatchPlot_LetzteSize"])); }
            set { this["BatchPlot_LetzteSize"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_LetzteStueckliStruktur {
            get { return ((string)(this["BatchPlot_LetzteStueckliStruktur"])); }
            set { this["BatchPlot_LetzteStueckliStruktur"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_LetztesVerzeichnis {
            // No converter runs for this string, so a path is stored exactly as assigned,
            // including any trailing separator.
            get { return ((string)(this["BatchPlot_LetztesVerzeichnis"])); }
            set { this["BatchPlot_LetztesVerzeichnis"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_PfadZumScannen {
            get { return ((string)(this["BatchPlot_PfadZumScannen"])); }
            set { this["BatchPlot_PfadZumScannen"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BatchPlot_Sortierfilterliste {
            get { return ((string)(this["BatchPlot_Sortierfilterliste"])); }
            set { this["BatchPlot_Sortierfilterliste"] = value; }
        }
        
        /// <summary>
        /// DateTimeConverter parses the default with the invariant culture into a DateTime whose
        /// Kind is Unspecified. A saved time is also written back invariantly, so reading it does
        /// not depend on the user's regional date format.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01 00:00:00")]
        public global::System.DateTime BatchPlot_Startzeit {
            get { return ((global::System.DateTime)(this["BatchPlot_Startzeit"])); }
            // Assigning a DateTime keeps only what its invariant string form holds, so the Kind of
            // a Local or Utc value is not guaranteed to come back after a save and reload.
            set { this["BatchPlot_Startzeit"] = value; }
        }
        
        /// <summary>
        /// This flag is stored independently of BatchPlot_Startzeit, so the time keeps its last
        /// saved value while the flag is false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BatchPlot_StartzeitVerwenden {
            get { return ((bool)(this["BatchPlot_StartzeitVerwenden"])); }
            set { this["BatchPlot_StartzeitVerwenden"] = value; }
        }
        
        /// <summary>
        /// ColorConverter turns "Red" into the known color Red, with ARGB 255, 255, 0, 0. A named
        /// color is written back by its name; other colors are written as numeric components.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color BemFav_Bemassungsfarbe {
            // Color is a struct with read-only components, so changing this setting means
            // assigning a new Color, for example one built with Color.FromArgb.
            get { return ((global::System.Drawing.Color)(this["BemFav_Bemassungsfarbe"])); }
            set { this["BemFav_Bemassungsfarbe"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BemFav_BemassungsfarbeVerwenden {
            get { return ((bool)(this["BemFav_BemassungsfarbeVerwenden"])); }
            set { this["BemFav_BemassungsfarbeVerwenden"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BemFav_LeereFelderUebertragen {
            get { return ((bool)(this["BemFav_LeereFelderUebertragen"])); }
            set { this["BemFav_LeereFelderUebertragen"] = value; }
        }
        
        /// <summary>
        /// The ö is part of the key. Int32Converter reads the default "0" as 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BemFav_LetzteStarthöhe {
            get { return ((int)(this["BemFav_LetzteStarthöhe"])); }
            set { this["BemFav_LetzteStarthöhe"] = value; }
        }
        
        /// <summary>
        /// The string is stored as a whole. Any list of widths inside it is split and parsed by its
        /// reader, not by the settings converter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BemFav_Spaltenbreiten {
            get { return ((string)(this["BemFav_Spaltenbreiten"])); }
            set { this["BemFav_Spaltenbreiten"] = value; }
        }
        
        /// <summary>
        /// RectangleConverter reads four invariant numbers as X, Y, Width and Height, so "0, 0, 0,
        /// 0" is Rectangle.Empty with IsEmpty true. A window at 10, 20 sized 800 by 600 is stored
        /// as "10, 20, 800, 600".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0, 0, 0")]
        public global::System.Drawing.Rectangle BemFav_WindowPosition {
            // Rectangle is a struct, so the getter returns a copy; to change a saved bound, assign
            // a whole new Rectangle.
            get { return ((global::System.Drawing.Rectangle)(this["BemFav_WindowPosition"])); }
            set { this["BemFav_WindowPosition"] = value; }
        }
        
        /// <summary>
        /// EnumConverter parses the member name, so the default is FormWindowState.Normal. Saved
        /// values are written as names such as Maximized, not as numbers.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState BemFav_WindowState {
            // The unboxing cast needs a boxed FormWindowState; a plain int cast to the enum and
            // assigned here keeps that type, so it reads back as the same enum value.
            get { return ((global::System.Windows.Forms.FormWindowState)(this["BemFav_WindowState"])); }
            set { this["BemFav_WindowState"] = value; }
        }
        
        /// <summary>
        /// PointConverter gives Point.Empty for this default, the same as every other Point setting
        /// of this class.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point BenutzerOberfl_LetztePos {
            get { return ((global::System.Drawing.Point)(this["BenutzerOberfl_LetztePos"])); }
            set { this["BenutzerOberfl_LetztePos"] = value; }
        }
        
        /// <summary>
        /// SizeConverter gives Size.Empty, Width 0 and Height 0, until a size is assigned and
        /// saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size BenutzerOberfl_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["BenutzerOberfl_LetzteSize"])); }
            set { this["BenutzerOberfl_LetzteSize"] = value; }
        }
        
        /// <summary>
        /// The Bibiotheksmanager_KopieSpeichern_ prefix is only part of each key. The base class
        /// groups nothing by it, so each of these settings is loaded, assigned and reset on its
        /// own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Bibiotheksmanager_KopieSpeichern_Hide_SourcePath {
            get { return ((bool)(this["Bibiotheksmanager_KopieSpeichern_Hide_SourcePath"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_Hide_SourcePath"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Bibiotheksmanager_KopieSpeichern_Hide_TargetPath {
            get { return ((bool)(this["Bibiotheksmanager_KopieSpeichern_Hide_TargetPath"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_Hide_TargetPath"] = value; }
        }
        
        /// <summary>
        /// The default "0, 0" parses to Size.Empty, so a read before any save returns a size of 0
        /// by 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size Bibiotheksmanager_KopieSpeichern_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["Bibiotheksmanager_KopieSpeichern_LetzteSize"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_LetzteSize"] = value; }
        }
        
        /// <summary>
        /// No converter runs for this string, so spaces and separators in it are kept on save
        /// exactly as assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Bibiotheksmanager_KopieSpeichern_Postfix {
            get { return ((string)(this["Bibiotheksmanager_KopieSpeichern_Postfix"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_Postfix"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Bibiotheksmanager_KopieSpeichern_Prefix {
            get { return ((string)(this["Bibiotheksmanager_KopieSpeichern_Prefix"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_Prefix"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Bibiotheksmanager_KopieSpeichern_SourcePath {
            get { return ((string)(this["Bibiotheksmanager_KopieSpeichern_SourcePath"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_SourcePath"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Bibiotheksmanager_KopieSpeichern_TargetPath {
            get { return ((string)(this["Bibiotheksmanager_KopieSpeichern_TargetPath"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_TargetPath"] = value; }
        }
        
        /// <summary>
        /// Bibiotheksmanager_KopieSpeichern_Use_Postfix is kept apart from
        /// Bibiotheksmanager_KopieSpeichern_Postfix, so the text stays saved while this flag is
        /// false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Bibiotheksmanager_KopieSpeichern_Use_Postfix {
            get { return ((bool)(this["Bibiotheksmanager_KopieSpeichern_Use_Postfix"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_Use_Postfix"] = value; }
        }
        
        /// <summary>
        /// The same separation holds for this flag and Bibiotheksmanager_KopieSpeichern_Prefix: the
        /// text is kept whatever the flag says.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Bibiotheksmanager_KopieSpeichern_Use_Prefix {
            get { return ((bool)(this["Bibiotheksmanager_KopieSpeichern_Use_Prefix"])); }
            set { this["Bibiotheksmanager_KopieSpeichern_Use_Prefix"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Bibiotheksmanager_StartPath {
            // The string is stored exactly as assigned; the settings class does not check whether
            // it names an existing folder.
            get { return ((string)(this["Bibiotheksmanager_StartPath"])); }
            set { this["Bibiotheksmanager_StartPath"] = value; }
        }
        
        /// <summary>
        /// The ä and the ß-free spelling of the key must match the property name exactly, as with
        /// every key here. BooleanConverter gives false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BohrungenEinfärben_EinfärbenNachZuweisung {
            get { return ((bool)(this["BohrungenEinfärben_EinfärbenNachZuweisung"])); }
            set { this["BohrungenEinfärben_EinfärbenNachZuweisung"] = value; }
        }
        
        /// <summary>
        /// BohrungenEinfärben_LetztePos and BohrungenEinfärben_LetzteSize are two settings, so a
        /// position and a size can be assigned at different times. Each defaults to its all-zero
        /// value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point BohrungenEinfärben_LetztePos {
            get { return ((global::System.Drawing.Point)(this["BohrungenEinfärben_LetztePos"])); }
            set { this["BohrungenEinfärben_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size BohrungenEinfärben_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["BohrungenEinfärben_LetzteSize"])); }
            set { this["BohrungenEinfärben_LetzteSize"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point BrowsernamenIAM_LetztePos {
            get { return ((global::System.Drawing.Point)(this["BrowsernamenIAM_LetztePos"])); }
            set { this["BrowsernamenIAM_LetztePos"] = value; }
        }
        
        /// <summary>
        /// BrowsernamenIAM_NormteileIgnorieren and BrowsernamenIAM_VirtuelleIgnorieren are
        /// independent bools, both false by default; the class allows any combination of them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BrowsernamenIAM_NormteileIgnorieren {
            get { return ((bool)(this["BrowsernamenIAM_NormteileIgnorieren"])); }
            set { this["BrowsernamenIAM_NormteileIgnorieren"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BrowsernamenIAM_VirtuelleIgnorieren {
            get { return ((bool)(this["BrowsernamenIAM_VirtuelleIgnorieren"])); }
            set { this["BrowsernamenIAM_VirtuelleIgnorieren"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point BrowsernamenIPT_LetztePos {
            get { return ((global::System.Drawing.Point)(this["BrowsernamenIPT_LetztePos"])); }
            set { this["BrowsernamenIPT_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Browserordner_LetzteDatei {
            // A string setting, saved as plain text; nothing here checks that the named file
            // exists when it is read back.
            get { return ((string)(this["Browserordner_LetzteDatei"])); }
            set { this["Browserordner_LetzteDatei"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Browserordner_LetztePos {
            get { return ((global::System.Drawing.Point)(this["Browserordner_LetztePos"])); }
            set { this["Browserordner_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size Browserordner_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["Browserordner_LetzteSize"])); }
            set { this["Browserordner_LetzteSize"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Browserordner_LetztesTabellenBlatt {
            get { return ((string)(this["Browserordner_LetztesTabellenBlatt"])); }
            set { this["Browserordner_LetztesTabellenBlatt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Browserordner_NameOccProp {
            get { return ((string)(this["Browserordner_NameOccProp"])); }
            set { this["Browserordner_NameOccProp"] = value; }
        }
        
        /// <summary>
        /// CharConverter turns the one-character default into the char '/'. After trimming, it
        /// accepts only a single character, so a longer saved text does not convert to a char.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/")]
        public char Browserordner_Pfad_Trennzeichen {
            // The unboxing cast to char works only because the base class has converted the stored
            // text with CharConverter first.
            get { return ((char)(this["Browserordner_Pfad_Trennzeichen"])); }
            set { this["Browserordner_Pfad_Trennzeichen"] = value; }
        }
        
        /// <summary>
        /// The ä is part of the key. BooleanConverter gives false until a user value is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Browserordner_Vollständige_Struktur_schreiben {
            get { return ((bool)(this["Browserordner_Vollständige_Struktur_schreiben"])); }
            set { this["Browserordner_Vollständige_Struktur_schreiben"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point BrowserordnerStruktur_LetztePos {
            // The default "0, 0" parses to Point.Empty, and a saved position round-trips as "x, y"
            // in invariant form.
            get { return ((global::System.Drawing.Point)(this["BrowserordnerStruktur_LetztePos"])); }
            set { this["BrowserordnerStruktur_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size BrowserordnerStruktur_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["BrowserordnerStruktur_LetzteSize"])); }
            set { this["BrowserordnerStruktur_LetzteSize"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CUI_zuletzt_verwendet {
            // The string is saved as text on Save and is returned unchanged by this getter on the
            // next load.
            get { return ((string)(this["CUI_zuletzt_verwendet"])); }
            set { this["CUI_zuletzt_verwendet"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Eigenschaften_Klassisch_Spaltenbreiten {
            // The value is one string in the store, so reading widths from it and writing them
            // back is the caller's work.
            get { return ((string)(this["Eigenschaften_Klassisch_Spaltenbreiten"])); }
            set { this["Eigenschaften_Klassisch_Spaltenbreiten"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Eigenschaften_LetztePos {
            get { return ((global::System.Drawing.Point)(this["Eigenschaften_LetztePos"])); }
            set { this["Eigenschaften_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size Eigenschaften_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["Eigenschaften_LetzteSize"])); }
            set { this["Eigenschaften_LetzteSize"] = value; }
        }
        
        /// <summary>
        /// BooleanConverter turns "False" into false; renaming this property without the key string
        /// would make every read throw.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EigenschaftenInIDWvonZeichn {
            get { return ((bool)(this["EigenschaftenInIDWvonZeichn"])); }
            set { this["EigenschaftenInIDWvonZeichn"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point EigenschaftenXlsx_LetztePos {
            get { return ((global::System.Drawing.Point)(this["EigenschaftenXlsx_LetztePos"])); }
            set { this["EigenschaftenXlsx_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size EigenschaftenXlsx_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["EigenschaftenXlsx_LetzteSize"])); }
            set { this["EigenschaftenXlsx_LetzteSize"] = value; }
        }
        
        /// <summary>
        /// Int32Converter gives 0 for the default. The class sets no bound, so any int, negative
        /// ones included, is stored and read back as assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int EigenschaftenXlsx_LetzteSplitterPos {
            get { return ((int)(this["EigenschaftenXlsx_LetzteSplitterPos"])); }
            set { this["EigenschaftenXlsx_LetzteSplitterPos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExemplarEinfaerben_Konfiguration {
            get { return ((string)(this["ExemplarEinfaerben_Konfiguration"])); }
            set { this["ExemplarEinfaerben_Konfiguration"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IpropManager_BibliotheksteileBearbeiten {
            // IpropManager_BibliotheksteileBearbeiten and IpropManager_IgnoreCase are separate
            // flags, each false by default and each saved on its own.
            get { return ((bool)(this["IpropManager_BibliotheksteileBearbeiten"])); }
            set { this["IpropManager_BibliotheksteileBearbeiten"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IpropManager_IgnoreCase {
            get { return ((bool)(this["IpropManager_IgnoreCase"])); }
            set { this["IpropManager_IgnoreCase"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point IpropManager_LetztePos {
            // The default parses to Point.Empty; the getter returns a copy of the stored Point.
            get { return ((global::System.Drawing.Point)(this["IpropManager_LetztePos"])); }
            set { this["IpropManager_LetztePos"] = value; }
        }
        
        /// <summary>
        /// The KompErsetzMehrfach_ bool settings are independent of one another. Each defaults to
        /// false through BooleanConverter, and none is derived from another in this class.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_AuchGekauft {
            get { return ((bool)(this["KompErsetzMehrfach_AuchGekauft"])); }
            set { this["KompErsetzMehrfach_AuchGekauft"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_DisplaynameGleichDateiname {
            get { return ((bool)(this["KompErsetzMehrfach_DisplaynameGleichDateiname"])); }
            set { this["KompErsetzMehrfach_DisplaynameGleichDateiname"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_Ersetzte_markieren {
            get { return ((bool)(this["KompErsetzMehrfach_Ersetzte_markieren"])); }
            set { this["KompErsetzMehrfach_Ersetzte_markieren"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_iLogicUnterdrücken {
            get { return ((bool)(this["KompErsetzMehrfach_iLogicUnterdrücken"])); }
            set { this["KompErsetzMehrfach_iLogicUnterdrücken"] = value; }
        }
        
        /// <summary>
        /// KompErsetzMehrfach_LetztePos and KompErsetzMehrfach_LetzteSize default to Point.Empty
        /// and Size.Empty; each is assigned and saved separately.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point KompErsetzMehrfach_LetztePos {
            get { return ((global::System.Drawing.Point)(this["KompErsetzMehrfach_LetztePos"])); }
            set { this["KompErsetzMehrfach_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size KompErsetzMehrfach_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["KompErsetzMehrfach_LetzteSize"])); }
            set { this["KompErsetzMehrfach_LetzteSize"] = value; }
        }
        
        /// <summary>
        /// KompErsetzMehrfach_Normteile_ausblenden and KompErsetzMehrfach_Normteile_sperren are
        /// separate keys, so both can be true at the same time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_Normteile_ausblenden {
            get { return ((bool)(this["KompErsetzMehrfach_Normteile_ausblenden"])); }
            set { this["KompErsetzMehrfach_Normteile_ausblenden"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_Normteile_sperren {
            get { return ((bool)(this["KompErsetzMehrfach_Normteile_sperren"])); }
            set { this["KompErsetzMehrfach_Normteile_sperren"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_NurKopieren_NichtErsetzen {
            get { return ((bool)(this["KompErsetzMehrfach_NurKopieren_NichtErsetzen"])); }
            set { this["KompErsetzMehrfach_NurKopieren_NichtErsetzen"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_Sichtbarkeit {
            get { return ((bool)(this["KompErsetzMehrfach_Sichtbarkeit"])); }
            set { this["KompErsetzMehrfach_Sichtbarkeit"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_SofortPlatzieren {
            get { return ((bool)(this["KompErsetzMehrfach_SofortPlatzieren"])); }
            set { this["KompErsetzMehrfach_SofortPlatzieren"] = value; }
        }
        
        /// <summary>
        /// The Ü is part of the key, so the property name and the key string must keep the same
        /// spelling.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_UngefragtÜberschreiben {
            get { return ((bool)(this["KompErsetzMehrfach_UngefragtÜberschreiben"])); }
            set { this["KompErsetzMehrfach_UngefragtÜberschreiben"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KompErsetzMehrfach_ZeichnungWieErstansicht {
            get { return ((bool)(this["KompErsetzMehrfach_ZeichnungWieErstansicht"])); }
            set { this["KompErsetzMehrfach_ZeichnungWieErstansicht"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KompErsetzMehrfach_ZuletztVerwendetesRegelwerk {
            // The string is returned as saved; the class does not check whether it still names an
            // existing item.
            get { return ((string)(this["KompErsetzMehrfach_ZuletztVerwendetesRegelwerk"])); }
            set { this["KompErsetzMehrfach_ZuletztVerwendetesRegelwerk"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KopieSpeichernUnter_Spaltenbreiten {
            get { return ((string)(this["KopieSpeichernUnter_Spaltenbreiten"])); }
            set { this["KopieSpeichernUnter_Spaltenbreiten"] = value; }
        }
        
        /// <summary>
        /// Like every string setting here, this is written on Save as the exact text assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LetzteZipKonfig {
            get { return ((string)(this["LetzteZipKonfig"])); }
            set { this["LetzteZipKonfig"] = value; }
        }
        
        /// <summary>
        /// BooleanConverter gives false until a value is saved for this user.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiEinf_Aufgeklappt {
            get { return ((bool)(this["MultiEinf_Aufgeklappt"])); }
            set { this["MultiEinf_Aufgeklappt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MultiEinf_LetztePos {
            get { return ((global::System.Drawing.Point)(this["MultiEinf_LetztePos"])); }
            set { this["MultiEinf_LetztePos"] = value; }
        }
        
        /// <summary>
        /// DecimalConverter parses "100" invariantly into 100m. A saved value such as 12.5 is
        /// written with a point, even under a culture that shows 12,5, so it reads back the same.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal MultiEinf_MaxD {
            // The unboxing cast needs a boxed decimal, not an int or double. Assigning through
            // this typed setter keeps that true.
            get { return ((decimal)(this["MultiEinf_MaxD"])); }
            set { this["MultiEinf_MaxD"] = value; }
        }
        
        /// <summary>
        /// MultiEinf_Normteilordner0 to MultiEinf_Normteilordner5 are six separate string keys. A
        /// seventh would need its own property, since the indexer only knows declared names.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiEinf_Normteilordner0 {
            get { return ((string)(this["MultiEinf_Normteilordner0"])); }
            set { this["MultiEinf_Normteilordner0"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiEinf_Normteilordner1 {
            get { return ((string)(this["MultiEinf_Normteilordner1"])); }
            set { this["MultiEinf_Normteilordner1"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiEinf_Normteilordner2 {
            get { return ((string)(this["MultiEinf_Normteilordner2"])); }
            set { this["MultiEinf_Normteilordner2"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiEinf_Normteilordner3 {
            get { return ((string)(this["MultiEinf_Normteilordner3"])); }
            set { this["MultiEinf_Normteilordner3"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiEinf_Normteilordner4 {
            get { return ((string)(this["MultiEinf_Normteilordner4"])); }
            set { this["MultiEinf_Normteilordner4"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiEinf_Normteilordner5 {
            get { return ((string)(this["MultiEinf_Normteilordner5"])); }
            set { this["MultiEinf_Normteilordner5"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiEinf_NormteilordnerVerwenden {
            // This flag is stored independently of the six MultiEinf_Normteilordner strings, which
            // keep their text while it is false.
            get { return ((bool)(this["MultiEinf_NormteilordnerVerwenden"])); }
            set { this["MultiEinf_NormteilordnerVerwenden"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiEinf_NormteilordnerZuletztGewählt {
            // The ä is part of the key; the string is stored as assigned, with no check against
            // the six MultiEinf_Normteilordner values.
            get { return ((string)(this["MultiEinf_NormteilordnerZuletztGewählt"])); }
            set { this["MultiEinf_NormteilordnerZuletztGewählt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiEinf_VersatzVerknüpfen {
            // The ü is part of the key. BooleanConverter gives false.
            get { return ((bool)(this["MultiEinf_VersatzVerknüpfen"])); }
            set { this["MultiEinf_VersatzVerknüpfen"] = value; }
        }
        
        /// <summary>
        /// The MultiExport_ bools are independent and each defaults to false; this class keeps no
        /// rule between them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiExport_AlleEbenen {
            get { return ((bool)(this["MultiExport_AlleEbenen"])); }
            set { this["MultiExport_AlleEbenen"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiExport_ExportZippen {
            get { return ((bool)(this["MultiExport_ExportZippen"])); }
            set { this["MultiExport_ExportZippen"] = value; }
        }
        
        /// <summary>
        /// MultiExport_IpropSpalte and MultiExport_IpropSpalteIstSystem are written by the same
        /// Save call, but this class does not keep them consistent with each other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MultiExport_IpropSpalte {
            get { return ((string)(this["MultiExport_IpropSpalte"])); }
            set { this["MultiExport_IpropSpalte"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiExport_IpropSpalteIstSystem {
            get { return ((bool)(this["MultiExport_IpropSpalteIstSystem"])); }
            set { this["MultiExport_IpropSpalteIstSystem"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MultiExport_LetztePos {
            // The default parses to Point.Empty; to change one coordinate, assign a whole new
            // Point.
            get { return ((global::System.Drawing.Point)(this["MultiExport_LetztePos"])); }
            set { this["MultiExport_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size MultiExport_LetzteSize {
            // The default parses to Size.Empty, so a read before any save returns 0 by 0.
            get { return ((global::System.Drawing.Size)(this["MultiExport_LetzteSize"])); }
            set { this["MultiExport_LetzteSize"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiExport_Strukturiert {
            get { return ((bool)(this["MultiExport_Strukturiert"])); }
            set { this["MultiExport_Strukturiert"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiExport_StücklistenstrukturVerwenden {
            // The ü is part of the key. BooleanConverter gives false.
            get { return ((bool)(this["MultiExport_StücklistenstrukturVerwenden"])); }
            set { this["MultiExport_StücklistenstrukturVerwenden"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiExport_ZipZielManuell {
            get { return ((bool)(this["MultiExport_ZipZielManuell"])); }
            set { this["MultiExport_ZipZielManuell"] = value; }
        }
        
        /// <summary>
        /// Nummerngenerator_Height and Nummerngenerator_Width are two ints rather than one Size.
        /// Each defaults to 0 and is converted, set and saved on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Nummerngenerator_Height {
            get { return ((int)(this["Nummerngenerator_Height"])); }
            set { this["Nummerngenerator_Height"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Nummerngenerator_LetzteAuswahl {
            // Plain text in the store; an assigned value comes back unchanged after Save and a
            // later load.
            get { return ((string)(this["Nummerngenerator_LetzteAuswahl"])); }
            set { this["Nummerngenerator_LetzteAuswahl"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Nummerngenerator_LetztesSchema {
            get { return ((string)(this["Nummerngenerator_LetztesSchema"])); }
            set { this["Nummerngenerator_LetztesSchema"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Nummerngenerator_Width {
            get { return ((int)(this["Nummerngenerator_Width"])); }
            set { this["Nummerngenerator_Width"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Passungsliste_BeimSpeichern {
            // BooleanConverter gives false; assigning true keeps it only for this session unless
            // Save follows.
            get { return ((bool)(this["Passungsliste_BeimSpeichern"])); }
            set { this["Passungsliste_BeimSpeichern"] = value; }
        }
        
        /// <summary>
        /// QuickConnect_AlleElementeAus and QuickConnect_BenutzerelmenteFiltern are independent
        /// flags, both false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QuickConnect_AlleElementeAus {
            get { return ((bool)(this["QuickConnect_AlleElementeAus"])); }
            set { this["QuickConnect_AlleElementeAus"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QuickConnect_BenutzerelmenteFiltern {
            get { return ((bool)(this["QuickConnect_BenutzerelmenteFiltern"])); }
            set { this["QuickConnect_BenutzerelmenteFiltern"] = value; }
        }
        
        /// <summary>
        /// ColorConverter reads four numbers as alpha, red, green and blue, so "76, 255, 0, 0" is
        /// Color.FromArgb(76, 255, 0, 0). An alpha of 76 out of 255 is about 30 percent opacity.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("76, 255, 0, 0")]
        public global::System.Drawing.Color QuickConnect_Farbe1 {
            // Colors built from numbers are not named colors, so a saved value is written back in
            // numeric form and reads back with the same alpha.
            get { return ((global::System.Drawing.Color)(this["QuickConnect_Farbe1"])); }
            set { this["QuickConnect_Farbe1"] = value; }
        }
        
        /// <summary>
        /// This setting has the same alpha, 76, as QuickConnect_Farbe1 and QuickConnect_Farbe3,
        /// with only the green component at 255.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("76, 0, 255, 0")]
        public global::System.Drawing.Color QuickConnect_Farbe2 {
            get { return ((global::System.Drawing.Color)(this["QuickConnect_Farbe2"])); }
            set { this["QuickConnect_Farbe2"] = value; }
        }
        
        /// <summary>
        /// Again alpha 76, about 30 percent opacity, with only the blue component at 255.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("76, 0, 0, 255")]
        public global::System.Drawing.Color QuickConnect_Farbe3 {
            get { return ((global::System.Drawing.Color)(this["QuickConnect_Farbe3"])); }
            set { this["QuickConnect_Farbe3"] = value; }
        }
        
        /// <summary>
        /// An alpha of 229 out of 255 is about 90 percent opacity, with red and green at 255 and
        /// blue at 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("229, 255, 255, 0")]
        public global::System.Drawing.Color QuickConnect_Farbe4 {
            get { return ((global::System.Drawing.Color)(this["QuickConnect_Farbe4"])); }
            set { this["QuickConnect_Farbe4"] = value; }
        }
        
        /// <summary>
        /// An alpha of 25 out of 255 is about 10 percent opacity; QuickConnect_Farbe6 has the same
        /// alpha with different color components.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25, 192, 255, 192")]
        public global::System.Drawing.Color QuickConnect_Farbe5 {
            get { return ((global::System.Drawing.Color)(this["QuickConnect_Farbe5"])); }
            set { this["QuickConnect_Farbe5"] = value; }
        }
        
        /// <summary>
        /// ColorConverter gives Color.FromArgb(25, 255, 192, 255); the unboxing cast then returns
        /// that Color as a copy.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25, 255, 192, 255")]
        public global::System.Drawing.Color QuickConnect_Farbe6 {
            get { return ((global::System.Drawing.Color)(this["QuickConnect_Farbe6"])); }
            set { this["QuickConnect_Farbe6"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QuickConnect_FreiheitsgradeAnzeigen {
            // BooleanConverter gives false; the value is independent of the six QuickConnect_Farbe
            // settings.
            get { return ((bool)(this["QuickConnect_FreiheitsgradeAnzeigen"])); }
            set { this["QuickConnect_FreiheitsgradeAnzeigen"] = value; }
        }
        
        /// <summary>
        /// ReferenzAustauschen_LetztePos and ReferenzAustauschen_LetzteSize default to Point.Empty
        /// and Size.Empty and are saved separately.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ReferenzAustauschen_LetztePos {
            get { return ((global::System.Drawing.Point)(this["ReferenzAustauschen_LetztePos"])); }
            set { this["ReferenzAustauschen_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size ReferenzAustauschen_LetzteSize {
            get { return ((global::System.Drawing.Size)(this["ReferenzAustauschen_LetzteSize"])); }
            set { this["ReferenzAustauschen_LetzteSize"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReferenzAustauschen_Rekursiv {
            // BooleanConverter turns "False" into false; the flag is saved on its own, apart from
            // the two directory strings.
            get { return ((bool)(this["ReferenzAustauschen_Rekursiv"])); }
            set { this["ReferenzAustauschen_Rekursiv"] = value; }
        }
        
        /// <summary>
        /// ReferenzAustauschen_Verzeichnis_alt and ReferenzAustauschen_Verzeichnis_neu are separate
        /// strings; the class neither compares them nor checks that the folders exist.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReferenzAustauschen_Verzeichnis_alt {
            get { return ((string)(this["ReferenzAustauschen_Verzeichnis_alt"])); }
            set { this["ReferenzAustauschen_Verzeichnis_alt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReferenzAustauschen_Verzeichnis_neu {
            get { return ((string)(this["ReferenzAustauschen_Verzeichnis_neu"])); }
            set { this["ReferenzAustauschen_Verzeichnis_neu"] = value; }
        }
        
        /// <summary>
        /// The SofortOeffnen_ flags are independent bools, each false until a user value is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SofortOeffnen_AktualisierungIDWFragen {
            get { return ((bool)(this["SofortOeffnen_AktualisierungIDWFragen"])); }
            set { this["SofortOeffnen_AktualisierungIDWFragen"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SofortOeffnen_LetztePos {
            get { return ((global::System.Drawing.Point)(this["SofortOeffnen_LetztePos"])); }
            set { this["SofortOeffnen_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SofortOeffnen_ModellzustandFragen {
            get { return ((bool)(this["SofortOeffnen_ModellzustandFragen"])); }
            set { this["SofortOeffnen_ModellzustandFragen"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SofortOeffnen_SofortOeffnenText {
            // The text is stored exactly as assigned, with no trimming or conversion.
            get { return ((string)(this["SofortOeffnen_SofortOeffnenText"])); }
            set { this["SofortOeffnen_SofortOeffnenText"] = value; }
        }
        
        /// <summary>
        /// DecimalConverter gives 0m. The class sets no minimum, so a negative decimal would be
        /// stored and returned as assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal StuecklXT_AnzahlLeerzeilen {
            get { return ((decimal)(this["StuecklXT_AnzahlLeerzeilen"])); }
            set { this["StuecklXT_AnzahlLeerzeilen"] = value; }
        }
        
        /// <summary>
        /// The StuecklXT_ CSV flags are separate keys; setting one does not change another.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_CsvErsteZeileSpaltenTitel {
            get { return ((bool)(this["StuecklXT_CsvErsteZeileSpaltenTitel"])); }
            set { this["StuecklXT_CsvErsteZeileSpaltenTitel"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_CSVschreiben {
            get { return ((bool)(this["StuecklXT_CSVschreiben"])); }
            set { this["StuecklXT_CSVschreiben"] = value; }
        }
        
        /// <summary>
        /// DecimalConverter gives 19. StuecklXT_ErsteSeiteUmbruchNach has the same default, and the
        /// class does not check that the two stay equal or in any order.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19")]
        public decimal StuecklXT_ErsteSeiteDatenBis {
            get { return ((decimal)(this["StuecklXT_ErsteSeiteDatenBis"])); }
            set { this["StuecklXT_ErsteSeiteDatenBis"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19")]
        public decimal StuecklXT_ErsteSeiteUmbruchNach {
            // A read before any save returns 19m, the same as StuecklXT_ErsteSeiteDatenBis.
            get { return ((decimal)(this["StuecklXT_ErsteSeiteUmbruchNach"])); }
            set { this["StuecklXT_ErsteSeiteUmbruchNach"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_ErsteZeileCsvAssm {
            get { return ((bool)(this["StuecklXT_ErsteZeileCsvAssm"])); }
            set { this["StuecklXT_ErsteZeileCsvAssm"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_ExemplarZeilenZusammenfassen {
            get { return ((bool)(this["StuecklXT_ExemplarZeilenZusammenfassen"])); }
            set { this["StuecklXT_ExemplarZeilenZusammenfassen"] = value; }
        }
        
        /// <summary>
        /// The ü and ä are part of the key. BooleanConverter gives false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_GesamteBaugruppeInEineStückliste {
            get { return ((bool)(this["StuecklXT_GesamteBaugruppeInEineStückliste"])); }
            set { this["StuecklXT_GesamteBaugruppeInEineStückliste"] = value; }
        }
        
        /// <summary>
        /// StuecklXT_KonfigTabellenkopf, StuecklXT_KonfigTabellenspalten and
        /// StuecklXT_KonfigZeilenfilter are three separate strings, each saved as plain text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_KonfigTabellenkopf {
            get { return ((string)(this["StuecklXT_KonfigTabellenkopf"])); }
            set { this["StuecklXT_KonfigTabellenkopf"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_KonfigTabellenspalten {
            get { return ((string)(this["StuecklXT_KonfigTabellenspalten"])); }
            set { this["StuecklXT_KonfigTabellenspalten"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_KonfigZeilenfilter {
            get { return ((string)(this["StuecklXT_KonfigZeilenfilter"])); }
            set { this["StuecklXT_KonfigZeilenfilter"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_LetzteGesamtkonfig {
            // The string is returned as saved; the class does not check whether it still names
            // something that exists.
            get { return ((string)(this["StuecklXT_LetzteGesamtkonfig"])); }
            set { this["StuecklXT_LetzteGesamtkonfig"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_LetzterStücklistenzielpfad {
            // The ü is part of the key; the path text is stored without any check or
            // normalisation.
            get { return ((string)(this["StuecklXT_LetzterStücklistenzielpfad"])); }
            set { this["StuecklXT_LetzterStücklistenzielpfad"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_LetzterTabellenkopf {
            get { return ((string)(this["StuecklXT_LetzterTabellenkopf"])); }
            set { this["StuecklXT_LetzterTabellenkopf"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_LetzteSpaltenkonfig {
            get { return ((string)(this["StuecklXT_LetzteSpaltenkonfig"])); }
            set { this["StuecklXT_LetzteSpaltenkonfig"] = value; }
        }
        
        /// <summary>
        /// The ß and the other letters of the key must match the property name exactly.
        /// Int32Converter gives 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StuecklXT_MinituransichtVorschauGröße {
            get { return ((int)(this["StuecklXT_MinituransichtVorschauGröße"])); }
            set { this["StuecklXT_MinituransichtVorschauGröße"] = value; }
        }
        
        /// <summary>
        /// Int32Converter gives 0, and no range is enforced, so any assigned int is saved and
        /// returned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StuecklXT_MinituransichtXlsxGröße {
            get { return ((int)(this["StuecklXT_MinituransichtXlsxGröße"])); }
            set { this["StuecklXT_MinituransichtXlsxGröße"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_NurErsteEbene {
            get { return ((bool)(this["StuecklXT_NurErsteEbene"])); }
            set { this["StuecklXT_NurErsteEbene"] = value; }
        }
        
        /// <summary>
        /// Int32Converter reads "0". The class sets no range for StuecklXT_QRCodeErrorLevel or
        /// StuecklXT_QRCodeVersion, so whatever int is assigned is saved and returned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StuecklXT_QRCodeErrorLevel {
            get { return ((int)(this["StuecklXT_QRCodeErrorLevel"])); }
            set { this["StuecklXT_QRCodeErrorLevel"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_QRCodeInhalt {
            // Text saved as given; no length limit is applied by the settings class.
            get { return ((string)(this["StuecklXT_QRCodeInhalt"])); }
            set { this["StuecklXT_QRCodeInhalt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StuecklXT_QRCodeVersion {
            get { return ((int)(this["StuecklXT_QRCodeVersion"])); }
            set { this["StuecklXT_QRCodeVersion"] = value; }
        }
        
        /// <summary>
        /// DecimalConverter gives 10m, parsed with the invariant culture, so a saved 2.5 reads back
        /// as 2.5 under any regional format.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal StuecklXT_QRPadding {
            get { return ((decimal)(this["StuecklXT_QRPadding"])); }
            set { this["StuecklXT_QRPadding"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_RechteHälfteAuf {
            // The ä is part of the key. BooleanConverter gives false.
            get { return ((bool)(this["StuecklXT_RechteHälfteAuf"])); }
            set { this["StuecklXT_RechteHälfteAuf"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_SeitenumbruchVerwenden {
            // This flag is stored apart from the four StuecklXT_ page decimals, which keep their
            // values while it is false.
            get { return ((bool)(this["StuecklXT_SeitenumbruchVerwenden"])); }
            set { this["StuecklXT_SeitenumbruchVerwenden"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_SpalteAlsTypText {
            get { return ((bool)(this["StuecklXT_SpalteAlsTypText"])); }
            set { this["StuecklXT_SpalteAlsTypText"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_SpaltenbreitenTabellenkopf {
            // The StuecklXT_Spaltenbreiten settings are three separate strings; splitting them
            // into widths happens outside this class.
            get { return ((string)(this["StuecklXT_SpaltenbreitenTabellenkopf"])); }
            set { this["StuecklXT_SpaltenbreitenTabellenkopf"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_SpaltenbreitenTabellenspalten {
            get { return ((string)(this["StuecklXT_SpaltenbreitenTabellenspalten"])); }
            set { this["StuecklXT_SpaltenbreitenTabellenspalten"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_SpaltenbreitenZeilenfilter {
            get { return ((string)(this["StuecklXT_SpaltenbreitenZeilenfilter"])); }
            set { this["StuecklXT_SpaltenbreitenZeilenfilter"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_SpaltentitelSchreiben {
            // StuecklXT_SpaltentitelSchreiben and
            // StuecklXT_SpaltenüberschriftenAmAnfangWeitererSeiten are independent flags, both
            // false by default.
            get { return ((bool)(this["StuecklXT_SpaltentitelSchreiben"])); }
            set { this["StuecklXT_SpaltentitelSchreiben"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_SpaltenüberschriftenAmAnfangWeitererSeiten {
            get { return ((bool)(this["StuecklXT_SpaltenüberschriftenAmAnfangWeitererSeiten"])); }
            set { this["StuecklXT_SpaltenüberschriftenAmAnfangWeitererSeiten"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StuecklXT_Splitterdistance {
            // Int32Converter gives 0; the class does not check this against any window size.
            get { return ((int)(this["StuecklXT_Splitterdistance"])); }
            set { this["StuecklXT_Splitterdistance"] = value; }
        }
        
        /// <summary>
        /// The value is a decimal rather than an int, so a fractional value such as 7.5 is stored
        /// and read back unchanged; nothing here rounds it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public decimal StuecklXT_Startzeile {
            get { return ((decimal)(this["StuecklXT_Startzeile"])); }
            set { this["StuecklXT_Startzeile"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_Stücklistenstruktur {
            // The ü is part of the key; the text is saved as assigned.
            get { return ((string)(this["StuecklXT_Stücklistenstruktur"])); }
            set { this["StuecklXT_Stücklistenstruktur"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_TabellkopfVerwenden {
            // BooleanConverter gives false; the flag is saved apart from
            // StuecklXT_LetzterTabellenkopf.
            get { return ((bool)(this["StuecklXT_TabellkopfVerwenden"])); }
            set { this["StuecklXT_TabellkopfVerwenden"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_Vorlagedatei {
            get { return ((string)(this["StuecklXT_Vorlagedatei"])); }
            set { this["StuecklXT_Vorlagedatei"] = value; }
        }
        
        /// <summary>
        /// StuecklXT_VorlageVerwenden is stored apart from StuecklXT_Vorlagedatei, so the file name
        /// is kept while this flag is false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_VorlageVerwenden {
            get { return ((bool)(this["StuecklXT_VorlageVerwenden"])); }
            set { this["StuecklXT_VorlageVerwenden"] = value; }
        }
        
        /// <summary>
        /// The pages after the first default to 14 and 14, against 19 and 19 for the first page;
        /// each of the four is a separate decimal.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("14")]
        public decimal StuecklXT_WeitereSeitenDatenBis {
            get { return ((decimal)(this["StuecklXT_WeitereSeitenDatenBis"])); }
            set { this["StuecklXT_WeitereSeitenDatenBis"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("14")]
        public decimal StuecklXT_WeitereSeitenUmbruchNach {
            // A read before any save returns 14m, the same as StuecklXT_WeitereSeitenDatenBis.
            get { return ((decimal)(this["StuecklXT_WeitereSeitenUmbruchNach"])); }
            set { this["StuecklXT_WeitereSeitenUmbruchNach"] = value; }
        }
        
        /// <summary>
        /// The default is -1, unlike Nummerngenerator_Height and Nummerngenerator_Width, which
        /// default to 0. Int32Converter parses the minus sign, so before any save
        /// StuecklXT_windowHeight, Left, Top and Width all read -1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int StuecklXT_windowHeight {
            get { return ((int)(this["StuecklXT_windowHeight"])); }
            set { this["StuecklXT_windowHeight"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int StuecklXT_windowLeft {
            // Four ints rather than one Rectangle, so each of StuecklXT_windowLeft, Top, Width and
            // Height is assigned and saved separately.
            get { return ((int)(this["StuecklXT_windowLeft"])); }
            set { this["StuecklXT_windowLeft"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int StuecklXT_windowTop {
            // Int32Converter reads "-1" as -1; the class does not tie this to
            // StuecklXT_windowLeft.
            get { return ((int)(this["StuecklXT_windowTop"])); }
            set { this["StuecklXT_windowTop"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int StuecklXT_windowWidth {
            // A read before any save returns -1, the same as the other three StuecklXT_window
            // settings.
            get { return ((int)(this["StuecklXT_windowWidth"])); }
            set { this["StuecklXT_windowWidth"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_XLSschreiben {
            get { return ((bool)(this["StuecklXT_XLSschreiben"])); }
            set { this["StuecklXT_XLSschreiben"] = value; }
        }
        
        /// <summary>
        /// The ö and ß are part of the key. BooleanConverter gives false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_XlsxBildspalteGrößeVorgeben {
            get { return ((bool)(this["StuecklXT_XlsxBildspalteGrößeVorgeben"])); }
            set { this["StuecklXT_XlsxBildspalteGrößeVorgeben"] = value; }
        }
        
        /// <summary>
        /// The path is stored as text exactly as given; nothing checks the file or its extension.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_XlsZieldatei {
            get { return ((string)(this["StuecklXT_XlsZieldatei"])); }
            set { this["StuecklXT_XlsZieldatei"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_ZahlenAlsText {
            // BooleanConverter gives false; the flag is saved independently of
            // StuecklXT_SpalteAlsTypText.
            get { return ((bool)(this["StuecklXT_ZahlenAlsText"])); }
            set { this["StuecklXT_ZahlenAlsText"] = value; }
        }
        
        /// <summary>
        /// StuecklXT_ZeilenfilterAusgewählt and StuecklXT_ZeilenfilterVerwenden are stored
        /// separately, so the selection is kept while the flag is false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StuecklXT_ZeilenfilterAusgewählt {
            get { return ((string)(this["StuecklXT_ZeilenfilterAusgewählt"])); }
            set { this["StuecklXT_ZeilenfilterAusgewählt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StuecklXT_ZeilenfilterVerwenden {
            get { return ((bool)(this["StuecklXT_ZeilenfilterVerwenden"])); }
            set { this["StuecklXT_ZeilenfilterVerwenden"] = value; }
        }
        
        /// <summary>
        /// ZustandSchalten_AbhängLöschenInkonsitente and ZustandSchalten_AbhängLöschenRedundante
        /// are independent bools; both can be true at once, and each defaults to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZustandSchalten_AbhängLöschenInkonsitente {
            get { return ((bool)(this["ZustandSchalten_AbhängLöschenInkonsitente"])); }
            set { this["ZustandSchalten_AbhängLöschenInkonsitente"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZustandSchalten_AbhängLöschenRedundante {
            get { return ((bool)(this["ZustandSchalten_AbhängLöschenRedundante"])); }
            set { this["ZustandSchalten_AbhängLöschenRedundante"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZustandSchalten_IstAufgeklappt {
            // BooleanConverter gives false; the flag is saved apart from ZustandSchalten_Rekursiv.
            get { return ((bool)(this["ZustandSchalten_IstAufgeklappt"])); }
            set { this["ZustandSchalten_IstAufgeklappt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ZustandSchalten_LetztePos {
            // The default parses to Point.Empty; the getter returns a copy of the stored Point.
            get { return ((global::System.Drawing.Point)(this["ZustandSchalten_LetztePos"])); }
            set { this["ZustandSchalten_LetztePos"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZustandSchalten_Rekursiv {
            get { return ((bool)(this["ZustandSchalten_Rekursiv"])); }
            set { this["ZustandSchalten_Rekursiv"] = value; }
        }
        
        /// <summary>
        /// Int32Converter gives 0. The class sets no range, so any int, negative ones included, is
        /// stored and read back as assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ZustandSchalten_Transparenz {
            get { return ((int)(this["ZustandSchalten_Transparenz"])); }
            // Assigning here changes only the value in memory. Like every setting of this class,
            // it reaches the user's store only when Save runs on the shared instance.
            set { this["ZustandSchalten_Transparenz"] = value; }
        }
    }
}
