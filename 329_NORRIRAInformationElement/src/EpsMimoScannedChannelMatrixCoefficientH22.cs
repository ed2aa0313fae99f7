using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class EpsMimoScannedChannelMatrixCoefficientH22 : InformationElement<EpsMimoScannedChannelMatrixCoefficientH22, ReadOnlyCollection<MimoComplexCoefficients>>
  {
    /// <summary>
    /// The &amp;&amp; chain short-circuits, so the list indexer runs only after the converted index
    /// is known to be within 0..Count-1. For example, with three elements an index of 3 fails the
    /// range check and Value[3] is never read.
    /// </summary>
    public override bool IsKeyValid(int key)
    {
      return
        base.IsKeyValid(key) &&
        IsKeyInRange(ConvertKey(key)) &&
        IsElementValid(Value[ConvertKey(key)]);
    }

    public override double? ToDouble(int key, Unit unit)
    {
      if(IsValid(key, unit))
      {
        return Value[ConvertKey(key)].ToDouble();
      }
      else
      {
        return null;
      }
    }

    public override string ToString(int key, Unit unit)
    {
      if(IsValid(key, unit))
      {
        return Value[ConvertKey(key)].ToString();
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// A null entry and an entry whose Valid flag is false are both treated as unusable.
    /// </summary>
    private static bool IsElementValid(MimoComplexCoefficients complexCoefficient)
    {
      return
        complexCoefficient != null &&
        complexCoefficient.Valid;
    }

    private bool IsKeyInRange(int key)
    {
      return
        key >= 0 &&
        key < Value.Count;
    }
  }
}
