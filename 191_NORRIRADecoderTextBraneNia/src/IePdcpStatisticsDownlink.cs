/*
 * Extension methods that render a statistics element as ten named fields in a fixed order, with a
 * fixed display name and empty value text.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IePdcpStatisticsDownlink
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePdcpStatisticsDownlink ie, FormatData formatData, TextDecoderContext context)
    {
            // All ten fields are added on one line with raw values and no table lookup or scaling.
            // The call order here is the order in the output, so moving a call moves that field in
            // the printed block.
            formatData.AddField("Time", ie.Time);   formatData.AddField("NSAPI_RABId", ie.NSAPI_RABId);   formatData.AddField("TotalPackets", ie.TotalPackets);   formatData.AddField("RegularHeader", ie.RegularHeader);   formatData.AddField("FullHeaderPackets", ie.FullHeaderPackets);   formatData.AddField("CompressedTCP", ie.CompressedTCP);   formatData.AddField("CompressedTCPnonDelta", ie.CompressedTCPnonDelta);   formatData.AddField("CompressednonTCP", ie.CompressednonTCP);   formatData.AddField("ContextState", ie.ContextState);   formatData.AddField("Discarded", ie.Discarded);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePdcpStatisticsDownlink ie)
    {
      // Always returns empty, so this element gives no inline summary and its content shows only
      // through the fields that FormatIE adds.
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePdcpStatisticsDownlink ie)
      {
          return "PdcpStatisticsDownlink";
      }
    }
}
