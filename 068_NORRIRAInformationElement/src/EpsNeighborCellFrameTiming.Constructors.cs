// Written: the constructors that the elements and descriptors of EpsNeighborCellFrameTiming.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.Composer;
    using Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    partial class EpsNeighborCellFrameTiming
    {
        public EpsNeighborCellFrameTiming(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, int>), EpsNeighborCellFrameTimingDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsNeighborCellFrameTiming(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, EpsNeighborCellFrameTimingDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsNeighborCellFrameTimingDescriptor
    {
        private EpsNeighborCellFrameTimingDescriptor()
        {
            Initialize();
        }
    }
}
