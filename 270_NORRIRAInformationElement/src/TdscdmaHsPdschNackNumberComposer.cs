/*
 * Base composer that sends NACK-count elements only when the state changes. It keeps the last
 * element it built; CreateIfChanged sends a new value element when the value differs or nothing is
 * in context, and CreateOutOfContext sends one value-less element to end the context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.TdscdmaHsPdschNackNumber )]
    public abstract class TdscdmaHsPdschNackNumberComposer : Composer
    {
        private TdscdmaHsPdschNackNumber tdscdmaHsPdschNackNumber;
        
        /// <summary>
        /// The null and InContext checks stop a second out-of-context element from being sent in a
        /// row.
        /// </summary>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            if ( LatestTdscdmaHsPdschNackNumber != null && LatestTdscdmaHsPdschNackNumber.InContext )
            {
                LatestTdscdmaHsPdschNackNumber = new TdscdmaHsPdschNackNumber( utcTime, ProviderInstanceIdentity );
                Send( LatestTdscdmaHsPdschNackNumber );
            }
        }
        
        /// <summary>
        /// With 4 in context, passing 4 sends nothing and passing 7 sends 7. After
        /// CreateOutOfContext, passing 4 sends 4 again, because the last element is no longer in
        /// context.
        /// </summary>
        protected void CreateIfChanged( UtcTime utcTime, Int32 value )
        {
            if ( LatestTdscdmaHsPdschNackNumber == null || !LatestTdscdmaHsPdschNackNumber.InContext ||
                (
                    LatestTdscdmaHsPdschNackNumber.Value.CompareTo( value ) != 0
                ) )
            {
                LatestTdscdmaHsPdschNackNumber = new TdscdmaHsPdschNackNumber( utcTime, ProviderInstanceIdentity, value );
                Send( LatestTdscdmaHsPdschNackNumber );
            }
        }

        /// <summary>
        /// The private setter means only this class's methods replace the latest element, and each
        /// does so right before Send.
        /// </summary>
        protected TdscdmaHsPdschNackNumber LatestTdscdmaHsPdschNackNumber
        {
            get { return this.tdscdmaHsPdschNackNumber; }
            private set { this.tdscdmaHsPdschNackNumber = value; }
        }
    }
}
