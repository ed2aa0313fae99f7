/*
 * Singleton metadata for the server-name element, read per ServerId with the Latest accessor
 * rather than interpolation. It is typed on NotApplicable and declares no units, matching the
 * text-only element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Network)]
    [Domain.Refinement.Description(InformationElementIdentity.AvailableBandwidthMeasurementsServer)]
    [Group(GroupCategory.Undefined)]
    [MultiplePropertyAccessor(PropertyAccessorType.Latest, InformationElementDimensionIdentity.ServerId)]
    [MeasurementCategory(MeasurementCategory.TaskMeasurement)]
    public sealed class AvailableBandwidthMeasurementsServerDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once by the static initializer; the private constructor keeps Instance the only
        /// object.
        /// </summary>
        private static readonly AvailableBandwidthMeasurementsServerDescriptor OneAndOnlyInstance = new AvailableBandwidthMeasurementsServerDescriptor();

        private AvailableBandwidthMeasurementsServerDescriptor()
        {
            Initialize();
        }

        public static AvailableBandwidthMeasurementsServerDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
