// Written: the constructors that the elements and descriptors of EpsPdschBlockErrorRateTb0AckCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPdschBlockErrorRateTb0AckCount
    {
        public EpsPdschBlockErrorRateTb0AckCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EpsPdschBlockErrorRateTb0AckCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschBlockErrorRateTb0AckCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EpsPdschBlockErrorRateTb0AckCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
