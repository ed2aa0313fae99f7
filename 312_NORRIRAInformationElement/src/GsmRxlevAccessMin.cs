/*
 * Carries an integer element through a create-if-changed pattern. The composer keeps the last
 * element it sent in LatestGsmRxlevAccessMin and compares each incoming value against it. It sends
 * a replacement only when the value changed or the previous element was missing or out of context.
 * The descriptor singleton declares one unitless unit and a value range.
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
    public sealed partial class GsmRxlevAccessMin : InformationElement<GsmRxlevAccessMin, int>
    {
        /// <summary>
        /// The key and unit arguments are not consulted, so an out-of-context element is invalid
        /// for every key.
        /// </summary>
        public override bool IsValid( int key, Unit unit )
        {
            return InContext;
        }
        public override int? ToInt32( int key, Unit unit )
        {
            return IsValid() ? (int?) Value : null;
        }
        public override string ToString( int key, Unit unit )
        {
            return IsValid() ? Value.ToString( CultureInfo.InvariantCulture ) : String.Empty;
        }
    }
    [ComposesInformationElement( InformationElementIdentity.GsmRxlevAccessMin )]
    public abstract class GsmRxlevAccessMinComposer : Composer
    {
        protected GsmRxlevAccessMinComposer()
        {
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            if ( ( LatestGsmRxlevAccessMin != null ) && LatestGsmRxlevAccessMin.InContext )
            {
                LatestGsmRxlevAccessMin = new GsmRxlevAccessMin( utcTime, ProviderInstanceIdentity );
                Send( LatestGsmRxlevAccessMin );
            }
        }
        protected void CreateIfChanged( UtcTime utcTime, int value )
        {
            // A missing or out-of-context latest element counts as a change. The first value after
            // CreateOutOfContext is always sent, even if it equals the value from before.
            if ( ( LatestGsmRxlevAccessMin == null ) || !LatestGsmRxlevAccessMin.InContext )
            {
                Create( utcTime, value );
            }
            else
            {
                var gsmRxlevAccessMin = LatestGsmRxlevAccessMin.Value;
                if ( gsmRxlevAccessMin.CompareTo( value ) != 0 )
                {
                    Create( utcTime, value );
                }
            }
        }

        protected GsmRxlevAccessMin LatestGsmRxlevAccessMin { get; private set; }

        private void Create( UtcTime utcTime, int value )
        {
            // The property is updated before Send, so the next CreateIfChanged compares against
            // this element.
            LatestGsmRxlevAccessMin = new GsmRxlevAccessMin( utcTime, ProviderInstanceIdentity, value );
            Send( LatestGsmRxlevAccessMin );
        }
    }
    [RadioTechnology( RadioTechnology.Gsm )]
    [MiscCategory( MiscCategory.Both )]
    [Description( InformationElementIdentity.GsmRxlevAccessMin )]
    [SinglePropertyAccessor( PropertyAccessorType.PrimaryOnly )]
    public sealed partial class GsmRxlevAccessMinDescriptor
        :ConcreteInformationElementDescriptor<int>
    {
        private static readonly GsmRxlevAccessMinDescriptor OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            // Unitless is the only unit added, and SetDefaultToFirstCreated makes it the default.
            Add( Unit.Unitless, UnitOptions.SetDefaultToFirstCreated );
        }

        protected override void OnPrepareUnit( UnitDescriptor<int> unitDescriptor )
        {
            unitDescriptor.ValueRange.Set( -110, -47 );
        }

        static GsmRxlevAccessMinDescriptor()
        {
            OneAndOnlyInstance = new GsmRxlevAccessMinDescriptor();
        }

        public static GsmRxlevAccessMinDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
