/*
 * Describes the on-duration timer as a single shared descriptor over byte values, with an
 * enumerated unit from 1 to 200. A static constructor creates the only instance, and Instance
 * returns it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.LteFdd)]
    [MeasurementCategory(MeasurementCategory.Configuration)]
    [MiscCategory(MiscCategory.NetworkParameters)]
    [Group(GroupCategory.None)]
    [Description(InformationElementIdentity.EpsDrxOnDurationTimer)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class EpsDrxOnDurationTimerDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Set once in the static constructor.
        /// </summary>
        private static readonly EpsDrxOnDurationTimerDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Shared by all callers.
        /// </summary>
        public static EpsDrxOnDurationTimerDescriptor Instance
        {
            get
            {
                return EpsDrxOnDurationTimerDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // The byte casts make the bounds match the descriptor's byte value type, which an int
            // literal would not.
            this.Add(Unit.Enumerated, (byte)1, (byte)200, UnitOptions.AllowInMin | UnitOptions.AllowInMax);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Must match the 1 to 200 bounds in OnAddUnits.
            unitDescriptor.ValueRange.Set((byte)1, (byte)200);
        }

        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static EpsDrxOnDurationTimerDescriptor()
        {
            EpsDrxOnDurationTimerDescriptor.OneAndOnlyInstance = new EpsDrxOnDurationTimerDescriptor();
        }
    }
}
