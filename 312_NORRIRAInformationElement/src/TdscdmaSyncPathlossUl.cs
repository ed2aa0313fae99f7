/*
 * Defines an integer element, its composer, and a descriptor singleton that paints the value range
 * in three colour bands. Create is protected, so a subclass may send a value unconditionally.
 * CreateIfChanged filters repeats against LatestTdscdmaSyncPathlossUl, and CreateOutOfContext
 * emits one valueless element after an in-context one.
 */
using System;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaSyncPathlossUl : InformationElement<TdscdmaSyncPathlossUl, int>
    {
        public override int? ToInt32( int key, Unit unit )
        {
            // Returns null when the element is invalid, which lets callers tell a missing value
            // from zero.
            return IsValid() ? (int?) Value : null;
        }
        public override string ToString( int key, Unit unit )
        {
            return IsValid() ? Value.ToString( CultureInfo.InvariantCulture ) : String.Empty;
        }
    }
    [ComposesInformationElement( InformationElementIdentity.TdscdmaSyncPathlossUl )]
    public abstract class TdscdmaSyncPathlossUlComposer
        :Composer
    {
        protected TdscdmaSyncPathlossUlComposer()
        {
        }

        /// <summary>
        /// Calling this directly skips the equality check, so an unchanged value is sent again.
        /// CreateIfChanged is the filtered path.
        /// </summary>
        protected void Create( UtcTime utcTime, int value )
        {
            LatestTdscdmaSyncPathlossUl = new TdscdmaSyncPathlossUl( utcTime, ProviderInstanceIdentity, value );
            Send( LatestTdscdmaSyncPathlossUl );
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            if ( ( LatestTdscdmaSyncPathlossUl != null ) && LatestTdscdmaSyncPathlossUl.InContext )
            {
                LatestTdscdmaSyncPathlossUl = new TdscdmaSyncPathlossUl( utcTime, ProviderInstanceIdentity );
                Send( LatestTdscdmaSyncPathlossUl );
            }
        }
        protected void CreateIfChanged( UtcTime utcTime, int value )
        {
            if ( ( LatestTdscdmaSyncPathlossUl == null ) || !LatestTdscdmaSyncPathlossUl.InContext )
            {
                Create( utcTime, value );
            }
            else
            {
                var pathlossUl = LatestTdscdmaSyncPathlossUl.Value;
                // For example, with an in-context latest value of 95, a new 95 sends nothing and a
                // new 96 goes through Create.
                if ( pathlossUl.CompareTo( value ) != 0 )
                {
                    Create( utcTime, value );
                }
            }
        }

        protected TdscdmaSyncPathlossUl LatestTdscdmaSyncPathlossUl { get; private set; }
    }

    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory( MiscCategory.Both )]
    [Description( InformationElementIdentity.TdscdmaSyncPathlossUl )]
    [SinglePropertyAccessor( PropertyAccessorType.PrimaryOnly )]
    [Group( GroupCategory.RachOverview )]
    public sealed partial class TdscdmaSyncPathlossUlDescriptor
        :ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaSyncPathlossUlDescriptor m_instance;

        protected override void OnPrepareUnit( UnitDescriptor<int> unitDescriptor )
        {
            unitDescriptor.ValueRange.Set( 46, 158 );
            // The three bands cover 46 to 158 end to end and have empty labels. The boundaries 80
            // and 110 each belong to two bands, so their colour depends on how AddSubRange treats
            // endpoints.
            unitDescriptor.ValueRange.AddSubRange( 46, 80, "", Colors.Green );
            unitDescriptor.ValueRange.AddSubRange( 80, 110, "", Colors.Yellow );
            unitDescriptor.ValueRange.AddSubRange( 110, 158, "", Colors.Red );
        }

        static TdscdmaSyncPathlossUlDescriptor()
        {
            // The static constructor runs once per type, so every caller of Instance shares this
            // one descriptor.
            m_instance = new TdscdmaSyncPathlossUlDescriptor();
        }

        public static TdscdmaSyncPathlossUlDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
