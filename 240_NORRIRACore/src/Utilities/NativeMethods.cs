namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The activation context (ACTCTX) given to CreateActCtx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct ActivationContextStruct
    {
        public Int32 Size;
        public UInt32 Flags;
        public String Source;
        public UInt16 ProcessorArchitecture;
        public UInt16 LangId;
        public String AssemblyDirectory;
        // MAKEINTRESOURCE value (pointer-sized in the native structure).
        public Int32 ResourceName;
        public String ApplicationName;
        public IntPtr Module;
    }

    /// <summary>
    /// The Windows side-by-side activation context functions.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true, EntryPoint = "CreateActCtxW")]
        internal static extern SafeActivationContextHandle CreateActCtx(ref ActivationContextStruct actctx);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool ActivateActCtx(SafeActivationContextHandle hActCtx, out IntPtr lpCookie);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool DeactivateActCtx(int dwFlags, IntPtr cookie);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern void ReleaseActCtx(IntPtr hActCtx);
    }
}
