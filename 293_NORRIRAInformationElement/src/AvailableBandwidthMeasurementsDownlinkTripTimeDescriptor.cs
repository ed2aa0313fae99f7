/*
 * Describes the downlink trip time element to the framework through its attributes and a single
 * shared instance. The element is indexed by integer keys along the HsdpaMpMasterServerId
 * dimension, matching the server ids the composer stores. Its only unit is seconds, added as
 * default and selected with bounds 0.0 to 10000, and the unit's value range is set to green over
 * that same span.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [DescriptionAttribute(InformationElementIdentity.AvailableBandwidthMeasurementsDownlinkTripTime)]
    [MeasurementCategoryAttribute(MeasurementCategory.Ip)]
    [Group(GroupCategory.Performance)]
    [MiscCategoryAttribute(MiscCategory.UMTS)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.IntegerIndexer, InformationElementDimensionIdentity.HsdpaMpMasterServerId)]
    public sealed class AvailableBandwidthMeasurementsDownlinkTripTimeDescriptor :
        ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once when the type initializes, and Instance returns only this object. The
        /// constructor is private, so this is the instance for which Initialize runs.
        /// </summary>
        private static readonly AvailableBandwidthMeasurementsDownlinkTripTimeDescriptor OneAndOnlyInstance =
            new AvailableBandwidthMeasurementsDownlinkTripTimeDescriptor();

        // Prevents a default instance from being created.
        private AvailableBandwidthMeasurementsDownlinkTripTimeDescriptor()
        {
            Initialize();
        }

        public static AvailableBandwidthMeasurementsDownlinkTripTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override sealed void OnAddUnits()
        {
            Add(Unit.Second, 0.0, 10000, UnitOptions.Default | UnitOptions.Selected);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 10000, Colors.Green);
        }
    }
}
