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
        Invalid = 255
    }
}
