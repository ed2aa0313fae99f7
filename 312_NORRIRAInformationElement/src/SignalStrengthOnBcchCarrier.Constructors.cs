// Written: the constructors that the elements and descriptors of SignalStrengthOnBcchCarrier.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    partial class SignalStrengthOnBcchCarrier
    {
        public SignalStrengthOnBcchCarrier(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.GsmSignalStrength), SignalStrengthOnBcchCarrierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SignalStrengthOnBcchCarrier(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.GsmSignalStrength value)
            : base(value, SignalStrengthOnBcchCarrierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
