/*
 * Describes the completion-time element to the framework. The class attributes tag it by identity,
 * measurement category and LTE radio technology. The single shared instance registers its units,
 * sets their value range and converts values between units. Milliseconds are added with default
 * options and bounds of 0 to 10000, and seconds are also offered. Every conversion is done by a
 * temporary Duration.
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
    /// EpsMacRandomAccessCompletionTime
    /// </summary>
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ClassProperty)]
    [DescriptionAttribute     (InformationElementIdentity.EpsMacRandomAccessCompletionTime)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [MiscCategoryAttribute(MiscCategory.Damian)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [GroupAttribute(GroupCategory.Uncategorized)]
    public sealed partial class EpsMacRandomAccessCompletionTimeDescriptor : ConcreteInformationElementDescriptor<System.Double> {
        /// <summary>
        /// The one and only instance of this class
        /// </summary>
        private static readonly EpsMacRandomAccessCompletionTimeDescriptor OneAndOnlyInstance = new EpsMacRandomAccessCompletionTimeDescriptor();
    
        /// <summary>
        /// Provides access to the singleton.
        /// </summary>
        public static EpsMacRandomAccessCompletionTimeDescriptor Instance {
            // The instance is built once, when the class is initialised, so every caller shares
            // the same unit setup.
            get { return OneAndOnlyInstance; }
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override void OnAddUnits() {
            Add(Unit.Millisecond, 0.0, 10000.0, UnitOptions.Default);
            // Seconds are added with no explicit bounds or options.
            Add(Unit.Second);
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<System.Double> unitDescriptor) {
            // These are the same numbers that OnAddUnits gives for milliseconds, so a change to
            // one should be matched in the other.
            unitDescriptor.ValueRange.Set(0.0, 10000.0);
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue) {
            bool retVal = false;
            // An out parameter must be assigned on every path, so newValue starts at 0. A false
            // return tells the caller to ignore that value.
            newValue = 0;
            Duration tmp = new Duration(sourceValue, sourceUnit);
            // As an example, 1500 milliseconds asked for in seconds goes through Duration. If
            // Duration returns null for the target unit, the method returns false and newValue
            // stays 0.
            double? tmpNewValue = tmp.ToDouble(newUnit);
            if (tmpNewValue.HasValue) {
                newValue = tmpNewValue.Value;
                retVal = true;
            }
            return retVal;
        }
    }
}
