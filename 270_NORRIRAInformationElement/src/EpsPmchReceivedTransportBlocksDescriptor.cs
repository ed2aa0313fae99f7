/*
 * Describes the transport block count element: one shared instance, rebuilding elements from int?
 * contracts, and a single unitless unit bounded to 0 through 100.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Active)]
    [MiscCategory(Domain.Refinement.MiscCategory.EpsCell)]
    [Domain.Refinement.Description(InformationElementIdentity.EpsPmchReceivedTransportBlocks)]
    [Group(GroupCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Read)]
    [ContractType(typeof(InformationElementContract<int?>))]
    public sealed partial class EpsPmchReceivedTransportBlocksDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once when the type initializes; Instance hands out this same object on every call.
        /// </summary>
        static readonly EpsPmchReceivedTransportBlocksDescriptor OneAndOnlyInstance = new EpsPmchReceivedTransportBlocksDescriptor();

        public static EpsPmchReceivedTransportBlocksDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The as cast yields null for any contract that is not an
            // InformationElementContract<int?>, and that null is passed on to the constructor.
            return new EpsPmchReceivedTransportBlocks(contract as InformationElementContract<int?>);
        }

        protected override void OnAddUnits()
        {
            // Registers the unitless unit with bounds 0 and 100; OnPrepareUnit sets the same
            // bounds, so change both together.
            Add(Unit.None, 0, 100, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }
    }
}
