namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    #region Using Directives

    using System.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Serialization;
    using System;
    using NORRIRA.Equipment.Frames.Garterio.Properties;
    using NORRIRA.Core;

    #endregion


    /// <summary>
    /// Client side network connection type
    /// </summary>
    [Serializable]
    public enum ConnectionType
    {
        /// <summary>
        /// These members have no explicit values, so Usb is 0, Lan 1 and UsbSerial 2. Inserting or
        /// reordering members changes those numbers.
        /// </summary>
        Usb,
        Lan,
        UsbSerial,

        /// <summary>
        /// The scanner's own default link, used when no address is given.
        /// </summary>
        Default
    }
    /// <summary>
    /// The enum for the device support module. This enum can operate the bit flag
    /// </summary>
    [Serializable]
    [Flags]
    public enum ModuleType
    {
        /// <summary>
        /// The common network module type.
        /// </summary>
        CommonNetwork = 0x00000000,

        /// <summary>
        /// The Gsm module type.
        /// </summary>
        Gsm = 0x00000001,

        /// <summary>
        /// The Is95 module type.
        /// </summary>
        Is95 = 0x00000002,

        /// <summary>
        /// The Tdscdma module type.
        /// </summary>
        Tdscdma = 0x00000003,

        /// <summary>
        /// The Wcdma module type.
        /// </summary>
        Wcdma = 0x00000004,

        /// <summary>
        /// The Is2000 module type.
        /// </summary>
        Is2000 = 0x00000005,

        /// <summary>
        /// The Is856 module type.
        /// </summary>
        Is856 = 0x00000006,

        /// <summary>
        /// the Wimax module type.
        /// </summary>
        Wimax = 0x00000007,

        /// <summary>
        /// the TDDLTE module type.
        /// </summary>
        TddLte = 0x00000008,

        /// <summary>
        /// the Wlan module type
        /// </summary>
        Wlan = 0x00000009,

        /// <summary>
        /// the FDDLTE module type
        /// </summary>
        FddLte = 0x0000000A,

        /// <summary>
        /// the TDDLTE & FDDLTE module type
        /// </summary>
        TddFddLte = 0x0000000B,

        /// <summary>
        /// ModuleType values are consecutive codes, not single bits, even though the enum is marked
        /// [Flags]. For example, Gsm | Is95 gives 3, which is Tdscdma, so compare module types with
        /// equality, not HasFlag or bit tests. CommonNetwork is 0, so HasFlag(CommonNetwork) is
        /// true for every value. No member has 0x0C, which is why GsmTdscdma is 0x0D.
        /// </summary>
        GsmTdscdma = 0x0000000D,

        /// <summary>
        /// This is the highest code defined here. A received number above it, or 0x0C, has no named
        /// member.
        /// </summary>
        TdscdmaGsmLte = 0x0000000E,

        // The scanner modules that the API wrapper connects; the code gives them no numbers, so they follow on.
        Ddm = 0x00000010,
        DdmTest = 0x00000011,
        Sddm = 0x00000012,
        Lte = 0x00000013,
        LteCatI = 0x00000014,
        Edd = 0x00000015,
        Sdd = 0x00000016,
        EddCdma1X = 0x00000017,
        Wcdm = 0x00000018,
        LteFdd = 0x00000019,
        LteTdd = 0x0000001A,
        // The modules the Garterio driver connects; the code gives them no numbers, so they follow on.
        None = 0x0000001B,
        Radio = 0x0000001C,
        Normal = 0x0000001D,
        GsmWcdmaLte = 0x0000001E,
        LTEFDD850 = 0x0000001F,
        LTEFDD850800 = 0x00000020,
        LTEFDD800 = 0x00000021,
        LTE1800 = 0x00000022
    }


    /// <summary>
    /// The enum for the device support sub module. This enum can operate the bit flag.
    /// </summary>
    [Serializable]
    [Flags]
    public enum SubModuleTypes
    {
        /// <summary>
        /// The Gsm module type.
        /// </summary>
        GSM = 0x00000001,

        /// <summary>
        /// The IS95 module type.
        /// </summary>
        IS95 = 0x00000002,

        /// <summary>
        /// The TDSCDMA module type.
        /// </summary>
        TDSCDMA = 0x00000004,

        /// <summary>
        /// The WCDMA module type.
        /// </summary>
        WCDMA = 0x00000008,

        /// <summary>
        /// The IS2000 module type.
        /// </summary>
        IS2000 = 0x00000010,

        /// <summary>
        /// The IS856 module type.
        /// </summary>
        IS856 = 0x00000020,

        /// <summary>
        /// the WIMAX module type.
        /// </summary>
        WIMAX = 0x00000040,

        /// <summary>
        /// the LTE module type.
        /// </summary>
        LTE = 0x00000080,

        /// <summary>
        /// the WLAN module type
        /// </summary>
        WLAN = 0x00000100,
    }


    /// <summary>
    /// The enum for the demodulation mode.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(DemodulationModeSurrogate))]
    public enum DemodulationMode
    {
        /// <summary>
        /// General DSP demodulation mode.
        /// </summary>
        General,

        /// <summary>
        /// Enhance DSP demodulation mode.
        /// </summary>
        Demodulation,

        /// <summary>
        /// No mode chosen; below the written values so that they keep their numbers.
        /// </summary>
        None = -1
    }
    /// <summary>
    /// The enum for the Protocol type.
    /// </summary>
    [Serializable]
    public enum ProtocolType
    {
        /// <summary>
        /// The Unknown protocol type
        /// </summary>
        Unknown,

        /// <summary>
        /// The GSM protocol type
        /// </summary>
        GSM,

        /// <summary>
        /// The IS95 protocol type
        /// </summary>
        IS95,

        /// <summary>
        /// The TDSCDMA protocol type
        /// </summary>
        TDSCDMA,

        /// <summary>
        /// The WCDMA protocol type
        /// </summary>
        WCDMA,

        /// <summary>
        /// The IS2000 protocol type
        /// </summary>
        IS2000,

        /// <summary>
        /// The IS856 protocol type
        /// </summary>
        IS856,

        /// <summary>
        /// The WIMAX protocol type
        /// </summary>
        WiMAX,

        /// <summary>
        /// The TDDLTE protocol type
        /// </summary>
        TDDLTE,

        /// <summary>
        /// The WLAN protocol type
        /// </summary>
        WLAN,

        /// <summary>
        /// The FDDLTE protocol type
        /// </summary>
        FDDLTE,

        // The protocols the API wrapper sends for its scanner modules (Normal for the others); no numbers are given.
        Normal,
        DdmTest,
        Sddm,
        Lte,
        LteCatI,
        Edd,
        Sdd,
        EddCdma1X,
        Wcdm,
        LteFdd,
        LteTdd,
        // The band-specific LTE modules and the multimode unit the Garterio driver selects.
        LteFdd850800,
        LteFdd800,
        Multimode
    }


    /// <summary>
    /// Rssi scan type.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(RssiScanTypeSurrogate))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum RssiScanType
    {
        /// <summary>
        /// Full Band scan.
        /// </summary>
        [LocalizedDescription("EnumRssiScanTypeFullBand", typeof(NORRIRA.Equipment.Frames.Garterio.Properties.Resources))]
        FullBandScan,

        /// <summary>
        /// Channel scan.
        /// </summary>
        [LocalizedDescription("EnumRssiScanTypeChannel", typeof(NORRIRA.Equipment.Frames.Garterio.Properties.Resources))]
        ChannelScan
    }
    /// <summary>
    /// Sample mode.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(SampleModeSurrogate))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum SampleMode
    {
        /// <summary>
        /// Small none.
        /// </summary>
        [LocalizedDescription("EnumSampleModeNone", typeof(NORRIRA.Equipment.Frames.Garterio.Properties.Resources))]
        None,

        /// <summary>
        /// By time.
        /// </summary>
        [LocalizedDescription("EnumSampleModeByTime", typeof(NORRIRA.Equipment.Frames.Garterio.Properties.Resources))]
        ByTime,

        /// <summary>
        /// By distance.
        /// </summary>
        [LocalizedDescription("EnumSampleModeByDistance", typeof(NORRIRA.Equipment.Frames.Garterio.Properties.Resources))]
        ByDistance
    }
    /// <summary>
    /// Frequency bands.
    /// </summary>
    [Serializable]
    [Flags]
   public enum FrequencyBands
    {
        /// <summary>
        /// 800 MHz
        /// </summary>
        B800MHz  = 0x00000001,

        /// <summary>
        /// 850 MHz
        /// </summary>
        B850MHz  = 0x00000002,

        /// <summary>
        /// 900 MHz
        /// </summary>
        B900MHz  = 0x00000004,

        /// <summary>
        /// 1800 MHz
        /// </summary>
        B1800MHz = 0x00000008,

        /// <summary>
        /// 1900 MHz
        /// </summary>
        B1900MHz = 0x00000010,

        /// <summary>
        /// 2100 MHz
        /// </summary>
        B2100MHz = 0x00000020,

        /// <summary>
        /// 2010 MHz
        /// </summary>
        B2010MHz = 0x00000040,

        /// <summary>
        /// 2300 MHz
        /// </summary>
        B2300MHz = 0x00000080,

        /// <summary>
        /// 2570 MHz
        /// </summary>
        B2570MHz = 0x00000100,

        /// <summary>
        /// 2620 MHz
        /// </summary>
        B2620MHz = 0x00000200,

        /// <summary>
        /// 2545 MHz
        /// </summary>
        B2545MHz = 0x00000400
    }

    /// <summary>
    /// LTE Frame Structure Type
    /// </summary>
    [Surrogate(typeof(LteFrameStructureTypeSurrogate))]
    public enum LteFrameStructureType
    {
        /// <summary>
        /// TDD
        /// </summary>
        TDD,

        /// <summary>
        /// FDD
        /// </summary>
        FDD,

        /// <summary>
        /// No frame structure chosen; below the written values so that they keep their numbers.
        /// </summary>
        None = -1
    }

    /// <summary>
    /// The enum for the LTE scan sort type
    /// </summary>
    [Surrogate(typeof(LtePilotScanSortTypeSurrogate))]
    public enum LtePilotScanSortType
    {
        /// <summary>
        /// The enum value for the unsorted data type.
        /// </summary>
        Unsorted,

        /// <summary>
        /// The enum value for PSS RSSI.
        /// </summary>
        PSSRSSI,

        /// <summary>
        /// The enum value for PSS RP.
        /// </summary>
        PSSRP,

        /// <summary>
        /// The enum value for PSS RQ.
        /// </summary>
        PSSRQ,

        /// <summary>
        /// The enum value for PSS Timing.
        /// </summary>
        PSSTiming,

        /// <summary>
        /// The enum value for PSS CINR.
        /// </summary>
        PSSCINR,

        /// <summary>
        /// The enum value for SSS RSSI.
        /// </summary>
        SSSRSSI,

        /// <summary>
        /// The enum value for SSS RP.
        /// </summary>
        SSSRP,

        /// <summary>
        /// The enum value for SSS RQ.
        /// </summary>
        SSSRQ,

        /// <summary>
        /// The enum value for SSS Timing.
        /// </summary>
        SSSTiming,

        /// <summary>
        /// The enum value for SSS CINR.
        /// </summary>
        SSSCINR,

        /// <summary>
        /// The enum value for RS RSSI.
        /// </summary>
        RSRSSI,

        /// <summary>
        /// The enum value for RS RP.
        /// </summary>
        RSRP,

        /// <summary>
        /// The enum value for RS RQ.
        /// </summary>
        RSRQ,

        /// <summary>
        /// The enum value for RS Timing.
        /// </summary>
        RSTiming,

        /// <summary>
        /// The enum value for RS CINR.
        /// </summary>
        RSCINR,
    }

    /// <summary>
    /// The enum for the LTE scan measure bandwidth
    /// </summary>
    [Surrogate(typeof(LtePilotScanMeasureBandwidthSurrogate))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum LteScanMeasureBandwidth
    {
        /// <summary>
        /// The 20 MHz bandwidth
        /// </summary>
        [Description("20 MHz")]
        BW20MHz,

        /// <summary>
        /// The 15 MHz bandwidth
        /// </summary>
        [Description("15 MHz")]
        BW15MHz,

        /// <summary>
        /// The 10 MHz bandwidth
        /// </summary>
        [Description("10 MHz")]
        BW10MHz,

        /// <summary>
        /// The 5 MHz bandwidth
        /// </summary>
        [Description("5 MHz")]
        BW5MHz,

        /// <summary>
        /// The 3 MHz bandwidth
        /// </summary>
        [Description("3 MHz")]
        BW3MHz,

        /// <summary>
        /// The 1.4 MHz bandwidth
        /// </summary>
        [Description("1.4 MHz")]
        BW1400KHz
    }

    /// <summary>
    /// The enum for the LTE scan type.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(LteSignalScanTypeSurrogate))]
    public enum LteSignalScanType
    {
        /// <summary>
        /// The enum for the full band scan type.
        /// </summary>
        FullBandScan,

        /// <summary>
        /// The enum for the cell coverage scan type.
        /// </summary>
        CellCoverageScan
    }
}
