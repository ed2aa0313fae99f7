/*
 * Base composer that sends HS-PDSCH ACK rate elements, each holding a PercentageValue, only on a
 * change of state. It keeps the latest element sent, and both creation methods use it to decide
 * whether to send a value element or one that marks the context as ended.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.TdscdmaHsPdschAckRate )]
    public abstract class TdscdmaHsPdschAckRateComposer : Composer
    {
        private TdscdmaHsPdschAckRate tdscdmaHsPdschAckRate;

        /// <summary>
        /// Sends the out-of-context marker once: a second call finds the latest element already out
        /// of context and returns.
        /// </summary>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            if ( this.LatestTdscdmaHsPdschAckRate != null && LatestTdscdmaHsPdschAckRate.InContext )
            {
                LatestTdscdmaHsPdschAckRate = new TdscdmaHsPdschAckRate( utcTime, ProviderInstanceIdentity );
                Send( LatestTdscdmaHsPdschAckRate );
            }
        }

        /// <summary>
        /// Rates are compared with CompareTo, so a rate equal to the last one sends nothing. A
        /// first value, or any value after an out-of-context marker, is always sent.
        /// </summary>
        protected void CreateIfChanged( UtcTime utcTime, PercentageValue value )
        {
            if (
                LatestTdscdmaHsPdschAckRate == null ||
                !LatestTdscdmaHsPdschAckRate.InContext ||
                LatestTdscdmaHsPdschAckRate.Value.CompareTo( value ) != 0
            )
            {
                LatestTdscdmaHsPdschAckRate = new TdscdmaHsPdschAckRate( utcTime, ProviderInstanceIdentity, value );
                Send( LatestTdscdmaHsPdschAckRate );
            }
        }


        /// <summary>
        /// Only the two creation methods above assign this, so derived composers can read it but
        /// cannot replace it.
        /// </summary>
        protected TdscdmaHsPdschAckRate LatestTdscdmaHsPdschAckRate
        {
            get { return tdscdmaHsPdschAckRate; }
            private set { tdscdmaHsPdschAckRate = value; }
        }
    }
}
