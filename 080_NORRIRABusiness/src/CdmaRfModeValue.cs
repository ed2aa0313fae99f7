namespace NORRIRA.Business
{
    public enum CdmaRfModeValue
    {
        AnalogInit = 0,
        AnalogIdle = 1,
        AnalogAccess = 2,
        AnalogTraffic = 3,
        CdmaInit = 4,
        CdmaIdle = 5,
        CdmaAccess = 6,
        CdmaTraffic = 7,
        OnexEvdoInactive = 8,
        OnexEvdoAcquisition = 9,
        OnexEvdoSync = 10,
        OnexEvdoIdle = 11,
        OnexEvdoAccess = 12,
        OnexEvdoConnected = 13,
        /// <summary>
        /// Invalid is 255, well outside the 0 to 13 mode values, so it never collides with a mode.
        /// </summary>
        Invalid = 255,
        // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
        DataServiceHdrRx = 14,
        DataServiceHdrTx = 15,
        DataServiceHdrTxRx = 16,
        DataServiceTcpRx = 17,
        DataServiceTcpTx = 18,
        DataServiceTcpTxRx = 19,
        ExtendedDataServiceTcpRx = 20,
        ExtendedDataServiceTcpTx = 21,
        ExtendedDataServiceTcpTxRx = 22,
        Idle = 23,
        Idle8Ps = 24,
        InCall = 25,
        InCall8Ps = 26,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Traffic = 256,
        SystemReselection = 257,
        Reset = 258,
        CdmaSystemReselection = 259,
        CdmaReset = 260,
        EvdoPilotAcquisition = 261,
        EvdoSync = 262,
        EvdoIdle = 263,
        EvdoTraffic = 264,
        EvdoInactive = 265,
        EvdoSuspend = 266,
    }
}
