/*
 * Registers the assembly with the native VSCover90 library through P/Invoke. Register checks a
 * static flag, passes the shared m_vscov buffer and a null path to VSCoverRegisterAssembly, and
 * sets the flag from the result.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Microsoft.VisualStudio.Coverage
{
    internal class Init_8602ecdf413e8d684a6faca81d700b64
    {
        public static bool m_Registered;
        internal static readonly uint[] m_vscov;

        [System.Runtime.InteropServices.DllImportAttribute("VSCover90", EntryPoint="VSCoverRegisterAssembly", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        public static extern System.UInt32 VSCoverRegisterAssembly(System.UInt32 flags, System.UInt32[] buffer, string szFilePath);

        public Init_8602ecdf413e8d684a6faca81d700b64()
        {
        }

        public static void Register()
        {
            if (!m_Registered)
            {
                System.UInt32 uret = VSCoverRegisterAssembly(0,  m_vscov, null);
                // A return of 0xFFFFFFFF leaves the flag false, so a later Register call tries
                // again; any other value stops further calls.
                m_Registered = (uret != 0xFFFFFFFF);
            }
        }
    }
}

#pragma warning restore 1591
