/*
 * Base for composers that keep the PDN connection index element they last sent and send a new one
 * only when something differs. Derived classes call CreateIfChanged with each new reading, and
 * call CreateOutOfContext to send an element built without a value. Both store the new element in
 * LatestEpsBearerAssociatedPdnConnectionIndex before Send, so later comparisons are made against
 * what was last sent.
 */
using System;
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
    [ComposesInformationElement(InformationElementIdentity.EpsBearerAssociatedPdnConnectionIndex)]
    public abstract class EpsBearerAssociatedPdnConnectionIndexComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when a latest element exists and is in context. The null test must come
            // first because InContext is read from that element.
            if (!ReferenceEquals(LatestEpsBearerAssociatedPdnConnectionIndex, null))
            if (LatestEpsBearerAssociatedPdnConnectionIndex.InContext)
            {
                LatestEpsBearerAssociatedPdnConnectionIndex = new EpsBearerAssociatedPdnConnectionIndex(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsBearerAssociatedPdnConnectionIndex);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<Byte?> value)
        {
            if (!ReferenceEquals(LatestEpsBearerAssociatedPdnConnectionIndex, null))
            if (LatestEpsBearerAssociatedPdnConnectionIndex.InContext)
            {
                // A comparer result of zero counts as equal. For example, a stored [1, null]
                // against a new [1, null] returns without sending, while any non-zero result falls
                // through and sends.
                if (ListComparer.CompareEnumerablesOfNullableValueTypes(LatestEpsBearerAssociatedPdnConnectionIndex.Value, value) == 0)
                    return;
            }

            LatestEpsBearerAssociatedPdnConnectionIndex = new EpsBearerAssociatedPdnConnectionIndex(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsBearerAssociatedPdnConnectionIndex);
        }

        protected EpsBearerAssociatedPdnConnectionIndex LatestEpsBearerAssociatedPdnConnectionIndex
        {
            get
            {
                return
                    this.latestEpsBearerAssociatedPdnConnectionIndex;
            }
            private set
            {
                this.latestEpsBearerAssociatedPdnConnectionIndex = value;
            }
        }
        #region Fields
        /// <summary>
        /// Null until the first element is created; only the private setter writes it.
        /// </summary>
        private EpsBearerAssociatedPdnConnectionIndex latestEpsBearerAssociatedPdnConnectionIndex;
        #endregion
    }
}
