namespace PridaNia.CommandForms.ZustandSchalten;

/// <summary>This function changes the color of the progress bar</summary>
public static class ModifyProgressBarColor
{
    /// <summary>
    /// The progress bar states 1 (normal), 2 (error) and 3 (paused) as the bar's colour: green,
    /// red and yellow. Mono has no user32.dll, so the colour is set on the control itself.
    /// </summary>
    public static void SetState(this System.Windows.Forms.ProgressBar pBar, int state)
    {
        pBar.ForeColor = state == 2 ? System.Drawing.Color.Red : state == 3 ? System.Drawing.Color.Gold : System.Drawing.Color.LimeGreen;
    }
}
