namespace NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums
{
    /// <summary>
    /// CallControl operation identifier.
    /// </summary>
    public enum OperationIdCallControl
    {
        /// <summary>Query supported operations.</summary>
        QuerySupportedOperations = 0,

        /// <summary>Service Reset</summary>
        ServiceReset = 1,

        /// <summary>
        /// Version Information
        /// </summary>
        VersionInformation = 2,

        /// <summary>Dial</summary>
        Dial = 0x11,

        /// <summary>Answer</summary>
        Answer = 0x12,

        /// <summary>Hang up call</summary>
        HangUp = 0x13,
                
        /// <summary>Query supported clients</summary>
        QuerySupportedClients = 0x14,

        /// <summary>Set log configuration</summary>
        SetLogConfiguration = 0x15,

        /// <summary>Send DTMF digits</summary>
        SendDtmfDigits = 0x16,
    }
}
