using System;
using System.Runtime.InteropServices;

namespace CommonTools
{
    /// <summary>
    /// Hands out the running host application by its ProgID, as the running-object table does
    /// on Windows. Mono has no COM: the host's running application is the one its API names
    /// (Inventor.Application.Current).
    /// </summary>
    public static class Marshal2
    {
        /// <summary>The running object; throws a COMException (MK_E_UNAVAILABLE) when none runs under the ProgID.</summary>
        public static object GetActiveObject(string progId)
        {
            if (string.Equals(progId, "Inventor.Application", StringComparison.OrdinalIgnoreCase) && Inventor.Application.Current != null)
                return Inventor.Application.Current;
            throw new COMException("Operation unavailable: " + progId, unchecked((int)0x800401E3));
        }
    }
}
