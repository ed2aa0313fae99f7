// Written: the constructors that the elements and descriptors of EpsPuschBlockErrorRateAckCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPuschBlockErrorRateAckCount
    {
        public EpsPuschBlockErrorRateAckCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsPuschBlockErrorRateAckCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschBlockErrorRateAckCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsPuschBlockErrorRateAckCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
