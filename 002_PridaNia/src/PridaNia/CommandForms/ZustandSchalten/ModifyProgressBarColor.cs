namespace PridaNia.CommandForms.ZustandSchalten;

using System.Runtime.InteropServices;

/// <summary>This function changes the color of the progress bar</summary>
public static class ModifyProgressBarColor
{
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern nint SendMessage(nint hWnd, uint Msg, nint w, nint l);

    public static void SetState(this System.Windows.Forms.ProgressBar pBar, int state)
    {
        // Sends the raw message 1040 with the state as wParam; the state value is passed through
        // unchecked, so callers must supply one the control accepts.
        SendMessage(pBar.Handle, 1040, state, 0);
    }
}
