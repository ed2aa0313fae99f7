/*
 * Declares a lock on several technologies at once: SupportedLockCombinations is an array of
 * supported technology sets, Lock applies one set, CurrentLock reads it, and IsDeviceRebooted
 * exposes a reboot flag.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CategoryGridCategory("RatLockName", typeof(Resources))]
	public interface IMultiRatLock : IAddition
	{
		IEnumerable<TechnologyDescriptor> CurrentLock { get; }

		TechnologyDescriptor[][] SupportedLockCombinations { get; }

		bool Lock(IEnumerable<TechnologyDescriptor> technologies);

		bool IsDeviceRebooted { get; }
	}
}
