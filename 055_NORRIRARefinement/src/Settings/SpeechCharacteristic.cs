using System;
using System.Xml.Serialization;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Settings
{
    /// <summary>
    /// Represents a speech type value range.
    /// </summary>
    [Serializable]
    public class SpeechCharacteristic : SubRangeCharacteristic
    {
        #region public Members

        /// <summary>
        /// Initializes a new instance of the see <see cref="SpeechCharacteristic"/> class.
        /// </summary>
        /// <param name="textToSpeech"></param>
        public SpeechCharacteristic( String textToSpeech )
            : base( textToSpeech )
        {
        }

        /// <summary>
        /// Gets the actual characteristic.
        /// </summary>
        public override ValueRangeCharacteristic RealCharacteristic
        {
            get
            {
                NORRIRA.Refinement.InformationElement.SpeechCharacteristic speech = new NORRIRA.Refinement.InformationElement.SpeechCharacteristic();
                speech.TextToSpeak = this.Value;
                return speech;
            }
        }

        #endregion // public Members
    }
}
