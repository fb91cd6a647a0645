namespace CommonTools.CustomControls
{
    /// <summary>Frame of an ITDefaultForm: only a Sizeable form can be resized at its edges.</summary>
    public enum BorderStylesEnum
    {
        None,
        FixedSingle,
        Sizeable
    }
}
