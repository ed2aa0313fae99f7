using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using WE = NORRIRA.Services.Properties.Resources;

namespace NORRIRA.Services
{
    /// <summary>
    /// VMOS codec for EVRC-B specific rate.
    /// </summary>
    [Surrogate(typeof (VoipCodecRateEvrcBSurrogate))]
    [Flags]
    public enum VoipCodecRateEvrcB
    {
        [LocalizedDescription("Default", typeof(Properties.Resources))]
        None = 0x0000,
        [LocalizedDescription("Rate1To171", typeof(Properties.Resources))]
        Rate1To171 = 0x0001,
        [LocalizedDescription("Rate2To80", typeof(Properties.Resources))]
        Rate2To80 = 0x0002,
        [LocalizedDescription("Rate4To40", typeof(Properties.Resources))]
        Rate4To40 = 0x0004,
        [LocalizedDescription("Rate8To16", typeof(Properties.Resources))]
        Rate8To16 = 0x0008,
        // The on-device driver's (036) names for the values above (guesses from the names) (its converter maps them on the rates above in this order).
        Unknown = None,
        HalfRate = Rate1To171,
        FullRate = Rate2To80,
        QuaterRate = Rate4To40,
        FullRateHighRate = Rate8To16
    }

    /// <summary>
    /// VMOS codec for AMR-NB specific rate.
    /// </summary>
    [Surrogate(typeof (VoipCodecRateNarrowbandSurrogate))]
    public enum VoipCodecRateNarrowband
    {
        [LocalizedDescription("Nb4p75", typeof(WE))]
        NB4p75    = 0,

        [LocalizedDescription("Nb5p15", typeof(WE))]
        NB5p15    = 1,
        
        [LocalizedDescription("Nb5p90", typeof(WE))]
        NB5p90    = 2,

        [LocalizedDescription("Nb6p70", typeof(WE))]
        NB6p70    = 3,

        [LocalizedDescription("Nb7p40", typeof(WE))]
        NB7p40    = 4,

        [LocalizedDescription("Nb7p95", typeof(WE))]
        NB7p95    = 5,

        [LocalizedDescription("Nb10p2", typeof(WE))]
        NB10p2   = 6,

        [LocalizedDescription("Nb12p2", typeof(WE))]
        NB12p2   = 7,

        [LocalizedDescription("Default", typeof(WE))]
        Default   = 65535,
        // The names the VoIP data services (176) use: no rate set (Default), the AMR rates by their bit rate, GSM EFR (12.2 kbit/s), and a
        // 128 kbit/s rate of its own (guesses).
        None = Default,
        R4_75Bps = NB4p75,
        R5_15Bps = NB5p15,
        R5_9Bps = NB5p90,
        R6_7Bps = NB6p70,
        R7_4Bps = NB7p40,
        R7_95Bps = NB7p95,
        R10_2Bps = NB10p2,
        R12_2Bps = NB12p2,
        EFR = NB12p2,
        Rate128k = 8,
        // The on-device driver's (036) names for the values above (guesses from the names).
        AMR475 = NB4p75,
        AMR515 = NB5p15,
        AMR590 = NB5p90,
        AMR670 = NB6p70,
        AMR740 = NB7p40,
        AMR795 = NB7p95,
        AMR102 = NB10p2,
        AMR122 = NB12p2,
        Unknown = Default
    }

    /// <summary>
    /// VMOS codec for AMR-WB specific rate.
    /// </summary>
    [Surrogate(typeof(VoipCodecRateWideBandSurrogate))]
    public enum VoipCodecRateWideBand
    {
        [LocalizedDescription("Wb6p60", typeof(WE))]
        Wb6p60 = 0,

        [LocalizedDescription("Wb8p85", typeof(WE))]
        Wb8p85 = 1,

        [LocalizedDescription("Wb12p65", typeof(WE))]
        Wb12p65 =2,

        [LocalizedDescription("Wb14p25", typeof(WE))]
        Wb14p25 = 3,

        [LocalizedDescription("Wb15p85", typeof(WE))]
        Wb15p85 = 4,

        [LocalizedDescription("Wb18p25", typeof(WE))]
        Wb18p25 = 5,

