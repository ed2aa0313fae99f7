/*
 * Describes the GSM RACH maximum retransmission count element through one shared byte-based
 * descriptor. It registers a single unit with no physical unit over 0 to 7, sets that range when
 * the unit is prepared, and rebuilds GsmRachMaximumRetransmissionCount objects from byte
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
  /// Describes GSM RACH Maximum Retransmission Count information element.
  /// </summary>
  [Group(GroupCategory.RadioAccess)]
  [RadioTechnology(RadioTechnology.GsmEdge)]
  [Description(InformationElementIdentity.GsmRachMaximumRetransmissionCount)]
  [MiscCategory(MiscCategory.Random | MiscCategory.Traffic)]
  [SinglePropertyAccessor(PropertyAccessorType.PublicGet)]
  [ContractType(typeof(InformationElementContract<byte>))]
  [MeasurementCategory(MeasurementCategory.Continuity)]
  public sealed partial class GsmRachMaximumRetransmissionCountDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    /// <summary>
    /// Created once when the type is initialized, and Instance always returns this object.
    /// </summary>
    private static readonly GsmRachMaximumRetransmissionCountDescriptor OneAndOnlyInstance = new GsmRachMaximumRetransmissionCountDescriptor();

    /// <summary>
    /// One and only instance.
    /// </summary>
    public static GsmRachMaximumRetransmissionCountDescriptor Instance { get { return OneAndOnlyInstance; } }

    protected override sealed void OnAddUnits()
    {
      // The range 0 to 7 fits inside byte, and OnPrepareUnit sets the same bounds.
      Add(Unit.None, 0, 7, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 7);
    }

    protected override InformationElement FromContract(InformationElementContract informationElementContract)
    {
      // A contract of another generic type becomes null through the as cast instead of raising an
      // exception.
      return new GsmRachMaximumRetransmissionCount(informationElementContract as InformationElementContract<byte>);
    }
  }
}
