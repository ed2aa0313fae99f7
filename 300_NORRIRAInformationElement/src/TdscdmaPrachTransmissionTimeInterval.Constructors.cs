// Written: the constructors that the elements and descriptors of TdscdmaPrachTransmissionTimeInterval.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaPrachTransmissionTimeInterval
    {
        public TdscdmaPrachTransmissionTimeInterval(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaPrachTransmissionTimeIntervalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPrachTransmissionTimeInterval(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaPrachTransmissionTimeIntervalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
