/*
 * A singleton descriptor for the detected-neighbour UARFCN element. Its attributes declare WCDMA,
 * the neighbour category, a set-only accessor over the neighbour-cell dimension and a nullable
 * short array contract. Its overrides define one count unit bounded to 0–16383 and rebuild the
 * element from a contract. The constructor is private, so Instance always returns the single
 * object that the static field initializer creates.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaDetectedNeighborUarfcn)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [MiscCategory(MiscCategory.Neighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.Set, InformationElementDimensionIdentity.NeighborCell)]
    [MeasurementCategory(MeasurementCategory.Service)]
    [Group(GroupCategory.Active)]
    public sealed class WcdmaDetectedNeighborUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private WcdmaDetectedNeighborUarfcnDescriptor()
        {
        }

        public static WcdmaDetectedNeighborUarfcnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // The count unit is limited to integers from 0 to 16383. OnPrepareUnit sets the same
            // bounds on each prepared unit, so changing one without the other makes them disagree.
            Add(Unit.Count, 0, 16383, UnitOptions.IntegerRange);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 16383);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for a contract of any generic type other than
            // the one named in the ContractType attribute.
            return new WcdmaDetectedNeighborUarfcn((InformationElementContract<short?[]>)informationElementContract);
        }

        private static readonly WcdmaDetectedNeighborUarfcnDescriptor OneAndOnlyInstance =
            new WcdmaDetectedNeighborUarfcnDescriptor();
    }
}
