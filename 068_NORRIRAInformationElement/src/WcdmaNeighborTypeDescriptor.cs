/*
 * Describes a Wcdma neighbour information element holding Int32 values, with one instance shared
 * through Instance. The attributes register its categories, its identity, its Int32[] contract
 * type and a Get accessor over the Neighbor dimension. The unit hooks bound its Number unit to 1
 * through 2, and FromContract turns a stored contract back into a WcdmaNeighborType element.
 */
using System;
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Basic)]
    [MeasurementCategory(MeasurementCategory.LayerThree)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [ContractType(typeof(InformationElementContract<Int32[]>))]
    [Description(InformationElementIdentity.WcdmaNeighborType)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Neighbor)]
    public sealed partial class WcdmaNeighborTypeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Built once by the static initializer, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly WcdmaNeighborTypeDescriptor OneAndOnlyInstance = new WcdmaNeighborTypeDescriptor();
        
        public static WcdmaNeighborTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        
        protected sealed override void OnAddUnits()
        {
            // The Number unit accepts only 1 through 2; the same bounds are repeated in
            // OnPrepareUnit, so change both together.
            Add(Unit.Number, 1, 2, UnitOptions.BothDecimals);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // These bounds must match those given to Add, or the unit and its value range
            // disagree.
            unitDescriptor.ValueRange.Set(1, 2);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast must agree with the ContractType attribute; any other contract type throws
            // InvalidCastException.
            return new WcdmaNeighborType((InformationElementContract<Int32[]>)informationElementContract);
        }
    }
}