        [LocalizedDescription("Wb19p85", typeof(WE))]
        Wb19p85 = 6,

        [LocalizedDescription("Wb23p05", typeof(WE))]
        Wb23p05 = 7,

        [LocalizedDescription("Wb23p85", typeof(WE))]
        Wb23p85 = 8,

        [LocalizedDescription("SpeechLost", typeof(WE))]
        SpeechLost = 14,

        [LocalizedDescription("Default", typeof(WE))]
        Default = 65535,
        // The names the VoIP data services (176) use: no rate set (Default), the AMR-WB rates by their bit rate, and a 64 kbit/s rate of its
        // own (guesses).
        None = Default,
        AMRWB0660 = Wb6p60,
        R6600Bps = Wb6p60,
        R8850Bps = Wb8p85,
        R12650Bps = Wb12p65,
        R14250Bps = Wb14p25,
        R15850Bps = Wb15p85,
        R18250Bps = Wb18p25,
        R19850Bps = Wb19p85,
        R23050Bps = Wb23p05,
        R23850Bps = Wb23p85,
        Rate64k = 9,
        // The on-device driver's (036) names for the values above (guesses from the names).
        AMR660 = Wb6p60,
        AMR885 = Wb8p85,
        AMR1265 = Wb12p65,
        AMR1425 = Wb14p25,
        AMR1585 = Wb15p85,
        AMR1825 = Wb18p25,
        AMR1985 = Wb19p85,
        AMR2305 = Wb23p05,
        AMR2385 = Wb23p85,
        Unknown = Default
    }

    /// <summary>
    /// VMOS codecs.
    /// </summary>
    [Surrogate(typeof (VoipCodecsSurrogate))]
    [Flags]
    public enum VoipCodecs
    {
        /// <summary>
        /// No selection
        /// </summary>
        [LocalizedDescription("Default", typeof(WE))]
        None = 0x00,

        /// <summary>
        /// G711 A law
        /// </summary>
        G711aLaw = 0x01,

        /// <summary>
        /// G711 U law
        /// </summary>
        G711uLaw = 0x02,

        /// <summary>
        /// AMR_WB
        /// </summary>
        AMRWB = 0x0010,

        /// <summary>
        /// AMR_NB
        /// </summary>
        AMRNB = 0x00010000,

        /// <summary>
        /// EVRC-B
        /// </summary>
        [LocalizedDescription("EvrcB", typeof(WE))]
         EvrcB  = 0x01000000,
        // The names the VoIP data services (176) use: none set, AMR narrow and wide band, G.711 (its A-law), IMS's mandatory codecs (AMR-NB
        // and AMR-WB), and codecs of their own, each a bit of its own (guesses).
        Unspecified = None,
        GSMAMRNarrowband = AMRNB,
        AMR_Narrow_Band = AMRNB,
        NB_AMR = AMRNB,
        GSMAMRWideband = AMRWB,
        WB_AMR = AMRWB,
        G711 = G711aLaw,
        ImsMandatory = AMRNB | AMRWB,
        G723 = 0x0004,
        G726_16 = 0x0008,
        G722 = 0x0020,
        GSM = 0x0040,
        SILK = 0x0080,
        // The on-device driver's (036) names for the values above (guesses from the names); Limtone and the GSM full, half and enhanced
        // full rate codecs, which it offers beside AMR, take bits of their own.
        Amr = AMRNB,
        Amr_nb = AMRNB,
        Narrowband = AMRNB,
        AmrWb = AMRWB,
        Amr_wb = AMRWB,
        WideBand = AMRWB,
        Limtone = 0x0100,
        Gsm_fr = 0x0200,
        Gsm_hr = 0x0400,
        Gsm_efr = 0x0800
    }

