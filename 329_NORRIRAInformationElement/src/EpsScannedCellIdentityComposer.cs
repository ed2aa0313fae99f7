/*
 * Base class for composers that publish cell-identity elements. Create sends a new in-context
 * element when it gets a non-empty dictionary and otherwise falls back to CreateOutOfContext. The
 * element it last sent is remembered, so an out-of-context element goes out only when the previous
 * one was in context. Repeated empty input therefore sends nothing after the first transition, and
 * nothing at all before any element has been sent.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( IEIdentity.EpsScannedCellIdentity )]
    public abstract class EpsScannedCellIdentityComposer : Composer
    {
        protected void Create( UtcTime utcTime,
                               IDictionary<int, int> value )
        {
            // A null dictionary and an empty one are both treated as having no data.
            if( value != null
                && value.Count > 0 )
            {
                LatestEpsScannedCellIdentity = new EpsScannedCellIdentity( utcTime, ProviderInstanceIdentity, value );
                Send( LatestEpsScannedCellIdentity );
            }
            else
            {
                CreateOutOfContext( utcTime );
            }
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // This guard sends an out-of-context element only once per change, and sends none
            // while the latest element is still null.
            if( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsScannedCellIdentity ) )
            {
                LatestEpsScannedCellIdentity = new EpsScannedCellIdentity( utcTime, ProviderInstanceIdentity );
                Send( LatestEpsScannedCellIdentity );
            }
        }

        protected EpsScannedCellIdentity LatestEpsScannedCellIdentity { get; private set; }
    }
}
