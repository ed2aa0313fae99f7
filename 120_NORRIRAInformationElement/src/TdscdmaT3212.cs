/*
 * Turns a TD-SCDMA T3212 timer element into an integer or into text. Both conversions return
 * nothing usable when the element is not valid for the requested key and unit.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement;
  using NORRIRA.Refinement.Utility;
  using NORRIRA.Refinement.InformationElement;
  using System.Globalization;
  
  public sealed partial class TdscdmaT3212 : InformationElement<TdscdmaT3212, int>
  {
    /// <summary>
    /// The key is used only for the validity check, because the element holds one integer.
    /// </summary>
    public override int? ToInt32(int key, Unit unit)
    {
      if (!IsValid(key, unit))
      {
        return null;
      }
      
      return Value;
    }

    public override string ToString(int key, Unit unit)
    {
      if (IsValid(key, unit))
      {
        int? result = ToInt32(key, unit);
        // Formats with the invariant culture so the digits do not depend on the machine locale.
        return result == null ? string.Empty : result.Value.ToString(CultureInfo.InvariantCulture);
      }
      return string.Empty; 
    }
  }
}
