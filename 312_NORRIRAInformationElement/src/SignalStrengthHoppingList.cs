/*
 * Holds the signal strength readings for a GSM hopping list as one element whose value is a
 * read-only list of GsmSignalStrength, indexed by the key that callers pass in. A key is valid
 * when the base check passes and the entry at that index is valid, and IsKeyValid also bounds keys
 * by the list length. An abstract composer builds elements from any sequence of readings and keeps
 * the last one sent. It emits a value-less replacement only when that last element is in context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using System.Collections.ObjectModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{  
    #region Hopping List Signal Strength Information Element

    [MiscCategory( MiscCategory.GsmRadioMeasurement )]
    [Description( InformationElementIdentity.SignalStrengthHoppingList )]
    [MultiplePropertyAccessor( PropertyAccessorType.PrimaryValue, InformationElementDimensionIdentity.GsmBand )]
    public sealed partial class SignalStrengthHoppingListDescriptor : GsmSignalStrengthDescriptorBase
    {
        /// <summary>
        /// We only have one that does not require a duplicate identity. 
        /// </summary>
        private static readonly SignalStrengthHoppingListDescriptor m_instance = new SignalStrengthHoppingListDescriptor();

        public static SignalStrengthHoppingListDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    public sealed partial class SignalStrengthHoppingList : InformationElement<SignalStrengthHoppingList, ReadOnlyCollection<GsmSignalStrength>>
    {
        public override Boolean IsValid( Int32 key, Unit unit )
        {
            if( !base.IsValid( key, unit ) )
            {
                return false;
            }

            // Indexing happens only after the base check passes; a key at or past Count would make
            // the indexer throw ArgumentOutOfRangeException.
            return this.Value[key].IsValid;
        }

        public override Boolean IsKeyValid( Int32 key )
        {
            // With three readings, keys 0 to 2 pass the Count test and key 3 fails, provided the
            // base accepts the key.
            return base.IsKeyValid( key ) && key < this.Value.Count;
        }

        public override Nullable<Int32> ToInt32( Int32 key, Unit unit )
        {
            if( !this.IsValid( key, unit ) )
            {
                return null;
            }

            // The same key is used for conversion as for validity, so an entry that converts to no
            // number gives null.
            var result = this.Value[key].ToInt16( unit );
            if( !result.HasValue )
            {
                return null;
            }

            return result.Value;
        }

        public override String ToString( Int32 key, Unit unit )
        {
            if( !this.IsValid( key, unit ) )
            {
                return String.Empty;
            }

            return this.Value[key].ToString( unit );
        }
    }

    /// <summary>
    /// Specifies that this is the signature of a composer which serves GsmSignalStrengthHoppingList
    /// information elements.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.SignalStrengthHoppingList )]
    public abstract class SignalStrengthHoppingListComposer : Composer
    {
        protected SignalStrengthHoppingListComposer()
        {
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // No previous element, or one that is not in context, means there is no context to
            // leave, so nothing is sent.
            if( this.LatestSignalStrengthHoppingList != null && this.LatestSignalStrengthHoppingList.InContext )
            {
                this.LatestSignalStrengthHoppingList = new SignalStrengthHoppingList( utcTime, this.ProviderInstanceIdentity );
                Send( this.LatestSignalStrengthHoppingList );
            }
        }

        protected void Create( UtcTime utcTime, IEnumerable<GsmSignalStrength> value )
        {
            // Any IEnumerable of readings is accepted here; the element exposes them as a
            // ReadOnlyCollection indexed by key.
            this.LatestSignalStrengthHoppingList = new SignalStrengthHoppingList( utcTime, this.ProviderInstanceIdentity, value );
            Send( this.LatestSignalStrengthHoppingList );
        }

        protected SignalStrengthHoppingList LatestSignalStrengthHoppingList
        {
            get;
            private set;
        }
    }

    #endregion
}
