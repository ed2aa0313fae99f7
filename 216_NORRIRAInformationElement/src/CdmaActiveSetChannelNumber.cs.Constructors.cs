// Written: the constructors that the elements and descriptors of CdmaActiveSetChannelNumber.cs.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    partial class CdmaActiveSetChannelNumber
    {
        public CdmaActiveSetChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelNumber>), CdmaActiveSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Business.CdmaChannelNumber> value)
            : base(new System.Collections.Generic.List<NORRIRA.Business.CdmaChannelNumber>(value).AsReadOnly(), CdmaActiveSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaActiveSetChannelNumber(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<CdmaChannelNumber>), CdmaActiveSetChannelNumberDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CdmaActiveSetChannelNumberDescriptor
    {
        private CdmaActiveSetChannelNumberDescriptor()
        {
            Initialize();
        }
    }
}
