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
/// The eps pdcch uplink grant count accumulated information element descriptor.
/// </summary>
[Group(GroupCategory.EpsLink)]
[SinglePropertyAccessor(PropertyAccessorType.Value)]
[Description(InformationElementIdentity.EpsPdcchUplinkGrantCountAccumulated)]
[MiscCategory(MiscCategory.CompSig)]
[RadioTechnology(RadioTechnology.Eps)]
[MeasurementCategory(MeasurementCategory.End2End)]
public sealed partial class EpsPdcchUplinkGrantCountAccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
{
    /// <summary>
    /// The one and only instance of this descriptor type.
    /// </summary>
    private static readonly EpsPdcchUplinkGrantCountAccumulatedDescriptor OneAndOnlyInstance;

    /// <summary>
    /// Gets the one and only instance of this descriptor type.
    /// </summary>
    /// <value>The instance.</value>
    public static EpsPdcchUplinkGrantCountAccumulatedDescriptor Instance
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
        // Counts are declared with a range of 0 to 1000 and are shown by default.
        this.Add(Unit.Counts, 0, 1000, UnitOptions.Normal | UnitOptions.DisplayByDefault);
    }

    /// <summary>
    /// Called when preparing a unit.
    /// </summary>
    /// <param name="unitDescriptor">The unit descriptor being prepared.</param>
    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
        // Repeats the bounds from OnAddUnits. Keep the two in step when either changes.
        unitDescriptor.ValueRange.Set(0, 1000);
    }

    /// <summary>
    /// Initializes static members of the <see cref="EpsPdcchUplinkGrantCountAccumulatedDescriptor" /> class.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Reviewed. Suppression is OK here.")]
    static EpsPdcchUplinkGrantCountAccumulatedDescriptor()
    {
        // The single instance is built once by this static constructor, on first use of a static
        // member of the type.
        OneAndOnlyInstance = new EpsPdcchUplinkGrantCountAccumulatedDescriptor();
    }
}
}
