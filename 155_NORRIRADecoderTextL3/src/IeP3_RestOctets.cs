using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeP3_RestOctets
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP3_RestOctets ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalCN3 != null)
      {
        formatData.AddField("CN3", string.Format("({0}) {1}", (object) ie.OptionalCN3.CN3, (object) NORRIRA.Decoder.Text.L3.Tables.ChannelNeededTable.Lookup(ie.OptionalCN3.CN3)));
        formatData.AddField("CN4", string.Format("({0}) {1}", (object) ie.OptionalCN3.CN4, (object) NORRIRA.Decoder.Text.L3.Tables.ChannelNeededTable.Lookup(ie.OptionalCN3.CN4)));
      }
      if (ie.OptionalNLN != null)
      {
        formatData.AddField("NLN(PCH)", string.Format("({0}) {1}", (object) ie.OptionalNLN.NLN_PCH, (object) NORRIRA.Decoder.Text.L3.Tables.nln_tableTable.Lookup(ie.OptionalNLN.NLN_PCH)));
        formatData.AddField("NLN status", ie.OptionalNLN.NLN_Status);
      }
      if (ie.OptionalPRIO1 != null)
        formatData.AddField("Priority 1", string.Format("({0}) {1}", (object) ie.OptionalPRIO1.Prio1, (object) NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO1.Prio1)));
      if (ie.OptionalPRIO2 != null)
        formatData.AddField("Priority 2", string.Format("({0}) {1}", (object) ie.OptionalPRIO2.Prio2, (object) NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO2.Prio2)));
      if (ie.OptionalPRIO3 != null)
        formatData.AddField("Priority 3", string.Format("({0}) {1}", (object) ie.OptionalPRIO3.Prio3, (object) NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO3.Prio3)));
      if (ie.OptionalPRIO4 == null)
        return;
      formatData.AddField("Priority 4", string.Format("({0}) {1}", (object) ie.OptionalPRIO4.Prio4, (object) NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO4.Prio4)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP3_RestOctets ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP3_RestOctets ie)
    {
      return "Rest Octets";
    }
  }
}
