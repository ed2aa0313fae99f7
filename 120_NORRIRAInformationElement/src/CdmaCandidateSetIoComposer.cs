/*
 * Builds CdmaCandidateSetIo elements from a timestamp and a sequence of received signal strengths,
 * hands each one to Send, and keeps the most recent one in LatestCdmaCandidateSetIo. Create always
 * builds and sends a new element. CreateOutOfContext reads that stored element to decide whether
 * to send anything, so the two methods share this one piece of state.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary> CDMA pilot channel tracking information </summary>
    /// <hidden />
    [ComposesInformationElement(InformationElementIdentity.CdmaCandidateSetIo)]
    public abstract class CdmaCandidateSetIoComposer : Composer
    {
        /// <summary />
        private CdmaCandidateSetIo _latestCdmaCandidateSetIo;

        /// <summary />
        /// <param name="utcTime" />
        /// <param name="value" />
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            LatestCdmaCandidateSetIo = new CdmaCandidateSetIo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaCandidateSetIo);
        }

        /// <summary />
        /// <param name="utcTime" />
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends an out-of-context element only when the last one sent was in context. If
            // nothing has been sent yet, or the last one is already out of context, nothing is
            // sent, so repeated calls emit at most one out-of-context element in a row.
            if (InformationElement.IsNotNullAndInContext(LatestCdmaCandidateSetIo))
            {
                LatestCdmaCandidateSetIo = new CdmaCandidateSetIo(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaCandidateSetIo);
            }
        }

        /// <summary />
        protected CdmaCandidateSetIo LatestCdmaCandidateSetIo
        {
            get
            {
                return _latestCdmaCandidateSetIo;
            }
            private set
            {
                _latestCdmaCandidateSetIo = value;
            }
        }
    }
}
