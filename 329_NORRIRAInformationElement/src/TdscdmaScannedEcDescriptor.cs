/*
 * Describes TD-SCDMA scanned Ec as a scanning quality value over Cell at index 0 and the radio
 * frequency channel at index 1. It is derived from UtranRscpDescriptorBase and adds only its
 * attributes and the singleton.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.TdscdmaScannedEc)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Quality, 0, InformationElementDimensionIdentity.Cell)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Quality, 1, InformationElementDimensionIdentity.TdscdmaRadioFrequencyChannel)]
    public sealed partial class TdscdmaScannedEcDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// The single instance is created by the static initializer. TdscdmaScannedEcComposer reads
        /// it through Instance to check and flatten coordinates.
        /// </summary>
        private static readonly TdscdmaScannedEcDescriptor OneAndOnlyInstance = new TdscdmaScannedEcDescriptor();

        public static TdscdmaScannedEcDescriptor Instance => OneAndOnlyInstance;
    }
}
