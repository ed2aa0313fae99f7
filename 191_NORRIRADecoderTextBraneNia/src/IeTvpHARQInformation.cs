/*
 * Extension methods that print a HARQ information element: the grant type is decoded through a
 * table and five other values are written raw, followed by a fixed name.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeTvpHARQInformation
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpHARQInformation ie, FormatData formatData, TextDecoderContext context)
    {
            // GrantType prints as the raw number, a space, then TvpGrantTypeTable text, so a grant
            // type of 1 reads "1 " plus Lookup(1).
            formatData.AddField("GrantType", string.Format("{0} {1}", ie.GrantType, NORRIRA.Decoder.Text.BraneNia.Tables.TvpGrantTypeTable.Lookup(ie.GrantType)));
            // The remaining five fields go out raw, in this order, with no lookup or scaling.
            formatData.AddField("HARQProcessNumber", ie.HARQProcessNumber);
            formatData.AddField("PowerOffset", ie.PowerOffset);
            formatData.AddField("MaximumNumberOfRetransmission", ie.MaximumNumberOfRetransmission);
            formatData.AddField("Current_TX_NB", ie.Current_TX_NB);
            formatData.AddField("RSN",  ie.RSN);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpHARQInformation ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpHARQInformation ie)
      {
          return "TvpHARQInformation";
      }
    }
}
