// Written: the reverse fundamental channel's twin of CdmaFfchRate (CdmaFfch -> CdmaRfch), which 311's
// CdmaRfchRateComposer derives from and which stood nowhere.
namespace NORRIRA.InformationElement
{
  using System;
  using System.Globalization;
  using DataModel;
  using Refinement.InformationElement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;

  public sealed partial class CdmaRfchRate : InformationElement<CdmaRfchRate, byte>
  {
    public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
    {
      // An invalid item gives null rather than a number. Zero is a valid rate, so null is how
      // callers tell a missing rate from a real zero.
      return IsValid() ? (Int32)Value : (Nullable<Int32>)null;
    }

    public override String ToString(Int32 key, Unit unit)
    {
      // Invariant culture keeps the text the same on every locale. An invalid item gives an empty
      // string.
      return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
    }
  }

  #region Attributes

  #region InformationElement

  [MiscCategory(MiscCategory.LTE_Cdma)]
  [RadioTechnology(RadioTechnology.Cdma)]
  [RadioTechnology(RadioTechnology.Lte)]
  [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Latest)]
  [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaRfchRate)]
  public sealed partial class CdmaRfchRateDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    private static readonly CdmaRfchRateDescriptor OneAndOnlyInstance;

    public static CdmaRfchRateDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override void OnAddUnits()
    {
      // Rates span 0 to 5 with no unit. OnPrepareUnit repeats these bounds, so both must change
      // together.
      this.Add(Unit.None, 0, 5, (UnitOptions.Local | UnitOptions.Default));
    }

    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 5);
    }

    static CdmaRfchRateDescriptor()
    {
      OneAndOnlyInstance = new CdmaRfchRateDescriptor();
    }
  }

  #endregion

  #endregion // Attributes
}
