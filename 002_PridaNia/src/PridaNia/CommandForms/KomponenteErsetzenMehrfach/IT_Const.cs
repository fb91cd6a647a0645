namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    /// <summary>
    /// Names of the multiple component replacing command: the translator keys of the dialog's
    /// texts, its help topic and the internal name of its button.
    /// </summary>
    internal static class IT_Const
    {
        /// <summary>
        /// Internal name of the command's button: the name CommandDefinition builds from the
        /// display name MultiReplaceButton defines its command with, so the button is found in
        /// ControlDefinitions under it.
        /// </summary>
        public static readonly string KomponenteErsetzenMehrfach_Const = CommandDefinition.BuildInternalName(nameof(MultiReplaceButton));

        public const string KomponenteErsetzenMehrfach_Hilfe = "KomponenteErsetzenMehrfach";

        public const string AusBauteilListeEntfernen = nameof(AusBauteilListeEntfernen);
        public const string FrmKompErsetzMehrfachEntf = nameof(FrmKompErsetzMehrfachEntf);
        public const string FrmKompErsetzMehrfachWandeln = nameof(FrmKompErsetzMehrfachWandeln);
        public const string FrmKompErsetzMehrfachnNurErzPartOwner = nameof(FrmKompErsetzMehrfachnNurErzPartOwner);
        public const string FrmKompErsetzMehrfachnNurErzRefPartFile = nameof(FrmKompErsetzMehrfachnNurErzRefPartFile);
        public const string FrmKompErsetzMehrfachIngnVersAenderung = nameof(FrmKompErsetzMehrfachIngnVersAenderung);
        public const string FrmKompErsetzMehrfachNichtSkizzieren = nameof(FrmKompErsetzMehrfachNichtSkizzieren);
        public const string FrmKompErsetzMehrfachMerkenPos = nameof(FrmKompErsetzMehrfachMerkenPos);
        public const string FrmKompErsetzMehrfachAuswAbbrMerk = nameof(FrmKompErsetzMehrfachAuswAbbrMerk);
        public const string FrmKompErsetzMehrfachAusgKompMerk = nameof(FrmKompErsetzMehrfachAusgKompMerk);
        public const string FrmKompErsetzMehrfachAsVe = nameof(FrmKompErsetzMehrfachAsVe);
        public const string FrmKompErsetzMehrfachWeiVerw = nameof(FrmKompErsetzMehrfachWeiVerw);
        public const string FrmKompErsetzMehrfachKompVerw = nameof(FrmKompErsetzMehrfachKompVerw);
        public const string FrmKompErsetzMehrfachIngnPruefungObKompMitNamenVorhanden = nameof(FrmKompErsetzMehrfachIngnPruefungObKompMitNamenVorhanden);
        public const string FrmKompErsetzMehrfachNullParamBerueck = nameof(FrmKompErsetzMehrfachNullParamBerueck);
        public const string FrmKompErsetzMehrfachExportLink = nameof(FrmKompErsetzMehrfachExportLink);
        public const string WeitereUnterdrückt = nameof(WeitereUnterdrückt);
    }
}
