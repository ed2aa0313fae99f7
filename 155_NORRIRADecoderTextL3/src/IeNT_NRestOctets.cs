using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeNT_NRestOctets
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNT_NRestOctets ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalNLN != null)
        formatData.AddField("NLN(PCH)", string.Format("({0}) {1}", (object) ie.OptionalNLN.NLN_PCH, (object) NORRIRA.Decoder.Text.L3.Tables.nln_tableTable.Lookup(ie.OptionalNLN.NLN_PCH)));
      string empty1 = string.Empty;
      if (ie.GroupListCallInfo != null)
      {
        formatData.BeginArray("GroupListCallInfo", (object) string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeNotification_GroupCallInformation callInformation in ie.GroupListCallInfo)
        {
          formatData.BeginArrayItem(empty1);
          formatData.BeginIE(IeNotification_GroupCallInformation.GetName(callInformation), IeNotification_GroupCallInformation.GetValueText(callInformation));
          IeNotification_GroupCallInformation.FormatIE(callInformation, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
      if (ie.OptionalREL6 != null && ie.OptionalREL6.OptionalEXT != null)
      {
        if (ie.OptionalREL6.OptionalEXT.OptionalCELL_COUNT != null)
          formatData.AddField("CELL_GLOBAL_COUNT", ie.OptionalREL6.OptionalEXT.OptionalCELL_COUNT.CELL_GLOBAL_COUNT);
        if (ie.OptionalREL6.OptionalEXT.ListofReducedGCR != null)
        {
          formatData.BeginArray("List of Reduced GCR", (object) string.Empty);
          foreach (uint num in ie.OptionalREL6.OptionalEXT.ListofReducedGCR)
          {
            string text = string.Format("{0}", (object) num);
            formatData.BeginArrayItem(text);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        string str2 = string.Empty;
        if (ie.OptionalREL6.OptionalEXT.ListofVSTK_RANDinformation != null)
        {
          formatData.BeginArray("ListofVSTK_RANDinformation", (object) string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeVstkRand rand in ie.OptionalREL6.OptionalEXT.ListofVSTK_RANDinformation)
          {
            formatData.BeginArrayItem(str2);
            formatData.BeginIE(IeVstkRand.GetName(rand), IeVstkRand.GetValueText(rand));
            IeVstkRand.FormatIE(rand, formatData, context);
            formatData.EndIE();
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNT_NRestOctets ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNT_NRestOctets ie)
    {
      return "NT_NRestOctets";
    }
  }
}
