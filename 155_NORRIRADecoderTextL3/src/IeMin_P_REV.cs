namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeMin_P_REV
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMin_P_REV ie, FormatData formatData, TextDecoderContext context)
    {
      StringBuilder _BitStringArray_Min_P_REVStringBuilder = new StringBuilder(); if (ie._BitStringArray_Min_P_REV != null) { foreach (byte value in ie._BitStringArray_Min_P_REV) _BitStringArray_Min_P_REVStringBuilder.Append(String.Format("{0}", value)); } string _BitStringArray_Min_P_REVString = _BitStringArray_Min_P_REVStringBuilder.ToString();
      { string value = (string)String.Empty; if (ie._BitStringArray_Min_P_REV != null) { formatData.BeginArray("Binary string (Bin)", _BitStringArray_Min_P_REVString);
          foreach (var arrayItem in ie._BitStringArray_Min_P_REV)
          {
            value = String.Format("{0}", arrayItem);
            formatData.BeginArrayItem(value);
            formatData.EndArrayItem();
          }
          formatData.EndArray(); } }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMin_P_REV ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMin_P_REV ie)
    {
      return "Min_P_REV";
    }
  }
}
