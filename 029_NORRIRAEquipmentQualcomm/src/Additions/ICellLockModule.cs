/*
 * Describes a cell-lock capability: the technology it serves, the lock currently applied and its
 * selection type, the options and lock type it supports, the limits on channels, codes and ranges,
 * and a Lock call that reports success as a bool.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    public interface ICellLockModule
    {
        Technology Capability { get; }

        LockInformation CurrentLock { get; }

        CellSelectionType CurrentLockType { get; }

        CellSelectionOptions SupportedOptions { get; }

        CellSelectionType SupportedLockType { get; }

        bool Lock(LockInformation lockInformation);

        int MaximumNumberOfChannels { get; }

        int MaximumNumberOfCodes { get; }

        int MaximumNumberOfCodesPerChannel { get; }

        int MaximumNumberOfRanges { get; }
    }
}
