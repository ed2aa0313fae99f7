// Written: the constructors that the elements and descriptors of AvailableBandwidthMeasurementsRoundTripTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class AvailableBandwidthMeasurementsRoundTripTime
    {
        public AvailableBandwidthMeasurementsRoundTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, Duration>), AvailableBandwidthMeasurementsRoundTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AvailableBandwidthMeasurementsRoundTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Duration> value)
            : base(value, AvailableBandwidthMeasurementsRoundTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
