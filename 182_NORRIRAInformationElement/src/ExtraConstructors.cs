// Written: constructors that the composers call with one argument more than the common forms, which stood nowhere:
// the first and last packet events with the service session they belong to (ServiceSessionIdentity, which only the
// class itself may set; no session gives InformationElement.SessionIdentityNone), and the neighbour cell identities
// with whether their BCCH ARFCN or BSIC changed (ForceUpdate).

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;

    partial class FirstPacket
    {
        public FirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value, int? sessionId)
            : this(utcTime, providerInstanceIdentity, value)
        {
            ServiceSessionIdentity = sessionId ?? NORRIRA.Domain.Refinement.InformationElement.SessionIdentityNone;
        }
    }

    partial class LastPacket
    {
        public LastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value, int? sessionId)
            : this(utcTime, providerInstanceIdentity, value)
        {
            ServiceSessionIdentity = sessionId ?? NORRIRA.Domain.Refinement.InformationElement.SessionIdentityNone;
        }
    }

    partial class InternalGsmNeighborCellIdentities
    {
        public InternalGsmNeighborCellIdentities(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmCellIdentification> value, bool forceUpdate)
            : this(utcTime, providerInstanceIdentity, value)
        {
            ForceUpdate = forceUpdate;
        }
    }
}
