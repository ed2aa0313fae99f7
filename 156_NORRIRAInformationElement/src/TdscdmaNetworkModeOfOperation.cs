/*
 * Turns a TD-SCDMA network mode of operation element into output. ToInt32 returns the enum's
 * underlying number. ToString maps the two named members to "1" and "2". An invalid element gives
 * null or an empty string.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// Namespace should be InformationElement and not GsmIe for contracts to be forward-compatible.
namespace NORRIRA.InformationElement
{
  public sealed partial class TdscdmaNetworkModeOfOperation : InformationElement<TdscdmaNetworkModeOfOperation, NetworkModeOfOperationValue>
  {
    public override int? ToInt32(int key, Unit unit)
    {
      if (IsValid())
      {
        return (int) Value;
      }
      return null;
    }

    public override string ToString(int key, Unit unit)
    {
      if (IsValid())
      {
        // Any other enum value, even on a valid element, falls out of the switch and yields an
        // empty string.
        switch (Value)
        {
          case NetworkModeOfOperationValue.NetworkModeOfOperation1:
            return "1";
          case NetworkModeOfOperationValue.NetworkModeOfOperation2:
            return "2";
        }
      }
      return String.Empty;
    }
  }
}
