/*
 * Holds a single uplink happy-rate percentage and describes how it is graded. Reads go through the
 * base IsValid check; they return the value in the requested unit, or null or an empty string when
 * that check fails. The descriptor is a shared singleton whose unit setup caps the scale at 0 to
 * 100 and splits it into three colored bands.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class HspaUplinkHappyRate : InformationElement<HspaUplinkHappyRate, PercentageValue>
    {
        /// <summary>
        /// The key is passed to IsValid, but the value itself is one percentage, not keyed data.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return base.Value.ToDouble(unit);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an empty string, not null, when IsValid fails, so callers displaying text need
        /// no null check.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return base.Value.ToString(unit);
            }
            else
            {
                return string.Empty;
            }
        }
    }

    [GroupAttribute(GroupCategory.Radio)]
    [RadioTechnologyAttribute(RadioTechnology.Hspa)]
    [MeasurementCategoryAttribute(MeasurementCategory.Serving)]
    [MiscCategoryAttribute(MiscCategory.Eul)]
    [DescriptionAttribute(InformationElementIdentity.HspaUplinkHappyRate)]
    [SinglePropertyAccessor(PropertyAccessorType.PreferHistoryValue)]
    public sealed partial class HspaUplinkHappyRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Single shared descriptor, built in the static constructor and returned by Instance.
        /// </summary>
        private static readonly HspaUplinkHappyRateDescriptor OneAndOnlyInstance;

        static HspaUplinkHappyRateDescriptor()
        {
            OneAndOnlyInstance = new HspaUplinkHappyRateDescriptor();
        }

        public static HspaUplinkHappyRateDescriptor Instance
        {
            get
            {
                return HspaUplinkHappyRateDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Sets the full scale to 0 to 100, then adds bands: 0 to 20 red and 20 to 50 yellow, both
        /// labeled weak, and 50 to 100 green, labeled strong.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // A value of 35 falls in the yellow band and is labeled weak; 75 falls in the green
            // band.
            unitDescriptor.ValueRange.AddSubRange(0, 20, RefinementCompositionText.WeakRange, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(20, 50, RefinementCompositionText.WeakRange, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, RefinementCompositionText.StrongRange, System.Windows.Media.Colors.Green);
        }
    }
}
