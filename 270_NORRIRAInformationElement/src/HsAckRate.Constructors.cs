// Written: the constructors that the elements and descriptors of HsAckRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class HsAckRate
    {
        public HsAckRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), HsAckRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HsAckRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, HsAckRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
