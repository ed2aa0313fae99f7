/*
 * Describes the minimum level element as a single LTE network parameter holding a double. It is
 * reached through one shared instance and tagged with the Accessor property accessor type, not
 * Descriptor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Accessor)]
    [Description(InformationElementIdentity.EpsCellQRxLevMin)]
    [Group(GroupCategory.NetworkParameters)]
    [MeasurementCategory(MeasurementCategory.Independent)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Dependent)]
    public sealed partial class EpsCellQRxLevMinDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly EpsCellQRxLevMinDescriptor OneAndOnlyInstance = new EpsCellQRxLevMinDescriptor();
        public static EpsCellQRxLevMinDescriptor Instance {get{return OneAndOnlyInstance; }}
    
        /// <summary>
        /// The one unit is Unit.DecibelMilliwatt with bounds -140 to -44, the same range
        /// OnPrepareUnit sets, so keep both in step.
        /// </summary>
        protected sealed override void OnAddUnits() { Add(Unit.DecibelMilliwatt, -140, -44, UnitOptions.DefaultSignificant); }
    
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor) { unitDescriptor.ValueRange.Set(-140, -44); }
    }
}
