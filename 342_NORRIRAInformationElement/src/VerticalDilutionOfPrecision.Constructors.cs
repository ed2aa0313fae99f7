// Written: the constructors that the elements and descriptors of VerticalDilutionOfPrecision.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class VerticalDilutionOfPrecision
    {
        public VerticalDilutionOfPrecision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), VerticalDilutionOfPrecisionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public VerticalDilutionOfPrecision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, VerticalDilutionOfPrecisionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
