// Written: the constructors that the elements and descriptors of PttEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class PttEnd
    {
        public PttEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PttEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PttEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PttEndCause value)
            : base(value, PttEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
