/*
 * Describes the EPS DRX long cycle as a single shared descriptor whose enumerated integer unit
 * runs from 10 to 2560. A static constructor makes the only instance, and Instance returns it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.LteFdd)]
    [MiscCategory(MiscCategory.NetworkParameters)]
    [Description(InformationElementIdentity.EpsDrxLongCycle)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class EpsDrxLongCycleDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Set once by the static constructor.
        /// </summary>
        private static readonly EpsDrxLongCycleDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Every caller gets this same object.
        /// </summary>
        public static EpsDrxLongCycleDescriptor Instance
        {
            get
            {
                return EpsDrxLongCycleDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Uses the same 10 to 2560 bounds as OnAddUnits, so both must change together.
            unitDescriptor.ValueRange.Set(10, 2560);
        }

        protected override void OnAddUnits()
        {
            // The options are listed in a different order from the other descriptors, but a
            // bitwise OR gives the same combined flags.
            this.Add(Unit.Enumerated, 10, 2560, UnitOptions.AllowInMax | UnitOptions.AllowInMin);
        }

        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static EpsDrxLongCycleDescriptor()
        {
            EpsDrxLongCycleDescriptor.OneAndOnlyInstance = new EpsDrxLongCycleDescriptor();
        }
    }
}
