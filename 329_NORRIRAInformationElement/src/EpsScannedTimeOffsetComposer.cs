/*
 * Base class for composers that publish EpsScannedTimeOffset elements. Create sends a new
 * in-context element for a non-empty offset dictionary and otherwise delegates to
 * CreateOutOfContext. The last element sent is kept, so an out-of-context element follows only an
 * in-context one. This keeps repeated empty input from sending again and again.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( IEIdentity.EpsScannedTimeOffset )]
    public abstract class EpsScannedTimeOffsetComposer : Composer
    {
        protected void Create( UtcTime utcTime,
                               IDictionary<int, double> value )
        {
            // A null dictionary and an empty one both count as having no offsets.
            if( value != null
                && value.Count > 0 )
            {
                LatestEpsScannedTimeOffset = new EpsScannedTimeOffset( utcTime, ProviderInstanceIdentity, value );
                Send( LatestEpsScannedTimeOffset );
            }
            else
            {
                CreateOutOfContext( utcTime );
            }
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // The out-of-context element is sent only on the change away from in-context data.
            if( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsScannedTimeOffset ) )
            {
                LatestEpsScannedTimeOffset = new EpsScannedTimeOffset( utcTime, ProviderInstanceIdentity );
                Send( LatestEpsScannedTimeOffset );
            }
        }

        protected EpsScannedTimeOffset LatestEpsScannedTimeOffset { get; private set; }
    }
}
