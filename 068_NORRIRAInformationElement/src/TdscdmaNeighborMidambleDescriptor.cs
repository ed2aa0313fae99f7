/*
 * Describes the TD-SCDMA neighbor midamble element. It is identified as NeighborMidamble, declares
 * an Int32-array contract, is read per slot number, and belongs to the Neighbor category for
 * TD-SCDMA only. Its overrides set how an element is rebuilt from a contract, which unit it has
 * and that unit's value range.
 */
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using Contract = NORRIRA.Domain.Refinement.Contract;
namespace NORRIRA.InformationElement
{
    [Domain.Refinement.Description(InformationElementIdentity.NeighborMidamble)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [MiscCategory(MiscCategory.Neighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.IdDictionary, InformationElementDimensionIdentity.SlotNumber)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaNeighborMidambleDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Get the singleton instance.
        /// </summary>
        public static TdscdmaNeighborMidambleDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Return a new InformationElement from the provided contract.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Contract.InformationElementContract informationElementContract)
        {
            // The cast matches the ContractType attribute, and a contract of any other type makes
            // it throw InvalidCastException.
            return new TdscdmaNeighborMidamble((InformationElementContract<Int32[]>)informationElementContract);
        }

        /// <summary>
        /// Add the InformationElement's units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Noname, with default options, is the only unit registered here.
            Add(Unit.Noname, UnitOptions.Default);
        }

        /// <summary>
        /// Adjust the descriptor for the given unit.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // The range starts at 0 and ends at Int32.MaxValue, so a midamble of -1 falls outside
            // it.
            unitDescriptor.ValueRange.Set(0, Int32.MaxValue);
        }

        /// <summary>
        /// With no explicit static constructor, this initializer may run at any time before the
        /// field is first used.
        /// </summary>
        private static readonly TdscdmaNeighborMidambleDescriptor OneAndOnlyInstance = new TdscdmaNeighborMidambleDescriptor();
    }
}
