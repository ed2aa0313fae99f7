/*
 * Describes the InsufficientMeasurementSampling information element through its attributes: QoS
 * and video categories, and a count accessor named after InformationElementName. It exposes one
 * shared descriptor instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Qos)]
    [Description(ProviderIdentity.InsufficientMeasurementSampling)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Count)]
    [MiscCategory(MiscCategory.MiscVideo)]
    public sealed partial class InsufficientMeasurementSamplingDescriptor:EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "InsufficientMeasurementSampling";
        private static readonly InsufficientMeasurementSamplingDescriptor OneAndOnlyInstance;
        public static InsufficientMeasurementSamplingDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The static constructor runs once before first access, and nothing else assigns
        /// OneAndOnlyInstance, so Instance always returns the same object.
        /// </summary>
        static InsufficientMeasurementSamplingDescriptor()
        {
            OneAndOnlyInstance = new InsufficientMeasurementSamplingDescriptor();
        }
    }
}
