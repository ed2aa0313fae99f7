// Written: the constructors that the elements and descriptors of CdmaThresholdComparison.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class CdmaThresholdComparison
    {
        public CdmaThresholdComparison(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), CdmaThresholdComparisonDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaThresholdComparison(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, CdmaThresholdComparisonDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
