/*
 * Describes the WcdmaScannedIntraFrequencyCells element as WCDMA data in the Catr measurement
 * category. It has a single primary accessor over the UMTS frequency channel number rather than a
 * two-dimensional key. One shared instance, created by the static field initializer, is exposed
 * through Instance.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedIntraFrequencyCells)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Catr)]
    [MultiplePropertyAccessor(PropertyAccessorType.Primary, InformationElementDimensionIdentity.UmtsFrequencyChannelNumber)]
    public sealed partial class WcdmaScannedIntraFrequencyCellsDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        public static WcdmaScannedIntraFrequencyCellsDescriptor Instance
        {
            get
            {
                return WcdmaScannedIntraFrequencyCellsDescriptor.OneAndOnlyInstance;
            }
        }
        private static readonly WcdmaScannedIntraFrequencyCellsDescriptor OneAndOnlyInstance = new WcdmaScannedIntraFrequencyCellsDescriptor();
    }
}
