using System;
using System.Runtime.InteropServices;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// The waveOut and waveIn calls of winmm.dll that the player, the recorder and their buffers make.
    /// </summary>
    internal static class NativeMethods
    {
        private const string WinMM = "winmm.dll";

        internal const int CALLBACK_FUNCTION = 0x00030000;
        internal const int MM_WOM_DONE = 0x3BD;

        [DllImport(WinMM, EntryPoint = "waveOutGetNumDevs")]
        internal static extern int PlayerGetNumberOfDevices();

        [DllImport(WinMM, EntryPoint = "waveOutGetDevCapsW", CharSet = CharSet.Unicode)]
        internal static extern int PlayerGetDevCaps(int deviceId, out WaveOutCapabilities caps, int size);

        [DllImport(WinMM, EntryPoint = "waveOutOpen")]
        internal static extern int PlayerOpen(out IntPtr waveOut, IntPtr deviceId, WaveFormat format,
            AudioCommon.WaveCallback callback, IntPtr instance, int flags);

        [DllImport(WinMM, EntryPoint = "waveOutSetVolume")]
        internal static extern int PlayerSetVolume(IntPtr waveOut, int volume);

        [DllImport(WinMM, EntryPoint = "waveOutPrepareHeader")]
        internal static extern int PlayerPrepareHeader(IntPtr waveOut, IntPtr header, int size);

        [DllImport(WinMM, EntryPoint = "waveOutUnprepareHeader")]
        internal static extern int PlayerUnprepareHeader(IntPtr waveOut, IntPtr header, int size);

        [DllImport(WinMM, EntryPoint = "waveOutWrite")]
        internal static extern int PlayerWrite(IntPtr waveOut, IntPtr header, int size);

        [DllImport(WinMM, EntryPoint = "waveOutReset")]
        internal static extern int PlayerReset(IntPtr waveOut);

        [DllImport(WinMM, EntryPoint = "waveOutClose")]
        internal static extern int PlayerClose(IntPtr waveOut);

        [DllImport(WinMM, EntryPoint = "waveInGetNumDevs")]
        internal static extern int RecorderGetNumDevs();

        [DllImport(WinMM, EntryPoint = "waveInGetDevCapsW", CharSet = CharSet.Unicode)]
        internal static extern int RecorderGetDevCaps(int deviceId, out WaveInCapabilities caps, int size);

        [DllImport(WinMM, EntryPoint = "waveInOpen")]
        internal static extern int RecorderOpen(out IntPtr waveIn, IntPtr deviceId, WaveFormat format,
            AudioCommon.WaveCallback callback, IntPtr instance, int flags);

        [DllImport(WinMM, EntryPoint = "waveInPrepareHeader")]
        internal static extern int RecorderPrepareHeader(IntPtr waveIn, IntPtr header, int size);

        [DllImport(WinMM, EntryPoint = "waveInUnprepareHeader")]
        internal static extern int RecorderUnprepareHeader(IntPtr waveIn, IntPtr header, int size);

        [DllImport(WinMM, EntryPoint = "waveInAddBuffer")]
        internal static extern int RecorderAddBuffer(IntPtr waveIn, IntPtr header, int size);

        [DllImport(WinMM, EntryPoint = "waveInStart")]
        internal static extern int RecorderStart(IntPtr waveIn);

        [DllImport(WinMM, EntryPoint = "waveInReset")]
        internal static extern int RecorderReset(IntPtr waveIn);

        [DllImport(WinMM, EntryPoint = "waveInClose")]
        internal static extern int RecorderClose(IntPtr waveIn);
    }
}
