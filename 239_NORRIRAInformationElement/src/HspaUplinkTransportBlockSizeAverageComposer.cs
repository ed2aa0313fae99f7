/*
 * Base class for composers that emit two HSPA uplink transport block size elements: the raw
 * average and the average as a percentage of the maximum. Each Create method builds an element
 * with the current provider identity, stores it as the latest and sends it. Each OutOfContext
 * method sends a valueless element only when the stored latest one is non-null and in context. As
 * a result, repeated out-of-context calls send one marker until a new value is created.
 */
using System.Runtime.CompilerServices;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.HspaUplinkTransportBlockSizeAverage )]
    [ComposesInformationElement( InformationElementIdentity.HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax )]
    public abstract class HspaUplinkTransportBlockSizeAverageComposer : Composer
    {
        /*
         * Out-of-context part
         */

        protected void CreateAllOutOfContext( UtcTime utcTime )
        {
            // Marks both elements, so a subclass can close off all of its output with one call.
            CreateAverageOutOfContext( utcTime );
            CreateAverageOverTransportBlockSizeMaxOutOfContext( utcTime );
        }

        /*
         * Average part
         */

        protected void CreateAverage( UtcTime utcTime, double value )
        {
            // The element is stored before it is sent, so the OutOfContext checks see the value
            // that was just emitted.
            LatestHspaUplinkTransportBlockSizeAverage = new HspaUplinkTransportBlockSizeAverage( utcTime, ProviderInstanceIdentity, value );
            Send( LatestHspaUplinkTransportBlockSizeAverage );
        }

        protected void CreateAverageOutOfContext( UtcTime utcTime )
        {
            // When nothing was sent yet, or the last element is already out of context, no element
            // is sent.
            if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestHspaUplinkTransportBlockSizeAverage ) )
            {
                // The constructor without a value builds the out-of-context form; because it
                // replaces the latest element, the next check fails and the marker is not sent
                // again.
                LatestHspaUplinkTransportBlockSizeAverage = new HspaUplinkTransportBlockSizeAverage( utcTime, ProviderInstanceIdentity );
                Send( LatestHspaUplinkTransportBlockSizeAverage );
            }
        }

        /// <summary>
        /// Only this class sets it; subclasses can read the last element sent, valued or out of
        /// context.
        /// </summary>
        protected HspaUplinkTransportBlockSizeAverage LatestHspaUplinkTransportBlockSizeAverage { get; private set; }

        /*
         * AverageOverTransportBlockSizeMax part
         */

        protected void CreateAverageOverTransportBlockSizeMax( UtcTime utcTime, PercentageValue value )
        {
            // Same store-then-send order as CreateAverage, keeping the latest element in step with
            // what was emitted.
            LatestHspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax = new HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax( utcTime, ProviderInstanceIdentity, value );
            Send( LatestHspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax );
        }

        protected void CreateAverageOverTransportBlockSizeMaxOutOfContext( UtcTime utcTime )
        {
            // Same guard as for the average, applied separately, so one element can be in context
            // while the other is not.
            if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestHspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax ) )
            {
                LatestHspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax = new HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax( utcTime, ProviderInstanceIdentity );
                Send( LatestHspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax );
            }
        }

        /// <summary>
        /// Tracked apart from the average, so each element keeps its own context state.
        /// </summary>
        protected HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax LatestHspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax { get; private set; }

        /*
         * Constructor part
         */

        protected HspaUplinkTransportBlockSizeAverageComposer()
        {
        }
    }
}
