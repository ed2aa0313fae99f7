namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Shared numbering: 0x0000-0x0003 general, 0x1000 equipment communication, 0x2000 and up
    /// service-specific.
    /// </summary>
    public enum NetworkConnectErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        NoIPConnection = 0x2000,
        InvalidParameters = 0x0003,
        AccessDenied = 0x0002,
        EquipmentCommunicationFailure = 0x1000,
        RasFailure = 0x2004,
        NdisFailure = 0x2005,
        DeviceAlreadyConnected = 0x2016,
        // The connection answered no echo (RasNetworkConnectExecuter); 214's ConnectionError, a guess.
        NoConnectionEcho = 0x8450,
        // The EMP/MIVOTO driver's (048) cause for a network connect service that failed (a value of its own).
        ServiceFailed = 0x8451,
        // The EMP/MIVOTO driver's (048) F3607 NDIS connect: a connection already there, AT responses that disagree, and
        // a PDP context (de)activation that failed (values of their own).
        AlreadyConnected = DeviceAlreadyConnected,
        UnEqualAtResponses = 0x8452,
        ActivateDeactivateFailed = 0x8453,
        // The LG driver's (254) causes: an error it cannot name (Unknown) and a connect the phone refused (as ServiceFailed).
        UnknownError = Unknown,
        ConnectionFailed = ServiceFailed,
        // The Qualcomm driver's (029) causes: its NDIS connect error (the NDIS failure), and a CME error, a cancel, no AT
        // port, an AT syntax error and an unexpected answer (values of their own; guesses).
        NdisConnectError = NdisFailure,
        CME = 0x8454,
        Cancel = 0x8455,
        NoAT = 0x8456,
        Syntax = 0x8457,
        Unexpected = 0x8458,
    }
}
