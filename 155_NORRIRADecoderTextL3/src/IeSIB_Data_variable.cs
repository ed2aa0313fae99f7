namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSIB_Data_variable
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIB_Data_variable ie, FormatData formatData, TextDecoderContext context)
    {
      StringBuilder _BitStringArray_SIB_Data_variableStringBuilder = new StringBuilder(); if (ie._BitStringArray_SIB_Data_variable != null) { foreach (byte value in ie._BitStringArray_SIB_Data_variable) _BitStringArray_SIB_Data_variableStringBuilder.Append(String.Format("{0}", value)); } string _BitStringArray_SIB_Data_variableString = _BitStringArray_SIB_Data_variableStringBuilder.ToString();
      { string value = (string)String.Empty; if (ie._BitStringArray_SIB_Data_variable != null) { formatData.BeginArray("Binary string (Bin)", _BitStringArray_SIB_Data_variableString);
          foreach (var arrayItem in ie._BitStringArray_SIB_Data_variable)
          {
            value = String.Format("{0}", arrayItem);
            formatData.BeginArrayItem(value);
            formatData.EndArrayItem();
          }
          formatData.EndArray(); } }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIB_Data_variable ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIB_Data_variable ie)
    {
      return "SIB_Data_variable";
    }
  }
}
