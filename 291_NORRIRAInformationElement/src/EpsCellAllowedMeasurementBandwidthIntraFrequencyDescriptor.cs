/*
 * Describes the intra-frequency bandwidth element as a single LTE network parameter holding one
 * byte. The shared instance adds Unit.None with limits 6 to 100, and it sets the same 6 to 100
 * range on each unit descriptor it prepares.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Descriptor)]
    [Description(InformationElementIdentity.EpsCellAllowedMeasurementBandwidthIntraFrequency)]
    [Group(GroupCategory.NetworkParameters)]
    [MeasurementCategory(MeasurementCategory.Independent)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Dependent)]
    public sealed partial class EpsCellAllowedMeasurementBandwidthIntraFrequencyDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsCellAllowedMeasurementBandwidthIntraFrequencyDescriptor OneAndOnlyInstance = new EpsCellAllowedMeasurementBandwidthIntraFrequencyDescriptor();
        public static EpsCellAllowedMeasurementBandwidthIntraFrequencyDescriptor Instance {get{return OneAndOnlyInstance; }}

        /// <summary>
        /// Keep the 6 and 100 here equal to the range in OnPrepareUnit below.
        /// </summary>
        protected sealed override void OnAddUnits() { Add(Unit.None, 6, 100, UnitOptions.DefaultSignificant); }
    
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor) { unitDescriptor.ValueRange.Set(6, 100); }
    }
}
