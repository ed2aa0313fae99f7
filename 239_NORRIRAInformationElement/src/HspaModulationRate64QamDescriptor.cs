/*
 * Describes the HSPA 64QAM modulation-rate element as a percentage, with a Number dimension at
 * index 0 and an Index dimension at index 1, and keeps one shared descriptor object.
 * HspaModulationRateComposer fills these elements using the keys and coordinate ranges of the QPSK
 * descriptor, which declares the same two dimension accessors.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute( InformationElementIdentity.HspaModulationRate64Qam )]
    [MeasurementCategoryAttribute( MeasurementCategory.Modulation )]
    [MiscCategoryAttribute( MiscCategory.Hspa )]
    [RadioTechnologyAttribute( RadioTechnology.WcdmaGsmTdscdma )]
    [RadioTechnologyAttribute( RadioTechnology.Wcdma )]
    [GroupAttribute( GroupCategory.Uncategorized )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 0, InformationElementDimensionIdentity.Number )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 1, InformationElementDimensionIdentity.Index )]
    public sealed partial class HspaModulationRate64QamDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor and never replaced; Instance returns it.
        /// </summary>
        private static readonly HspaModulationRate64QamDescriptor OneAndOnlyInstance;

        public static HspaModulationRate64QamDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Runs before the first access to Instance, so callers never see the field unset.
        /// </summary>
        static HspaModulationRate64QamDescriptor()
        {
            OneAndOnlyInstance = new HspaModulationRate64QamDescriptor();
        }
    }
}
