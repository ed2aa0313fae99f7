/*
 * Extension methods that print a counter element's name, value and maximum as fields, shifting the
 * name by 300 before display.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeRrcCounter
  {
    /// <summary>
    /// Writes three fields. CounterName is shown as the stored value plus 300, so a stored 5
    /// appears as 305. CounterValue and MaxValue go out unchanged.
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRrcCounter ie, FormatData formatData, TextDecoderContext context)
    {
			// RrcCounter name is 300 less due to change in emp
      formatData.AddField("CounterName", string.Format("{0}", ie.CounterName + 300));
      formatData.AddField("CounterValue", ie.CounterValue);
      formatData.AddField("MaxValue", ie.MaxValue);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRrcCounter ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRrcCounter ie)
      {
          return "RrcCounter";
      }
    }
}