    /// <summary>
    /// WapConnectionMode
    /// </summary>
    [Surrogate(typeof(WapConnectionModeSurrogate))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum WapConnectionMode
    {
        [LocalizedDescription("EnumConnectionModeCO", typeof(WE))]        
        CO	= 0,

        [LocalizedDescription("EnumConnectionModeCL", typeof(WE))]
        CL	= 1,

        [LocalizedDescription("EnumConnectionModeWpHttp", typeof(WE))]
        WpHttp	= 2,
        // The value 305's WapStart tests for no connection mode (number a guess, outside the modes).
        Unknown = -1,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        SolsarenOverTcp = CO,
        SolsarenOverUdp = CL,
        GatewayHttpSolsaren = WpHttp,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Http = WpHttp,
        ConnectionOriented = CO,
        Connectionless = CL,
        ConnectionLess = CL,
        Connection = CO,
        Secured = 3,
    }

    namespace Data
    {
        /// <summary>
        /// AuthenticationType
        /// </summary>
        [Surrogate(typeof (AuthenticationTypeSurrogate))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public enum AuthenticationType
        {
            /// <summary>
            /// Username password based authentication
            /// </summary>
            [LocalizedDescription("EnumAuthenticationTypeUsernameAndPassword", typeof(WE))]
            UsernameAndPassword = 0,

            /// <summary>
            /// Certificated based authentication.
            /// </summary>
            [LocalizedDescription("EnumAuthenticationTypePublicKey", typeof(WE))]
            PublicKey = 1
        }
    }

    namespace Scan
    {
        namespace Enums
        {
            /// <summary>
            /// TPS Cyclic prefix.
            /// </summary>
            [Surrogate(typeof (CyclicPrefixSurrogate))]
            public enum CyclicPrefix
            {
                [LocalizedDescription("StringCyclicPrefixAutoDetect", typeof(WE))]
                AutoDetect = 0,

                [LocalizedDescription("StringCyclicPrefixNormal", typeof(WE))]
                NormalFrequency =1,

                [LocalizedDescription("StringCyclicPrefixExtended", typeof(WE))]
                ExtendedFrequency=0x0002,

                [LocalizedDescription("StringCyclicPrefixExtendedHalf", typeof(WE))]
                ExtendedHalfFrequency =0x0003
            }

            /// <summary>
            /// Enhanced power mode
            /// </summary>
            [Surrogate(typeof (EnhancedPowerModeSurrogate))]
            public enum EnhancedPowerMode : short
            {
                [LocalizedDescription("StringEnhancedPowerModeCenter", typeof(WE))]
                Center    = 0,

                [LocalizedDescription("StringEnhancedPowerModeMin", typeof(WE))]
                Min    = 16,

                [LocalizedDescription("StringEnhancedPowerModeMax", typeof(WE))]
                Max    = 256,

                // The modes the PCTEL enhanced power settings and element (257) name; written, their numbers are a
                // guess.
                Amps   = 1,
                Tp_10Ms = 2
            }

            /// <summary>
            /// EnhancedPowerScanChannelBandwidth
            /// </summary>
            [Surrogate(typeof (EnhancedPowerScanChannelBandwidthSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum EnhancedPowerScanChannelBandwidth
            {
                /// <summary>
                /// 1.4MHz
                /// </summary>
                [Description("1.4 MHz")]
                MHz14 = 0,

                /// <summary>
                /// 100KHz
                /// </summary>
                [Description("100 kHz")]
                KHz100 = 1,

                /// <summary>
                /// 3 MHz
                /// </summary>
                [Description("3 MHz")]
                MHz3 = 2,

                /// <summary>
                /// 5 MHz
                /// </summary>
                [Description("5 MHz")]
                MHz5 = 3,

                /// <summary>
                /// 10 MHz
                /// </summary>
                [Description("10 MHz")]
                MHz10 = 4,

                /// <summary>
                /// 15 MHz
                /// </summary>
                [Description("15 MHz")]
                MHz15 = 5,

                /// <summary>
                /// 20 MHz
                /// </summary>
                [Description("20 MHz")]
                MHz20 = 6
            }

            /// <summary>
            /// EnhancedPowerResolutionBandwidth
            /// </summary>
            [Surrogate(typeof(EnhancedPowerResolutionBandwidthSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum EnhancedPowerResolutionBandwidth
            {
                /// <summary>
                /// Empty
                /// </summary>
                [Description("None")]
                None = 0,

                /// <summary>
                /// 5 kHz
                /// </summary>
                [Description("5 kHz")]
                Khz5 = 2,

                /// <summary>
                /// 7.5 kHz
                /// </summary>
                [Description("7.5 kHz")]
                Khz75 = 3,

                /// <summary>
                /// 15 kHz
                /// </summary>
                [Description("15 kHz")]
                Khz15 = 6,

                /// <summary>
                /// 100 kHz
                /// </summary>
                [Description("100 kHz")]
                Khz100 = 40,

                /// <summary>
                /// 180 kHz
                /// </summary>
                [Description("180 kHz")]
                Khz180 = 72,

                /// <summary>
                /// 1.08 MHz
                /// </summary>
                [Description("1.08 MHz")]
                Khz1080 = 432,

                /// <summary>
                /// 2.7 MHz
                /// </summary>
                [Description("2.7 MHz")]
                Khz2700 = 1080,

                /// <summary>
                /// 4.5 MHz
                /// </summary>
                [Description("4.5 MHz")]
                Khz4500 = 1800,

                /// <summary>
                /// 9.0 MHz
                /// </summary>
                [Description("9.0 MHz")]
                Khz9000 = 3600,

                /// <summary>
                /// 18.0 MHz
                /// </summary>
                [Description("18.0 MHz")]
                Khz18000 = 7200
            }

            /// <summary>
            /// EnhancedSignalScanChannelBandwidth
            /// </summary>
            [Surrogate(typeof(EnhancedSignalScanChannelBandwidthSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum EnhancedSignalScanChannelBandwidth
            {
                /// <summary>
                /// 1.4MHz
                /// </summary>
                [Description("1.4 MHz")]
                MHz14 = 0,

                /// <summary>
                /// 3 MHz
                /// </summary>
                [Description("3 MHz")]
                MHz3  = 2,

                /// <summary>
                /// 5 MHz
                /// </summary>
                [Description("5 MHz")]
                MHz5  = 3,

                /// <summary>
                /// 10 MHz
                /// </summary>
                [Description("10 MHz")]
                MHz10 = 4,

                /// <summary>
                /// 15 MHz
                /// </summary>
                [Description("15 MHz")]
                MHz15 = 5,

                /// <summary>
                /// 20 MHz
                /// </summary>
                [Description("20 MHz")]
                MHz20 = 6
            }

            /// <summary>
            /// EnhancedSignalScanReferenceSignalMeasurementMode
            /// </summary>
            [GeneratedCode("StopThisSpellcheckNonsens", "1.0")]
            [Surrogate(typeof(EnhancedSignalScanReferenceSignalMeasurementModeSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum EnhancedSignalScanReferenceSignalMeasurementMode
            {
                /// <summary>
                /// Wideband
                /// </summary>
                [Description("Wideband")]
                Wideband = 18,

                /// <summary>
                /// Wideband + Subband
                /// </summary>
                [Description("Wideband + Subband")]
                WidebandSubband = 19,

                /// <summary>
                /// Wideband + RF Path
                /// </summary>
                [Description("Wideband + RF Path")]
                WidebandPath = 20,

                /// <summary>
                /// Wideband + Subband + RF Path
                /// </summary>
                [Description("Wideband + Subband + RF Path")]
                WidebandSubbandPath = 21,

                /// <summary>
                /// TD Wideband
                /// </summary>
                [Description("TD Wideband")]
                TdWideband = 25,

                /// <summary>
                /// TD Wideband + Subband
                /// </summary>
                [Description("TD Wideband + Subband")]
                TdWidebandSubband = 26,

                /// <summary>
                /// TD Wideband + RF Path
                /// </summary>
                [Description("TD Wideband + RF Path")]
                TdWidebandPath = 27,

                /// <summary>
                /// TD Wideband + Subband + RF Path
                /// </summary>
                [Description("TD Wideband + Subband + RF Path")]
                TdWidebandSubbandPath = 28,

                // The modes the PCTEL signal scan settings (257) name; written, their numbers follow on (guess).
                TdLte = 29,
                TdLteWideband = 30,
                TdLtePrimarySynchronizationSignal = 31,
                LteTddPbch = 32,
                LteComponentForISRcdma = 33,
                LteComponentForISRcdmaEVDO = 34,
                TdLteComponentForISRcdma = 35,
                TdLteComponentForISRcdmaEVDO = 36,
                SubframeAverageAbsolutePower = 37,
                SubframeAverageMultiPortAbsolutePower = 38,
                NrTddScs15kHzPss = 39,
                NrTddScs30kHzPss = 40
            }

            [Surrogate(typeof(MeasurementModeSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum MeasurementMode
            {
                /// <summary>
                /// Highspeed mode.
                /// </summary>
                [LocalizedDescription("StringDataModeHighSpeed", typeof(WE))]
                HighSpeed = 0,

                /// <summary>
                /// Highdynamic mode.
                /// </summary>
                [LocalizedDescription("StringDataModeHighDynamic", typeof(WE))]
                HighDynamic = 1,
            }

            /// <summary>
            /// TPS Number of antenna ports
            /// </summary>
            [Surrogate(typeof (NumberOfAntennaPortSurrogate))]
            public enum NumberOfAntennaPort
            {
                [LocalizedDescription("StringNumberOfAntennaPortAuto", typeof(WE))]
                AutoDetect = 0,
                
                [LocalizedDescription("StringNumberOfAntennaPortOne", typeof(WE))]
                One = 1,

                [LocalizedDescription("StringNumberOfAntennaPortTwo", typeof(WE))]
                Two = 2,

                [LocalizedDescription("StringNumberOfAntennaPortFour", typeof(WE))]
                Four = 4,

                // The port count the PCTEL signal scan (257) asks for when the settings leave it to auto-detect;
                // written, its number is a guess.
                Port1e = 5
            }

            /// <summary>
            /// Number of Receive Antenna Ports
            /// </summary>
            [Surrogate(typeof (NumberOfReceiveAntennaPortSurrogate))]
            public enum NumberOfReceiveAntennaPort
            {
                /// <summary>
                /// None
                /// </summary>
                [Browsable(false)]
                None = 0,

                /// <summary>
                /// One
                /// </summary>
                [LocalizedDescription("StringNumberOfAntennaPortOne", typeof(WE))]
                One = 1,

                /// <summary>
                /// Two
                /// </summary>
                [LocalizedDescription("StringNumberOfAntennaPortTwo", typeof(WE))]
                Two = 2
            }

            /// <summary>
            /// NumberOfSweep
            /// </summary>
            [Surrogate(typeof(NumberOfSweepSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum NumberOfSweep : byte
            {
                /// <summary>
                /// Empty
                /// </summary>
                [Browsable(false)]
                None = 0,

                /// <summary>
                /// One
                /// </summary>
                [Description("1")]
                One = 1,

                /// <summary>
                /// Two
                /// </summary>
                [Description("2")]
                Two = 2,

                /// <summary>
                /// Four
                /// </summary>
                [Description("4")]
                Four = 4,

                /// <summary>
                /// Eight
                /// </summary>
                [Description("8")]
                Eight = 8,

                /// <summary>
                /// Sixteen
                /// </summary>
                [Description("16")]
                Sixteen = 16
            }

            /// <summary>
            /// PilotIncrementStartPilot
            /// </summary>
            [Surrogate(typeof (PilotIncrementStartPilotSurrogate))]
            public enum PilotIncrementStartPilot
            {
                [Description("0")]
                Pilot0 = 0x0000,
                [Description("1")]
                Pilot1 = 0x0001
            }

            /// <summary>
            /// Select scan mode for Pilot scan
            /// </summary>
            [Surrogate(typeof(PilotScanTypeSurrogate))]
            public enum PilotScanType
            {
                [LocalizedDescription("PilotScanTypePilot", typeof(WE))]
                Pilot,
                [LocalizedDescription("PilotScanTypeBch", typeof(WE))]
                Bch,
                [LocalizedDescription("PilotScanTypeTopN", typeof(WE))]
                TopN,
                // The scan types the PCTEL pilot settings (257) choose between; written, their numbers follow on.
                Cw,
                PilotsWithReferences,
                FullTopN,
                List,
                EcIo,
                Accessit,
                UserDefined,
                Peak,
                Multipilots,
                TopNScan,
                // The EMP/MIVOTO phone driver's (048) test phone scan modes: its top-N and multi-system-information (BCH)
                // scans and its scan of the strongest pilots (guesses: the scans of those names above).
                TPScanTopN = TopN,
                TPScanMultiSystemInformation = Bch,
                TopPilot = TopN
            }

            [Surrogate(typeof(ReferenceSignalDataModesSurrogate))]
            [Flags]
            public enum ReferenceSignalDataModes : Int16
            {
                /// <summary>
                /// Time offset data.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalDataModeTimeOffset", typeof(WE))]
                TimeOffset = 0x0001,

                /// <summary>
                /// Resource element reference signal power.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalDataModeRsRp", typeof(WE))]
                RsRp = 0x0002,

                /// <summary>
                /// Resource element reference signal power indicator.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalDataModeRsRpi", typeof(WE))]
                RsRpi = 0x0004,

                /// <summary>
                /// Reference signal (cell specific reference signal) carrier to interference plus noise ratio.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalDataModeRsCinr", typeof(WE))]
                RsCinr = 0x0008,

                /// <summary>
                /// IECR_TDCH_DELAY_SPREAD.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalDataModeDelaySpread", typeof(WE))]
                DelaySpread = 0x0080,
            }

            /// <summary>
            /// ReferenceSignalOperationalMode
            /// </summary>
            [Surrogate(typeof (ReferenceSignalOperationalModeSurrogate))]
            public enum ReferenceSignalOperationalMode : byte
            {
                /// <summary>
                /// TimeOffset.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalOperationalModeTimeOffset", typeof(WE))]
                TimeOffset = 0x01,

                /// <summary>
                /// RsRp.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalOperationalModeRsRp", typeof(WE))]
                RsRp = 0x02,

                /// <summary>
                /// RsRpi.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalOperationalModeRsRpi", typeof(WE))]
                RsRpi = 0x04,

                /// <summary>
                /// RsCinr.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalOperationalModeRsCinr", typeof(WE))]
                RsCinr = 0x08,

                /// <summary>
                /// Defer setting.
                /// </summary>
                [LocalizedDescription("StringReferenceSignalOperationalModeDefer", typeof(WE))]
                Defer = 0xFF,
            }

            [Surrogate(typeof(SyncSignalDataModesSurrogate))]
            [Flags]
            public enum SyncSignalDataModes : short
            {
                /// <summary>
                /// Time offset data.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModeTimeOffset", typeof(WE))]
                TimeOffset = 0x0001,

                /// <summary>
                /// PschRp.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModePschRp", typeof(WE))]
                PschRp = 0x0002,

                /// <summary>
                ///  SschRp.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModeSschRp", typeof(WE))]
                SschRp = 0x0004,

                /// <summary>
                /// SchCinr.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModeSchCinr", typeof(WE))]
                SchCinr = 0x0008,

                // The data mode the PCTEL signal scan (257) asks for; written, its bit is a guess.
                NineSymbols = 0x0010,
            }

            /// <summary>
            /// SyncSignalOperationalMode
            /// </summary>
            [Surrogate(typeof (SyncSignalOperationalModeSurrogate))]
            public enum SyncSignalOperationalMode : byte
            {
                /// <summary>
                /// TimeOffset.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModeTimeOffset", typeof(WE))]
                TimeOffset = 0x01,

                /// <summary>
                /// PschRp.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModePschRp", typeof(WE))]
                PschRp = 0x02,

                /// <summary>
                /// SschRp.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModeSschRp", typeof(WE))]
                SschRp = 0x04,

                /// <summary>
                /// SchCinr.
                /// </summary>
                [LocalizedDescription("StringSyncSignalOperationalModeSchCinr", typeof(WE))]
                SchCinr = 0x08,  

                // The operational mode the PCTEL signal scan (257) asks for; written, its bit is a guess.
                MeasureTopNCells = 0x10,
            }

            /// <summary>
            /// WCDMA Pilot Scan option
            /// </summary>
            [Surrogate(typeof (TimingModeSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum TimingMode
            {
                /// <summary>
                /// Use GPS frequency and timing information to synchronize the Idle Mode Scanner derived frequency and timing. If,
                /// for some reason, a GPS fix is not available, the Idle Scanner resorts to transmit data timing for timing
                /// synchronization until GPS returns.
                /// </summary>
                [LocalizedDescription("StringTimingModeGPSOnly", typeof(WE))]
                GPSOnly = 0,

                /// <summary>
                /// Use the Synchronization timing information of the measured WCDMA cell for the synchronization. If this mode
                /// is selected and the Synchronization information is not available, use GPS timing information, if available.
                /// If neither WCDMA Synchronization information nor GPS information is available and the device remains
                /// within range, the Pilot Scan and GPS might not be configurable as they are dependent on external references
                /// for frequency or timing synchronization.
                /// </summary>
                [LocalizedDescription("StringTimingModeSyncCH", typeof(WE))]
                SyncCH = 1,

                /// <summary>
                /// Use GPS frequency and timing for synchronization. If a GPS fix is not available and the WCDMA 
                /// Synchronization information is available, use the Synchronization timing information of the measured cell for 
                /// the synchronization.
                /// </summary>
                [LocalizedDescription("StringTimingModeGPSPriority", typeof(WE))]
                GPSPriority = 2,

                // The timing mode the PCTEL EX pilot settings (257) give a scanner that has none; written, its number
                // is a guess.
                DoesNotSupport = 3
            }

            /// <summary>
            /// Walsh code length
            /// </summary>
            [Surrogate(typeof (WalshCodeLengthSurrogate))]
            public enum WalshCodeLength
            {
                /// <summary>
                /// Normal
                /// </summary>
                [LocalizedDescription("WalshCodeTypeNormal", typeof(WE))]
                Normal = 0,

                /// <summary>
                /// Extended
                /// </summary>
                [LocalizedDescription("WalshCodeTypeExtended", typeof(WE))]
                Extended
            }

            /// <summary>
            /// Wcdma Pilot Measurement mode
            /// </summary>
            [Surrogate(typeof (WcdmaPilotDataModeSurrogate))]
            public enum WcdmaPilotDataMode
            {
                /// <summary>
                /// Full mode. 
                /// </summary>
                [LocalizedDescription("StringWcdmaPilotDataModeFull", typeof(WE))]
                Full = 0,

                /// <summary>
                /// Sub mode.
                /// </summary>
                [LocalizedDescription("StringWcdmaPilotDataModeSub", typeof(WE))]
                Sub,

                // The modes the PCTEL pilot scan (257) names; written, their numbers follow on (guess).
                None,
                OneCode
            }
    
            /// <summary>
            /// WindowSearch
            /// </summary>
            [Surrogate(typeof(WindowSearchSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum WindowSearch
            {
                [LocalizedDescription("StringWindowSearchStandard", typeof(WE))]
                Standard = 0,

                [LocalizedDescription("StringWindowSearchWide", typeof(WE))]
                Wide,

                [LocalizedDescription("StringWindowSearchVeryWide", typeof(WE))]
                VeryWide,

                // The window searches the PCTEL pilot settings (257) name; written, their numbers follow on (guess).
                Medium,
                Dynamic,
                Optimal912,
                Optimal1024
            }

            /// <summary>
            /// The same values as for WindowSearch, but only two values can be used for WindowSearchEX
            /// regardless what the MS model supports, because the MS will be locked in E-UTRA
            /// all the time.
            /// </summary>
            public enum WindowSearchEX
            {
                [LocalizedDescription("StringWindowSearchStandard", typeof(WE))]
                Standard = 0,

                [LocalizedDescription("StringWindowSearchWide", typeof(WE))]
                Wide,
            }
        }

        namespace Enums.TdScdma
        {
            /// <summary>
            /// Pilot Scan Measurement modes enumarations
            /// </summary>
            [Surrogate(typeof(MeasurementModeSurrogate))]
            [TypeConverter(typeof(EnumDescriptionConverter))]
            public enum MeasurementMode
            {
                /// <summary>
                /// Topset Midamble.
                /// </summary>
                [LocalizedDescription("StringMidambleTopN", typeof(WE))]
                MidambleTopN = 0,

                /// <summary>
                /// Topset SyncDL.
                /// </summary>
                [LocalizedDescription("StringSyncDlTopN", typeof(WE))]
                SyncDlTopN = 1,
            }
        }
    }
}
