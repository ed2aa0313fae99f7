/*
 * Defines the one shared descriptor for the CdmaFfchRadioConfiguration element. It holds a byte
 * value with no unit, bounded to 1 through 9, and is created once by the static constructor and
 * reached through Instance.
 */
namespace NORRIRA.InformationElement
{
  using DataModel;
  using IdentityRepository;
  using Refinement.InformationElement;
  using NORRIRA.Domain.Refinement;

  #region InformationElement

  [MiscCategory(MiscCategory.LTE_Cdma)]
  [RadioTechnology(RadioTechnology.Cdma)]
  [RadioTechnology(RadioTechnology.Lte)]
  [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Latest)]
  [Domain.Refinement.Description(InformationElementIdentity.CdmaFfchRadioConfiguration)]
  public sealed partial class CdmaFfchRadioConfigurationDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    private static readonly CdmaFfchRadioConfigurationDescriptor OneAndOnlyInstance;

    public static CdmaFfchRadioConfigurationDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override void OnAddUnits()
    {
      // Unit.None gets bounds 1 and 9 and is marked Local and Default. OnPrepareUnit repeats the
      // same bounds, so change both together.
      base.Add(Unit.None, 1, 9, UnitOptions.Local | UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(1, 9);
    }

    static CdmaFfchRadioConfigurationDescriptor()
    {
      OneAndOnlyInstance = new CdmaFfchRadioConfigurationDescriptor();
    }
  }

  #endregion // InformationElement
}
