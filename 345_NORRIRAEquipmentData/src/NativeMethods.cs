using System;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Data.Http;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The Windows functions and structures that the part's browser and proxy-setting classes call (wininet.dll,
    /// user32.dll); the class stood nowhere and is written from its callers with the declarations of the Windows SDK.
    /// </summary>
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Explicit)]
        internal struct InternetConnectionOptionValue
        {
            [FieldOffset(0)]
            public System.Runtime.InteropServices.ComTypes.FILETIME m_FileTime;

            [FieldOffset(0)]
            public int m_Int;

            [FieldOffset(0)]
            public IntPtr m_StringPtr;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct InternetConnectionOption
        {
            public PerConnOption m_Option;
            public InternetConnectionOptionValue m_Value;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct InternetPerConnOptionList
        {
            public int dwSize;
            public IntPtr szConnection;
            public int dwOptionCount;
            public int dwOptionError;
            public IntPtr options;
        }

        [StructLayout(LayoutKind.Explicit, Size = 80)]
        internal struct InternetCacheEntryInfoa
        {
            [FieldOffset(0)]
            public uint StructSize;

            [FieldOffset(4)]
            public IntPtr SourceUrlName;

            [FieldOffset(8)]
            public IntPtr LocalFileName;

            [FieldOffset(12)]
            public uint CacheEntryType;
        }

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool InternetQueryOption(IntPtr hInternet, int dwOption, ref InternetPerConnOptionList optionList, ref int lpdwBufferLength);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool InternetSetOption(IntPtr hInternet, InternetOption dwOption, IntPtr lpBuffer, int dwBufferLength);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "FindFirstUrlCacheGroup")]
        internal static extern IntPtr FindFirstUrlCacheGroup(int dwFlags, int dwFilter, IntPtr lpSearchCondition, int dwSearchCondition, ref long lpGroupId, IntPtr lpReserved);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "FindNextUrlCacheGroup")]
        internal static extern bool FindNextUrlCacheGroup(IntPtr hFind, ref long lpGroupId, IntPtr lpReserved);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "DeleteUrlCacheGroup")]
        internal static extern bool DeleteUrlCacheGroup(long groupId, int dwFlags, IntPtr lpReserved);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "FindFirstUrlCacheEntryA")]
        internal static extern IntPtr FindFirstUrlCacheEntry([MarshalAs(UnmanagedType.LPTStr)] string lpszUrlSearchPattern, IntPtr lpFirstCacheEntryInfo, ref int lpdwFirstCacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "FindNextUrlCacheEntryA")]
        internal static extern bool FindNextUrlCacheEntry(IntPtr hFind, IntPtr lpNextCacheEntryInfo, ref int lpdwNextCacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "DeleteUrlCacheEntryA")]
        internal static extern bool DeleteUrlCacheEntry(IntPtr lpszUrlName);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
    }
}
