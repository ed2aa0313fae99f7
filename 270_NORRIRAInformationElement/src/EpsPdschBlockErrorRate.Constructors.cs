// Written: the constructors that the elements and descriptors of EpsPdschBlockErrorRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPdschBlockErrorRate
    {
        public EpsPdschBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsPdschBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsPdschBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
