/*
 * Exposes an internal GPS coverage percentage as an information element whose numeric and text
 * forms follow the requested unit, and whose contract carries the value in percent.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
  public sealed partial class InternalGpsCoverageRate :
    InformationElement<InternalGpsCoverageRate, PercentageValue>
  {
    public override double? ToDouble(int key, Unit unit)
    {
      if (IsValid(key, unit))
      {
        return Value.ToDouble(unit);
      }

      return null;
    }

    public override string ToString(int key, Unit unit)
    {
      if (IsValid(key, unit))
      {
        return Value.ToString(unit);
      }

      return string.Empty;
    }

    protected override InformationElementContract ToContract()
    {
      // A delegate is passed instead of a number, so the percent figure is computed whenever the
      // contract calls it rather than here.
      return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.Percent));
    }
  }
}
