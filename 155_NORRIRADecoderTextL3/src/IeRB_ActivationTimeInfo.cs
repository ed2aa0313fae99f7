namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRB_ActivationTimeInfo
  {
    public static void FormatIE(this L3.IeRB_ActivationTimeInfo ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("rb-Identity", Text.L3.IeRB_Identity.GetValueText(ie.rb_Identity));
      ie.rb_Identity.FormatIE(formatData, context);
      formatData.EndIE();
      formatData.BeginIE("rlc-SequenceNumber", Text.L3.IeRLC_SequenceNumber.GetValueText(ie.rlc_SequenceNumber));
      ie.rlc_SequenceNumber.FormatIE(formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this L3.IeRB_ActivationTimeInfo ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeRB_ActivationTimeInfo ie)
    {
      return "RB_ActivationTimeInfo";
    }
}
}
