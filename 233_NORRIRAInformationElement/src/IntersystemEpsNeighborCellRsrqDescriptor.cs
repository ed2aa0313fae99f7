/*
 * Registers the neighbour RSRQ element with the framework via a single shared descriptor. The
 * attributes supply the radio technologies, the neighbour-keyed accessor, the description, the
 * group and the categories. The unit step adds decibel as the default and native unit with bounds
 * -80 to 40, and OnPrepareUnit sets each unit descriptor's value range to the same -80..40, so a
 * change to one pair of bounds needs the other.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement {
    [ NORRIRA.DataModel.RadioTechnology( RadioTechnology.Tdscdma ), NORRIRA.DataModel.RadioTechnology( RadioTechnology.Wcdma ), NORRIRA.DataModel.RadioTechnology( RadioTechnology.Gsm ), MultiplePropertyAccessor(PropertyAccessorType.BeginRead, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.Neighbor), Description(InformationElementIdentity.IntersystemEpsNeighborCellRsrq), NORRIRA.Refinement.InformationElement.Group(GroupCategory.None), NORRIRA.DataModel.MeasurementCategory(MeasurementCategory.Signaling), NORRIRA.Refinement.InformationElement.MiscCategory( MiscCategory.Measured ), NORRIRA.DataModel.RadioTechnology( RadioTechnology.CdmaA1x ), NORRIRA.DataModel.RadioTechnology( RadioTechnology.CdmaEvdo )]public sealed  class IntersystemEpsNeighborCellRsrqDescriptor : ConcreteInformationElementDescriptor<double> {
    public IntersystemEpsNeighborCellRsrqDescriptor ()
        // 055's descriptor takes its identity and element from the attributes and its units from Initialize (the
        // identity/version/type form this file was written for stands nowhere).
        : base () {
        Initialize();
    }

public static IntersystemEpsNeighborCellRsrqDescriptor Instance {get { return OneAndOnlyInstance; } }
/// <summary>
/// Initialised with the type's statics; Instance hands out this one object to all callers.
/// </summary>
private static readonly IntersystemEpsNeighborCellRsrqDescriptor OneAndOnlyInstance = new IntersystemEpsNeighborCellRsrqDescriptor ();

protected sealed override void OnAddUnits() {
                Add(NORRIRA.DataModel.Unit.Decibel, -80D, 40D, NORRIRA.DataModel.UnitOptions.Default | NORRIRA.DataModel.UnitOptions.Native);
            }

protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor) {
                // Int literals widen to double, matching the -80D and 40D bounds that OnAddUnits
                // passes.
                unitDescriptor.ValueRange.Set(-80, 40);
            }
}
}
