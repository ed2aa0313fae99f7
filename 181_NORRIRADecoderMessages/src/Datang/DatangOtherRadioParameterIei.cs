/*
 * Names the identifier values of Datang's other radio parameter elements, grouped by range: low
 * values for physical layer and MAC, 0x20 for RLC, 0x40 for RB and RRC, 0x50 to 0xa0 for voice
 * errors and protocol states, 0xb0 for GPRS, 0xc0 for HSDPA and 0xd0 for HSUPA.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Naming", "CA1717", Justification = "It is not plural")]
    public enum DatangOtherRadioParameterIei
    {
        Unknown = 0x0,
        /// <summary>
        /// These numbers overlap those of DatangBasicRadioParameterIei, where 0x2 is DpchRscp. A
        /// raw value only has a meaning once it is cast to the enum of its own kind.
        /// </summary>
        SyncUlTransmitPower = 0x2,
        TpcStepSize = 0x4,
        RandAccessInfo = 0x9,
        SsTpcTfci = 0xd,
        MacParameter = 0x10,
        RlcParameter = 0x20,
        RlcProtocolState = 0x21,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Matching specification")]
        RbParam = 0x40,
        RrcProtocolState = 0x41,
        VoiceFrameErrorNumber = 0x50,
        MmProtocolState = 0x60,
        GmmProtocolState = 0x70,
        CcProtocolState = 0x80,
        SmProtocolState = 0x90,
        SmsProtocolState = 0xa0,
        LlcGprsQualityOfService = 0xb0,
        RlcGprsQualityOfService = 0xb2,
        GprsCodingScheme = 0xb4,
        GprsTfiTimeslotConfig = 0xb5,
        HsScchInformation = 0xc0,
        HsPdschDataInfo = 0xc1,
        HsSichInformation = 0xc2,
        HsScchMeasureInfo = 0xc3,
        HsPdschMeasureInfo = 0xc4,
        HsdpaStatistics1 = 0xc6,
        HsdpaStatistics2 = 0xc7,
        MacHsPduRemainingErrorRate = 0xc8,
        HsPdschTbCrc = 0xc9,
        HsSichTxPower = 0xca,
        HsScchBler = 0xcb,
        HsupaStatisticInfo = 0xd0,
        HsupaEucchInfo = 0xd3,
        HsupaEhichInfo = 0xd5,
        HsupaEagchMeasureInfo = 0xd6,
        HsupaEpuchTxPower = 0xd7,
        HsupaEhichRscp = 0xd8,
        HsupaErucchTxPower = 0xd9,
        EagchConfigureInfo = 0xda,
        EhichConfigureInfo = 0xdb,
        NonSchedConfigureInfo = 0xdc,
        EpuchConfigureInfo = 0xdd
    }
}
