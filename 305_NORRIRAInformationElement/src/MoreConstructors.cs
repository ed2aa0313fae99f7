// Written: constructors that this part's composers and classes call and that stood nowhere.
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility.Event.Data;

    partial class DurationAndSessionIdentity
    {
        public DurationAndSessionIdentity(Duration duration, int sessionIdentity)
        {
            this.duration = duration;
            this.sessionIdentity = sessionIdentity;
        }
    }

    partial class PingStart
    {
        // ServiceActivationInformationComposer's form: the pinged address and the ping's timeout.
        public PingStart(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NetworkAddress networkAddress, Duration timeout)
            : this(utcTime, providerInstanceIdentity, new PingStartInformation(timeout, networkAddress))
        {
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility.Event.Data;

    partial class AvailableBandwidthMeasurementsStart
    {
        // The composer's form: the servers as it has them.
        public AvailableBandwidthMeasurementsStart(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<AvailableBandwidthMeasurementServer> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }
    }
}
