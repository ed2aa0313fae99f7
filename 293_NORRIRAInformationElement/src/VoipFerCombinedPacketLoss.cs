/*
 * Formats a double-valued element as a plain number or as percent text in the invariant culture.
 * It returns null or an empty string when the element is invalid.
 */
namespace NORRIRA.InformationElement
{
  using System.Globalization;

  using NORRIRA.Refinement.InformationElement;

  public sealed partial class VoipFerCombinedPacketLoss : InformationElement<VoipFerCombinedPacketLoss, double>
  {
    private static string UsageInPercentFormat;

    public override double? ToDouble(int key, DataModel.Unit unit)
    {
      return IsValid(key, unit) ? (double?)Value : null;
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      return IsValid() ? string.Format(CultureInfo.InvariantCulture, UsageInPercentFormat, Value) : string.Empty;
    }

    static VoipFerCombinedPacketLoss()
    {
      UsageInPercentFormat = TranslationHint.DisplayString(TranslationKeys.UsageInPercentFormat, "{0,2:F1}%");
    }
  }
}
