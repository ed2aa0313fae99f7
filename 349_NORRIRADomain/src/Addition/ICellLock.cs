/*
 * Declares a per-technology cell lock addition. Capabilities lists the technologies. For one
 * technology, GetSupportedOptions and GetSupportedLockTypes return values of the flag enums
 * CellSelectionOptions and CellSelectionType, so one result can combine several bits, and the
 * GetMaximum methods give count limits for channels, codes, codes per channel and ranges. Lock
 * applies a batch of LockInformation, ValidateChannelSelection checks CellSelection items and
 * hands back a message through its out parameter, and IsDeviceRebooted exposes a reboot flag.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("CellLockName", typeof(Resources))]
    public interface ICellLock : IAddition
    {
        LockInformation GetCurrentLock(TechnologyDescriptor technology);

        IEnumerable<Technology> Capabilities { get; }

        CellSelectionType GetCurrentLockType(TechnologyDescriptor technology);

        CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology);

        CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology);

        bool Lock(IEnumerable<LockInformation> locks);

		int GetMaximumNumberOfChannels(TechnologyDescriptor technology);

		int GetMaximumNumberOfCodes(TechnologyDescriptor technology);

		int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology);

		int GetMaximumNumberOfRanges(TechnologyDescriptor technology);

		string Information { get; }

		bool ValidateChannelSelection(IEnumerable<CellSelection> locks, out string errormessage);

		bool IsDeviceRebooted { get; }
	}
}
