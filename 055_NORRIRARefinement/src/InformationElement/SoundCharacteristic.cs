namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using System.Media;
    using Domain.Refinement;

    /// <summary>
    /// A characteristic implementation that yields a sound.
    /// </summary>
    [Serializable]
    public sealed class SoundCharacteristic : ValueRangeCharacteristic, IDisposable
    {
        /// <inheritdoc />
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        public override ValueRangeCharacteristic Clone()
        {
            return new SoundCharacteristic(this);
        }

        string m_soundLocation;
        [NonSerialized]
        SoundPlayer m_soundPlayer;
        /// <summary>
        /// Initializes a new instance of a <see cref="SoundCharacteristic"/> class.
        /// </summary>
        public SoundCharacteristic()
        {
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="SoundCharacteristic"/> class.
        /// </summary>
        /// <param name="soundCharacteristic">Another instance of <see cref="SoundCharacteristic"/>.</param>
        public SoundCharacteristic(SoundCharacteristic soundCharacteristic)
        {
            m_soundLocation = soundCharacteristic.m_soundLocation;
        }

        /// <summary>
        /// Gets or sets location of the sound.
        /// </summary>
        public string SoundLocation
        {
            get { return m_soundLocation; }
            set
            {
                if (value == null)
                    throw new ArgumentException(Properties.Resources.Str1051);
                m_soundLocation = value;
            }
        }

        /// <summary>
        /// Yields a sound without waiting for it to finish.
        /// </summary>
        public void PlayAsync()
        {
            if (m_soundPlayer == null)
                m_soundPlayer = new SoundPlayer();

            m_soundPlayer.Play();
        }

        void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    if (disposing && m_soundPlayer != null)
                        m_soundPlayer.Dispose();
                }
                finally
                {
                    Disposed = true;
                }
            }
        }
        #region Implementation of IDisposable Pattern

        bool m_disposed;
        bool Disposed
        {
            get { return m_disposed; }
            set
            {
                m_disposed = value;
            }
        }
        #endregion
    }
}
