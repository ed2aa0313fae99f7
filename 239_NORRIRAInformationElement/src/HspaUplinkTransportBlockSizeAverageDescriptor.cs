/*
 * Describes the HSPA uplink average transport block size element, which holds a plain double. One
 * shared descriptor is built in the static constructor and returned by Instance. OnAddUnits
 * registers the raw unit as the default and visible unit, with bounds 0 to 23000. OnPrepareUnit
 * sets the same bounds on each unit descriptor it is given.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.HspaUplinkTransportBlockSizeAverage )]
    [RadioTechnology( RadioTechnology.Hspa )]
    [MeasurementCategory( MeasurementCategory.Mobile )]
    [MiscCategory( MiscCategory.SchedulingInformation )]
    [SinglePropertyAccessor( PropertyAccessorType.Array )]
    [Group( GroupCategory.Primary )]
    public sealed partial class HspaUplinkTransportBlockSizeAverageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /*
         * Overloads part
         */

        private static readonly HspaUplinkTransportBlockSizeAverageDescriptor OneAndOnlyInstance;

        public static HspaUplinkTransportBlockSizeAverageDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /*
         * Unit part
         */

        protected sealed override void OnAddUnits()
        {
            // Registers the raw unit for values from 0.0 through 23000.0, combining the Default
            // and Visible options.
            Add( Unit.Raw, 0.0, 23000.0, UnitOptions.Default | UnitOptions.Visible );
        }

        protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
        {
            // Matches the bounds given in OnAddUnits, so the prepared range and the registered
            // unit agree.
            unitDescriptor.ValueRange.Set( 0.0, 23000.0 );
        }

        /*
         * Constructor part
         */

        static HspaUplinkTransportBlockSizeAverageDescriptor()
        {
            // Runs once per type load, so Instance is never read before it is set.
            OneAndOnlyInstance = new HspaUplinkTransportBlockSizeAverageDescriptor();
        }        
    }
}
