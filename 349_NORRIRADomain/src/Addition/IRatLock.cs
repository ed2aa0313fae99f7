/*
 * Declares a single-technology lock: Capabilities lists the lockable technologies, Lock applies
 * one, CurrentLock reads it, and IsDeviceRebooted exposes a reboot flag.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CategoryGridCategory("RatLockName", typeof(Resources))]
	public interface IRatLock : IAddition
	{
		TechnologyDescriptor CurrentLock { get; }

		IEnumerable<TechnologyDescriptor> Capabilities { get; }

		bool Lock(TechnologyDescriptor technology);

		bool IsDeviceRebooted { get; }
	}
}
