namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeNID
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNID ie, FormatData formatData, TextDecoderContext context)
    {
      StringBuilder _BitStringArray_NIDStringBuilder = new StringBuilder(); if (ie._BitStringArray_NID != null) { foreach (byte value in ie._BitStringArray_NID) _BitStringArray_NIDStringBuilder.Append(String.Format("{0}", value)); } string _BitStringArray_NIDString = _BitStringArray_NIDStringBuilder.ToString();
      { string value = (string)String.Empty; if (ie._BitStringArray_NID != null) { formatData.BeginArray("Binary string (Bin)", _BitStringArray_NIDString);
          foreach (var arrayItem in ie._BitStringArray_NID)
          {
            value = String.Format("{0}", arrayItem);
            formatData.BeginArrayItem(value);
            formatData.EndArrayItem();
          }
          formatData.EndArray(); } }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNID ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNID ie)
    {
      return "NID";
    }
  }
}
