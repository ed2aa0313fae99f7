/*
 * Describes the WcdmaScannedCellType element through its attributes. Its key has two dimensions:
 * index 0 is the UMTS frequency channel number and index 1 the PN code, the same {uarfcnIndex,
 * pilotIndex} order the composer builds. Its values come from ScannedChannelTypeValue. One shared
 * instance is exposed through Instance.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedCellType)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Catr)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Primary, 0, InformationElementDimensionIdentity.UmtsFrequencyChannelNumber)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Primary, 1, InformationElementDimensionIdentity.PnCode)]
    [ContainedEnumeration(typeof(ScannedChannelTypeValue))]
    public sealed partial class WcdmaScannedCellTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        public static WcdmaScannedCellTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        private static readonly WcdmaScannedCellTypeDescriptor OneAndOnlyInstance = new WcdmaScannedCellTypeDescriptor();
    }
}
