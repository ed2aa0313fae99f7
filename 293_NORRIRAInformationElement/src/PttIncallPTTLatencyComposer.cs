/*
 * Sends in-call PTT latency elements only when the reported state changes. The last sent element
 * is kept in LatestIncallPTTLatecy, and both create methods compare against it before replacing it
 * and sending.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(IdentityRepository.InformationElementIdentity.PttIncallPTTLatency)]
    public abstract class PttIncallPTTLatencyComposer : Composer
    {
        /// <summary>
        /// Sends nothing unless an earlier element exists and reports InContext. The new element is
        /// built with the two-argument constructor, without a value, and becomes the latest.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestIncallPTTLatecy != null && LatestIncallPTTLatecy.InContext)
            {
                LatestIncallPTTLatecy = new PttIncallPTTLatency(utcTime, this.ProviderInstanceIdentity);
                Send(LatestIncallPTTLatecy);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, TimeSpan value)
        {
            // The first call always sends, because the latest element is null. If the latest is in
            // context at 200 ms, a value of 200 ms sends nothing, while 250 ms sends and becomes
            // the latest.
            if (LatestIncallPTTLatecy == null || !LatestIncallPTTLatecy.InContext || LatestIncallPTTLatecy.Value.CompareTo(value) != 0)
            {
                LatestIncallPTTLatecy = new PttIncallPTTLatency(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestIncallPTTLatecy);
            }
        }


        /// <summary>
        /// Only this class sets it; subclasses can read it.
        /// </summary>
        protected PttIncallPTTLatency LatestIncallPTTLatecy { get; private set; }
    }
}
