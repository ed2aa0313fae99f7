namespace NORRIRA.Equipment.VIA.Messages.Enums
{
    /// <summary>
    /// Specifies the message identifier
    /// </summary>
    public enum EtsMessageId : int
    {
        /// <summary>
        /// Invalid Message
        /// </summary>
        InvalidMessage = 8191,

        /// <summary>
        /// CP_LOOPBACK_MSG_T
        /// </summary>
        CpLoopback = 0,

        /// <summary>
        /// CP_TRACE_MSG_T
        /// </summary>
        CpTrace = 100,

        /// <summary>
        /// CP_SPY_REG_MSG_T
        /// </summary>
        CpSpy = 101,

        /// <summary>
        /// CP_BOOT_TO_LDR_MSG_T
        /// </summary>
        CpBootToLoader = 224,

        /// <summary>
        /// CP_CONFIGURATION_INFO_MSG_T
        /// </summary>
        CpConfigurationInfo = 226,

        /// <summary>
        /// CP_FAULT_CTRL_CMD_MSG_T
        /// </summary>
        CpFaultCtrl = 210,

        /// <summary>
        /// CP_GET_MOBILE_ID_MSG_T
        /// </summary>
        CpGetalvoZoId = 1329,

        /// <summary>
        /// CP_PROTOCOL_REVISION_INUSE_MSG_T
        /// </summary>
        CpProtocolRevInUse = 1010,

        /// <summary>
        /// CP_STATUS_REQUEST_MSG_T
        /// </summary>
        CpStatusRequest = 1002,

        /// <summary>
        /// DSPM_SPY_REG_MSG_T
        /// </summary>
        DspmSpy = 2201,

        /// <summary>
        /// DSPM_FAULT_CTRL_CMD_MSG_T
        /// </summary>
        DspmFaultCtrl = 2206,

        /// <summary>
        /// DPM_DO_HYBRID_PREF_MODE_GET_MSG_T
        /// </summary>
        CpDoHybridPrefModeGet = 20674
    }
}
