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
    }
}
