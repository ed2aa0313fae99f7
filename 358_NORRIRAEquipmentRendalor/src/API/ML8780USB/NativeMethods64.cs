/*
 * Binds the same area-scanner exports from ML8780USB.x64.dll behind INativeMethods, for a 64-bit
 * process, where the x86 library cannot be loaded. Every public method forwards its arguments to
 * the native function of the same name and returns its Int32 status. Handles and error pointers
 * are IntPtr, so they take the 8-byte pointer width here without changing the signatures. A device
 * is opened first, and the handle that comes back is then used for reads, writes and close.
 * ScmdAreaScanner is not wired to the native layer.
 */
using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.Rendalor.API.ML8780USB
{
    public class NativeMethods64 : INativeMethods
    {
        /// <summary>
        /// SetLastError = true keeps the Win32 error of the call for later reading, and the return
        /// value is marshaled as a 4-byte integer.
        /// </summary>
        [DllImport(@"ML8780USB.x64.dll", EntryPoint = "Open_AreaScanner", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        private static extern Int32 Open_AreaScanner(int devno, ref IntPtr as_handle, ref IntPtr pError);

        [DllImport(@"ML8780USB.x64.dll", EntryPoint = "Close_AreaScanner", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        private static extern Int32 Close_AreaScanner(IntPtr as_handle, ref IntPtr pError);

        /// <summary>
        /// The DLL fills respData in place, because the pinned array is shared with native code;
        /// readSize comes back with the count it reports.
        /// </summary>
        [DllImport(@"ML8780USB.x64.dll", EntryPoint = "Read_AreaScanner", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        private static extern Int32 Read_AreaScanner(IntPtr as_handle, Int32 bufSize, Int32 endMode, Int32 recvTimeout, Byte[] respData, ref Int32 readSize, ref IntPtr pError);

        /// <summary>
        /// writeSize is passed by ref so the DLL can report how much of cmd it sent within
        /// sendTimeout.
        /// </summary>
        [DllImport(@"ML8780USB.x64.dll", EntryPoint = "Write_AreaScanner", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        private static extern Int32 Write_AreaScanner(IntPtr as_handle, Byte[] cmd, Int32 inSize, Int32 sendTimeout, ref Int32 writeSize, ref IntPtr pError);

        [DllImport(@"ML8780USB.x64.dll", EntryPoint = "Scmd_AreaScanner", SetLastError = true)]
        private static extern Int32 Scmd_AreaScanner(IntPtr as_handle, string cmdBuf, IntPtr rspSize, IntPtr endMode, IntPtr sendTimeout, IntPtr recvTimeout, string rspBuf, IntPtr pError);

        #region INativeMethods Members

        /// <summary>
        /// The handle written into as_handle here is the one that Read, Write and Close expect.
        /// </summary>
        public int OpenAreaScanner(int devno, ref IntPtr as_handle, ref IntPtr pError)
        {
            return Open_AreaScanner(devno, ref as_handle, ref pError);
        }

        public int CloseAreaScanner(IntPtr as_handle, ref IntPtr pError)
        {
            return Close_AreaScanner(as_handle, ref pError);
        }

        public int ReadAreaScanner(IntPtr as_handle, int bufSize, int endMode, int recvTimeout, byte[] respData, ref int readSize, ref IntPtr pError)
        {
            return Read_AreaScanner(as_handle, bufSize, endMode, recvTimeout, respData, ref readSize, ref pError);
        }

        public int WriteAreaScanner(IntPtr as_handle, byte[] cmd, int inSize, int sendTimeout, ref int writeSize, ref IntPtr pError)
        {
            return Write_AreaScanner( as_handle, cmd, inSize, sendTimeout, ref writeSize, ref pError);
        }

        /// <summary>
        /// Throws NotSupportedException on every call, whatever the arguments are.
        /// </summary>
        public int ScmdAreaScanner(IntPtr as_handle, string cmdBuf, int rspSize, int endMode, int sendTimeout, int recvTimeout, string rspBuf, int pError)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
