using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CommonTools
{
    /// <summary>
    /// Hands out the running host application by its ProgID, as the running-object table does
    /// on Windows. Mono has no COM, so the program that runs the host application enters it with
    /// RegisterActiveObject.
    /// </summary>
    public static class Marshal2
    {
        private static readonly Dictionary<string, object> aktiveObjekte = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public static void RegisterActiveObject(object objekt, string progId)
        {
            lock (aktiveObjekte) aktiveObjekte[progId] = objekt;
        }

        public static void RevokeActiveObject(string progId)
        {
            lock (aktiveObjekte) aktiveObjekte.Remove(progId);
        }

        /// <summary>The running object; throws a COMException (MK_E_UNAVAILABLE) when none is registered.</summary>
        public static object GetActiveObject(string progId)
        {
            lock (aktiveObjekte)
            {
                if (progId != null && aktiveObjekte.TryGetValue(progId, out var objekt))
                    return objekt;
            }
            throw new COMException("Operation unavailable: " + progId, unchecked((int)0x800401E3));
        }
    }
}
