/*
 * Describes the EVDO reverse link packet count element through one shared instance and rebuilds
 * that element from a contract. The attributes declare a cumulative accessor over the subpacket
 * dimension and an int array contract. The unit hooks register Number, bounded from 0 to 4000, as
 * the default unit of the main property.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MultiplePropertyAccessor(PropertyAccessorType.Cumulative, InformationElementDimensionIdentity.Subpacket)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [MeasurementCategory(MeasurementCategory.RadioCondition)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.Handoff)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.EvdoReverseLinkPacketCount)]
    public sealed partial class EvdoReverseLinkPacketCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type initializes, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly EvdoReverseLinkPacketCountDescriptor OneAndOnlyInstance = new EvdoReverseLinkPacketCountDescriptor();

        public static EvdoReverseLinkPacketCountDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The explicit cast throws InvalidCastException for a non-null contract of any other
            // type, so callers must pass the int array contract declared in the attributes.
            return new EvdoReverseLinkPacketCount((InformationElementContract<int[]>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.Number, 0, 4000, UnitOptions.DefaultForMainProperty);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Repeats the 0 to 4000 bounds registered in OnAddUnits, so a change to one must be
            // made to both.
            unitDescriptor.ValueRange.Set(0, 4000);
        }
    }
}
