/*
 * Describes the TD-SCDMA PRACH transmission time interval element through one shared int-based
 * descriptor. It has a single unit with no physical unit over 0 to 65535, and the same range is
 * set when the unit is prepared.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Describes Tdscdma Prach Transmission Time Interval information element.
  /// </summary>
  [Group(GroupCategory.RadioAccess), ]
  [RadioTechnology(RadioTechnology.TdScdma)]
  [Description(InformationElementIdentity.TdscdmaPrachTransmissionTimeInterval)]
  [MiscCategory(MiscCategory.Random | MiscCategory.Traffic)]
  [SinglePropertyAccessor(PropertyAccessorType.PublicGet)]
  [MeasurementCategory(MeasurementCategory.Continuity)]
  public sealed partial class TdscdmaPrachTransmissionTimeIntervalDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// Built once when the type is initialized and handed out by Instance.
    /// </summary>
    private static readonly TdscdmaPrachTransmissionTimeIntervalDescriptor OneAndOnlyInstance = new TdscdmaPrachTransmissionTimeIntervalDescriptor();

    /// <summary>
    /// One and only instance.
    /// </summary>
    public static TdscdmaPrachTransmissionTimeIntervalDescriptor Instance { get { return OneAndOnlyInstance; } }

    protected sealed override void OnAddUnits()
    {
      // These bounds are repeated in OnPrepareUnit, and the two must change together to stay
      // consistent.
      Add(Unit.None, 0, 65535, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 65535);
    }
  }
}
