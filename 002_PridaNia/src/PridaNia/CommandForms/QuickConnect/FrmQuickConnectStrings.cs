namespace PridaNia.CommandForms.QuickConnect
{
    /// <summary>
    /// Keys of the QuickConnect texts that go through the translator (selection caption,
    /// "fixed", "grounded", group nodes), each its own name like the keys in IT_Const, and the
    /// wildcard that ends a filter of the form "*text*".
    /// </summary>
    internal static class FrmQuickConnectStrings
    {
        public const string Xx26 = nameof(Xx26);
        public const string ST_M = nameof(ST_M);
        public const string ST_W = nameof(ST_W);
        public const string ST_gA = nameof(ST_gA);
        public const string ST_UE = nameof(ST_UE);
        public const string PR_10KV_3ONH_RJ_5HHR = "*";
    }
}
