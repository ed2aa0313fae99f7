/*
 * Holds an integer element, its composer and its descriptor singleton. A composer subclass reports
 * each decoded value through CreateIfChanged, which emits a new element only when there is no
 * in-context latest element or the value differs. It reports loss of the value through
 * CreateOutOfContext. LatestGsmCellReselectionTempOffset is the composer's only state and is
 * replaced before each Send, so later comparisons see what was last sent.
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
    public sealed partial class GsmCellReselectionTempOffset : InformationElement<GsmCellReselectionTempOffset, int>
    {
        /// <summary>
        /// Validity ignores the key and unit and depends only on whether the element is in context.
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
    [ComposesInformationElement( InformationElementIdentity.GsmCellReselectionTempOffset )]
    public abstract class GsmCellReselectionTempOffsetComposer : Composer
    {
        protected GsmCellReselectionTempOffsetComposer()
        {
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // An out-of-context element follows only an existing, in-context one. A second call in
            // a row, or a call before any value arrives, sends nothing.
            if ( ( LatestGsmCellReselectionTempOffset != null ) && LatestGsmCellReselectionTempOffset.InContext )
            {
                LatestGsmCellReselectionTempOffset = new GsmCellReselectionTempOffset( utcTime, ProviderInstanceIdentity );
                Send( LatestGsmCellReselectionTempOffset );
            }
        }

        protected void CreateIfChanged( UtcTime utcTime, int value )
        {
            if ( ( LatestGsmCellReselectionTempOffset == null ) || !LatestGsmCellReselectionTempOffset.InContext )
            {
                Create( utcTime, value );
            }
            else
            {
                var tempOffset = LatestGsmCellReselectionTempOffset.Value;
                // CompareTo is zero only for equal ints. With 10 in context, a new 10 is dropped
                // and 12 creates and sends a new element.
                if ( tempOffset.CompareTo( value ) != 0 )
                {
                    Create( utcTime, value );
                }
            }
        }

        protected GsmCellReselectionTempOffset LatestGsmCellReselectionTempOffset { get; private set; }

        private void Create( UtcTime utcTime, int value )
        {
            LatestGsmCellReselectionTempOffset = new GsmCellReselectionTempOffset( utcTime, ProviderInstanceIdentity, value );
            Send( LatestGsmCellReselectionTempOffset );
        }
    }

    [RadioTechnology( RadioTechnology.Gsm )]
    [MiscCategory( MiscCategory.Both )]
    [Description( InformationElementIdentity.GsmCellReselectionTempOffset )]
    [SinglePropertyAccessor( PropertyAccessorType.PrimaryOnly )]
    public sealed partial class GsmCellReselectionTempOffsetDescriptor
        :ConcreteInformationElementDescriptor<int>
    {
        private static readonly GsmCellReselectionTempOffsetDescriptor OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            Add( Unit.Unitless, UnitOptions.SetDefaultToFirstCreated );
        }

        /// <summary>
        /// The range is declared only on the descriptor. CreateIfChanged does not check it, so
        /// values outside it are still sent.
        /// </summary>
        protected override void OnPrepareUnit( UnitDescriptor<int> unitDescriptor )
        {
            unitDescriptor.ValueRange.Set( 0, 126 );
        }

        static GsmCellReselectionTempOffsetDescriptor()
        {
            OneAndOnlyInstance = new GsmCellReselectionTempOffsetDescriptor();
        }

        public static GsmCellReselectionTempOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
