using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.Data.WinsockHook
{
    /// <summary>
    /// The window messages exchanged with the native winsock hook (written from WinsockHookMessenger, its caller; the class
    /// stood nowhere): a message frame (type, length, pointer to the data) sent as WM_WINSOCKHOOK, and its payloads.
    /// Guess: the message number is WM_USER + 100 and the layouts follow the fields the messenger reads and writes.
    /// </summary>
    internal static class NativeMethods
    {
        internal const int WM_WINSOCKHOOK = 0x0400 + 100;

        [StructLayout(LayoutKind.Sequential)]
        internal struct MessageFrame
        {
            public IntPtr Type;
            public int Length;
            public IntPtr Message;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        internal struct MessageData
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string Message;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SocketReport
        {
            public int Bytes;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        internal struct ResolveRequestCallbackData
        {
            public int operationId;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string NameOrAddress;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct ResolveRequestCallbackResponseData
        {
            public int operationId;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] address;

            public int addressLen;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct BindRequestCallbackData
        {
            public int operationId;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] addressFamily;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct BindRequestCallbackResponseData
        {
            public int operationId;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ipaddrv4;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public byte[] ipaddrv6;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
            public short[] ports;

            public int size;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
