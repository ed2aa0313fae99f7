// Written: the constructors that the elements and descriptors of MmsReceiveDataTransferTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class MmsReceiveDataTransferTime
    {
        public MmsReceiveDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsReceiveDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsReceiveDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, MmsReceiveDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
