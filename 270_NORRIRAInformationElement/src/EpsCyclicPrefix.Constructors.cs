// Written: the constructors that the elements and descriptors of EpsCyclicPrefix.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsCyclicPrefix
    {
        public EpsCyclicPrefix(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsCyclicPrefixValue), EpsCyclicPrefixDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCyclicPrefix(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsCyclicPrefixValue value)
            : base(value, EpsCyclicPrefixDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
