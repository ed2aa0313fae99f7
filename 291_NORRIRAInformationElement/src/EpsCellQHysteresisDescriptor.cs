/*
 * Describes the byte hysteresis element as a single LTE network parameter, reached through one
 * shared instance. Its only unit, Unit.None, is added with limits 0 to 24, and OnPrepareUnit sets
 * the same 0 to 24 range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Descriptor)]
    [Description(InformationElementIdentity.EpsCellQHysteresis)]
    [Group(GroupCategory.NetworkParameters)]
    [MeasurementCategory(MeasurementCategory.Independent)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Dependent)]
    public sealed partial class EpsCellQHysteresisDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsCellQHysteresisDescriptor OneAndOnlyInstance = new EpsCellQHysteresisDescriptor();
        public static EpsCellQHysteresisDescriptor Instance {get{return OneAndOnlyInstance; }}
    
        /// <summary>
        /// These bounds must match the range in OnPrepareUnit below.
        /// </summary>
        protected sealed override void OnAddUnits() {Add(Unit.None, 0, 24, UnitOptions.DefaultSignificant);}
    
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor) { unitDescriptor.ValueRange.Set(0, 24); }
    }
}
