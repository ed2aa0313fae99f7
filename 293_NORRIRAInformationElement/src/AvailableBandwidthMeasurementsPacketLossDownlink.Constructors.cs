// Written: the constructors that the elements and descriptors of AvailableBandwidthMeasurementsPacketLossDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class AvailableBandwidthMeasurementsPacketLossDownlink
    {
        public AvailableBandwidthMeasurementsPacketLossDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, PercentageValue>), AvailableBandwidthMeasurementsPacketLossDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AvailableBandwidthMeasurementsPacketLossDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(value, AvailableBandwidthMeasurementsPacketLossDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
