using System;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Specifies the forward link data measured.
    /// </summary>
    [Flags]
    public enum DataModes : int
    {
        None = 0,
        Rssi = 0x01,
        /// <summary>
        /// Aliases reuse the bit of the member they name, so they are indistinguishable once set.
        /// ToString returns only one name per shared value.
        /// </summary>
        EcToIo = Rssi,
        DLPreamblePowerTotalPower = Rssi,
        EsToIo = Rssi,
        Ec2ToIo = 0x02,
        ColorCode = Ec2ToIo,
        DCC = Ec2ToIo,
        TimeOffset = 0x04,
        PilotDelay = TimeOffset,
        DLPreambleDelay = TimeOffset,
        AggregateEcToIo = 0x08,
        FrameNumber = AggregateEcToIo,
        DelaySpread = 0x10,
        EpsToIo = 0x20,
        CINRStd = EpsToIo,
        EssToIo = 0x40,
        DLPreamblePowerStd = EssToIo,
        EpcToIo = 0x80,
        RakeFingerCount = 0x100,
        SIR = 0x200,
        CI = SIR,
        SQE = SIR,
        CINRMean = SIR,
        Ec = 0x400,
        DLPreamblePowerMean = Ec,
        HRTOA = 0x1000,
        CCH = 0x4000,
        L3Message = CCH,
        PCH = CCH,

        // Written: the WCDMA data modes the CPICH settings clear stood nowhere; their bits are a guess, taken where
        // none stands.
        ActiveSetCount = 0x800,
        DPCH = 0x2000,
        HSPATopNShowReportingCells = 0x8000,
        HSPMSCHActiveState = 0x10000,
        PilotPollution = 0x20000,
        RACH = 0x40000
    }
}
