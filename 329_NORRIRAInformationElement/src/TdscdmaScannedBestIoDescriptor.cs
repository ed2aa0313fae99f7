/*
 * Describes the TD-SCDMA scanned best Io element as a scanning quality value along the System
 * dimension, derived from UtranRssiDescriptorBase. It rebuilds elements from contracts that carry
 * a nullable double array.
 */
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
    [Description(InformationElementIdentity.TdscdmaScannedBestIo)]
    [MultiplePropertyAccessor(PropertyAccessorType.Quality, InformationElementDimensionIdentity.System)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class TdscdmaScannedBestIoDescriptor : UtranRssiDescriptorBase
    {
        /// <summary>
        /// The single shared descriptor is built once by the static initializer, and Instance hands
        /// out that same object.
        /// </summary>
        private static readonly TdscdmaScannedBestIoDescriptor OneAndOnlyInstance = new TdscdmaScannedBestIoDescriptor();

        public static TdscdmaScannedBestIoDescriptor Instance => OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract other than
            // InformationElementContract<double?[]>, the type named in the ContractType attribute.
            return new TdscdmaScannedBestIo((InformationElementContract<double?[]>)contract);
        }
    }
}
