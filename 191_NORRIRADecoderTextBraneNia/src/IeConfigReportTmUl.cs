/*
 * Extension methods that write a config report element into a FormatData as named fields, give it
 * the fixed name "ConfigReportTmUl", and return empty value text.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeConfigReportTmUl
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmUl ie, FormatData formatData, TextDecoderContext context)
    {
				formatData.AddField("IeiLength", ie.IeiLength);
				// The three data fields are written only when OptionalCONTAINSDATA is non-null.
				// Without it the output holds IeiLength alone, and reading its members unguarded
				// would throw a null reference exception.
				if(ie.OptionalCONTAINSDATA != null)
				{
					formatData.AddField("RBId", ie.OptionalCONTAINSDATA.RBId);
					formatData.AddField("TimerDiscard", ie.OptionalCONTAINSDATA.TimerDiscard);
					formatData.AddField("SegmentationInd", ie.OptionalCONTAINSDATA.SegmentationInd);
				}			
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmUl ie)
    {
      // Returns empty whatever the content, so this element adds no one-line summary. Its detail
      // lives only in the fields that FormatIE adds.
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmUl ie)
      {
          return "ConfigReportTmUl";
      }
    }
}
