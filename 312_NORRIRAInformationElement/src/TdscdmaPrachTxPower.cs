/*
 * Wraps a TdscdmaUeTxPower value as an information element. It gives a double or an invariant
 * string only while the element is in context and the value is valid, and otherwise null or an
 * empty string.
 */
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Information element
  /// </summary>
  public sealed partial class TdscdmaPrachTxPower : InformationElement<TdscdmaPrachTxPower, NORRIRA.Business.TdscdmaUeTxPower>
  {
    #region InformationElement overrides

    public override bool IsValid(int key, DataModel.Unit unit)
    {
      // Value is read only once InContext holds.
      if (InContext)
      {
        return Value.IsValid;
      }
      else
      {
        return false;
      }
    }

    public override double? ToDouble(int key, DataModel.Unit unit)
    {
      if (!IsValid(key, unit))
      {
        return null;
      }
      return Value.ToDouble(unit);
    }

    public override string ToString(int key, Unit unit)
    {
      if (IsValid(key, unit))
      {
        double? value = Value.ToDouble(unit);

        if (value != null)
        {
          // The invariant culture keeps the output stable, so 12.5 is written as "12.5" in any
          // locale.
          return value.Value.ToString(CultureInfo.InvariantCulture);
        }
      }
      return string.Empty;
    }

    #endregion
  }
}
