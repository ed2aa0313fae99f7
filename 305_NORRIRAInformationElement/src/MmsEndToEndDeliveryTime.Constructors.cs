// Written: the constructors that the elements and descriptors of MmsEndToEndDeliveryTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class MmsEndToEndDeliveryTime
    {
        public MmsEndToEndDeliveryTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsEndToEndDeliveryTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsEndToEndDeliveryTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, MmsEndToEndDeliveryTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
