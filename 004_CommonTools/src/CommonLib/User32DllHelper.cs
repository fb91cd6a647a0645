using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// The window calls the forms make on the host's windows (owner, focus, activation). Mono has
    /// no user32.dll, so they are done with Windows Forms on the controls behind the handles; a
    /// handle that belongs to no control of this program is left alone. Handles are taken as
    /// nint so that callers can pass an int (the host's MainFrameHWND), an IntPtr or an nint.
    /// </summary>
    public static class User32DllHelper
    {
        /// <summary>
        /// Index of the window value to set; all names the callers use stand for the owner window.
        /// </summary>
        public enum GWLParameter
        {
            GWL_HWNDPARENT = -8,
            GWLP_HWNDPARENT = GWL_HWNDPARENT,
            HWNDPARENT = GWL_HWNDPARENT,
            Parent = GWL_HWNDPARENT
        }

        /// <summary>
        /// Makes the form of newLong the owner of the form of hWnd, so that it stays above its
        /// owner and is minimized and closed with it. Returns the handle of the previous owner, 0
        /// if there was none.
        /// </summary>
        public static nint SetWindowLongPtr64(nint hWnd, GWLParameter nIndex, nint newLong)
        {
            Form form = Control.FromHandle(hWnd)?.FindForm();
            if (form == null)
                return 0;
            Form previous = form.Owner;
            form.Owner = Control.FromHandle(newLong)?.FindForm();
            if (previous == null)
                return 0;
            return previous.Handle;
        }

        /// <summary>
        /// Gives the keyboard focus to the control of hWnd; false if it belongs to no control.
        /// </summary>
        public static bool SetFocus(nint hWnd)
        {
            Control control = Control.FromHandle(hWnd);
            return control != null && control.Focus();
        }

        /// <summary>
        /// Activates the form that holds the control of hWnd; false if there is none.
        /// </summary>
        public static bool SetForegroundWindow(nint hWnd)
        {
            Form form = Control.FromHandle(hWnd)?.FindForm();
            form?.Activate();
            return form != null;
        }
    }
}
