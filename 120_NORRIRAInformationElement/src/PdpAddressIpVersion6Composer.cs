/*
 * Same change-tracking logic as the IPv4 composer, applied to the IPv6 PDP address element.
 * LatestPdpAddressIpVersion6 holds the last element sent. CreateIfChanged sends a new one when
 * nothing was sent, the last one is out of context, or the list differs. CreateOutOfContext closes
 * an in-context element once.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.PdpAddressIpVersion6)]
    public abstract class PdpAddressIpVersion6Composer : Composer
    {
        private PdpAddressIpVersion6 m_latestPdpAddressIpVersion6;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null or already out-of-context latest element means there is nothing to close, so
            // nothing is sent.
            if (LatestPdpAddressIpVersion6 != null && LatestPdpAddressIpVersion6.InContext)
            {
                LatestPdpAddressIpVersion6 = new PdpAddressIpVersion6(utcTime, ProviderInstanceIdentity);
                Send(LatestPdpAddressIpVersion6);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<NetworkAddress> value)
        {
            if (LatestPdpAddressIpVersion6 == null || !LatestPdpAddressIpVersion6.InContext || ListComparer.CompareEnumerables(LatestPdpAddressIpVersion6.Value, value) != 0)
                Create(utcTime, value); 
        }

        protected PdpAddressIpVersion6 LatestPdpAddressIpVersion6
        {
            get { return m_latestPdpAddressIpVersion6; }
            private set { m_latestPdpAddressIpVersion6 = value; }
        }

        private void Create(UtcTime utcTime, IEnumerable<NetworkAddress> value)
        {
            // Assigned before Send so the next CreateIfChanged compares against this list.
            LatestPdpAddressIpVersion6 = new PdpAddressIpVersion6(utcTime, ProviderInstanceIdentity, value);
            Send(LatestPdpAddressIpVersion6);
        }
    }
}
