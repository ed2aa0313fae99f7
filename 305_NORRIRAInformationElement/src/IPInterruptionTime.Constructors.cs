// Written: the constructors that the elements and descriptors of IPInterruptionTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class IPInterruptionTime
    {
        public IPInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(IPInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public IPInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, IPInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
