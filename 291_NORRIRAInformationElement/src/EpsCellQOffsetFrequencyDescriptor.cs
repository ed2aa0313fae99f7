/*
 * Describes the EpsCellQOffsetFrequency element, whose values are shorts. A single shared
 * instance, built in the static constructor, registers dB as the unit with bounds 0 to 100,
 * flagged for display and statistics.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)49164)]
    [Group((GroupCategory)0)]
    [MeasurementCategory((MeasurementCategory)0)]
    [MiscCategory((MiscCategory)25)]
    [RadioTechnology((RadioTechnology)8)]
    [MultiplePropertyAccessor((PropertyAccessorType)2, (InformationElementDimensionIdentity)50)]
    public sealed partial class EpsCellQOffsetFrequencyDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly EpsCellQOffsetFrequencyDescriptor OneAndOnlyInstance;

        public static EpsCellQOffsetFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// OnPrepareUnit repeats the 0 and 100 bounds; change both places together or the unit and
        /// its value range will disagree.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.dB, (short)0, (short)100, UnitOptions.Display | UnitOptions.Statistics);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((short)0, (short)100);
        }

        /// <summary>
        /// Runs once, before Instance is first read, so callers always get the same object.
        /// </summary>
        static EpsCellQOffsetFrequencyDescriptor()
        {
            OneAndOnlyInstance = new EpsCellQOffsetFrequencyDescriptor();
        }
    }
}
