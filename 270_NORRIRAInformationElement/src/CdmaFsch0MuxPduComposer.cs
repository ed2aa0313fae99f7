/*
 * Base for composers of CdmaFsch0MuxPdu elements that carry a ChannelType. CreateIfChanged sends a
 * new element only when none exists, when the last one is out of context, or when CompareTo
 * reports a different value. CreateOutOfContext sends an element without a value only when the
 * last one is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFsch0MuxPdu)]
    public abstract class CdmaFsch0MuxPduComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaFsch0MuxPdu != null && LatestCdmaFsch0MuxPdu.InContext)
            {
                LatestCdmaFsch0MuxPdu = new CdmaFsch0MuxPdu(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaFsch0MuxPdu);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ChannelType value)
        {
            if (LatestCdmaFsch0MuxPdu == null || (!LatestCdmaFsch0MuxPdu.InContext) || (LatestCdmaFsch0MuxPdu.Value.CompareTo(value) != 0))
            {
                LatestCdmaFsch0MuxPdu = new CdmaFsch0MuxPdu(utcTime, ProviderInstanceIdentity, value);

                Send(LatestCdmaFsch0MuxPdu);
            }
        }

        /// <summary>
        /// Starts out null and is replaced before every send, so it always holds the last element
        /// sent.
        /// </summary>
        protected CdmaFsch0MuxPdu LatestCdmaFsch0MuxPdu { get; private set; }
    }
}
