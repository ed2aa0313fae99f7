/*
 * Registers the neighbour midamble element, keyed by time slot, through one shared descriptor. Its
 * attributes name the radio technologies, the time-slot accessor, an int-array contract type, the
 * description and the category. FromContract rebuilds an element from that contract. The unit step
 * adds Unit.None as the default without bounds, and OnPrepareUnit then limits each unit
 * descriptor's value range to 0..int.MaxValue, so negative midambles fall outside it.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
namespace NORRIRA.InformationElement {
   [ NORRIRA.DataModel.RadioTechnology(RadioTechnology.Tdma ), MultiplePropertyAccessor(PropertyAccessorType.BeginReadMax3, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.TimeSlot), NORRIRA.Refinement.Contract.ContractType(typeof(InformationElementContract<int[]>)), Description(InformationElementIdentity.IntersystemTdscdmaNeighborMidamble), NORRIRA.Refinement.InformationElement.MiscCategory( MiscCategory.Measured ), NORRIRA.DataModel.RadioTechnology( RadioTechnology.Tdscdma )]public sealed  class IntersystemTdscdmaNeighborMidambleDescriptor : ConcreteInformationElementDescriptor<int> {
    public IntersystemTdscdmaNeighborMidambleDescriptor ()
        // 055's descriptor takes its identity and element from the attributes and its units from Initialize (the
        // identity/version/type form this file was written for stands nowhere).
        : base () {
        Initialize();
    }

public static IntersystemTdscdmaNeighborMidambleDescriptor Instance {get { return OneAndOnlyInstance; } }
/// <summary>
/// Created during static initialization; Instance returns this one object.
/// </summary>
private static readonly IntersystemTdscdmaNeighborMidambleDescriptor OneAndOnlyInstance = new IntersystemTdscdmaNeighborMidambleDescriptor ();

protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract) {
                // The cast matches the ContractType attribute; a contract of any other runtime
                // type makes the cast throw InvalidCastException.
                return new IntersystemTdscdmaNeighborMidamble((InformationElementContract<int[]>)informationElementContract);
            }

protected override void OnAddUnits() {
                Add(NORRIRA.DataModel.Unit.None, NORRIRA.DataModel.UnitOptions.Default);
            }

protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor) {
                unitDescriptor.ValueRange.Set(0, int.MaxValue);
            }
}
}
