/*
 * Holds the timing and buffer constants, the three process-wide lock objects and the native wave
 * callback delegate shape shared by the audio classes that derive from this abstract base, which
 * has no instance state.
 */
using System;

namespace NORRIRA.AudioController
{
    public abstract class AudioCommon
    {
        internal const int WaitTimeout = 5000;
        internal const int LockTimeout = 10000;
        internal const int AllowSync = 0x00000002;
        internal const int WaveFormatDirect = 0x00000008;
        internal const int BypassMixer = 0x00000080;
        internal const int BufferSize = 1024;
        internal const int BlockCount = 3;

        internal static readonly object LockGetDevicesInfo;
        internal static readonly object LockSecureFileOpen;
        internal static readonly object LockSecureFileCopy;

        protected AudioCommon()
        {
            return;
        }

        static AudioCommon()
        {
            // The static constructor runs once, so each lock is one shared object before any
            // derived class uses it.
            LockGetDevicesInfo = new object();
            LockSecureFileOpen = new object();
            LockSecureFileCopy = new object();
        }

        public delegate void WaveCallback(IntPtr waveHandle, int message,
            IntPtr user, WaveHeader token, IntPtr arg);
    }
}
