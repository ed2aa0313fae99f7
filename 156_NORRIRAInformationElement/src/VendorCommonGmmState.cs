using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// Namespace should be InformationElement and not GsmIe for contracts to be forward-compatible.
namespace NORRIRA.InformationElement
{
  public sealed partial class VendorCommonGmmState : InformationElement<VendorCommonGmmState, VendorCommonGmmStateValue>
  {
    public override int? ToInt32(int key, Unit unit)
    {
      return IsValid() ? (int?) Value : null;
    }

    public override string ToString(int key, Unit unit)
    {
      return IsValid() ? ExtendsVendorCommonGmmStateValue.StringValue(Value) : String.Empty;
    }
  }
}
