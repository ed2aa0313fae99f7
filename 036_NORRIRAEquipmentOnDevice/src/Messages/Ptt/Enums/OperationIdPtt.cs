namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Enums
{
    /// <summary>
    /// PttPack operation identifier.
    /// </summary>
    public enum OperationIdPtt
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
        /// Version Information
        /// </summary>
        QueryVersionInformation = 2,

        /// <summary>
        /// Make Call
        /// </summary>
        MakeCall = 0x10,

        /// <summary>
        /// Send Alert to Recipients
        /// </summary>
        SendAlert = 0x11,

        /// <summary>
        /// Add Recipients
        /// </summary>
        AddRecipients = 0x12,

        /// <summary>
        /// Team Call
        /// </summary>
        TeamCall = 0x13,

        /// <summary>
        /// Request Floor                
        /// </summary>
        RequestFloor = 0x14,

        /// <summary>
        /// Release Floor
        /// </summary>
        ReleaseFloor = 0x15,

        /// <summary>
        /// End Call
        /// </summary>
        EndCall = 0x16,

        /// <summary>
        /// Hold the Ptt Hardware Button
        /// </summary>
        HoldPttButton = 0x17,

        /// <summary>
        /// Release the Ptt Hardware Button
        /// </summary>
        ReleasePttButton = 0x18,

        /// <summary>
        /// Enable Ptt Service
        /// </summary>
        EnablePttService = 0x19,

        /// <summary>
        /// Disable Ptt Service
        /// </summary>
        DisablePttService = 0x1A
    }
}
