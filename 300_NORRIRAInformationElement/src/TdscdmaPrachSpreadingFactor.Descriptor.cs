/*
 * Describes the TD-SCDMA PRACH spreading factor element through one shared int-based descriptor.
 * It declares five property accessors with keys 0 to 4, labelled 1, 2, 4, 8 and 16. A single unit
 * with no physical unit takes values from 0 to 16, and the same range is set when the unit is
 * prepared.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Describes the TDSCDMA PRACH Spreading Factor information element.
  /// </summary>
  [Group(GroupCategory.RadioAccess)]
  [RadioTechnology(RadioTechnology.TdScdma)]
  [Description(InformationElementIdentity.TdscdmaPrachSpreadingFactor)]
  [MiscCategory(MiscCategory.Random | MiscCategory.Signaling)]
  [SinglePropertyAccessor(0, "1", PropertyAccessorType.PublicGet)]
  [SinglePropertyAccessor(1, "2", PropertyAccessorType.PublicGet)]
  [SinglePropertyAccessor(2, "4", PropertyAccessorType.PublicGet)]
  [SinglePropertyAccessor(3, "8", PropertyAccessorType.PublicGet)]
  [SinglePropertyAccessor(4, "16", PropertyAccessorType.PublicGet)]
  [MeasurementCategory(MeasurementCategory.Continuity)]
  public sealed partial class TdscdmaPrachSpreadingFactorDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// Created once when the type is initialized, and every caller of Instance gets it.
    /// </summary>
    private static readonly TdscdmaPrachSpreadingFactorDescriptor OneAndOnlyInstance = new TdscdmaPrachSpreadingFactorDescriptor();

    /// <summary>
    /// One and only instance.
    /// </summary>
    public static TdscdmaPrachSpreadingFactorDescriptor Instance { get { return OneAndOnlyInstance; } }

    protected override void OnAddUnits()
    {
      // The upper bound 16 equals the largest accessor label, so change OnPrepareUnit along with
      // it.
      Add(Unit.None, 0, 16, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 16);
    }
  }
}
