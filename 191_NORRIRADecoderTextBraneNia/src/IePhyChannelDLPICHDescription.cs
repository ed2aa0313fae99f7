/*
 * Extension methods that write a channel description element's three fields to FormatData,
 * decoding PINumber through a table, and give the element its fixed name.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IePhyChannelDLPICHDescription
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLPICHDescription ie, FormatData formatData, TextDecoderContext context)
    {
            formatData.AddField("ChannelCode", ie.ChannelCode);
            // PINumber is shown as the raw number, a space, then its table text. For example, a
            // value of 2 prints as "2 " followed by whatever TVPPINumberTypeTable.Lookup(2)
            // returns.
            formatData.AddField("PINumber", string.Format("{0} {1}", ie.PINumber, NORRIRA.Decoder.Text.BraneNia.Tables.TVPPINumberTypeTable.Lookup(ie.PINumber)));
				    // STTDInd goes out raw, with no lookup, unlike PINumber.
				    formatData.AddField("STTDInd", ie.STTDInd);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLPICHDescription ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLPICHDescription ie)
      {
          return "PhyChannelDLPICHDescription";
      }
    }
}
