/*
 * Describes the byte-valued inter-frequency bandwidth element, indexed by the cell dimension and
 * tagged by its attributes as an LTE network parameter. A single shared instance registers one
 * unit, Unit.None, with bounds 6 to 100. Each unit descriptor it prepares gets the same range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Descriptor, InformationElementDimensionIdentity.CellDimension)]
    [Description(InformationElementIdentity.EpsCellAllowedMeasurementBandwidthInterFrequency)]
    [Group(GroupCategory.NetworkParameters)]
    [MeasurementCategory(MeasurementCategory.Independent)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Dependent)]
    public sealed partial class EpsCellAllowedMeasurementBandwidthInterFrequencyDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once and returned by Instance for every caller.
        /// </summary>
        private static readonly EpsCellAllowedMeasurementBandwidthInterFrequencyDescriptor OneAndOnlyInstance = new EpsCellAllowedMeasurementBandwidthInterFrequencyDescriptor();
        public static EpsCellAllowedMeasurementBandwidthInterFrequencyDescriptor Instance {get{return OneAndOnlyInstance; }}
    
        /// <summary>
        /// The 6 and 100 here match the range set in OnPrepareUnit, so change both together.
        /// </summary>
        protected override void OnAddUnits() {Add(Unit.None, 6, 100, UnitOptions.DefaultSignificant);}
    
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor) { unitDescriptor.ValueRange.Set(6, 100); }
    }
}
