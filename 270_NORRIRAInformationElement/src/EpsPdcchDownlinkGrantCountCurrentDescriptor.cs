namespace NORRIRA.InformationElement
{
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

#endregion

/// <summary>
/// The eps pdcch downlink grant count current information element descriptor.
/// </summary>
[Group(GroupCategory.EpsLink)]
[SinglePropertyAccessor(PropertyAccessorType.Value)]
[Description(InformationElementIdentity.EpsPdcchDownlinkGrantCountCurrent)]
[MiscCategory(MiscCategory.CompSig)]
[RadioTechnology(RadioTechnology.Eps)]
[MeasurementCategory(MeasurementCategory.End2End)]
public sealed partial class EpsPdcchDownlinkGrantCountCurrentDescriptor : ConcreteInformationElementDescriptor<int>
{
    /// <summary>
    /// The one and only instance of this descriptor type.
    /// </summary>
    private static readonly EpsPdcchDownlinkGrantCountCurrentDescriptor OneAndOnlyInstance;

    /// <summary>
    /// Gets the one and only instance of this descriptor type.
    /// </summary>
    /// <value>The instance.</value>
    public static EpsPdcchDownlinkGrantCountCurrentDescriptor Instance
    {
        get
        {
            return OneAndOnlyInstance;
        }
    }

    /// <summary>
    /// Called when adding units.
    /// </summary>
    protected override void OnAddUnits()
    {
        // Declares the same 0 to 1000 count range as the accumulated counters, displayed by
        // default.
        this.Add(Unit.Counts, 0, 1000, UnitOptions.Normal | UnitOptions.DisplayByDefault);
    }

    /// <summary>
    /// Called when preparing a unit.
    /// </summary>
    /// <param name="unitDescriptor">The unit descriptor being prepared.</param>
    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
        // Must match the bounds given in OnAddUnits. Change both together, or the declared and
        // prepared ranges differ.
        unitDescriptor.ValueRange.Set(0, 1000);
    }

    /// <summary>
    /// Initializes static members of the <see cref="EpsPdcchDownlinkGrantCountCurrentDescriptor" /> class.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Reviewed. Suppression is OK here.")]
    static EpsPdcchDownlinkGrantCountCurrentDescriptor()
    {
        // The static constructor creates the instance once, on first use of a static member,
        // before Instance can hand it out.
        OneAndOnlyInstance = new EpsPdcchDownlinkGrantCountCurrentDescriptor();
    }
}
}
