namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    /// <summary>
    /// The values 5 and 6 have no member, so casting them gives an unnamed value.
    /// </summary>
    enum CallType
    {
        Voice = 0x00,
        VoiceForced = 0x01,
        VoiceIp = 0x02,
        VideoIp = 0x03,
        VideoShare = 0x04,
        StdOtasp = 0x07,
        NonStdOtasp = 0x08,
        Emergency = 0x09,
        SupplementaryService = 0x0A,
        // The names DialApi gives a normal voice call and a VoIP call.
        Normal = Voice,
        VoIP = VoiceIp
    }
}
