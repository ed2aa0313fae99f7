/*
 * Defines the numeric codes for common-control items across GSM, WCDMA and CAS features: item
 * identifiers per control, result codes, and the mode, band, codec and access-class values those
 * items carry. Most identifier enums share 0xF0 for DefaultSettings and 0xF1 for CcResult and
 * number their feature items from 0x00. The same number therefore means different things in
 * different enum types. Flags enums are bitmasks combined with |, while the rest hold one value at
 * a time. Several enums give one value two names, so compare values, not names.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Equipment.EMP.Properties;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl.Enums
{
    #region Common

    /// <summary>
    /// Has only two codes, 0x00 ReadRequest and 0x01 GdfsData, and unlike the per-feature
    /// identifier enums below it has no 0xF0 or 0xF1 member.
    /// </summary>
    public enum BsysGdfsReadUnitPartialIEI : byte
    {
        ReadRequest = 0x00,
        GdfsData = 0x01
    }

    /// <summary>
    /// Names every byte value from 0 through 255, so any byte cast to this type has a named member.
    /// The ranges are: 0 success, 1 to 6 named errors, 7 to 15 other global errors, 16 to 63
    /// block-specific, 64 to 127 function-specific, 128 to 254 reserved, and 255 NoResult. A range
    /// test such as value &gt;= 16 &amp;&amp; value &lt;= 63 is simpler than listing members.
    /// </summary>
    public enum CCResultCode : byte
    {
        /// <summary>
        /// Zero is the only success value; every other code is an error, a reserved code or
        /// NoResult, so test result == Success rather than comparing names.
        /// </summary>
        Success = 0,
        OutputBufferError = 1,
        UnknownBlockError = 2,
        RequestError = 3,
        ParameterSyntaxError = 4,
        ParameterError = 5,
        UnknownError = 6,
        OtherGlobalCcError7 = 7,
        OtherGlobalCcError8 = 8,
        OtherGlobalCcError9 = 9,
        OtherGlobalCcError10 = 10,
        OtherGlobalCcError11 = 11,
        OtherGlobalCcError12 = 12,
        OtherGlobalCcError13 = 13,
        OtherGlobalCcError14 = 14,
        OtherGlobalCcError15 = 15,
        /// <summary>
        /// First of the block-specific range, 16 through 63 (0x10 to 0x3F), which is 48 codes.
        /// </summary>
        CcBlockSpecificError16 = 16,
        CcBlockSpecificError17 = 17,
        CcBlockSpecificError18 = 18,
        CcBlockSpecificError19 = 19,
        CcBlockSpecificError20 = 20,
        CcBlockSpecificError21 = 21,
        CcBlockSpecificError22 = 22,
        CcBlockSpecificError23 = 23,
        CcBlockSpecificError24 = 24,
        CcBlockSpecificError25 = 25,
        CcBlockSpecificError26 = 26,
        CcBlockSpecificError27 = 27,
        CcBlockSpecificError28 = 28,
        CcBlockSpecificError29 = 29,
        CcBlockSpecificError30 = 30,
        CcBlockSpecificError31 = 31,
        CcBlockSpecificError32 = 32,
        CcBlockSpecificError33 = 33,
        CcBlockSpecificError34 = 34,
        CcBlockSpecificError35 = 35,
        CcBlockSpecificError36 = 36,
        CcBlockSpecificError37 = 37,
        CcBlockSpecificError38 = 38,
        CcBlockSpecificError39 = 39,
        CcBlockSpecificError40 = 40,
        CcBlockSpecificError41 = 41,
        CcBlockSpecificError42 = 42,
        CcBlockSpecificError43 = 43,
        CcBlockSpecificError44 = 44,
        CcBlockSpecificError45 = 45,
        CcBlockSpecificError46 = 46,
        CcBlockSpecificError47 = 47,
        CcBlockSpecificError48 = 48,
        CcBlockSpecificError49 = 49,
        CcBlockSpecificError50 = 50,
        CcBlockSpecificError51 = 51,
        CcBlockSpecificError52 = 52,
        CcBlockSpecificError53 = 53,
        CcBlockSpecificError54 = 54,
        CcBlockSpecificError55 = 55,
        CcBlockSpecificError56 = 56,
        CcBlockSpecificError57 = 57,
        CcBlockSpecificError58 = 58,
        CcBlockSpecificError59 = 59,
        CcBlockSpecificError60 = 60,
        CcBlockSpecificError61 = 61,
        CcBlockSpecificError62 = 62,
        CcBlockSpecificError63 = 63,
        /// <summary>
        /// First of the function-specific range, 64 through 127, which is 64 codes; bit 6 is set
        /// and bit 7 clear, so (value &amp; 0xC0) == 0x40 selects exactly this range.
        /// </summary>
        CcFunctionSpecificError64 = 64,
        CcFunctionSpecificError65 = 65,
        CcFunctionSpecificError66 = 66,
        CcFunctionSpecificError67 = 67,
        CcFunctionSpecificError68 = 68,
        CcFunctionSpecificError69 = 69,
        CcFunctionSpecificError70 = 70,
        CcFunctionSpecificError71 = 71,
        CcFunctionSpecificError72 = 72,
        CcFunctionSpecificError73 = 73,
        CcFunctionSpecificError74 = 74,
        CcFunctionSpecificError75 = 75,
        CcFunctionSpecificError76 = 76,
        CcFunctionSpecificError77 = 77,
        CcFunctionSpecificError78 = 78,
        CcFunctionSpecificError79 = 79,
        CcFunctionSpecificError80 = 80,
        CcFunctionSpecificError81 = 81,
        CcFunctionSpecificError82 = 82,
        CcFunctionSpecificError83 = 83,
        CcFunctionSpecificError84 = 84,
        CcFunctionSpecificError85 = 85,
        CcFunctionSpecificError86 = 86,
        CcFunctionSpecificError87 = 87,
        CcFunctionSpecificError88 = 88,
        CcFunctionSpecificError89 = 89,
        CcFunctionSpecificError90 = 90,
        CcFunctionSpecificError91 = 91,
        CcFunctionSpecificError92 = 92,
        CcFunctionSpecificError93 = 93,
        CcFunctionSpecificError94 = 94,
        CcFunctionSpecificError95 = 95,
        CcFunctionSpecificError96 = 96,
        CcFunctionSpecificError97 = 97,
        CcFunctionSpecificError98 = 98,
        CcFunctionSpecificError99 = 99,
        CcFunctionSpecificError100 = 100,
        CcFunctionSpecificError101 = 101,
        CcFunctionSpecificError102 = 102,
        CcFunctionSpecificError103 = 103,
        CcFunctionSpecificError104 = 104,
        CcFunctionSpecificError105 = 105,
        CcFunctionSpecificError106 = 106,
        CcFunctionSpecificError107 = 107,
        CcFunctionSpecificError108 = 108,
        CcFunctionSpecificError109 = 109,
        CcFunctionSpecificError110 = 110,
        CcFunctionSpecificError111 = 111,
        CcFunctionSpecificError112 = 112,
        CcFunctionSpecificError113 = 113,
        CcFunctionSpecificError114 = 114,
        CcFunctionSpecificError115 = 115,
        CcFunctionSpecificError116 = 116,
        CcFunctionSpecificError117 = 117,
        CcFunctionSpecificError118 = 118,
        CcFunctionSpecificError119 = 119,
        CcFunctionSpecificError120 = 120,
        CcFunctionSpecificError121 = 121,
        CcFunctionSpecificError122 = 122,
        CcFunctionSpecificError123 = 123,
        CcFunctionSpecificError124 = 124,
        CcFunctionSpecificError125 = 125,
        CcFunctionSpecificError126 = 126,
        CcFunctionSpecificError127 = 127,
        /// <summary>
        /// Reserved codes 128 through 254 all have bit 7 set, as does NoResult at 255, so (value
        /// &amp; 0x80) != 0 catches every code from here to the end of the byte.
        /// </summary>
        Reserved128 = 128,
        Reserved129 = 129,
        Reserved130 = 130,
        Reserved131 = 131,
        Reserved132 = 132,
        Reserved133 = 133,
        Reserved134 = 134,
        Reserved135 = 135,
        Reserved136 = 136,
        Reserved137 = 137,
        Reserved138 = 138,
        Reserved139 = 139,
        Reserved140 = 140,
        Reserved141 = 141,
        Reserved142 = 142,
        Reserved143 = 143,
        Reserved144 = 144,
        Reserved145 = 145,
        Reserved146 = 146,
        Reserved147 = 147,
        Reserved148 = 148,
        Reserved149 = 149,
        Reserved150 = 150,
        Reserved151 = 151,
        Reserved152 = 152,
        Reserved153 = 153,
        Reserved154 = 154,
        Reserved155 = 155,
        Reserved156 = 156,
        Reserved157 = 157,
        Reserved158 = 158,
        Reserved159 = 159,
        Reserved160 = 160,
        Reserved161 = 161,
        Reserved162 = 162,
        Reserved163 = 163,
        Reserved164 = 164,
        Reserved165 = 165,
        Reserved166 = 166,
        Reserved167 = 167,
        Reserved168 = 168,
        Reserved169 = 169,
        Reserved170 = 170,
        Reserved171 = 171,
        Reserved172 = 172,
        Reserved173 = 173,
        Reserved174 = 174,
        Reserved175 = 175,
        Reserved176 = 176,
        Reserved177 = 177,
        Reserved178 = 178,
        Reserved179 = 179,
        Reserved180 = 180,
        Reserved181 = 181,
        Reserved182 = 182,
        Reserved183 = 183,
        Reserved184 = 184,
        Reserved185 = 185,
        Reserved186 = 186,
        Reserved187 = 187,
        Reserved188 = 188,
        Reserved189 = 189,
        Reserved190 = 190,
        Reserved191 = 191,
        Reserved192 = 192,
        Reserved193 = 193,
        Reserved194 = 194,
        Reserved195 = 195,
        Reserved196 = 196,
        Reserved197 = 197,
        Reserved198 = 198,
        Reserved199 = 199,
        Reserved200 = 200,
        Reserved201 = 201,
        Reserved202 = 202,
        Reserved203 = 203,
        Reserved204 = 204,
        Reserved205 = 205,
        Reserved206 = 206,
        Reserved207 = 207,
        Reserved208 = 208,
        Reserved209 = 209,
        Reserved210 = 210,
        Reserved211 = 211,
        Reserved212 = 212,
        Reserved213 = 213,
        Reserved214 = 214,
        Reserved215 = 215,
        Reserved216 = 216,
        Reserved217 = 217,
        Reserved218 = 218,
        Reserved219 = 219,
        Reserved220 = 220,
        Reserved221 = 221,
        Reserved222 = 222,
        Reserved223 = 223,
        Reserved224 = 224,
        Reserved225 = 225,
        Reserved226 = 226,
        Reserved227 = 227,
        Reserved228 = 228,
        Reserved229 = 229,
        Reserved230 = 230,
        Reserved231 = 231,
        Reserved232 = 232,
        Reserved233 = 233,
        Reserved234 = 234,
        Reserved235 = 235,
        Reserved236 = 236,
        Reserved237 = 237,
        Reserved238 = 238,
        Reserved239 = 239,
        Reserved240 = 240,
        Reserved241 = 241,
        Reserved242 = 242,
        Reserved243 = 243,
        Reserved244 = 244,
        Reserved245 = 245,
        Reserved246 = 246,
        Reserved247 = 247,
        Reserved248 = 248,
        Reserved249 = 249,
        Reserved250 = 250,
        Reserved251 = 251,
        Reserved252 = 252,
        Reserved253 = 253,
        Reserved254 = 254,
        /// <summary>
        /// Takes the top byte value 0xFF, outside every error and reserved range.
        /// </summary>
        NoResult = 255,
        // Written: other names the settings and additions compare a control's result with (guess: Overall is the
        // overall success).
        Ok = Success,
        /// <summary>
        /// Success, Ok, OK, SuccessfulOperation and Overall all equal 0, so Enum.ToString and
        /// Enum.GetName may return any of the five for a zero result. A switch can list only one of
        /// them, since two would be duplicate case labels.
        /// </summary>
        OK = Success,
        SuccessfulOperation = Success,
        Overall = Success
    }

    #endregion Common

    #region GSM

    #region Functionality Mode

    /// <summary>
    /// Bitmask of seven modes in bits 0 to 6 of one byte; bit 7 has no name. For example, Idle |
    /// CsDedicatedTch is 0x01 | 0x04 = 0x05, and HasFlag(PacketIdle) on that value is false.
    /// </summary>
    [Flags]
    public enum GsmAdjacentScanModes : byte
    {
        /// <summary>
        /// Hidden from property browsers that honor BrowsableAttribute, yet still the zero value,
        /// which ToString renders as None.
        /// </summary>
        [Browsable(false)]
        None = 0,
        Idle = 0x01,
        CsDedicatedBcch = 0x02,
        CsDedicatedTch = 0x04,
        PacketIdle = 0x08,
        PacketDedicatedBcch = 0x10,
        PacketDedicatedPdch = 0x20,
        AdjacentScanDirectScan = 0x40,
    }

    /// <summary>
    /// Has no explicit base type, so it is int-based, unlike the byte enums around it. Storing it
    /// in a byte needs a cast, which is lossless for 0 to 2.
    /// </summary>
    public enum GsmCellSelectionFunctionality
    {
        [LocalizedDescription("FunctionalityNormal", typeof(CommonControlResources))]
        Normal = 0x00,
        [LocalizedDescription("FunctionalityLock", typeof(CommonControlResources))]
        Lock = 0x01,
        [LocalizedDescription("FunctionalityPrevent", typeof(CommonControlResources))]
        Prevent = 0x02
    }

    /// <summary>
    /// Shares values 0 to 2 with GsmCellSelectionFunctionality, so a numeric cast between them
    /// keeps Normal, Lock and Prevent. DisableHandover at 3 has no counterpart there and casts to
    /// an unnamed value.
    /// </summary>
    public enum GsmHandoverFunctionality
    {
        [LocalizedDescription("FunctionalityNormal", typeof(CommonControlResources))]
        Normal = 0x00,
        [LocalizedDescription("FunctionalityLock", typeof(CommonControlResources))]
        Lock = 0x01,
        [LocalizedDescription("FunctionalityPrevent", typeof(CommonControlResources))]
        Prevent = 0x02,
        [LocalizedDescription("FunctionalityDisableHandover", typeof(CommonControlResources))]
        DisableHandover = 0x03
    }
    #endregion Functionality Mode

    #region AdjacentScan & DirectScan
    /// <summary>
    /// Item identifiers with the shared 0xF0 and 0xF1 codes plus four items numbered 0x00 to 0x03.
    /// </summary>
    public enum GsmAdjacentScanIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CurrentAdjacentScanControl = 0x00,
        AdjacentScanControlCapability = 0x01,
        AdjacentScanChannels = 0x02,
        DirectScanChannels = 0x03,
        // Written: other names the adjacent scan control uses for its channel lists.
        AdjacentScanChannelList = AdjacentScanChannels,
        /// <summary>
        /// Equals DirectScanChannels, so a switch may use only one of the two names.
        /// </summary>
        ChannelsForDirectedScan = DirectScanChannels
    }

    /// <summary>
    /// A count of 0, 1 or 2 held as one value, not a bitmask; 3 and above have no name.
    /// </summary>
    public enum GsmAdjacentScanChannel : byte
    {
        [LocalizedDescription("GsmAdjacentScanChannelNone", typeof(CommonControlResources))]
        None = 0x00,
        [LocalizedDescription("GsmAdjacentScanChannelOneChannel", typeof(CommonControlResources))]
        OneChannel = 0x01,
        [LocalizedDescription("GsmAdjacentScanChannelTwoChannels", typeof(CommonControlResources))]
        TwoChannels = 0x02
    }

    #endregion AdjacentScan & DirectScan

    #region BandCapability

    /// <summary>
    /// Bitmask of bands in the low four bits. For example, Gsm900Capability | Gsm1800Capability =
    /// 0x02 | 0x04 = 0x06, and all four bands give 0x0F. None carries no description attribute,
    /// unlike the band members.
    /// </summary>
    [Flags]
    public enum GsmBandTypes : byte
    {
        None = 0x00,
        [LocalizedDescription("EnumGsmBandTypes850", typeof(CommonControlResources))]
        Gsm850Capability = 0x01,
        [LocalizedDescription("EnumGsmBandTypes900", typeof(CommonControlResources))]
        Gsm900Capability = 0x02,
        [LocalizedDescription("EnumGsmBandTypes1800", typeof(CommonControlResources))]
        Gsm1800Capability = 0x04,
        [LocalizedDescription("EnumGsmBandTypes1900", typeof(CommonControlResources))]
        Gsm1900Capability = 0x08
    }

    /// <summary>
    /// Holds one variant at a time rather than a mask. Values 0x00 to 0x02 name the variants and
    /// Undefined uses 0xFF, so a default-initialized field reads PGsmCapability, not Undefined.
    /// </summary>
    public enum Gsm900BandType : byte
    {
        [LocalizedDescription("EnumGsm900BandTypeP", typeof(CommonControlResources))]
        PGsmCapability = 0x00,
        [LocalizedDescription("EnumGsm900BandTypeE", typeof(CommonControlResources))]
        EGsmCapability = 0x01,
        [LocalizedDescription("EnumGsm900BandTypeR", typeof(CommonControlResources))]
        RGsmCapability = 0x02,
        Undefined = 0xFF
    }

    /// <summary>
    /// Current and hardware items alternate: the even codes 0x00 and 0x02 are the current ones and
    /// the odd codes 0x01 and 0x03 the hardware ones.
    /// </summary>
    public enum GsmBandCapabilityIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CurrentBandCapability = 0x00,
        HardwareBandCapability = 0x01,
        CurrentPERGsmCapability = 0x02,
        HardwarePERGsmCapability = 0x03
    }

    #endregion BandCapability

    #region Tx Power Limit

    /// <summary>
    /// Has one power-level item per band, 0x00 to 0x03, in the same 850, 900, 1800, 1900 order as
    /// the GsmBandTypes bits. Bit n there lines up with code n here; for example, Gsm1800Capability
    /// is 0x04, bit 2, and PowerLevelLimit1800 is 0x02.
    /// </summary>
    public enum GsmTxPowerLimitIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        PowerLevelLimit850 = 0x00,
        PowerLevelLimit900 = 0x01,
        PowerLevelLimit1800 = 0x02,
        PowerLevelLimit1900 = 0x03
    }

    #endregion Tx Power Limit

    #region ARFCN
    /// <summary>
    /// CcResult and AllowedArfcnRange are hidden from property browsers, so a list built from
    /// browsable members offers only DefaultSettings, AllowedArfcnList and PreventedArfcnList.
    /// </summary>
    public enum GsmCellSelectionIEI : byte
    {
        [Browsable(false)]
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        AllowedArfcnList = 0x00,
        PreventedArfcnList = 0x01,
        [Browsable(false)]
        AllowedArfcnRange = 0x02
    }
    #endregion ARFCN

    #region Handover
    /// <summary>
    /// Reuses the 0x00 and 0x01 list codes of GsmCellSelectionIEI and puts DisableHandover at 0x02,
    /// where that enum has AllowedArfcnRange. The enum type, not the number, tells which item is
    /// meant.
    /// </summary>
    public enum GsmHandoverIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        AllowedArfcnList = 0x00,
        PreventedArfcnList = 0x01,
        DisableHandover = 0x02
    }
    #endregion

    #region EDGE
    /// <summary>
    /// Keeps the same split as the band capability identifiers: the current item is at 0x00 and the
    /// hardware item at 0x01.
    /// </summary>
    public enum GsmEdgeCapabilityIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CurrentEdgeCapability = 0x00,
        HardwareEdgeCapability = 0x01
    }
    #endregion EDGE

    #region Voice codecs

    /// <summary>
    /// Bitmask of codecs in bits 0 to 5; for example, FR | EFR | AFR = 0x01 | 0x02 | 0x08 = 0x0B.
    /// None and AfrWB are hidden from property browsers, but AfrWB still sets bit 5 when combined.
    /// </summary>
    [Flags]
    public enum GsmVoiceCodecs : byte
    {
        [LocalizedDescription("EnumNone", typeof(CommonControlResources))]
        [Browsable(false)]
        None = 0x00,
        [LocalizedDescription("EnumGsmVoiceCodecFR", typeof(CommonControlResources))]
        FR   = 0x01,
        [LocalizedDescription("EnumGsmVoiceCodecEFR", typeof(CommonControlResources))]
        EFR  = 0x02,
        [LocalizedDescription("EnumGsmVoiceCodecHR", typeof(CommonControlResources))]
        HR   = 0x04,
        [LocalizedDescription("EnumGsmVoiceCodecAFR", typeof(CommonControlResources))]
        AFR  = 0x08,
        [LocalizedDescription("EnumGsmVoiceCodecAHR", typeof(CommonControlResources))]
        AHR  = 0x10,
        [LocalizedDescription("EnumGsmVoiceCodecAfrWb", typeof(CommonControlResources))]
        [Browsable(false)]
        AfrWB = 0x20,
    }
    #endregion Voice codecs

    #region Cell Bar

    public enum GsmCellBarIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CellBarMode = 0x00,
        // Written: another name the cell bar control uses.
        CellBarModeIEI = CellBarMode
    }

    /// <summary>
    /// Holds one mode at a time, 0 to 2, not a mask.
    /// </summary>
    public enum GsmCellBarMode : byte
    {
        [LocalizedDescription("GsmCellBarModeNormal", typeof(CommonControlResources))]
        Normal = 0x00,
        [LocalizedDescription("GsmCellBarModeAllCellsAllowed", typeof(CommonControlResources))]
        AllCellsAllowed = 0x01,
        [LocalizedDescription("GsmCellBarModeOnlyBarredCellsAllowed", typeof(CommonControlResources))]
        OnlyBarredCellsAllowed = 0x02
    }

    #endregion Cell Bar

    #region Network Scan

    public enum GsmNetworkScanModeIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        NetworkScanMode = 0x00,
        // Written: another name the network scan mode control uses.
        ScanCurrent = NetworkScanMode
    }

    /// <summary>
    /// Uses sequential values 0 to 3, not flags. RssiBsicBcch is 3, which equals Rssi | RssiBsic
    /// numerically, so combining members with | does not give a union.
    /// </summary>
    public enum GsmScanMode : byte
    {
        [LocalizedDescription("GsmScanModeNormalMode", typeof(CommonControlResources))]
        NormalMode = 0x00,
        [LocalizedDescription("GsmScanModeRssi", typeof(CommonControlResources))]
        Rssi = 0x01,
        [LocalizedDescription("GsmScanModeRssiBsic", typeof(CommonControlResources))]
        RssiBsic = 0x02,
        [LocalizedDescription("GsmScanModeRssiBsicBcch", typeof(CommonControlResources))]
        RssiBsicBcch = 0x03,
    }

    #endregion Network Scan

    #endregion GSM

    #region WCDMA

    #region Band Capability

    /// <summary>
    /// Bitmask of bands in the low four bits, without description attributes, so displays show the
    /// member names. For example, Wcdma2100 | Wcdma850 = 0x01 | 0x04 = 0x05.
    /// </summary>
    [Flags]
    public enum WcdmaBandTypes : byte
    {
        None = 0x00,
        Wcdma2100 = 0x01,
        Wcdma1900 = 0x02,
        Wcdma850 = 0x04,
        Wcdma21001700 = 0x08
    }

    /// <summary>
    /// Items 0x00 and 0x01 pair current with hardware, as do the list items 0x02 and 0x03. The
    /// alias for 0x02 means a switch can name only one of CurrentBandCapabilityList and
    /// SetCurrentBandCapabilityList.
    /// </summary>
    public enum WcdmaBandCapabilityIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CurrentBandCapability = 0x00,
        HardwareBandCapability = 0x01,
        CurrentBandCapabilityList = 0x02,
        HardwareBandCapabilityList = 0x03,
        // Written: another name the band capability control sets the current list under.
        SetCurrentBandCapabilityList = CurrentBandCapabilityList
    }
    #endregion

    #region Voice codecs
    /// <summary>
    /// Has five items, 0x00 to 0x04, besides the shared 0xF0 and 0xF1 codes; the first two pair
    /// current with hardware.
    /// </summary>
    public enum CasVoiceCodecIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CurrentGsmVoiceCodecSupport = 0x00,
        HardwareGsmVoiceCodecSupport = 0x01,
        CurrentGsmVoiceCodecsList = 0x02,
        SupportedUmtsVoiceCodecList = 0x03,
        HardwareUmtsVoiceCodecCapabilityList = 0x04,
    }

    /// <summary>
    /// Numbers each codec 0x00 to 0x0D as a single value, unlike the GsmVoiceCodecs bitmask. The
    /// two types do not cast into each other: GsmVoiceCodecs.FR is 1, which here is GsmHr.
    /// </summary>
    public enum CasVoiceCodecList : byte
    {
        [LocalizedDescription("EnumCasVoiceCodecGsmFr", typeof(CommonControlResources))]
        GsmFr = 0x00,
        [LocalizedDescription("EnumCasVoiceCodecGsmHr", typeof(CommonControlResources))]
        GsmHr = 0x01,
        [LocalizedDescription("EnumCasVoiceCodecGsmEfr", typeof(CommonControlResources))]
        GsmEfr = 0x02,
        [LocalizedDescription("EnumCasVoiceCodecGsmFrAmr", typeof(CommonControlResources))]
        GsmFrAmr = 0x03,
        [LocalizedDescription("EnumCasVoiceCodecGsmHrAmr", typeof(CommonControlResources))]
        GsmHrAmr = 0x04,
        [LocalizedDescription("EnumCasVoiceCodecUmtsAmr", typeof(CommonControlResources))]
        UmtsAmr = 0x05,
        [LocalizedDescription("EnumCasVoiceCodecUmtsAmr2", typeof(CommonControlResources))]
        UmtsAmr2 = 0x06,
        [LocalizedDescription("EnumCasVoiceCodecTdmaEfr", typeof(CommonControlResources))]
        TdmaEfr = 0x07,
        [LocalizedDescription("EnumCasVoiceCodecPcdEfr", typeof(CommonControlResources))]
        PdcEfr = 0x08,
        [LocalizedDescription("EnumCasVoiceCodecGsmFrAmrWb", typeof(CommonControlResources))]
        GsmFrAmrWb = 0x09,
        [LocalizedDescription("EnumCasVoiceCodecUmtsAmrWb", typeof(CommonControlResources))]
        UmtsAmrWb = 0x0A,
        [LocalizedDescription("EnumCasVoiceCodecGsmOhrAmr", typeof(CommonControlResources))]
        GsmOhrAmr = 0x0B,
        [LocalizedDescription("EnumCasVoiceCodecGsmOfrAmrWb", typeof(CommonControlResources))]
        GsmOfrAmrWb = 0x0C,
        [LocalizedDescription("EnumCasVoiceCodecGsmOhrAmrWb", typeof(CommonControlResources))]
        GsmOhrAmrWb = 0x0D
    }
    #endregion Voice codecs

    #region BLER Target

    /// <summary>
    /// Has a single BlerTarget item at 0x00 besides the shared 0xF0 and 0xF1 codes.
    /// </summary>
    public enum WcdmaBlerTargetIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        BlerTarget = 0x00
    }
    #endregion BLER Target

    #region Cell Bar

    /// <summary>
    /// Has two mode items, 0x00 and 0x01; unlike GsmCellBarIEI it defines no alias.
    /// </summary>
    public enum WcdmaCellBarIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CellBarMode = 0x00,
        CellBarModeExtended = 0x01
    }

    #endregion Cell Bar
    
    #endregion WCDMA

    #region CAS

    /// <summary>
    /// Keeps the same current 0x00 and hardware 0x01 split as the other capability identifiers.
    /// </summary>
    public enum CasSystemCapabilityIEI : byte
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        CurrentSystemCapability = 0x00,
        HardwareSystemCapability = 0x01
    }
    /// <summary>
    /// Two-bit mask: Wcdma | Gsm = 0x03 means both. None is hidden from property browsers.
    /// </summary>
    [Flags]
    public enum CasSystemCapabilities : byte
    {
        [LocalizedDescription("EnumNone", typeof(CommonControlResources))]
        [Browsable(false)]
        None = 0x00,
        [LocalizedDescription("EnumCasSystemCapabilitiesWcdma", typeof(CommonControlResources))]
        Wcdma = 0x01,
        [LocalizedDescription("EnumCasSystemCapabilitiesGsm", typeof(CommonControlResources))]
        Gsm = 0x02,
    }

    /// <summary>
    /// Plmn equals PlmnControl and is hidden from property browsers, so browsable listings show
    /// that code once, under the PlmnControl description.
    /// </summary>
    public enum CasPlmnIEI : byte
    {
        [Browsable(false)]
        CcResult = 0xF1,
        [LocalizedDescription("EnumDefaultSettings", typeof(CommonControlResources))]
        DefaultSettings = 0xF0,
        [LocalizedDescription("EnumPlmnControl", typeof(CommonControlResources))]
        PlmnControl = 0x00,
        // Written: another name the PLMN control uses.
        [Browsable(false)]
        Plmn = PlmnControl
    }

    /// <summary>
    /// Ten class bits need values up to 0x200, more than a byte holds, hence the int base; all ten
    /// set is 0x3FF. With no zero member, ToString on an empty mask gives "0" rather than a name.
    /// </summary>
    [Flags]
    public enum CasAccessClasses0To9 : int
    {
        [LocalizedDescription("EnumClass0", typeof(CommonControlResources))]
        Class0 = 0x01,
        [LocalizedDescription("EnumClass1", typeof(CommonControlResources))]
        Class1 = 0x02,
        [LocalizedDescription("EnumClass2", typeof(CommonControlResources))]
        Class2 = 0x04,
        [LocalizedDescription("EnumClass3", typeof(CommonControlResources))]
        Class3 = 0x08,
        [LocalizedDescription("EnumClass4", typeof(CommonControlResources))]
        Class4 = 0x10,
        [LocalizedDescription("EnumClass5", typeof(CommonControlResources))]
        Class5 = 0x20,
        [LocalizedDescription("EnumClass6", typeof(CommonControlResources))]
        Class6 = 0x40,
        [LocalizedDescription("EnumClass7", typeof(CommonControlResources))]
        Class7 = 0x80,
        [LocalizedDescription("EnumClass8", typeof(CommonControlResources))]
        Class8 = 0x100,
        [LocalizedDescription("EnumClass9", typeof(CommonControlResources))]
        Class9 = 0x200
    }

    /// <summary>
    /// Restarts at bit 0, so Class10 has the same number 0x01 as Class0 in the other enum; all six
    /// set is 0x3F. Unlike the other enum it has a hidden None for zero.
    /// </summary>
    [Flags]
    public enum CasAccessClasses10To15 : int
    {
        [LocalizedDescription("EnumNone", typeof(CommonControlResources))]
        [Browsable(false)]
        None = 0x00,
        [LocalizedDescription("EnumClass10", typeof(CommonControlResources))]
        Class10 = 0x01,
        [LocalizedDescription("EnumClass11", typeof(CommonControlResources))]
        Class11 = 0x02,
        [LocalizedDescription("EnumClass12", typeof(CommonControlResources))]
        Class12 = 0x04,
        [LocalizedDescription("EnumClass13", typeof(CommonControlResources))]
        Class13 = 0x08,
        [LocalizedDescription("EnumClass14", typeof(CommonControlResources))]
        Class14 = 0x10,
        [LocalizedDescription("EnumClass15", typeof(CommonControlResources))]
        Class15 = 0x20
    }

    /// <summary>
    /// Has only one item, AccessClass at 0x00, besides the shared codes; CcResult is hidden from
    /// property browsers.
    /// </summary>
    public enum CasAccessClassIEI : byte
    {
        [Browsable(false)]
        CcResult = 0xF1,
        [LocalizedDescription("EnumDefaultSettings", typeof(CommonControlResources))]
        DefaultSettings = 0xF0,
        [LocalizedDescription("EnumAccessClass", typeof(CommonControlResources))]
        AccessClass = 0x00
    }

    /// <summary>
    /// Is int-based with sequential values 0 to 2, not a mask.
    /// </summary>
    public enum CasAudioVolumeControl
    {
        VolumeOff = 0,
        VolumeIncrease = 1,
        VolumeDecrease = 2
    }

    /// <summary>
    /// Off is 0, so a default-initialized field reads Off; the other values run 1 to 3.
    /// </summary>
    public enum CasAudioInjectStatus : byte
    {
        Off = 0x00,
        Rate8Khz = 0x01,
        Rate16Khz = 0x02,
        RateAdaptive = 0x03
    }

    /// <summary>
    /// Names 0xF0 Default rather than DefaultSettings and defines no 0xF1 result code. Its three
    /// groups are 0x00 to 0x02.
    /// </summary>
    public enum CasCellSelectionIEI : byte
    {
        Default = 0xF0,
        CommonParamaters = 0x00,
        GsmParameters = 0x01,
        WcdmaParameters = 0x02
    }

    #endregion

    #region EE

    /// <summary>
    /// Has no explicit base type, so it is int-based while the other identifier enums are byte;
    /// storing it in a byte field needs a cast.
    /// </summary>
    public enum MultimediaAudioProfileFileIEI
    {
        CcResult = 0xF1,
        DefaultSettings = 0xF0,
        AudioProfileFileName = 0x00,
        // Written: another name the audio profile control uses.
        AudioProfileFileNameIEI = AudioProfileFileName
    }

    #endregion

    #region Message control

    /// <summary>
    /// Defines 0xF0 but no 0xF1 result code; its three items are 0x00 to 0x02.
    /// </summary>
    public enum UasMessageControlIEI : byte
    {
        DefaultSettings = 0xF0,
        AddDiscard = 0x00,
        GetStatus = 0x01,
        SetState = 0x02
    }

    /// <summary>
    /// Is int-based with Default at 0, so a default-initialized field reads Default.
    /// </summary>
    public enum UasMessageControlMode
    {
        Default = 0x00,
        Discard = 0x01
    }

	/// <summary>
	/// Both is its own value 0x02, not Uplink | Downlink, which would be 0x01, because the enum is
	/// not a bitmask.
	/// </summary>
	public enum UasMessageControlDirection : byte
    {
        Uplink = 0x00,
        Downlink = 0x01,
        Both = 0x02
    }

    /// <summary>
    /// Inactive is 0, so a default-initialized field reads Inactive.
    /// </summary>
    public enum UasMessageControlState : byte
    {
        Inactive = 0x00,
        Active = 0x01
    }

	#endregion
}
