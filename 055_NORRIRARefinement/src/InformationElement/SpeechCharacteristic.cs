namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using System.Speech.Synthesis;
    using Domain.Refinement;

    /// <summary>
    /// A characteristic that follows range value semantics and allows
    /// information to be presented as spoken voice.
    /// </summary>
    public sealed class SpeechCharacteristic : ValueRangeCharacteristic
    {
        /// <inheritdoc />
        public override ValueRangeCharacteristic Clone()
        {
            return new SpeechCharacteristic(this);
        }

        string m_textToSpeak;
        /// <summary>
        /// Initializes a new instance of a <see cref="SpeechCharacteristic"/> class.
        /// </summary>
        public SpeechCharacteristic()
        {
            m_textToSpeak = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="SpeechCharacteristic"/> class.
        /// </summary>
        /// <param name="speechCharacteristic">Another instance of <see cref="SpeechCharacteristic"/>.</param>
        public SpeechCharacteristic(SpeechCharacteristic speechCharacteristic)
        {
            m_textToSpeak = string.Empty;

            TextToSpeak = speechCharacteristic.TextToSpeak;
        }

        /// <summary>
        /// Yields a spoken speech without waiting for it to finish.
        /// </summary>
        public void SpeakAsync()
        {
            var reader = new SpeechSynthesizer();
            reader.SpeakCompleted += (sender, e) => reader.Dispose();
            reader.SpeakAsync(TextToSpeak);
        }

        /// <summary>
        /// Gets or sets the text to speak.
        /// </summary>
        public string TextToSpeak
        {
            get { return m_textToSpeak; }
            set
            {
                if (value == null)
                    throw new ArgumentException(Properties.Resources.Str1051);
                m_textToSpeak = value;
            }
        }
    }
}
