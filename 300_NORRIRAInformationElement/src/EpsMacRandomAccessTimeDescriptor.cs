/*
 * Describes the random-access-time element, tagged as an LTE radio measurement. The single shared
 * instance offers milliseconds with default options and bounds of 0 to 10000, and also seconds.
 * OnPrepareUnit applies the same 0 to 10000 range, and conversions go through a temporary
 * Duration. The overrides are placed in a different order from the sibling descriptors, but the
 * framework calls them by override, not by their position.
 */
namespace NORRIRA.InformationElement {
    using System;
    
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    
    /// <summary>
    /// Concrete descriptor for following IE type:
    /// EpsMacRandomAccessTime
    /// </summary>
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ClassProperty)]
    [DescriptionAttribute     (InformationElementIdentity.EpsMacRandomAccessTime)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [MiscCategoryAttribute(MiscCategory.Damian)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [GroupAttribute(GroupCategory.Uncategorized)]
    public sealed partial class EpsMacRandomAccessTimeDescriptor : ConcreteInformationElementDescriptor<System.Double> {
        /// <summary>
        /// The one and only instance of this class
        /// </summary>
        private static readonly EpsMacRandomAccessTimeDescriptor OneAndOnlyInstance = new EpsMacRandomAccessTimeDescriptor();
    
        /// <summary>
        /// Provides access to the singleton.
        /// </summary>
        public static EpsMacRandomAccessTimeDescriptor Instance {
            // Only this instance exists, and it is created when the class is initialised.
            get { return OneAndOnlyInstance; }
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override void OnAddUnits() {
            Add(Unit.Millisecond, 0.0, 10000.0, UnitOptions.Default);
            // Seconds are registered without explicit bounds or options.
            Add(Unit.Second);
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue) {
            bool retVal = false;
            // newValue starts at 0 so the out parameter is always assigned. False means the value
            // is meaningless.
            newValue = 0;
            Duration tmp = new Duration(sourceValue, sourceUnit);
            // For example, 2000 milliseconds asked for in seconds is worked out by Duration. If
            // that gives null, the method reports failure.
            double? tmpNewValue = tmp.ToDouble(newUnit);
            if (tmpNewValue.HasValue) {
                newValue = tmpNewValue.Value;
                retVal = true;
            }
            return retVal;
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<System.Double> unitDescriptor) {
            // This matches the 0 to 10000 millisecond bounds in OnAddUnits.
            unitDescriptor.ValueRange.Set(0.0, 10000.0);
        }
    }
}
