// Written: the constructors that the element of EpsNeighborCellFrameTimingOffset.cs is made with, which stood nowhere (on its
// dictionary base): out of context, with the dictionary its composer builds, and from its descriptor's contract.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;

    partial class EpsNeighborCellFrameTimingOffset
    {
        public EpsNeighborCellFrameTimingOffset(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsNeighborCellFrameTimingOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsNeighborCellFrameTimingOffset(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value == null ? null : new ReadOnlyDictionary<int, int>(value), EpsNeighborCellFrameTimingOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsNeighborCellFrameTimingOffset(InformationElementContract<IDictionary<int, int>> contract)
            : base(AsReadOnlyDictionary(contract), EpsNeighborCellFrameTimingOffsetDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
