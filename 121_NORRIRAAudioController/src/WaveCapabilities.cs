using System.Runtime.InteropServices;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// Capabilities of an output device (the WAVEOUTCAPSW layout).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct WaveOutCapabilities
    {
        public short ModuleIdentity;
        public short ProductIdentity;
        public int DriverVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string DeviceName;
        public int Formats;
        public short Channels;
        public short Reserved;
        public int Support;
    }

    /// <summary>
    /// Capabilities of an input device (the WAVEINCAPSW layout).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct WaveInCapabilities
    {
        public short ModuleIdentity;
        public short ProductIdentity;
        public int DriverVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string DeviceName;
        public int Formats;
        public short Channels;
        public short Reserved;
    }
}
