// Written: the constructors that the elements and descriptors of PositionalDilutionOfPrecision.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class PositionalDilutionOfPrecision
    {
        public PositionalDilutionOfPrecision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), PositionalDilutionOfPrecisionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PositionalDilutionOfPrecision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, PositionalDilutionOfPrecisionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
