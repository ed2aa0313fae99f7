/*
 * Base composer for HS-PDSCH NACK rate elements. It remembers the last element it sent so that an
 * equal rate is not sent twice and an out-of-context marker is sent only once. The two creation
 * methods share that element, and each replaces it before sending.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.TdscdmaHsPdschNackRate )]
    public abstract class TdscdmaHsPdschNackRateComposer : Composer
    {
        private TdscdmaHsPdschNackRate tdscdmaHsPdschNackRate;

        /// <summary>
        /// Skips the send when nothing was ever sent or the context has already ended, so repeated
        /// calls send one marker.
        /// </summary>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            if ( this.LatestTdscdmaHsPdschNackRate != null && this.LatestTdscdmaHsPdschNackRate.InContext )
            {
                LatestTdscdmaHsPdschNackRate = new TdscdmaHsPdschNackRate( utcTime, ProviderInstanceIdentity );
                Send( this.LatestTdscdmaHsPdschNackRate );
            }
        }

        /// <summary>
        /// Equality uses PercentageValue.CompareTo; any result other than 0 counts as a change. A
        /// missing or out-of-context latest element forces a send whatever the value.
        /// </summary>
        protected void CreateIfChanged( UtcTime utcTime, PercentageValue value )
        {
            if ( this.LatestTdscdmaHsPdschNackRate == null || !LatestTdscdmaHsPdschNackRate.InContext ||
                (
                    LatestTdscdmaHsPdschNackRate.Value.CompareTo( value ) != 0
                ) )
            {
                LatestTdscdmaHsPdschNackRate = new TdscdmaHsPdschNackRate( utcTime, ProviderInstanceIdentity, value );
                Send( LatestTdscdmaHsPdschNackRate );
            }
        }

        /// <summary>
        /// Readable by derived composers; only the creation methods above can assign it.
        /// </summary>
        protected TdscdmaHsPdschNackRate LatestTdscdmaHsPdschNackRate
        {
            get { return this.tdscdmaHsPdschNackRate; }
            private set { this.tdscdmaHsPdschNackRate = value; }
        }
    }
}
