using System.Diagnostics.CodeAnalysis;

using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using System.Collections.Generic;
using NORRIRA.Core.Utilities;
using System.Diagnostics;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for Wcdma Finger Serving Type information element.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.WcdmaFingerServingType )]
    public abstract class WcdmaFingerTypeComposer : Refinement.Composer.Composer
    {
        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the WcdmaFingerTypeComposer class.
        /// </summary>
        protected WcdmaFingerTypeComposer()
        {
        }

        #endregion

        #region Create Routines

        /// <summary>
        /// Create new information element instance if changed.
        /// </summary>
        /// <param name="utcTime">Utc time when value measured</param>
        /// <param name="value">Information element value</param>
        protected void CreateIfChanged( UtcTime utcTime, IDictionary<int, WcdmaFingerTypeValue> value )
        {
            // A new element is sent if none is held, if the held one is out of context, or if any
            // key or finger type differs. Comparison is by content, so a fresh but equal
            // dictionary sends nothing.
            if ( !IsNotNullAndInContext( LatestWcdmaFingerType ) || !DictionaryComparer.ReadOnlyDictionaryEqual( LatestWcdmaFingerType.Value, value.AsReadOnly() ) )
            {
                // The stored element is replaced before Send, so later comparisons use the value
                // just sent.
                LatestWcdmaFingerType = new WcdmaFingerType( utcTime, ProviderInstanceIdentity, value );
                Send( LatestWcdmaFingerType );
            }
        }

        /// <summary>
        /// Indicate the internal information element is currently not valid.
        /// </summary>
        /// <param name="utcTime">Utc time when value measured</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // This guard prevents duplicates: once the held element is out of context, or before
            // any value has been sent, further calls send nothing.
            if ( IsNotNullAndInContext( LatestWcdmaFingerType ) )
            {
                // The element built here carries no value.
                LatestWcdmaFingerType = new WcdmaFingerType( utcTime, ProviderInstanceIdentity );
                Send( LatestWcdmaFingerType );
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Store the latest Wcdma Finger Serving Type information element.
        /// </summary>
        protected WcdmaFingerType LatestWcdmaFingerType
        {
            get;
            // Only the create routines assign this, which keeps it equal to the last element sent.
            private set;
        }
        #endregion
    }
}
