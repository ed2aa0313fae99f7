/*
 * Describes the percentage element for the average transport block size relative to the maximum.
 * It reuses PercentageDescriptorBase and sets only the value range. One shared descriptor is built
 * in the static constructor and returned through Instance. OnPrepareUnit bounds each prepared unit
 * to 0 through 100.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax )]
    [RadioTechnology( RadioTechnology.Hspa )]
    [MeasurementCategory( MeasurementCategory.Mobile )]
    [MiscCategory( MiscCategory.SchedulingInformation )]
    [SinglePropertyAccessor( PropertyAccessorType.Array )]
    [Group( GroupCategory.Primary )]
    public sealed partial class HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMaxDescriptor : PercentageDescriptorBase
    {
        /*
         * Overloads part
         */

        private static readonly HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMaxDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Always returns the single descriptor built once by the static constructor.
        /// </summary>
        public static HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMaxDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /*
         * Unit part
         */

        protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
        {
            // An average equal to the maximum gives 100.0; any larger ratio falls outside this
            // range.
            unitDescriptor.ValueRange.Set( 0.0, 100.0 );
        }

        /*
         * Constructor part
         */

        static HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMaxDescriptor()
        {
            // The runtime guarantees this runs once, before Instance is first read.
            OneAndOnlyInstance = new HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMaxDescriptor();
        }        
    }
}
