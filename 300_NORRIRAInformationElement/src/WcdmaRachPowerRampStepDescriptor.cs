namespace NORRIRA.InformationElement {
    using System;
    
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    
    //===================================================================

    /// <summary>
    /// Base class for common implementations.
    /// </summary>
    [SinglePropertyAccessorAttribute(PropertyAccessorType.StructProperty)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [MiscCategoryAttribute(MiscCategory.Damian)]
    [RadioTechnologyAttribute(RadioTechnology.Wcdma)]
    [GroupAttribute(GroupCategory.Uncategorized)]
    public abstract class WcdmaRachTxPowerDescriptorBase : ConcreteInformationElementDescriptor<System.Int16> {
        /// <summary>
        /// See base docs.
        /// </summary>
        protected sealed override void OnAddUnits() {
            // Decibel is the only unit and the default, limited to -50 through 34. The sealed
            // override stops derived descriptors from changing the unit list, though they can
            // still override OnPrepareUnit.
            Add(Unit.Decibel, (short)(-50), (short)34, UnitOptions.Default);
        }
        
        /// <summary>
        /// See base docs.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<System.Int16> unitDescriptor) {
            // Keep these limits equal to those given in OnAddUnits, so the unit entry and the
            // prepared range agree.
            unitDescriptor.ValueRange.Set((short)(-50), (short)34);
        }
    }
    
    /// <summary>
    /// Concrete descriptor for following IE type:
    /// WcdmaRachPowerRampStep
    /// </summary>
    [DescriptionAttribute(InformationElementIdentity.WcdmaRachPowerRampStep)]
    public sealed partial class WcdmaRachPowerRampStepDescriptor : WcdmaRachTxPowerDescriptorBase{
        /// <summary>
        /// The one and only instance of this class
        /// </summary>
        private static readonly WcdmaRachPowerRampStepDescriptor OneAndOnlyInstance = new WcdmaRachPowerRampStepDescriptor();
    
        /// <summary>
        /// Provides access to the singleton.
        /// </summary>
        public static WcdmaRachPowerRampStepDescriptor Instance {
            // The static readonly field is built once during type initialization, so every caller
            // shares this one descriptor.
            get { return OneAndOnlyInstance; }
        }
    }
}
