/*
 * Base for composers that keep the EPS bearer initiator element they last sent and emit a new one
 * only when the list of nullable initiator values changes. CreateIfChanged either returns early or
 * calls Create, and CreateOutOfContext sends an element built without a value. Both update
 * LatestEpsBearerInitiator before Send.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsBearerInitiator)]
    public abstract class EpsBearerInitiatorComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing until an element has been sent, or once the latest element is no
            // longer in context.
            if (!ReferenceEquals(LatestEpsBearerInitiator, null))
            if (LatestEpsBearerInitiator.InContext)
            {
                LatestEpsBearerInitiator = new EpsBearerInitiator(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsBearerInitiator);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<EpsBearerInitiatorValue?> value)
        {
            // The early return needs all three nested checks to pass. A null latest element, one
            // that is not in context, or a non-zero comparison each fall through to Create.
            if (!ReferenceEquals(LatestEpsBearerInitiator, null))
            if (LatestEpsBearerInitiator.InContext)
            if (ListComparer.CompareEnumerablesOfNullableValueTypes(LatestEpsBearerInitiator.Value, value) == 0)
                return;

            Create(utcTime, value);
        }

        protected EpsBearerInitiator LatestEpsBearerInitiator
        {
            get
            {
                return
                    this.latestEpsBearerInitiator;
            }
            private set
            {
                this.latestEpsBearerInitiator = value;
            }
        }
        
        /// <summary>
        /// Only CreateIfChanged calls this; the stored element becomes the baseline for the next
        /// comparison.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<EpsBearerInitiatorValue?> value)
        {
            LatestEpsBearerInitiator = new EpsBearerInitiator(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsBearerInitiator);
        }
        #region Fields
        private EpsBearerInitiator latestEpsBearerInitiator;
        #endregion
    }
}
