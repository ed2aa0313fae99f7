/*
 * Singleton metadata for the round-trip element, read per ServerId with the Interpolated accessor.
 * Its preferred and primary unit is milliseconds, bounded 0 to 20000 and shown green over that
 * range.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Interpolated, InformationElementDimensionIdentity.ServerId)]
    [MeasurementCategory(MeasurementCategory.TaskMeasurement)]
    [MiscCategory(MiscCategory.Network)]
    [Group(GroupCategory.Undefined)]
    [Domain.Refinement.Description(InformationElementIdentity.AvailableBandwidthMeasurementsRoundTripTime)]
    public sealed class AvailableBandwidthMeasurementsRoundTripTimeDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once by the static initializer; the private constructor keeps Instance the only
        /// object and runs Initialize.
        /// </summary>
        private static readonly AvailableBandwidthMeasurementsRoundTripTimeDescriptor OneAndOnlyInstance = new AvailableBandwidthMeasurementsRoundTripTimeDescriptor();

        private AvailableBandwidthMeasurementsRoundTripTimeDescriptor()
        {
            Initialize();
        }

        public static AvailableBandwidthMeasurementsRoundTripTimeDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected sealed override void OnAddUnits() { this.Add(Unit.Millisecond, 0, 20000, UnitOptions.Preferred | UnitOptions.Primary); }

        /// <summary>
        /// Gives each prepared unit descriptor the same 0 to 20000 range with a single green band.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor) { unitDescriptor.ValueRange.Set(0, 20000, Colors.Green); }
    }
}
