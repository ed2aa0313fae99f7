using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum CaltavelBandId : int
    {
        IRX_BAND_881 = 0,
        IRX_BAND_942 = 1,
        IRX_BAND_1842 = 2,
        IRX_BAND_1960 = 3,
        IRX_BAND_2593 = 4,
        IRX_BAND_2535 = 4100,
        IRX_BAND_2595 = 8196,
        IRX_BAND_2655 = 12292,
        IRX_BAND_2140 = 5,
        IRX_BAND_719 = 6,
        IRX_BAND_770 = 7,
        IRX_BAND_836 = 8,
        IRX_BAND_1880 = 9,
        IRX_BAND_496 = 10,
        IRX_BAND_1747 = 11,
        IRX_BAND_897 = 12,
        IRX_BAND_1950 = 13,
        // The names another version of the receiver's interface gives these bands (the Caltavel refinement's (296) band
        // class lookup lists them in order of frequency): default the downlink, secondary the uplink band.
        Band700 = IRX_BAND_770,
        CellSecondary = IRX_BAND_836,
        CellDefault = IRX_BAND_881,
        GSM900Secondary = IRX_BAND_897,
        GSM900 = IRX_BAND_942,
        DCS1800Secondary = IRX_BAND_1747,
        DCS1800 = IRX_BAND_1842,
        PCSSecondary = IRX_BAND_1880,
        IMT2000Secondary = IRX_BAND_1950,
        PCSDefault = IRX_BAND_1960,
        IMT2000 = IRX_BAND_2140,
        BandInvalid = IRX_BAND_2593,
        BandInvalid2 = IRX_BAND_2535,
        BandInvalid3 = IRX_BAND_2595,
        BandInvalid4 = IRX_BAND_2655,
        Nordic = IRX_BAND_496,
        Reserved = IRX_BAND_719,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum CaltavelDspTestResult : long
    {
        TestPass = 0L,
        TestFail = 1L,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum CaltavelReturnCodes : int
    {
        CommandProcessedGood = 0,
        ParameterOutOfRange = 1,
        InvalidRequest = 2,
        InvalidState = 3,
        NoResponse = 4,
        NoResourcesAvailable = 5,
        InvalidDeviceNumber = 6,
        UnknownMessageSet = 7,
        UnknownMessageType = 8,
        InvalidDeviceResponse = 9,
        CommandFailed = 10,
        NotInTestFixture = 11,
        CommandTimedOut = 12,
        BandNotLicensed = 256,
        TechnologyNotLicensed = 257,
        InterfaceNotLicensed = 258,
        InvalidChannel = 512,
        InvalidChannelRange = 513,
        InvalidScanType = 514,
        InvalidCorrelationLength = 515,
        InvalidThreshold = 516,
        InvalidSchema = 517,
        InvalidFrequency = 518,
        InvalidNumPoints = 519,
        InvalidResolutionBandwidth = 520,
        IncompatibleTaskTypesEnabled = 521,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum CaltavelScanType : long
    {
        RssiOnly = 1L,
        BsicRssi = 2L,
        WcdmaScScan = 4L,
        CdmaPnScan = 8L,
        EvdoPnScan = 16L,
        LteCellIdScan = 32L,
        SpectrumScan = 64L,
        WcdmaMarketScan = 128L,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum CaltavelSelfNoiseTestResultCode : int
    {
        Passed = 0,
        RxCalWarning = 1,
        RxCalFailure = 2,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum CaltavelSupportedTechnologies : long
    {
        Gsm = 1L,
        Cdma = 2L,
        Wcdma = 4L,
        Iden = 8L,
        Wimax = 16L,
        Evdo = 32L,
        Narrow_10 = 64L,
        Narrow_30 = 128L,
        Narrow_50 = 256L,
        LteCellId = 512L,
        SpectrumScan = 1024L,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum CaltavelTechnologyCodes : int
    {
        Amps = 1,
        Cdma = 2,
        Is136 = 3,
        Gsm = 4,
        Umts = 5,
        Iden = 6,
        OnexEvdo = 8,
        Wimax = 12,
        NarrowBand10kHz = 13,
        NarrowBand30kHz = 14,
        NarrowBand50kHz = 15,
        Lte = 16,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum EnabledBit : int
    {
        Disabled = 0,
        Enabled = 1,
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public enum ResolutionBandwidthSettings : int
    {
        RBW_15k = 0,
        RBW_30k = 1,
        RBW_60k = 2,
        RBW_120k = 3,
        RBW_1875 = 4,
        RBW_3750 = 5,
        RBW_7500 = 6,
    }
}
