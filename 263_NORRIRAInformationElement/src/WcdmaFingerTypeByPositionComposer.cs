using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Diagnostics;

using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for the Wcdma Finger Serving Type By Position information element
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.WcdmaFingerServingTypeByPosition )]
    public abstract class WcdmaFingerTypeByPositionComposer : Refinement.Composer.Composer
    {
        #region Create Routines

        /// <summary>
        /// Create new information element instance if changed.
        /// </summary>
        /// <param name="utcTime">Utc time when value measured</param>
        /// <param name="value">Information element value</param>
        protected void CreateIfChanged( UtcTime utcTime, IDictionary<int, WcdmaFingerTypeValue> value )
        {
            // A new element is sent when none is held, when the held one is out of context, or
            // when the dictionaries differ by content. An equal dictionary in a new object sends
            // nothing.
            if ( !IsNotNullAndInContext( LatestWcdmaFingerTypeByPosition ) || !DictionaryComparer.ReadOnlyDictionaryEqual( LatestWcdmaFingerTypeByPosition.Value, value.AsReadOnly() ) )
            {
                // The element is stored before sending, so the next call compares against exactly
                // what was sent.
                LatestWcdmaFingerTypeByPosition = new WcdmaFingerTypeByPosition( utcTime, ProviderInstanceIdentity, value );
                Send( LatestWcdmaFingerTypeByPosition );
            }
        }

        /// <summary>
        /// Indicate the internal information element is currently not valid.
        /// </summary>
        /// <param name="utcTime">Utc time when value measured</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // Only an in-context element is replaced. Repeated calls therefore send one
            // out-of-context element, and calls before any value send none.
            if ( IsNotNullAndInContext( LatestWcdmaFingerTypeByPosition ) )
            {
                LatestWcdmaFingerTypeByPosition = new WcdmaFingerTypeByPosition( utcTime, ProviderInstanceIdentity );
                Send( LatestWcdmaFingerTypeByPosition );
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Store the latest Wcdma Finger Serving Type By Position information element.
        /// </summary>
        protected WcdmaFingerTypeByPosition LatestWcdmaFingerTypeByPosition
        {
            get;
            // The private setter leaves the create routines as the only writers, so derived types
            // cannot bypass the change check.
            private set;
        }

        #endregion
    }
}
