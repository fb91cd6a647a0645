namespace CommonTools
{
    public static class GlobalObjects
    {
        /// <summary>
        /// Prefix of the names of the property labels: the iProperty manager names each label
        /// "lbl" and the property name (AddLabel) and finds it again with this prefix.
        /// </summary>
        public const string LabelNamePrefix = "lbl";
    }
}
