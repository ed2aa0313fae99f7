/*
 * Describes the LTE contention resolution timer status element through one shared int-based
 * descriptor. It registers a single unit with no physical unit over 0 to 2, sets the same range
 * when the unit is prepared, and rebuilds EpsRachContentionResolutionTimerStatus objects from int
 * contracts.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Describes EPS RACH contention resolution timer status information element.
  /// </summary>
  [Group(GroupCategory.RadioAccess)]
  [RadioTechnology(RadioTechnology.Lte)]
  [Description(InformationElementIdentity.EpsRachContentionResolutionTimerStatus)]
  [MiscCategory(MiscCategory.Random | MiscCategory.Traffic)]
  [SinglePropertyAccessor(PropertyAccessorType.PublicGet)]
  [ContainedEnumeration(typeof(EpsRachContentionResolutionTimerStatusValue))]
  [ContractType(typeof(InformationElementContract<int>))]
  [MeasurementCategory(MeasurementCategory.Continuity)]
  public sealed partial class EpsRachContentionResolutionTimerStatusDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// Built once when the type is initialized, so Instance gives every caller the same descriptor.
    /// </summary>
    private static readonly EpsRachContentionResolutionTimerStatusDescriptor OneAndOnlyInstance = new EpsRachContentionResolutionTimerStatusDescriptor();

    /// <summary>
    /// One and only instance.
    /// </summary>
    public static EpsRachContentionResolutionTimerStatusDescriptor Instance { get { return OneAndOnlyInstance; } }

    protected override InformationElement FromContract(InformationElementContract contract)
    {
      // If the contract is not an int contract, the as cast gives null instead of throwing.
      return new EpsRachContentionResolutionTimerStatus(contract as InformationElementContract<int>);
    }

    protected override void OnAddUnits()
    {
      // The bounds 0 and 2 are repeated in OnPrepareUnit, so change both together.
      Add(Unit.None, 0, 2, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 2);
    }
  }
}
