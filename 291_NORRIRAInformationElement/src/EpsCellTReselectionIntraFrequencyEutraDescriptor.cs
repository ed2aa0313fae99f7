/*
 * Describes a byte-valued LTE network parameter element exposed through one shared instance. Its
 * only unit, Unit.None, is added with bounds 0 to 100, and OnPrepareUnit sets the same 0 to 100
 * range on each unit descriptor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Descriptor)]
    [Description(InformationElementIdentity.EpsCellTReselectionIntraFrequencyEutra)]
    [Group(GroupCategory.NetworkParameters)]
    [MeasurementCategory(MeasurementCategory.Independent)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Dependent)]
    public sealed partial class EpsCellTReselectionIntraFrequencyEutraDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsCellTReselectionIntraFrequencyEutraDescriptor OneAndOnlyInstance = new EpsCellTReselectionIntraFrequencyEutraDescriptor();
        public static EpsCellTReselectionIntraFrequencyEutraDescriptor Instance {get{return OneAndOnlyInstance; }}
        
        /// <summary>
        /// Changing the 0 or 100 here without also changing OnPrepareUnit would leave the two
        /// ranges disagreeing.
        /// </summary>
        protected sealed override void OnAddUnits() { Add(Unit.None, 0, 100, UnitOptions.DefaultSignificant); }
    
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor) { unitDescriptor.ValueRange.Set(0, 100); }
    }
}
