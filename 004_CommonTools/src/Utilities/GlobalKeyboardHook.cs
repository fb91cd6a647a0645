using System.Collections.Generic;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// Reports presses of chosen keys anywhere in the program, whichever window has the focus.
    /// It watches the program's message loop (an IMessageFilter for key-down and key-up
    /// messages) instead of a system hook, which needs user32.dll. A handler that sets
    /// e.Handled keeps the key from its window.
    /// </summary>
    public class GlobalKeyboardHook : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int WM_SYSKEYUP = 0x105;

        private bool hooked;

        /// <summary>
        /// The keys that are reported; others pass unseen.
        /// </summary>
        public List<Keys> HookedKeys = new List<Keys>();

        /// <summary>
        /// While false nothing is reported, even while hooked.
        /// </summary>
        public bool Activated;

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        /// <summary>
        /// Starts watching the key messages.
        /// </summary>
        public void hook()
        {
            if (!hooked)
            {
                Application.AddMessageFilter(this);
                hooked = true;
            }
        }

        /// <summary>
        /// Stops watching the key messages.
        /// </summary>
        public void unhook()
        {
            if (hooked)
            {
                Application.RemoveMessageFilter(this);
                hooked = false;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (!Activated)
                return false;
            bool down = m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN;
            bool up = m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYUP;
            if (!down && !up)
                return false;
            Keys key = (Keys)(int)(long)m.WParam & Keys.KeyCode;
            if (!HookedKeys.Contains(key))
                return false;
            var e = new KeyEventArgs(key | Control.ModifierKeys);
            (down ? KeyDown : KeyUp)?.Invoke(this, e);
            return e.Handled;
        }
    }
}
