// Written: the constructors that the elements and descriptors of EpsEmbmsBearerActivated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class EpsEmbmsBearerActivated
    {
        public EpsEmbmsBearerActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsEmbmsBearerActivatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsEmbmsBearerActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, EpsEmbmsBearerActivatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsEmbmsBearerActivatedDescriptor
    {
        private EpsEmbmsBearerActivatedDescriptor()
        {
            Initialize();
        }
    }
}
