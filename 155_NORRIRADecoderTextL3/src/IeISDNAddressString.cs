namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeISDNAddressString
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeISDNAddressString ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Type of Number", string.Format("({0}) {1}", ie.TypeOfNumber, NORRIRA.Decoder.Text.L3.Tables.TypeOfNumberTable.Lookup(ie.TypeOfNumber)));
      formatData.AddField("Numbering Plan Identification", string.Format("({0}) {1}", ie.NumberPlanIdentification, NORRIRA.Decoder.Text.L3.Tables.NumberPlanIdentificationTable.Lookup(ie.NumberPlanIdentification)));
      IeBcdNumberString.FormatIE(ie.bcdNumberString, formatData, context);
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeISDNAddressString ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeISDNAddressString ie)
    {
      return "ISDNAddressString";
    }
  }
}
