// Written: the reverse fundamental channel's twin of CdmaFfchTrafficType (CdmaFfch -> CdmaRfch), which 311's
// CdmaRfchTrafficTypeComposer derives from and which stood nowhere.
// Written: the constructors that the elements and descriptors of CdmaRfchTrafficType.cs are made with, which stood nowhere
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

    partial class CdmaRfchTrafficType
    {
        public CdmaRfchTrafficType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TrafficChannelTable), CdmaRfchTrafficTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRfchTrafficType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TrafficChannelTable value)
            : base(value, CdmaRfchTrafficTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaRfchTrafficTypeDescriptor
    {
        private CdmaRfchTrafficTypeDescriptor()
        {
            Initialize();
        }
    }
}
