/*
 * Describes the preamble-time element, tagged as an LTE radio measurement. The single shared
 * instance registers milliseconds with default options and bounds of 0 to 1000, plus seconds. It
 * applies the same 0 to 1000 range in OnPrepareUnit and converts between units through a temporary
 * Duration. Its upper bound is a tenth of the one used by the completion-time and access-time
 * descriptors.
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
    /// EpsMacRandomAccessPreambleTime
    /// </summary>
    [DescriptionAttribute     (InformationElementIdentity.EpsMacRandomAccessPreambleTime)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ClassProperty)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [MiscCategoryAttribute(MiscCategory.Damian)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [GroupAttribute(GroupCategory.Uncategorized)]
    public sealed partial class EpsMacRandomAccessPreambleTimeDescriptor : ConcreteInformationElementDescriptor<System.Double> {
        /// <summary>
        /// The one and only instance of this class
        /// </summary>
        private static readonly EpsMacRandomAccessPreambleTimeDescriptor OneAndOnlyInstance = new EpsMacRandomAccessPreambleTimeDescriptor();
    
        /// <summary>
        /// Provides access to the singleton.
        /// </summary>
        public static EpsMacRandomAccessPreambleTimeDescriptor Instance {
            // Every caller gets this one instance, which is created when the class is initialised.
            get { return OneAndOnlyInstance; }
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected sealed override void OnAddUnits() {
            Add(Unit.Millisecond, 0.0, 1000.0, UnitOptions.Default);
            // Seconds come with no bounds or options of their own.
            Add(Unit.Second);
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<System.Double> unitDescriptor) {
            // These bounds match the millisecond bounds above, so keep the two in step.
            unitDescriptor.ValueRange.Set(0.0, 1000.0);
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue) {
            bool retVal = false;
            // newValue is set to 0 first to meet the out-parameter rule. The caller should use it
            // only when the method returns true.
            newValue = 0;
            Duration tmp = new Duration(sourceValue, sourceUnit);
            // For example, 250 milliseconds asked for in seconds is converted by Duration. A null
            // result makes the method return false.
            double? tmpNewValue = tmp.ToDouble(newUnit);
            if (tmpNewValue.HasValue) {
                newValue = tmpNewValue.Value;
                retVal = true;
            }
            return retVal;
        }
    }
}
