// Written: the reverse fundamental channel's twin of CdmaFfchTrafficType (CdmaFfch -> CdmaRfch), which 311's
// CdmaRfchTrafficTypeComposer derives from and which stood nowhere.
namespace NORRIRA.InformationElement
{
  using System;
  using DataModel;
  using Refinement.InformationElement;
  using Refinement.Utility;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;

  /// <summary>
  /// Holds a TrafficChannelTable value, while its descriptor describes a byte range with that
  /// enumeration attached.
  /// </summary>
  public sealed partial class CdmaRfchTrafficType : InformationElement<CdmaRfchTrafficType, TrafficChannelTable>
  {
    public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
    {
      // Gives the enumeration's integer value, or null for an invalid item.
      return IsValid() ? (Int32?)Value : null;
    }

    public override String ToString(Int32 key, Unit unit)
    {
      // Text comes from the ExtendsTrafficChannel helper rather than from the enumeration member
      // name. An invalid item gives an empty string.
      return IsValid() ? ExtendsTrafficChannel.StringValue(Value) : String.Empty;
    }
  }

  #region Attributes

  #region InformationElement

  [MiscCategory(MiscCategory.LTE_Cdma)]
  [RadioTechnology(RadioTechnology.Cdma)]
  [RadioTechnology(RadioTechnology.Lte)]
  [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Latest)]
  [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaRfchTrafficType)]
  [Domain.Refinement.ContainedEnumerationAttribute(typeof(TrafficChannelTable))]
  public sealed partial class CdmaRfchTrafficTypeDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    private static readonly CdmaRfchTrafficTypeDescriptor OneAndOnlyInstance;

    public static CdmaRfchTrafficTypeDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override void OnAddUnits()
    {
      // Only the integers 0 to 2 are allowed. Keep this in step with the range set in
      // OnPrepareUnit.
      this.Add(Unit.None, 0, 2, (UnitOptions.Local | UnitOptions.Default));
    }

    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 2);
    }

    static CdmaRfchTrafficTypeDescriptor()
    {
      OneAndOnlyInstance = new CdmaRfchTrafficTypeDescriptor();
    }
  }

  #endregion

  #endregion // Attributes

}
