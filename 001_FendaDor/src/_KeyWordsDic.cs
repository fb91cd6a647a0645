namespace FendaDor
{
    /// <summary>
    /// Keys and separators of the STL export options text ("key=value;key=value"). The keys are
    /// the ones FrmStlConfig reads back from the text it writes, so a saved configuration opens
    /// with its own values.
    /// </summary>
    public static class _KeyWordsDic
    {
        public const string PAIR_FLAG = "=";
        public const string PARAM_FLAG = ";";

        public const string PH_Resolution = "Resolution";
        public const string PH_Ratio = "PHConfig.PH_Ratio";
        public const string PH_Degree = "PHConfig.PH_Degree";
        public const string PH_MiniAngle = "PHConfig.PH_MinArc";
        public const string PH_Tangent = "PHConfig.PH_Tangent";
        public const string PH_Tangent_New = "PHConfig.PH_Tangent_New";
    }
}
