// Written: the constructors that the elements and descriptors of TdscdmaHsPdschIscpWorst.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaHsPdschIscpWorst
    {
        public TdscdmaHsPdschIscpWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaHsPdschIscpWorstDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsPdschIscpWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaHsPdschIscpWorstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
