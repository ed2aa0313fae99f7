namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// SendSmsFailure 0x2012 sits in the service range above 0x2000.
    /// </summary>
    public enum SmsSendErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        EquipmentCommunicationFailure = 0x1000,
        SendSmsFailure = 0x2012,
        // The Qualcomm driver's (029) causes (guesses): an AT command that failed (214's ATFailure, as the value is cast
        // to an ErrorCauseIdentity), another cause (Unknown).
        AtCommand = 0x6000,
        Other = Unknown,
    }
}
