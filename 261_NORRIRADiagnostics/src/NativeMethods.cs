using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// This class implements imports of unmanaged Win32 api
    /// methods that are used within the diagnostics classes.
    /// </summary>
    public class NativeMethods
    {
        private const int UNIVERSAL_NAME_INFO_LEVEL = 1;
        /// <summary>
        /// Level 2 asks for a REMOTE_NAME_INFO result, the layout mirrored by _REMOTE_NAME_INFO.
        /// </summary>
        private const int REMOTE_NAME_INFO_LEVEL = 2;
        private const int ERROR_MORE_DATA = 234;
        private const int NOERROR = 0;
        private const int ERROR_NOT_CONNECTED = 2250;

        /// <summary>
        /// This structure represents a REMOTE_NAME_INFO structure.
        /// </summary>
        private struct _REMOTE_NAME_INFO
        {
            /// <summary>
            /// The layout must match the native structure field for field, since PtrToStructure
            /// copies it by position.
            /// </summary>
            public IntPtr lpUniversalName;
            public IntPtr lpConnectionName;
            public IntPtr lpRemainingPath;
        }

        /// <summary>
        /// Holds the result of the latest IsPathLocal call: the input path if it is local,
        /// otherwise its universal name.
        /// </summary>
        private string uncPathName;
        #region Import Functions

        [DllImport("mpr.dll", EntryPoint = "WNetGetUniversalNameW", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U4)]
        static extern int WNetGetUniversalNameW(
            [MarshalAs(UnmanagedType.LPWStr)] string lpLocalPath,
            [MarshalAs(UnmanagedType.U4)] int dwInfoLevel,
            IntPtr lpBuffer,
            [MarshalAs(UnmanagedType.U4)] ref int lpBufferSize);

        #endregion
        #region Properties
        // ------------------------------------------------------------------
        /// <summary>
        /// This read-only property gets the unc path name.
        /// </summary>
        // ------------------------------------------------------------------
        public string UncPathName
        {
            get
            {
                return this.uncPathName;
            }
            private set
            {
                this.uncPathName = value;
            }
        }
        #endregion

        // ------------------------------------------------------------------
        /// <summary>
        /// This method check if a given path is local. Use it if a path may
        /// be network drive or UNC mapped.
        /// </summary>
        /// <param name="path">A path we check for locality.</param>
        /// <returns>true if the path is local; otherwise false.</returns>
        // ------------------------------------------------------------------
        public bool IsPathLocal(string path)
        {
            int bufferSize = 0;
            IntPtr lpBuffer = IntPtr.Zero;
            int result;

            try
            {
                bufferSize = 0;
                // Called with a zero size only to learn the needed size, which comes back in
                // bufferSize with ERROR_MORE_DATA.
                result = WNetGetUniversalNameW(path,
                   REMOTE_NAME_INFO_LEVEL,
                   (IntPtr)(IntPtr.Size),
                   ref bufferSize);

                // This code means the path is local.
                if (result == ERROR_NOT_CONNECTED)
                {
                    this.uncPathName = path;
                    return true;
                }

                // Any other result is thrown rather than returned as false.
                if (result != ERROR_MORE_DATA)
                {
                    throw new System.ComponentModel.Win32Exception();
                }

                lpBuffer = Marshal.AllocCoTaskMem(bufferSize);
                result = WNetGetUniversalNameW(path,
                    REMOTE_NAME_INFO_LEVEL,
                    lpBuffer,
                    ref bufferSize);

                if (result != NOERROR)
                {
                    throw new System.ComponentModel.Win32Exception();
                }

                // Only the pointers are copied; their strings lie inside lpBuffer, so they must be
                // read before the finally block frees it.
                _REMOTE_NAME_INFO remoteInfo = (_REMOTE_NAME_INFO)Marshal.PtrToStructure(
                    lpBuffer,
                    typeof(_REMOTE_NAME_INFO));

                this.uncPathName = Marshal.PtrToStringAuto(remoteInfo.lpUniversalName);
                return false;
            }
            finally
            {
                // FreeCoTaskMem ignores IntPtr.Zero, so paths that return or throw before
                // allocating are covered too.
                Marshal.FreeCoTaskMem(lpBuffer);
            }
        }
    }
}
