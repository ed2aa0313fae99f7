// Written: the constructors that the elements and descriptors of EutranRrcConnectionComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EutranRrcConnectionReject
    {
        public EutranRrcConnectionReject(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranRrcConnectionRejectDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranRrcConnectionReject(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, EutranRrcConnectionRejectDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EutranRrcConnectionRejectDescriptor
    {
        private EutranRrcConnectionRejectDescriptor()
        {
            Initialize();
        }
    }
}
