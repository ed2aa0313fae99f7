/*
 * Describes the single-byte EpsCellQRxlevminOffset element. One shared instance, created in the
 * static constructor, registers dB with bounds 0 to 100 for display and statistics.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)49167)]
    [Group((GroupCategory)0)]
    [MeasurementCategory((MeasurementCategory)0)]
    [MiscCategory((MiscCategory)25)]
    [RadioTechnology((RadioTechnology)8)]
    [SinglePropertyAccessor((PropertyAccessorType)2)]
    public sealed partial class EpsCellQRxlevminOffsetDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsCellQRxlevminOffsetDescriptor OneAndOnlyInstance;

        public static EpsCellQRxlevminOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// OnPrepareUnit applies the same 0 and 100 bounds; keep both in step.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.dB, (byte)0, (byte)100, UnitOptions.Display | UnitOptions.Statistics);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)100);
        }

        /// <summary>
        /// Runs once, before Instance is first read, so every caller shares this object.
        /// </summary>
        static EpsCellQRxlevminOffsetDescriptor()
        {
            OneAndOnlyInstance = new EpsCellQRxlevminOffsetDescriptor();
        }
    }
}
