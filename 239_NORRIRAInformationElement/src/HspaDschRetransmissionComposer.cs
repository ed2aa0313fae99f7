/*
 * Base class for composers that publish two information elements: an HSPA DSCH retransmission
 * count and a retransmission rate. A derived class computes the values and calls CreateCount or
 * CreateRate, which build the element, store it as the latest one and send it. The out-of-context
 * methods send a value-less element only while the latest element is non-null and in context. A
 * run of out-of-context calls therefore sends once, until a new valued element restores context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaDschRetransmissionCount)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschRetransmissionRate)]
    public abstract class HspaDschRetransmissionComposer : Composer
    {
        /// <summary>
        /// Each element is stamped with the given time and ProviderInstanceIdentity. It replaces
        /// the cached latest count before being sent.
        /// </summary>
        protected void CreateCount(UtcTime utcTime, IEnumerable<Int32> value)
        {
            LatestHspaDschRetransmissionCount = new HspaDschRetransmissionCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschRetransmissionCount);
        }

        protected void CreateRate(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            LatestHspaDschRetransmissionRate = new HspaDschRetransmissionRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschRetransmissionRate);
        }

        /// <summary>
        /// The constructor without values builds the out-of-context form. Nothing is sent if no
        /// rate has ever been created or if the last one is already out of context.
        /// </summary>
        protected void CreateRateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschRetransmissionRate))
            {
                LatestHspaDschRetransmissionRate = new HspaDschRetransmissionRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschRetransmissionRate);
            }
        }

        protected void CreateCountOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschRetransmissionCount))
            {
                LatestHspaDschRetransmissionCount = new HspaDschRetransmissionCount(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschRetransmissionCount);
            }
        }

        /// <summary>
        /// Handles the rate first, then the count. Each is checked on its own, so only the elements
        /// still in context are sent.
        /// </summary>
        protected void CreateAllIesOutOfContext(UtcTime utcTime)
        {
            CreateRateOutOfContext(utcTime);
            CreateCountOutOfContext(utcTime);
        }

        /// <summary>
        /// Holds the last count sent. It is null until the first Create call, and the private
        /// setter leaves only this class's methods able to change it.
        /// </summary>
        private HspaDschRetransmissionCount latestHspaDschRetransmissionCount;
        protected HspaDschRetransmissionCount LatestHspaDschRetransmissionCount
        {
            get
            {
                return latestHspaDschRetransmissionCount;
            }
            private set
            {
                latestHspaDschRetransmissionCount = value;
            }
        }

        /// <summary>
        /// Holds the last rate sent, which decides whether CreateRateOutOfContext sends anything.
        /// </summary>
        private HspaDschRetransmissionRate latestHspaDschRetransmissionRate;
        protected HspaDschRetransmissionRate LatestHspaDschRetransmissionRate
        {
            get
            {
                return latestHspaDschRetransmissionRate;
            }
            private set
            {
                latestHspaDschRetransmissionRate = value;
            }
        }
    }
}
