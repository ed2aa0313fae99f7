// Written: the constructors that the elements and descriptors of CdmaFfchTrafficType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    partial class CdmaFfchTrafficType
    {
        public CdmaFfchTrafficType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TrafficChannelTable), CdmaFfchTrafficTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFfchTrafficType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TrafficChannelTable value)
            : base(value, CdmaFfchTrafficTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaFfchTrafficTypeDescriptor
    {
        private CdmaFfchTrafficTypeDescriptor()
        {
            Initialize();
        }
    }
}
