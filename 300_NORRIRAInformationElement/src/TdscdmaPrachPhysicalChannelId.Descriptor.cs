/*
 * Describes the TD-SCDMA PRACH physical channel id element through one shared int-based
 * descriptor. It registers a single unit with no physical unit over 0 to 65535 and sets that range
 * again when the unit is prepared.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Describes Tdscdma Prach Physical Channel Id information element.
  /// </summary>
  [Group(GroupCategory.RadioAccess)]
  [RadioTechnology(RadioTechnology.TdScdma)]
  [Description(InformationElementIdentity.TdscdmaPrachPhysicalChannelId)]
  [MiscCategory(MiscCategory.Random | MiscCategory.Traffic)]
  [SinglePropertyAccessor(PropertyAccessorType.PublicGet)]
  [MeasurementCategory(MeasurementCategory.Continuity)]
  public sealed partial class TdscdmaPrachPhysicalChannelIdDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// A single instance, made when the type is initialized and returned by Instance.
    /// </summary>
    private static readonly TdscdmaPrachPhysicalChannelIdDescriptor OneAndOnlyInstance = new TdscdmaPrachPhysicalChannelIdDescriptor();

    /// <summary>
    /// One and only instance.
    /// </summary>
    public static TdscdmaPrachPhysicalChannelIdDescriptor Instance { get { return OneAndOnlyInstance; } }

    protected sealed override void OnAddUnits()
    {
      // 65535 is the largest unsigned 16-bit number, and OnPrepareUnit's bounds must stay equal to
      // these.
      Add(Unit.None, 0, 65535, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 65535);
    }
  }
}
