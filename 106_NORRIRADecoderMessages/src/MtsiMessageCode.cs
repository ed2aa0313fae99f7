namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary>
    /// The MTSI operation codes, the first byte of an MTSI message's parent value (the codes its other messages give as
    /// numbers: VoIP dial 0x11 to query audio play capabilities 0x1B). Written from the part's own message tree.
    /// </summary>
    public enum MtsiMessageCode : byte
    {
        /// <summary>VoIP dial.</summary>
        VoipDial = 0x11,

        /// <summary>SIP registration.</summary>
        SipRegistration = 0x14,

        /// <summary>Set speech sentence configuration.</summary>
        SpeechSentenceConfiguration = 0x17,

        /// <summary>Query speech sentence configuration.</summary>
        QuerySpeechSentenceConfiguration = 0x18,

        /// <summary>Digital audio play.</summary>
        DigitalAudio = 0x19,
    }
}
