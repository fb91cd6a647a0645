using System;

namespace PridaNia
{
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
