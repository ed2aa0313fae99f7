/*
 * Renders an interrat element as its value's text when IsValid accepts the key and unit, and
 * otherwise as an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class EpsAnrInterratLteActivated : InformationElement<EpsAnrInterratLteActivated, EpsAnrInterratLteActivatedValue>
  {
    public override string ToString(int key, Unit unit)
    {
      return IsValid(key, unit) ? Value.ToString() : string.Empty;
    }
  }
}
