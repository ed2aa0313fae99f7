using System;
using NORRIRA.Configuration;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Flags: an option set is a bitwise OR of these, e.g. ChannelOnly | ChannelRange = 0x21.
    /// </summary>
    [Flags]
    public enum CellSelectionOptions
    {
        ChannelOnly = 0x01,
        CodeOnly = 0x02,
        ChannelAndSameCodeOnAll = 0x04,
        ChannelAndDifferentCodeOnEach = 0x08,
        ChannelAndDifferentMultipleCodeOnEach = 0x10,
        ChannelRange = 0x20,
        NoBsicOnChannel = 0x40,
        OnlyOneUarfcnWhenUsingScList = 0x80,
        // Bcch and FrameOffset lock on the channel without codes; Band allows a channel range in a band.
        Bcch = 0x200,
        Band = 0x400,
        FrameOffset = 0x800,
        // The EMP/MIVOTO phone driver's (048) options: the modes a lock applies in (idle, dedicated, packet, HSDPA),
        // idle load balancing, cell selection, and its control and result (bits of their own; guesses).
        Control = 0x1000,
        Dedicated = 0x2000,
        Hsdpa = 0x4000,
        Idle = 0x8000,
        IdleLoadBalance = 0x10000,
        Packet = 0x20000,
        Result = 0x40000,
        SelectCell = 0x80000,
        // The Qualcomm driver's (029) names of the options its Sony, ARC and NV item cell locks offer (guesses: the
        // same options under their names where one means the same, else bits of their own, explicit).
        AcquisitionControl = Control,
        HandoverControl = DisableHandover,
        IdleSetTimers = Idle,
        LockIfDedicated = Dedicated,
        SpecifcCodes = CodeOnly,
        SpecificRange = ChannelRange,
        SpecificCells = SelectCell,
        Enabled = 0x100000,
        LockExtraMobile = 0x200000,
        LockOnActiveSet = 0x400000,
        DoActiveSetSelection = 0x800000,
        DoActiveSetComparison = 0x1000000,
        WholeRange = 0x2000000,
        Cells = 0x4000000,
        All = 0x8000000,
        Allow = 0x10000000,
        Lock = 0x20000000,
        BestServer = 0x40000000,
        // The HiSilicon driver's (244) names (guesses): a lock on a channel number, and the handover switch it offers
        // (explicit values, so DisableHandover stays the last value).
        ChannelNumber = ChannelOnly,
        HandoverEnabled = DisableHandover,
        DisableHandover = 0x100
        // Note: Make sure that DisableHandover is always last.
    }
}
