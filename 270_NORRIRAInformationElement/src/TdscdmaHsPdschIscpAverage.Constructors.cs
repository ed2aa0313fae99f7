// Written: the constructors that the elements and descriptors of TdscdmaHsPdschIscpAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaHsPdschIscpAverage
    {
        public TdscdmaHsPdschIscpAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaHsPdschIscpAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsPdschIscpAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaHsPdschIscpAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
