// Written: the constructors that the elements and descriptors of GsmPowerControlMeasurementChannel.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class GsmPowerControlMeasurementChannel
    {
        public GsmPowerControlMeasurementChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PowerControlMeasurementChannelType), GsmPowerControlMeasurementChannelDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmPowerControlMeasurementChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PowerControlMeasurementChannelType value)
            : base(value, GsmPowerControlMeasurementChannelDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
