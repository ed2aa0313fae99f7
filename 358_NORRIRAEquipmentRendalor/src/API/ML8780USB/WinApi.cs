/*
 * Reads the calling thread's last Win32 error from kernel32 and turns it into the system's text
 * for that code through FormatMessage.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.Rendalor.API.ML8780USB
{
    class WinApi
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)] 
        public static extern int GetLastError(); 
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)] 
        public static extern int FormatMessage(int dwFlags, string lpSource, int dwMessageId, int dwLanguageId, StringBuilder lpBuffer, int nSize, string[] Arguments); 
        public static string GetLastErrorMessage() 
        { 
            // The error code is fetched first, before any other call can overwrite the thread's
            // value.
            int errNo = GetLastError(); 
            const int FormatMessageFromSystem = 0x00001000; 
            StringBuilder lpBuffer = new StringBuilder(255); 
            // With the from-system flag and language 0, the system table picks the text; the text
            // is capped at the 255-character buffer capacity.
            FormatMessage(FormatMessageFromSystem, null, errNo, 0, lpBuffer, lpBuffer.Capacity, null); 
            return lpBuffer.ToString(); 
        } 

    }
}
