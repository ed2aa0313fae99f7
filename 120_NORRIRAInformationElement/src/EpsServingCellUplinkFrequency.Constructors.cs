// Written: the constructors that the elements and descriptors of EpsServingCellUplinkFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsServingCellUplinkFrequency
    {
        public EpsServingCellUplinkFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Frequency), EpsServingCellUplinkFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellUplinkFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Frequency value)
            : base(value, EpsServingCellUplinkFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
