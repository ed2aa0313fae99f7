// Written: the constructors that the elements and descriptors of CdmaCandidateSetChannelNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Business;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    partial class CdmaCandidateSetChannelNumber
    {
        public CdmaCandidateSetChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelNumber>), CdmaCandidateSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaCandidateSetChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaChannelNumber> value)
            : base(value == null ? null : new System.Collections.Generic.List<CdmaChannelNumber>(value).AsReadOnly(), CdmaCandidateSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaCandidateSetChannelNumber(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaCandidateSetChannelNumberDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
