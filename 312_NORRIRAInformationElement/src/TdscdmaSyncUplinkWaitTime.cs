/*
 * Provides an integer element with its composer and descriptor singleton. The composer has no
 * explicit constructor and exposes Create alongside CreateIfChanged and CreateOutOfContext. All
 * three write LatestTdscdmaSyncUplinkWaitTime before calling Send, and the two checked methods
 * read it to decide whether anything is sent. The descriptor puts the element in the TdIdle
 * category and the RachOverview group, with one unitless unit and a declared range.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaSyncUplinkWaitTime : InformationElement<TdscdmaSyncUplinkWaitTime, int>
    {
        public override string ToString( int key, Unit unit )
        {
            // Both formatters test the parameterless IsValid, not the key and unit passed in. An
            // invalid element gives an empty string here and null from ToInt32.
            return IsValid() ? Value.ToString( CultureInfo.InvariantCulture ) : String.Empty;
        }
        public override int? ToInt32( int key, Unit unit )
        {
            return IsValid() ? (int?) Value : null;
        }
    }
    [ComposesInformationElement( InformationElementIdentity.TdscdmaSyncUplinkWaitTime )]
    public abstract class TdscdmaSyncUplinkWaitTimeComposer
        :Composer
    {
        protected void Create( UtcTime utcTime, int value )
        {
            LatestTdscdmaSyncUplinkWaitTime = new TdscdmaSyncUplinkWaitTime( utcTime, ProviderInstanceIdentity, value );
            Send( LatestTdscdmaSyncUplinkWaitTime );
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // The guard stops a run of out-of-context reports from producing duplicates: only the
            // change from an in-context element emits one.
            if ( ( LatestTdscdmaSyncUplinkWaitTime != null ) && LatestTdscdmaSyncUplinkWaitTime.InContext )
            {
                LatestTdscdmaSyncUplinkWaitTime = new TdscdmaSyncUplinkWaitTime( utcTime, ProviderInstanceIdentity );
                Send( LatestTdscdmaSyncUplinkWaitTime );
            }
        }
        protected void CreateIfChanged( UtcTime utcTime, int value )
        {
            // With no prior element, or an out-of-context one, the value is sent whatever it is.
            if ( ( LatestTdscdmaSyncUplinkWaitTime == null ) || !LatestTdscdmaSyncUplinkWaitTime.InContext )
            {
                Create( utcTime, value );
            }
            else
            {
                var waitTime = LatestTdscdmaSyncUplinkWaitTime.Value;
                if ( waitTime.CompareTo( value ) != 0 )
                {
                    Create( utcTime, value );
                }
            }
        }

        protected TdscdmaSyncUplinkWaitTime LatestTdscdmaSyncUplinkWaitTime { get; private set; }
    }
    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory( MiscCategory.TdIdle )]
    [Description( InformationElementIdentity.TdscdmaSyncUplinkWaitTime )]
    [SinglePropertyAccessor( PropertyAccessorType.PrimaryOnly )]
    [Group( GroupCategory.RachOverview )]
    public sealed partial class TdscdmaSyncUplinkWaitTimeDescriptor
        :ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaSyncUplinkWaitTimeDescriptor OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            Add( Unit.Unitless, UnitOptions.SetDefaultToFirstCreated );
        }
        protected override void OnPrepareUnit( UnitDescriptor<int> unitDescriptor )
        {
            // The composer does not reject values above 999, because the range exists only in this
            // descriptor.
            unitDescriptor.ValueRange.Set( 0, 999 );
        }

        static TdscdmaSyncUplinkWaitTimeDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaSyncUplinkWaitTimeDescriptor();
        }

        public static TdscdmaSyncUplinkWaitTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
