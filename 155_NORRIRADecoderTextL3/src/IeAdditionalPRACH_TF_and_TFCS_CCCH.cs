namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeAdditionalPRACH_TF_and_TFCS_CCCH
  {
    public static void FormatIE(this L3.IeAdditionalPRACH_TF_and_TFCS_CCCH ie, FormatData formatData, TextDecoderContext context)
    {
      if(ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_IEs != null)
      {
        formatData.BeginIE("additionalPRACH-TF-and-TFCS-CCCH-IEs", Text.L3.IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs.GetValueText(ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_IEs));
        ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_IEs.FormatIE(formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this L3.IeAdditionalPRACH_TF_and_TFCS_CCCH ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeAdditionalPRACH_TF_and_TFCS_CCCH ie)
    {
      return "AdditionalPRACH_TF_and_TFCS_CCCH";
    }
}
}
