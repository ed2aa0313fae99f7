using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// Skips the security stack walk that would otherwise run on every unmanaged call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    static class SafeNativeMethods
    {
        /// <summary>
        /// CharSet.Unicode binds the W export, so size counts characters: pass the StringBuilder's
        /// capacity.
        /// </summary>
        private const string Kernel32 = "kernel32";

        /// <summary>
        /// Retrieves a string from the specified section and key of an initialization file.
        /// </summary>
        /// <returns>
        /// The number of characters copied to the buffer, not including the terminating null character.
        /// </returns>
        [DllImport(Kernel32, CharSet = CharSet.Unicode)]
        internal static extern int GetPrivateProfileString(string section, string key, string def,
          StringBuilder contents, int size, string filePath);
    }
}
