using System;

namespace PridaNia
{
    /// <summary>
    /// Thumbnail sizes of the preview tiles, largest first: the value is the size code minus one
    /// that UcPreviewSizeFlyOut maps to its slider (ExtraLarge at the top, List at the bottom).
    /// </summary>
    public enum ThumbnailSizes
    {
        ExtraLarge,
        Large,
        Medium,
        Small,
        List
    }

    public delegate void UcPreviewSizeFlyOutEventHandler(object sender, UcPreviewSizeFlyOutEventArgs e);

    /// <summary>
    /// Carries the chosen size and whether a click or slider change preceded the report.
    /// </summary>
    public class UcPreviewSizeFlyOutEventArgs : EventArgs
    {
        public ThumbnailSizes Selection;
        public bool ValueChanged;

        public UcPreviewSizeFlyOutEventArgs(ThumbnailSizes selection, bool valueChanged)
        {
            Selection = selection;
            ValueChanged = valueChanged;
        }
    }
}
