/*
 * Base for composers that remember the guaranteed downlink bitrate element they last sent and emit
 * a new one only on change. CreateIfChanged compares the new throughput list with the stored
 * value, and CreateOutOfContext emits an element built without a value. Both store the element in
 * LatestEpsBearerGuaranteedBitrateDownlink before sending it.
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
    [ComposesInformationElement(InformationElementIdentity.EpsBearerGuaranteedBitrateDownlink)]
    public abstract class EpsBearerGuaranteedBitrateDownlinkComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element was sent yet or the latest one is not in context.
            if (!ReferenceEquals(LatestEpsBearerGuaranteedBitrateDownlink, null))
            if (LatestEpsBearerGuaranteedBitrateDownlink.InContext)
            {
                LatestEpsBearerGuaranteedBitrateDownlink = new EpsBearerGuaranteedBitrateDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsBearerGuaranteedBitrateDownlink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<Throughput> value)
        {
            // The order of the conditions matters. The null test guards the InContext read, and
            // the comparison runs only for an in-context latest element; a non-zero comparer
            // result triggers Create.
            if (ReferenceEquals(LatestEpsBearerGuaranteedBitrateDownlink, null) || !LatestEpsBearerGuaranteedBitrateDownlink.InContext || ListComparer.CompareEnumerables(LatestEpsBearerGuaranteedBitrateDownlink.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EpsBearerGuaranteedBitrateDownlink LatestEpsBearerGuaranteedBitrateDownlink
        {
            get
            {
                return
                    this.latestEpsBearerGuaranteedBitrateDownlink;
            }
            private set
            {
                this.latestEpsBearerGuaranteedBitrateDownlink = value;
            }
        }
        
        /// <summary>
        /// Only CreateIfChanged calls this. Storing the element before Send keeps the next
        /// comparison against the element just sent.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            LatestEpsBearerGuaranteedBitrateDownlink = new EpsBearerGuaranteedBitrateDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsBearerGuaranteedBitrateDownlink);
        }
        #region Fields
        private EpsBearerGuaranteedBitrateDownlink latestEpsBearerGuaranteedBitrateDownlink;
        #endregion
    }
}
