/*
 * Declares a per-technology band lock: Capabilities maps each technology to a selection type,
 * GetCurrentLock reads the bands locked now, and Lock applies a band set.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("BandLockName", typeof(Resources))]
    public interface IBandLock : IAddition
    {
        IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology);

        IDictionary<Technology, SelectionType> Capabilities { get; }

        bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands);

        string Information { get; }
    }
}
