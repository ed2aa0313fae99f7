namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeAreaType
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAreaType ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Type", string.Format("({0}) {1}", ie.type, NORRIRA.Decoder.Text.L3.Tables.AreaTypeTable.Lookup(ie.type)));
      string arrayName = string.Empty;
      if (ie.id != null)
      {
        formatData.BeginArray("id", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeAreaType.idElement element in ie.id)
        {
          formatData.BeginArrayItem(arrayName);
          if (element.OptionalareaIdentification != null)
          {
            formatData.BeginIE(IeAreaIdentification.GetName(element.OptionalareaIdentification), IeAreaIdentification.GetValueText(element.OptionalareaIdentification));
            IeAreaIdentification.FormatIE(element.OptionalareaIdentification, formatData, context);
            formatData.EndIE();
          }
          if (element.OptionalINVALID != null)
          {
            formatData.AddField("Len", element.OptionalINVALID.Len);
            if (element.OptionalINVALID.OptionalparameterData != null)
            {
              formatData.BeginIE(IeHexString_8bit.GetName(element.OptionalINVALID.OptionalparameterData), IeHexString_8bit.GetValueText(element.OptionalINVALID.OptionalparameterData));
              IeHexString_8bit.FormatIE(element.OptionalINVALID.OptionalparameterData, formatData, context);
              formatData.EndIE();
            }
          }
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAreaType ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAreaType ie)
    {
      return "AreaType";
    }
  }
}
