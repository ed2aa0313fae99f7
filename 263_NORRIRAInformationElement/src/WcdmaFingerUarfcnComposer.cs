using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Diagnostics;

using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for Wcdma Finger Uarfcn information element.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.WcdmaFingerUarfcn )]
    public abstract class WcdmaFingerUarfcnComposer : Refinement.Composer.Composer
    {
        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the WcdmaFingerUarfcnComposer class.
        /// </summary>
        protected WcdmaFingerUarfcnComposer()
        {
        }

        #endregion

        #region Create Routines

        /// <summary>
        /// Create new information element instance if changed.
        /// </summary>
        /// <param name="utcTime">Utc time when value measured</param>
        /// <param name="value">Information element value</param>
        protected void CreateIfChanged( UtcTime utcTime, IDictionary<int, Uarfcn> value )
        {
            // value changed => create new information element object
            if ( !IsNotNullAndInContext( LatestWcdmaFingerUarfcn ) || !DictionaryComparer.ReadOnlyDictionaryEqual( LatestWcdmaFingerUarfcn.Value, value.AsReadOnly() ) )
            {
                // A new element is sent when none is held, when the held one is out of context, or
                // when any finger's channel number differs. Equal content in a new dictionary
                // sends nothing.
                LatestWcdmaFingerUarfcn = new WcdmaFingerUarfcn( utcTime, ProviderInstanceIdentity, value );
                Send( LatestWcdmaFingerUarfcn );
            }
        }

        /// <summary>
        /// Indicate the internal information element is currently not valid.
        /// </summary>
        /// <param name="utcTime">Utc time when value measured</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // if current value is still in context => create out of context instance
            if ( IsNotNullAndInContext( LatestWcdmaFingerUarfcn ) )
            {
                // This runs only while the held element is in context. One out-of-context element
                // is sent per loss of value, and none is sent before the first value.
                LatestWcdmaFingerUarfcn = new WcdmaFingerUarfcn( utcTime, ProviderInstanceIdentity );
                Send( LatestWcdmaFingerUarfcn );
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Store the latest Wcdma Finger UARFCN information element.
        /// </summary>
        protected WcdmaFingerUarfcn LatestWcdmaFingerUarfcn
        {
            get;
            // Only the create routines assign this, so it always holds the element most recently
            // sent.
            private set;
        }

        #endregion
    }
}
