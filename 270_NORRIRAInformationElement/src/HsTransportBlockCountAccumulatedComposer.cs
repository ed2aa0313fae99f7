/*
 * Sends accumulated transport block count lists for a derived composer and skips a list equal to
 * the one last sent while that item is in context. CreateIfChanged checks the new list against
 * both the latest item's Value and the private copy held in LatestValue. The private Create method
 * updates both together before sending.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using System.Collections.Generic;

    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.Composer;

    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.TransportBlockCountAccumulated)]
    public abstract class HsTransportBlockCountAccumulatedComposer : Composer
    {
        private HsTransportBlockCountAccumulated m_latestHsTransportBlockCountAccumulated;
        /// <summary>
        /// Holds the list that was last sent. It is the same List instance that was given to the
        /// latest item.
        /// </summary>
        private IEnumerable<Int32> m_latestValue;
        protected void CreateOutOfContext(UtcTime utcTime)
        {
        // Requires an existing item that is in context, so a call made before anything was sent,
        // or a repeated call, sends nothing.
        if(LatestHsTransportBlockCountAccumulated != null && LatestHsTransportBlockCountAccumulated.InContext)
        {
        LatestHsTransportBlockCountAccumulated = new HsTransportBlockCountAccumulated(utcTime, base.ProviderInstanceIdentity);
        this.Send(LatestHsTransportBlockCountAccumulated);
        }
        }
        protected void CreateIfChanged(UtcTime utcTime, ICollection<Int32> value)
        {
        // Example: [3,4] was last sent and is in context. Passing [3,4] again fails this test and
        // nothing happens. Passing [3,5] passes this test, fails the inner check, and is sent.
        if(LatestHsTransportBlockCountAccumulated == null || !LatestHsTransportBlockCountAccumulated.InContext || ListComparer.CompareEnumerables(LatestHsTransportBlockCountAccumulated.Value, value) != 0)
        {
        // Skips the send when the list equals the last one sent while the item is in context.
        // After going out of context, the same list is sent again.
        if(LatestHsTransportBlockCountAccumulated != null && LatestHsTransportBlockCountAccumulated.InContext && ListComparer.CompareEnumerables(LatestValue, value) == 0)
        {
        return;
        }
        this.Create(utcTime, value);
        }
        }
        protected HsTransportBlockCountAccumulated LatestHsTransportBlockCountAccumulated
        {
            get
            {
            return this.m_latestHsTransportBlockCountAccumulated;
            }
            private set
            {
            this.m_latestHsTransportBlockCountAccumulated = value;
            }
        }
        protected IEnumerable<Int32> LatestValue
        {
            get
            {
            return this.m_latestValue;
            }
            private set
            {
            this.m_latestValue = value;
            }
        }
        /// <summary>
        /// LatestValue holds a copy of the caller's collection, and later comparisons use it.
        /// </summary>
        private void Create(UtcTime utcTime, ICollection<Int32> value)
        {
        // Because of this copy, later changes to the caller's collection cannot alter LatestValue
        // or the comparison made on the next call.
        ICollection<Int32> copy = new List<Int32>(value);
        this.LatestValue = copy;
        this.LatestHsTransportBlockCountAccumulated = new HsTransportBlockCountAccumulated(utcTime, base.ProviderInstanceIdentity, copy);
        this.Send(LatestHsTransportBlockCountAccumulated);
        }
    }
}
