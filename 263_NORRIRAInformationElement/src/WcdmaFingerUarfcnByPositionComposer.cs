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
    /// Composer for Wcdma Finger Uarfcn By Position information element.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.WcdmaFingerUarfcnByPosition )]
    public abstract class WcdmaFingerUarfcnByPositionComposer : Refinement.Composer.Composer
    {
        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the WcdmaFingerUarfcnByPositionComposer class.
        /// </summary>
        protected WcdmaFingerUarfcnByPositionComposer()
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
            if ( !IsNotNullAndInContext( LatestWcdmaFingerUarfcnByPosition ) || !DictionaryComparer.ReadOnlyDictionaryEqual( LatestWcdmaFingerUarfcnByPosition.Value, value.AsReadOnly() ) )
            {
                // This is reached when no element is held, when the held one is out of context, or
                // when the channel numbers differ by content from those held. Storing before Send
                // keeps the next comparison against what was sent.
                LatestWcdmaFingerUarfcnByPosition = new WcdmaFingerUarfcnByPosition( utcTime, ProviderInstanceIdentity, value );
                Send( LatestWcdmaFingerUarfcnByPosition );
            }
        }

        /// <summary>
        /// Indicate the internal information element is currently not valid.
        /// </summary>
        /// <param name="utcTime">Utc time when value measured</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // if current value is still in context => create out of context instance
            if ( IsNotNullAndInContext( LatestWcdmaFingerUarfcnByPosition ) )
            {
                // An element built without a value replaces the in-context one. Because the guard
                // above then fails, further calls send nothing until CreateIfChanged sends a value
                // again.
                LatestWcdmaFingerUarfcnByPosition = new WcdmaFingerUarfcnByPosition( utcTime, ProviderInstanceIdentity );
                Send( LatestWcdmaFingerUarfcnByPosition );
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Store the latest Wcdma Finger UARFCN information element.
        /// </summary>
        protected WcdmaFingerUarfcnByPosition LatestWcdmaFingerUarfcnByPosition
        {
            get;
            // The private setter makes the create routines the only writers, so derived composers
            // can read the last element but cannot skip the change check.
            private set;
        }
        #endregion
    }
}
