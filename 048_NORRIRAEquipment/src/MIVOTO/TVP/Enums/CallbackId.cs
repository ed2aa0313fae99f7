/*
 * Assigns each callback identifier its byte value; every value is set explicitly, and the last
 * three members are extra names for the values of NorriraControl (170) and TvpFunctions (10).
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region CallbackId

    /// <summary>
    /// Callback Id.
    /// </summary>
    public enum CallbackId : byte
    {
        FTMultimediaTestCode = 0,

        SystemTestCode = 1,

        Cnh160860 = 6,

        Cnh160583IP = 7,

        TvpFunctions = 10,

        AdProbe = 13,

        AcTCmpMobileTV = 14,

        Cnh1602974 = 18,

        PocketControl = 20,

        Cnh1602354 = 21,

        Cnh1602962 = 24,

        LogPointTimer = 30,

        Cnh1602341 = 31,

        Cnh1602345 = 32,

        Cnh1602375 = 34,

        TestQuestApp = 37,

        AcTCmpMMAudio = 65,

        TCmpMM = 70,

        DrmPluginServer = 71,

        TCmpSim = 78,

        TCmpCops = 79,

        TCmpSat = 80,

        TCmpSecurity = 81,

        TCmpFOTA = 82,

        AcTCmpDrm = 83,

        TCmpTVP = 84,

        TCmpSwBPAccess = 86,

        TCmpGraphics = 87,

        TCmpIPMM = 90,

        TCmpDRM = 91,

        TCmpNotification = 101,

        TCmpVoiceCall = 102,

        TCmpTextOutput = 103,

        TCmpCellBroadcast = 104,

        TCmpClock = 105,

        TCmpNativeTPA = 106,

        TCmpDownApp = 107,

        TCmpTextInput = 108,

        TCmpObex1 = 109,

        TCmpWap = 110,

        TCmpDatacom = 111,

        TCmpMessaging = 112,

        TCmpPhonebook = 113,

        TCmpSwBP = 114,

        TCmpStorageFSU = 115,

        TCmpRoaming = 116,

        TCmpAccessory = 117,

        TCmpPowerManagement = 118,

        TCmpObex2 = 119,

        TCmpGui = 120,

        TCmpPositioning = 121,

        TCmpJSM = 122,

        TCmpStoragePDH = 123,

        FdlControl = 124,

        JavaExtension = 125,

        VcrvTestCodeCallback = 150,

        TCmpMMAudioAndEffect = 153,

        /// <summary>
        /// Values are explicit, so declaration order carries no meaning: this 160 sits before 155
        /// and 156 without changing either of them.
        /// </summary>
        PhyLogPointGetSetMode = 160,

        TCmpMMImageCamera = 155,

        TCmpMMPlayer = 156,

        NorriraControl = 170,

        NorriraScannerControlGsm = 171,

        /// <summary>
        /// A byte enum holds only 0 to 255; 172 is the highest value here, so any new entry must
        /// stay within that range.
        /// </summary>
        NorriraScannerControlWcdma = 172,
        // Written: other names the code uses: the common control group function (CommonControl170 sends over 170), the
        // TVP functions, and the callback a removed network scan is cancelled over (guess: the group function too).
        CF_06CallBackGroupFunction = NorriraControl,
        /// <summary>
        /// Because several names share one value, ToString or Enum.GetName on 170 or 10 may return
        /// any name holding that value, so compare values rather than names.
        /// </summary>
        Tvp = TvpFunctions,
        CancelRemoved = NorriraControl,
    }

    #endregion
}
