namespace NORRIRA.Equipment.OnDevice.Messages.Diag.Enums
{
    /// <summary>
    /// DiagPack operation identifier.
    /// </summary>
    public enum OperationIdDiag
    {
        /// <summary>
        /// Query supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Reset service
        /// </summary>
        ServiceReset = 1,

        /// <summary>
        /// Diag connect
        /// </summary>
        DiagConnect = 0x10,

        /// <summary>
        /// Diag disconnect
        /// </summary>
        DiagDisconnect = 0x11,

        /// <summary>
        /// Send Diag data
        /// </summary>
        SendDiagData = 0x12        
    }
}
