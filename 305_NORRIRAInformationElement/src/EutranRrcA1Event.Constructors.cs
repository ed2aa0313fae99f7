// Written: the constructors that the elements and descriptors of EutranRrcA1Event.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EutranRrcA1Event
    {
        public EutranRrcA1Event(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranRrcA1EventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranRrcA1Event(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EutranRrcA1EventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
