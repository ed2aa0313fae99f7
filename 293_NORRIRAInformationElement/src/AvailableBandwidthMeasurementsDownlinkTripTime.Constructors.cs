// Written: the constructors that the elements and descriptors of AvailableBandwidthMeasurementsDownlinkTripTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class AvailableBandwidthMeasurementsDownlinkTripTime
    {
        public AvailableBandwidthMeasurementsDownlinkTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, Duration>), AvailableBandwidthMeasurementsDownlinkTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AvailableBandwidthMeasurementsDownlinkTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Duration> value)
            : base(value, AvailableBandwidthMeasurementsDownlinkTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
