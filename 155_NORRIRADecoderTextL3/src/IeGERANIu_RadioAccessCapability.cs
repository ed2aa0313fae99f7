namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeGERANIu_RadioAccessCapability
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGERANIu_RadioAccessCapability ie, FormatData formatData, TextDecoderContext context)
    {
      StringBuilder _BitStringArray_GERANIu_RadioAccessCapabilityStringBuilder = new StringBuilder(); if (ie._BitStringArray_GERANIu_RadioAccessCapability != null) { foreach (byte value in ie._BitStringArray_GERANIu_RadioAccessCapability) _BitStringArray_GERANIu_RadioAccessCapabilityStringBuilder.Append(String.Format("{0}", value)); } string _BitStringArray_GERANIu_RadioAccessCapabilityString = _BitStringArray_GERANIu_RadioAccessCapabilityStringBuilder.ToString();
      { string value = (string)String.Empty; if (ie._BitStringArray_GERANIu_RadioAccessCapability != null) { formatData.BeginArray("Binary string (Bin)", _BitStringArray_GERANIu_RadioAccessCapabilityString);
          foreach (var arrayItem in ie._BitStringArray_GERANIu_RadioAccessCapability)
          {
            value = String.Format("{0}", arrayItem);
            formatData.BeginArrayItem(value);
            formatData.EndArrayItem();
          }
          formatData.EndArray(); } }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGERANIu_RadioAccessCapability ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGERANIu_RadioAccessCapability ie)
    {
      return "GERANIu_RadioAccessCapability";
    }
  }
}
