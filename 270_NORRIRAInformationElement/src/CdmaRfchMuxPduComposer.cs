/*
 * Base for composers that emit CdmaRfchMuxPdu elements carrying a ChannelType, keeping the latest
 * one sent in LatestCdmaRfchMuxPdu. CreateIfChanged sends a new element carrying a value unless
 * the latest is in context with an equal ChannelType. CreateOutOfContext sends an element with no
 * value only when the latest is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaRfchMuxPdu)]
    public abstract class CdmaRfchMuxPduComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if((LatestCdmaRfchMuxPdu != null) && LatestCdmaRfchMuxPdu.InContext)
            {
                LatestCdmaRfchMuxPdu = new CdmaRfchMuxPdu(utcTime, ProviderInstanceIdentity);                
                Send(LatestCdmaRfchMuxPdu);                           
            }
        }

        /// <summary>
        /// A null latest, or one that is out of context, always leads to a send, so the first value
        /// and the first one after an out-of-context element both go out.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, ChannelType value)
        {
            if((LatestCdmaRfchMuxPdu != null) && LatestCdmaRfchMuxPdu.InContext && 
                (LatestCdmaRfchMuxPdu.Value.CompareTo(value) == 0))
            {
                return;
            }

            LatestCdmaRfchMuxPdu = new CdmaRfchMuxPdu(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaRfchMuxPdu);
        }

        protected CdmaRfchMuxPdu LatestCdmaRfchMuxPdu { get; private set; }
    }
}
