/*
 * Publishes three related elements, each under its own event identity: the block error rate as a
 * percentage, the ack count and the nack count. Each Create method builds a new element, stores it
 * as the latest of its kind and sends it without comparing it to the previous value, so every call
 * sends. Each OutOfContext method sends a valueless element only when the latest of its kind
 * exists and is in context. The three kinds keep separate latest properties and do not affect one
 * another.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschBlockErrorRate)]
    [ComposesInformationElement(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschBlockErrorRateAcks)]
    [ComposesInformationElement(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschBlockErrorRateNacks)]
    public abstract class EpsPuschBlockErrorRateComposer : Composer
    {
        /// <summary>
        /// Replaces and sends the stored rate even when the new percentage equals the old one.
        /// </summary>
        protected void CreateEpsPuschBlockErrorRate(UtcTime utcTime, PercentageValue value)
        {
            LatestEpsPuschBlockErrorRate = new EpsPuschBlockErrorRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschBlockErrorRate);
        }
          
        /// <summary>
        /// Counts are plain ints with no range check here; setting the ack count leaves the rate
        /// and the nack count untouched.
        /// </summary>
        protected void CreateAckCount(UtcTime utcTime, int value)
        {
            LatestEpsPuschBlockErrorRateAckCount = new EpsPuschBlockErrorRateAckCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschBlockErrorRateAckCount);
        }

          
        protected void CreateNackCount(UtcTime utcTime, int value)
        {
            LatestEpsPuschBlockErrorRateNackCount = new EpsPuschBlockErrorRateNackCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschBlockErrorRateNackCount);
        }

                        
        /// <summary>
        /// Sends only when a rate was sent before and the stored one is in context; the valueless
        /// element sent then becomes the stored latest rate.
        /// </summary>
        protected void CreateEpsPuschBlockErrorRateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPuschBlockErrorRate != null && LatestEpsPuschBlockErrorRate.InContext)
            {
                LatestEpsPuschBlockErrorRate = new EpsPuschBlockErrorRate(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschBlockErrorRate);
            }
        }

          
        /// <summary>
        /// Same guard as for the rate, applied to the ack count alone.
        /// </summary>
        protected void CreateAckCountOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPuschBlockErrorRateAckCount != null && LatestEpsPuschBlockErrorRateAckCount.InContext)
            {
                LatestEpsPuschBlockErrorRateAckCount = new EpsPuschBlockErrorRateAckCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschBlockErrorRateAckCount);
            }
        }

          
        protected void CreateNackCountOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPuschBlockErrorRateNackCount != null && 
                LatestEpsPuschBlockErrorRateNackCount.InContext)
            {
                LatestEpsPuschBlockErrorRateNackCount = new EpsPuschBlockErrorRateNackCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschBlockErrorRateNackCount);
            }
        }

        // ReSharper disable MemberCanBeProtected.Global
        protected EpsPuschBlockErrorRate LatestEpsPuschBlockErrorRate { get; private set; }

        /// <summary>
        /// Each latest property is set only by this class's methods and stays null until the first
        /// Create or out-of-context send of its kind.
        /// </summary>
        protected EpsPuschBlockErrorRateAckCount LatestEpsPuschBlockErrorRateAckCount { get; private set; }

        protected EpsPuschBlockErrorRateNackCount LatestEpsPuschBlockErrorRateNackCount { get; private set; }
        // ReSharper restore MemberCanBeProtected.Global
    }
}
