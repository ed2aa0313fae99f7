/*
 * Describes the neighbour cell identity element to the framework through one shared instance. Its
 * attributes list the radio technologies, the neighbour-keyed accessor, the description, the group
 * and the categories. Unit.None is added with bounds 0..503 as the default and native unit, and
 * OnPrepareUnit applies the same 0..503 to each unit descriptor's value range, so the two pairs of
 * numbers must change together.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement {
    [ NORRIRA.DataModel.RadioTechnology(RadioTechnology.Tdscdma), NORRIRA.DataModel.RadioTechnology(RadioTechnology.Wcdma), NORRIRA.DataModel.RadioTechnology(RadioTechnology.Gsm), MultiplePropertyAccessor(PropertyAccessorType.BeginReadMax3, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.Neighbor), Description(InformationElementIdentity.IntersystemEpsNeighborCellIdentity), NORRIRA.Refinement.InformationElement.Group(GroupCategory.None), NORRIRA.DataModel.MeasurementCategory(MeasurementCategory.Signaling), NORRIRA.Refinement.InformationElement.MiscCategory( MiscCategory.Measured ), NORRIRA.DataModel.RadioTechnology( RadioTechnology.CdmaA1x ), NORRIRA.DataModel.RadioTechnology( RadioTechnology.CdmaEvdo )]public sealed  class IntersystemEpsNeighborCellIdentityDescriptor : ConcreteInformationElementDescriptor<int> {
    public IntersystemEpsNeighborCellIdentityDescriptor ()
        // 055's descriptor takes its identity and element from the attributes and its units from Initialize (the
        // identity/version/type form this file was written for stands nowhere).
        : base () {
        Initialize();
    }

public static IntersystemEpsNeighborCellIdentityDescriptor Instance {get { return OneAndOnlyInstance; } }
/// <summary>
/// Created once during static initialization of the type; Instance always returns this object, so
/// callers share one descriptor.
/// </summary>
private static readonly IntersystemEpsNeighborCellIdentityDescriptor OneAndOnlyInstance = new IntersystemEpsNeighborCellIdentityDescriptor ();

protected override void OnAddUnits() {
                // Ints are passed as the bounds because the descriptor is typed on int.
                Add(NORRIRA.DataModel.Unit.None, 0, 503, NORRIRA.DataModel.UnitOptions.Default | NORRIRA.DataModel.UnitOptions.Native);
            }

protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor) {
                unitDescriptor.ValueRange.Set(0, 503);
            }
}
}
