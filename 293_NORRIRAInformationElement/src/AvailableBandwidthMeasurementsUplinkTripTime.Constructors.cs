// Written: the constructors that the elements and descriptors of AvailableBandwidthMeasurementsUplinkTripTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class AvailableBandwidthMeasurementsUplinkTripTime
    {
        public AvailableBandwidthMeasurementsUplinkTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<Int32,Duration>), AvailableBandwidthMeasurementsUplinkTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AvailableBandwidthMeasurementsUplinkTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<Int32,Duration> value)
            : base(value, AvailableBandwidthMeasurementsUplinkTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
