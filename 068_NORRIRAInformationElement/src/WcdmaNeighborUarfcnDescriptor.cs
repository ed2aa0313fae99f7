/*
 * Describes the Wcdma neighbour UARFCN information element, one shared descriptor reached through
 * Instance. The attributes register its categories, its identity, a Get accessor over the Neighbor
 * dimension and a contract of nullable Int16 arrays. The descriptor value type is plain Int16, and
 * the Number unit is bounded 0 through 16383, which fits well inside Int16. FromContract rebuilds
 * a WcdmaNeighborUarfcn element from that contract.
 */
using System;
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Basic)]
    [MeasurementCategory(MeasurementCategory.LayerThree)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [ContractType(typeof(InformationElementContract<Int16?[]>))]
    [Description(InformationElementIdentity.WcdmaNeighborUarfcn)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Neighbor)]
    public sealed partial class WcdmaNeighborUarfcnDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        /// <summary>
        /// Created once by the static initializer and handed out unchanged by Instance.
        /// </summary>
        private static readonly WcdmaNeighborUarfcnDescriptor OneAndOnlyInstance = new WcdmaNeighborUarfcnDescriptor();

        public static WcdmaNeighborUarfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // The 0 to 16383 bounds are repeated in OnPrepareUnit; both places must stay equal.
            Add(Unit.Number, 0, 16383, UnitOptions.BothDecimals);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
        {
            // A value such as 16384 falls outside this range even though Int16 could hold it.
            unitDescriptor.ValueRange.Set(0, 16383);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The contract must be InformationElementContract<Int16?[]>, as the ContractType
            // attribute declares; its elements may be null.
            return new WcdmaNeighborUarfcn((InformationElementContract<Int16?[]>)informationElementContract);
        }
    }
}
