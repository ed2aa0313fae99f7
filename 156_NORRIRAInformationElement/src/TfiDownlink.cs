/*
 * Turns a downlink TFI byte into output; only this element's validity check takes the key and
 * unit.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class TfiDownlink : InformationElement<TfiDownlink, byte>
  {
    public override int? ToInt32(int key, Unit unit)
    {
      return IsValid(key, unit) ? (int?) Value : null;
    }

    /// <summary>
    /// A null int? formats as an empty string, so an invalid element gives "" and a valid 7 gives
    /// "7".
    /// </summary>
    public override string ToString(int key, Unit unit)
    {
      int? value = ToInt32(key, unit);
      return value.ToString();
    }
  }
}
