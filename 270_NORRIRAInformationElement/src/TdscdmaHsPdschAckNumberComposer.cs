/*
 * Base composer that remembers the last ACK-count element it built and sends a new one only when
 * the state changes. CreateIfChanged sends a value element, and CreateOutOfContext sends a
 * value-less element that ends the context. Both methods read and replace the same latest element,
 * so their calls can interleave freely.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.TdscdmaHsPdschAckNumber )]
    public abstract class TdscdmaHsPdschAckNumberComposer : Composer
    {
        /// <summary>
        /// Null until the first element is created.
        /// </summary>
        private TdscdmaHsPdschAckNumber tdscdmaHsPdschAckNumber;

        /// <summary>
        /// Does nothing before the first send or when the last element is already out of context,
        /// so repeated calls send one out-of-context element.
        /// </summary>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            if ( LatestTdscdmaHsPdschAckNumber != null && LatestTdscdmaHsPdschAckNumber.InContext )
            {
                LatestTdscdmaHsPdschAckNumber = new TdscdmaHsPdschAckNumber( utcTime, ProviderInstanceIdentity );
                Send( LatestTdscdmaHsPdschAckNumber );
            }
        }

        /// <summary>
        /// If the last element sent was 5 in context, passing 5 sends nothing and passing 6 sends
        /// 6. After an out-of-context element, even the same value is sent again.
        /// </summary>
        protected void CreateIfChanged( UtcTime utcTime, Int32 value )
        {
            if ( LatestTdscdmaHsPdschAckNumber == null || !LatestTdscdmaHsPdschAckNumber.InContext ||
                (
                    LatestTdscdmaHsPdschAckNumber.Value.CompareTo( value ) != 0
                ) )
            {
                LatestTdscdmaHsPdschAckNumber = new TdscdmaHsPdschAckNumber( utcTime, ProviderInstanceIdentity, value );
                Send( LatestTdscdmaHsPdschAckNumber );
            }
        }

        /// <summary>
        /// The setter is private and each creation method assigns it just before Send, so it holds
        /// the element most recently sent.
        /// </summary>
        protected TdscdmaHsPdschAckNumber LatestTdscdmaHsPdschAckNumber
        {
            get { return this.tdscdmaHsPdschAckNumber; }
            private set { this.tdscdmaHsPdschAckNumber = value; }
        }
    }
}
