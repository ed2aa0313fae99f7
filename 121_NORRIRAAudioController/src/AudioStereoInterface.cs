using System;

namespace NORRIRA.AudioController
{
    public abstract class AudioStereoInterface : AudioCommon, IDisposable
    {
        public abstract int Init(AudioEngineRole role, AudioStream stream);

        public abstract event EventHandler<BufferRefillEventArgs>
            OnBufferRefill;

        public abstract event EventHandler<BufferReadyEventArgs> OnBufferReady;

        public abstract int Stop(StereoChannel channel);

        #region Dispose

        /// <summary>
        /// Dispose the native audio stream
        /// </summary>
        public void Dispose()
        {
            // Runs the overridable cleanup, then suppresses finalization because nothing is left
            // for a finalizer to release.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the native stereo audio
        /// </summary>
        /// <param name ="disposing">
        /// True if resources should be disposed, false otherwise
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion

        protected AudioStereoInterface()
        {
        }

        /// <summary>
        /// Left keeps the low 16 bits and Right the high 16 bits. The enum is long because
        /// 0xffff0000 is above int's range.
        /// </summary>
        internal enum ChannelMute : long
        {
            Left = 0x0000ffff,
            Right = 0xffff0000
        }
    }
}
