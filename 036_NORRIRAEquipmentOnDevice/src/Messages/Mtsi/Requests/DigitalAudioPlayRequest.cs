namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The digital audio play request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class DigitalAudioPlayRequest : BaseMtsiRequest
    {
        #region Variables

            #region Request-Specific Request Fields

                #region Injection Type
        
                    /// <summary>
                    ///  InjectionType-field:  Masks
                    ///  0xFF (0 = Poll, 1 = Aperiodic (Periodically without delay), 2 = Periodic (With delay))
                    /// </summary>
                    private ByteField injectionType;
            
                #endregion Injection Type

                #region Start Time
        
                    /// <summary>
                    /// StartTime-field:  Masks:
                    /// 0xFFFFFFFF (Offset in milliseconds from the current time to start playing)
                    /// </summary>
                    private UIntField startTime;
            
                #endregion Start Time

                #region Repeat Counter
        
                    /// <summary>
                    /// RepeatCounter-field:  Masks:
                    ///     0xFF (Number of repetitions of playing, 1–255, larger values interpreted as 255)
                    /// </summary>
            
                    private ByteField repeatCounter;
            
                #endregion Repeat Counter

                #region Repeat Interval
        
                    /// <summary>
                    /// RepeatInterval-field:  Masks:
                    ///     0xFFFFFFFF (Number of milliseconds between consecutive playing occasions)
                    /// </summary>
            
                    private UIntField repeatInterval;
            
                #endregion Repeat Interval

                #region Volume Control
        
                    /// <summary>
                    /// VolumeControl-field:
                    /// Masks:
                    ///     0xFE (Desired volume, value 0-6 referring to predefined sound level resolution, values 7-126 are not used, larger than 126 is equal to 100%, i.e. “max” according to name)
                    ///     0x01 (Volume control type: 0=value is in resolution steps, 1=value is in percent volume)
                    /// </summary>
                    private ByteField volumeControl;
            
                #endregion Volume Control

                #region Speech Sentence Name
        
                    /// <summary>
                    /// SpeechSentenceName-field:
                    /// Masks:
                    ///   0xFF (Length of name)
                    /// </summary>
                    private ByteField speechSentenceNameLength;

                    /// <summary>
                    /// Masks:
                    ///   0xFF…| (Name (ASCII) of speech sentence, i.e. name of corresponding “.ste”-file)
                    /// </summary>
                    private ByteArrayField speechSentenceName;
            
                #endregion Speech Sentence Name
            #endregion Request-Specific Request Fields

        #endregion Variables

        #region Properties

            #region External

                /// <summary>
                /// Gets the response identities for the request.
                /// </summary>
                // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
                public DigitalAudioPlayRequest(ushort contextId, byte injectionType, uint startTime, byte repeatCounter, uint repeatInterval, byte volumeControl, string speechSentenceName)
                    : base(contextId, 0x19, PayloadLength(speechSentenceName))
                {
                    this.injectionType = new ByteField(this);
                    this.injectionType.Value = injectionType;
                    this.startTime = new UIntField(this);
                    this.startTime.Value = startTime;
                    this.repeatCounter = new ByteField(this);
                    this.repeatCounter.Value = repeatCounter;
                    this.repeatInterval = new UIntField(this);
                    this.repeatInterval.Value = repeatInterval;
                    this.volumeControl = new ByteField(this);
                    this.volumeControl.Value = volumeControl;
                    var speechSentenceNameBytes = GenericMessage.StringToNullTerminatedByteArray(speechSentenceName);
                    this.speechSentenceNameLength = new ByteField(this);
                    this.speechSentenceNameLength.Value = (byte) speechSentenceNameBytes.Count;
                    this.speechSentenceName = new ByteArrayField(speechSentenceNameBytes.Count, this);
                    this.speechSentenceName.Value = speechSentenceNameBytes.ToArray();
                }

                public override IList<MessageIdentity> ResponseIdentities
                {
                    get
                    {
                        return new List<MessageIdentity>
                        {
                            MessageIdentity.DigitalAudioOperationPassed,
                            MessageIdentity.DigitalAudioOperationFailed
                        };
                    }
                }

            #endregion External
        #endregion Properties

        #region Methods
        #region Private
        #region Formatters and Converters
        #region Calculations
        /// <summary>
        /// The PayloadLength calculation..
        /// </summary>
        /// <param name="speechSentenceName">
        /// The speech sentence name.
        /// </param>
        /// <returns>
        /// The count.
        /// </returns>
        private static UInt16 PayloadLength(string speechSentenceName)
        {
            return (UInt16)(12 + GenericMessage.NullTerminatedStringSize(speechSentenceName));
        }
        #endregion Calculations
        #endregion Formatters and Converters        
        #endregion Private
        #endregion Methods
    }
}
