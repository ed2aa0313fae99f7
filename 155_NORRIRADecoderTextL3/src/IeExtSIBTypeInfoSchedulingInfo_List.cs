namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeExtSIBTypeInfoSchedulingInfo_List
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List ie, FormatData formatData, TextDecoderContext context)
    {
      string value = (string)String.Empty;
      if (ie._sequence_1 != null) {
        formatData.BeginArray("ExtSIBTypeInfoSchedulingInfo-List", String.Empty);
        foreach (var arrayItem in ie._sequence_1)
        {
          formatData.BeginArrayItem(value);
          IeExtSIBTypeInfoSchedulingInfo.FormatIE(arrayItem, formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List ie)
    {
      return "ExtSIBTypeInfoSchedulingInfo_List";
    }
  }
}
