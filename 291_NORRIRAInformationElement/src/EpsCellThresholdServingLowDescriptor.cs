/*
 * Describes the single-byte EpsCellThresholdServingLow element. A shared instance, created in the
 * static constructor, registers the DoubleBitHex unit with bounds 0 to 62 for display and
 * statistics.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)49162)]
    [Group((GroupCategory)0)]
    [MeasurementCategory((MeasurementCategory)0)]
    [MiscCategory((MiscCategory)25)]
    [RadioTechnology((RadioTechnology)8)]
    [SinglePropertyAccessor((PropertyAccessorType)2)]
    public sealed partial class EpsCellThresholdServingLowDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsCellThresholdServingLowDescriptor OneAndOnlyInstance;

        public static EpsCellThresholdServingLowDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// OnPrepareUnit sets the same 0 and 62 bounds; keep both places matching.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.DoubleBitHex, (byte)0, (byte)62, UnitOptions.Display | UnitOptions.Statistics);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)62);
        }

        /// <summary>
        /// Runs once, before Instance is first read, so every caller gets this one object.
        /// </summary>
        static EpsCellThresholdServingLowDescriptor()
        {
            OneAndOnlyInstance = new EpsCellThresholdServingLowDescriptor();
        }
    }
}
