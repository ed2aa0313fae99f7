/*
 * Base for composers that track the guaranteed uplink bitrate element they last sent, so repeated
 * equal readings produce no new element. CreateIfChanged sends through Create when the throughput
 * list differs, and CreateOutOfContext sends an element without a value. Each path records the
 * element in LatestEpsBearerGuaranteedBitrateUplink before Send.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsBearerGuaranteedBitrateUplink)]
    public abstract class EpsBearerGuaranteedBitrateUplinkComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // There is nothing to replace before the first send, or when the latest element is
            // already not in context.
            if (!ReferenceEquals(LatestEpsBearerGuaranteedBitrateUplink, null))
            if (LatestEpsBearerGuaranteedBitrateUplink.InContext)
            {
                LatestEpsBearerGuaranteedBitrateUplink = new EpsBearerGuaranteedBitrateUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsBearerGuaranteedBitrateUplink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<Throughput> value)
        {
            // Short-circuit evaluation reads InContext only after the null check. It compares
            // lists only when the latest element is in context, and any non-zero result means a
            // new element is sent.
            if (ReferenceEquals(LatestEpsBearerGuaranteedBitrateUplink, null) || !LatestEpsBearerGuaranteedBitrateUplink.InContext || ListComparer.CompareEnumerables(LatestEpsBearerGuaranteedBitrateUplink.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EpsBearerGuaranteedBitrateUplink LatestEpsBearerGuaranteedBitrateUplink
        {
            get
            {
                return
                    this.latestEpsBearerGuaranteedBitrateUplink;
            }
            private set
            {
                this.latestEpsBearerGuaranteedBitrateUplink = value;
            }
        }
        
        /// <summary>
        /// Record first, then send, so the next CreateIfChanged compares against this element.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            LatestEpsBearerGuaranteedBitrateUplink = new EpsBearerGuaranteedBitrateUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsBearerGuaranteedBitrateUplink);
        }
        #region Fields
        private EpsBearerGuaranteedBitrateUplink latestEpsBearerGuaranteedBitrateUplink;
        #endregion
    }
}
