namespace NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums
{
    /// <summary>
    /// ModemControlPack operation identifier.
    /// </summary>
    public enum OperationIdModemControl
    {
        /// <summary>Query supported operations</summary>
        QuerySupportedOperations = 0,

        /// <summary>Service Reset</summary>
        ServiceReset = 1,

        /// <summary>Modem Control port connect</summary>
        ModemControlConnect = 0x10,

        /// <summary>Modem Control port disconnect</summary>
        ModemControlDisconnect = 0x11,

        /// <summary>Send Modem Control data</summary>
        SendModemControlData = 0x12
    }
}
