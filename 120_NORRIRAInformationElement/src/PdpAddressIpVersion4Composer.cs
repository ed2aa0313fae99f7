/*
 * Tracks the last IPv4 PDP address element this composer sent, so derived composers can report
 * changes without repeats. They call CreateIfChanged with each observed address list and
 * CreateOutOfContext when the address no longer applies. Each path stores the new element in
 * LatestPdpAddressIpVersion4 and then passes it to Send.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.PdpAddressIpVersion4)]
    public abstract class PdpAddressIpVersion4Composer : Composer
    {
        private PdpAddressIpVersion4 m_latestPdpAddressIpVersion4;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when the last element is still in context, so calls made before any send,
            // or repeated calls, do nothing.
            if (LatestPdpAddressIpVersion4 != null && LatestPdpAddressIpVersion4.InContext)
            {
                LatestPdpAddressIpVersion4 = new PdpAddressIpVersion4(utcTime, ProviderInstanceIdentity);
                Send(LatestPdpAddressIpVersion4);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<NetworkAddress> value)
        {
            // A first call always sends, because the null check comes first. Otherwise an
            // out-of-context latest element or a non-zero list comparison triggers a new element.
            if (LatestPdpAddressIpVersion4 == null || !LatestPdpAddressIpVersion4.InContext || ListComparer.CompareEnumerables(LatestPdpAddressIpVersion4.Value, value) != 0)
                Create(utcTime, value); 
            
        }

        protected PdpAddressIpVersion4 LatestPdpAddressIpVersion4
        {
            get { return m_latestPdpAddressIpVersion4; }
            private set { m_latestPdpAddressIpVersion4 = value; }
        }

        private void Create(UtcTime utcTime, IEnumerable<NetworkAddress> value)
        {
            // Stored before Send so the next comparison uses this list.
            LatestPdpAddressIpVersion4 = new PdpAddressIpVersion4(utcTime, ProviderInstanceIdentity, value);
            Send(LatestPdpAddressIpVersion4);
        }
    }
}
