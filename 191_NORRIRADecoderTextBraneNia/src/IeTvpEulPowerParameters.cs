/*
 * Extension methods that write ten power and grant values into FormatData as raw named fields in a
 * fixed order, plus a fixed element name and empty value text.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeTvpEulPowerParameters
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParameters ie, FormatData formatData, TextDecoderContext context)
    {
    // No value in this method is scaled, converted or looked up in a table, so each field shows
    // exactly the stored value. Moving a call changes where that field appears in the output.
    formatData.AddField("TotalActualULPower", ie.TotalActualULPower);
    formatData.AddField("MaxPower", ie.MaxPower);
    formatData.AddField("PowerRatioBetaD", ie.PowerRatioBetaD);
    formatData.AddField("PowerRatioBetaEC", ie.PowerRatioBetaEC);
    formatData.AddField("PowerRatioBetaHS", ie.PowerRatioBetaHS);
    formatData.AddField("NrOfSF4EquivalentCodes", ie.NrOfSF4EquivalentCodes);
    formatData.AddField("PowerRatioBetaED", ie.PowerRatioBetaED);
    formatData.AddField("PowerRatioBetaHSMax", ie.PowerRatioBetaHSMax);
    // The field label copies the property name, spelling included, so renaming the label string
    // changes the printed output.
    formatData.AddField("ServingGrantCalcuated", ie.ServingGrantCalcuated);
    formatData.AddField("ServingGrantUsed", ie.ServingGrantUsed);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParameters ie)
    {
      // Always returns empty, so this element contributes no summary beyond its fields.
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParameters ie)
      {
          return "TvpEulPowerParameters";
      }
    }
}
