// Written: the constructors that the elements and descriptors of PositionInvalid.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class PositionInvalid
    {
        public PositionInvalid(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PositionInvalidDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PositionInvalid(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, PositionInvalidDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
