/*
 * Describes reverse link throughput as a single double read through one property, and exposes one
 * shared instance. Its only unit is kilobits per second, ranging from 0 to 1800.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EvdoReverseLinkThroughputId)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.NetworkAndLayer3Information)]
    [Group(GroupCategory.Main)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Property)]
    public sealed partial class EvdoReverseLinkThroughputDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly EvdoReverseLinkThroughputDescriptor OneAndOnlyInstance = new EvdoReverseLinkThroughputDescriptor();

        public static EvdoReverseLinkThroughputDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // OnPrepareUnit repeats 0 to 1800; the two must change together or the registered and
            // prepared ranges will differ.
            base.Add(Unit.KilobitPerSecond, 0, 1800, UnitOptions.Standard);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1800);
        }
    }
}
