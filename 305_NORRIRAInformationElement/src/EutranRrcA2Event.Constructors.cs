// Written: the constructors that the elements and descriptors of EutranRrcA2Event.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EutranRrcA2Event
    {
        public EutranRrcA2Event(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranRrcA2EventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranRrcA2Event(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EutranRrcA2EventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
