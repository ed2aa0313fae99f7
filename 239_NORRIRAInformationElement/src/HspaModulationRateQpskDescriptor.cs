/*
 * Describes the HSPA QPSK modulation-rate element as a percentage, with a Number dimension at
 * index 0 and an Index dimension at index 1, and keeps one shared descriptor object.
 * HspaModulationRateComposer uses this descriptor's coordinate ranges and key calculation for all
 * three modulation rates, not only QPSK.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute( InformationElementIdentity.HspaModulationRateQpsk )]
    [MeasurementCategoryAttribute( MeasurementCategory.Modulation )]
    [MiscCategoryAttribute( MiscCategory.Hspa )]
    [RadioTechnologyAttribute( RadioTechnology.WcdmaGsmTdscdma )]
    [RadioTechnologyAttribute( RadioTechnology.Wcdma )]
    [GroupAttribute( GroupCategory.Uncategorized )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 0, InformationElementDimensionIdentity.Number )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 1, InformationElementDimensionIdentity.Index )]
    public sealed partial class HspaModulationRateQpskDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor; Instance returns it.
        /// </summary>
        private static readonly HspaModulationRateQpskDescriptor OneAndOnlyInstance;

        public static HspaModulationRateQpskDescriptor Instance
        {
             get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Runs before the first use of Instance, so the composer's constructor always reads a set
        /// descriptor.
        /// </summary>
        static HspaModulationRateQpskDescriptor()
        {
            OneAndOnlyInstance = new HspaModulationRateQpskDescriptor();
        }
    }
}
