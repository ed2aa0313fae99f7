/*
 * Base composer for RLC radio bearer buffer occupancy, a sequence of Int32 values. Unlike the
 * scalar composers it has no change check: Create sends every call. CreateOutOfContext still sends
 * only when the latest element is in context. Both methods replace the same latest element.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.TdscdmaRlcRadioBearerBufferOccupancy )]
    public abstract class TdscdmaRlcRadioBearerBufferOccupancyComposer : Composer
    {
        /// <summary>
        /// Null until Create or CreateOutOfContext first assigns it.
        /// </summary>
        private TdscdmaRlcRadioBearerBufferOccupancy rlcRadioBearerBufferOccupancy;

        /// <summary>
        /// Called with the same sequence twice in a row, this sends two elements, because nothing
        /// is compared.
        /// </summary>
        protected void Create( UtcTime utcTime, IEnumerable<Int32> value )
        {
            LatestRlcRadioBearerBufferOccupancy = new TdscdmaRlcRadioBearerBufferOccupancy( utcTime, ProviderInstanceIdentity, value );
            Send( LatestRlcRadioBearerBufferOccupancy );
        }

        /// <summary>
        /// Before any Create this does nothing, since there is no in-context element to end.
        /// </summary>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            if ( LatestRlcRadioBearerBufferOccupancy != null && LatestRlcRadioBearerBufferOccupancy.InContext )
            {
                LatestRlcRadioBearerBufferOccupancy = new TdscdmaRlcRadioBearerBufferOccupancy( utcTime, ProviderInstanceIdentity );
                Send( LatestRlcRadioBearerBufferOccupancy );
            }
        }

        /// <summary>
        /// The private setter keeps assignment inside this class, so it always refers to the last
        /// element sent.
        /// </summary>
        protected TdscdmaRlcRadioBearerBufferOccupancy LatestRlcRadioBearerBufferOccupancy
        {
            get { return this.rlcRadioBearerBufferOccupancy; }
            private set { this.rlcRadioBearerBufferOccupancy = value; }
        }
    }
}
