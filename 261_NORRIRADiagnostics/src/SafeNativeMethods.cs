using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// This class contains unmanaged methods that don't insert
    /// a security threat.
    /// </summary>
    public class SafeNativeMethods
    {
        [DllImport("shell32.dll", EntryPoint="SHIsFileAvailableOffline")]
        static extern int SHIsFileAvailableOffline([MarshalAs(UnmanagedType.LPWStr)] string path, out IntPtr status);

        // ------------------------------------------------------------------
        /// <summary>
        /// This method call the system function SHIsFileAvailableOffline
        /// </summary>
        /// <param name="path">The file path</param>
        /// <returns>If succeeded returns S_OK (0). If failed return an
        /// error constant.</returns>
        // ------------------------------------------------------------------
        public Int64 IsFileAvailableOffline(string path)
        {
            IntPtr status = IntPtr.Zero;
            // The HRESULT is widened to Int64, so 0 still means success and failure codes stay
            // negative.
            Int64 result = SHIsFileAvailableOffline(path, out status);
            // StatusOffline is overwritten on every call, even when the result is a failure, so
            // read it only after a 0 result.
            StatusOffline = status.ToInt32();
            return result;
        }

        private int fStatusOffline;
        /// <summary>
        /// This read-only property gets an offline status.
        /// </summary>
        public int StatusOffline
        {
            get
            {
                return this.fStatusOffline;
            }
            private set
            {
                this.fStatusOffline = value;
            }
        }
    }
}
