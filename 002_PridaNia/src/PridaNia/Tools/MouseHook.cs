using System;
using System.Windows.Forms;

namespace PridaNia.Tools
{
    /// <summary>
    /// Reports the release of a mouse button in this process's windows. It watches the window
    /// messages through a message filter between Start and Stop.
    /// </summary>
    public static class MouseHook
    {
        private const int WM_LBUTTONUP = 0x202;
        private const int WM_RBUTTONUP = 0x205;
        private const int WM_MBUTTONUP = 0x208;

        private static readonly Filter filter = new Filter();
        private static bool started;

        public static event EventHandler MouseAction;

        public static void Start()
        {
            if (!started)
            {
                Application.AddMessageFilter(filter);
                started = true;
            }
        }

        public static void Stop()
        {
            if (started)
            {
                Application.RemoveMessageFilter(filter);
                started = false;
            }
        }

        private class Filter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_LBUTTONUP || m.Msg == WM_RBUTTONUP || m.Msg == WM_MBUTTONUP)
                {
                    MouseAction?.Invoke(null, EventArgs.Empty);
                }
                // The message goes on to its window unchanged.
                return false;
            }
        }
    }
}
