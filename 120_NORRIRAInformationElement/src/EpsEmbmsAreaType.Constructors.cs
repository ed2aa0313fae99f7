// Written: the constructors that the elements and descriptors of EpsEmbmsAreaType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsEmbmsAreaType
    {
        public EpsEmbmsAreaType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsEmbmsAreaTypeValue), EpsEmbmsAreaTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsEmbmsAreaType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsEmbmsAreaTypeValue value)
            : base(value, EpsEmbmsAreaTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsEmbmsAreaType(InformationElementContract<int?> contract)
            : base(contract.InContext ? (EpsEmbmsAreaTypeValue)contract.Value : default(EpsEmbmsAreaTypeValue), EpsEmbmsAreaTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
