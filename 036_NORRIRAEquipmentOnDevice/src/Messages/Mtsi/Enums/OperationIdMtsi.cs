namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums
{
    /// <summary>
    /// MtsiPack operation identifier.
    /// </summary>
    public enum OperationIdMtsi
    {
        /// <summary>Query supported operations</summary>
        QuerySupportedOperations = 0,

        /// <summary>Service Reset</summary>
        ServiceReset = 1,

        /// <summary>VoIP Dial</summary>
        VoipDial = 0x11,

        /// <summary>VoIP Answer</summary>
        VoipAnswer = 0x12,

        /// <summary>VoIP Call Hang up</summary>
        VoipCallHangUp = 0x13,

        /// <summary>SIP registration</summary>
        SipRegistration = 0x14,

        /// <summary>SIP Deregistration</summary>
        SipDeregistration = 0x15,

        /// <summary>Query audio codec parameters (including packet time)</summary>
        QueryAudioCodec = 0x16,

        /// <summary>Set speech sentence configuration</summary>
        SpeechSentenceConfiguration = 0x17,

        /// <summary>Query Speech sentence configuration</summary>
        QuerySpeechSentenceConfiguration = 0x18,

        /// <summary>Play wave file</summary>
        DigitalAudioPlay = 0x19,

        /// <summary>Set log configuration</summary>
        SetLogConfiguration = 0x1a,

        /// <summary>Query capabilities of Audio play</summary>
        QueryAudioPlayCapabilities = 0x1b
    }
}
