using System;
using System.IO;
using System.Text;
using System.Threading;
using NORRIRA.AcuDevices;

namespace NORRIRA.SoftDspController
{
    /// <summary>
    /// What the soft DSP groups and items hand off when they stop (written from their callers, SoftDspGroup and
    /// SoftDspItem): ending the group's audio thread, stopping an item, and saving a finished recording.
    /// </summary>
    public static class SoftDspManager
    {
        private const int ThreadJoinTimeoutMs = 1000;

        /// <summary>
        /// Ends a worker thread that may be waiting for audio buffers.
        /// </summary>
        public static void AbortRunningThread(Thread thread)
        {
            if (thread != null && thread.IsAlive && thread != Thread.CurrentThread)
            {
                thread.Abort();
                thread.Join(ThreadJoinTimeoutMs);
            }
        }

        /// <summary>
        /// Stops the recording of an item (aborted: no degraded file is saved), then its playing, and closes it.
        /// Guess: the meaning of the three flags is read from the calls (Stop gives !normalTermination, true, false;
        /// Dispose gives true, true, true).
        /// </summary>
        public static void StopRunningItem(SoftDspItem item, bool forceAbort, bool stopPlay, bool close)
        {
            if (item == null || item.IsDisposed)
            {
                return;
            }

            item.StopRecord(forceAbort);
            if (stopPlay && item.IsOpen)
            {
                item.StopPlay();
            }

            if (close)
            {
                item.Close();
            }
        }

        /// <summary>
        /// Saves the raw 16-bit PCM a device recorded as a mono wave file beside it, and gives the wave file's path
        /// (empty when there is no recording).
        /// </summary>
        public static string SaveDegradedAudioFile(AcuFinishedRecordEventArgs e)
        {
            if (e == null || string.IsNullOrEmpty(e.RecordedFileName) || !File.Exists(e.RecordedFileName))
            {
                return string.Empty;
            }

            byte[] pcm = File.ReadAllBytes(e.RecordedFileName);
            uint sampleRate = (uint)(e.SampleRate == AcuAudioSampleRate.SampleRate16kHz ? 16000 : 8000);
            string waveFile = Path.ChangeExtension(e.RecordedFileName, ".wav");
            using (var writer = new BinaryWriter(File.Create(waveFile)))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write((uint)(36 + pcm.Length));
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write((uint)16);
                writer.Write((ushort)1);
                writer.Write((ushort)1);
                writer.Write(sampleRate);
                writer.Write(sampleRate * 2);
                writer.Write((ushort)2);
                writer.Write((ushort)16);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write((uint)pcm.Length);
                writer.Write(pcm);
            }

            File.Delete(e.RecordedFileName);
            return waveFile;
        }
    }
}
