/*
 * Registers the sweep-averaging count with the refinement framework as a WCDMA post-measurement
 * with a single plain getter and no dimensions. It exposes one shared descriptor instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.WcdmaScannedSpectrumNumberOfSweepsToAverage)]
    [MeasurementCategory(MeasurementCategory.PostMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaScannedSpectrumNumberOfSweepsToAverageDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once when the type initializes; Instance always returns this same object.
        /// </summary>
        private static readonly WcdmaScannedSpectrumNumberOfSweepsToAverageDescriptor OneAndOnlyInstance = new WcdmaScannedSpectrumNumberOfSweepsToAverageDescriptor();

        public static WcdmaScannedSpectrumNumberOfSweepsToAverageDescriptor Instance => OneAndOnlyInstance;
    }
}
