// Written: the constructors that the elements and descriptors of MmsReceiveError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class MmsReceiveError
    {
        public MmsReceiveError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsReceiveErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsReceiveError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, MmsReceiveErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
