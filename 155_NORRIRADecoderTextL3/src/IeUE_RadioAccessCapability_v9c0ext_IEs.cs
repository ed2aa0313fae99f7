using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Text.SharedUtility;
  using DataModel;
  using IdentityRepository;
  
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_RadioAccessCapability_v9c0ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v9c0ext_IEs ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      if(ie.OptionalvoiceOverUTRA_PS_HS_Support != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("voiceOverUTRA-PS-HS-Support: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalvoiceOverUTRA_PS_HS_Support));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalvoiceOverUTRA_PS_HS_Support, formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalsrvcc_SupportFromUTRA_to_UTRA != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("srvcc-SupportFromUTRA-to-UTRA: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalsrvcc_SupportFromUTRA_to_UTRA));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalsrvcc_SupportFromUTRA_to_UTRA, formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalsrvcc_SupportFromUTRA_to_GERAN != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("srvcc-SupportFromUTRA-to-GERAN: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalsrvcc_SupportFromUTRA_to_GERAN));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalsrvcc_SupportFromUTRA_to_GERAN, formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalue_supportMac_renbebexWindowSizeExtension != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("ue-supportMac-renbebexWindowSizeExtension: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalue_supportMac_renbebexWindowSizeExtension));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalue_supportMac_renbebexWindowSizeExtension, formatData, context);
        formatData.EndIE();
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v9c0ext_IEs ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v9c0ext_IEs ie) // getName
    {
      return "UE_RadioAccessCapability_v9c0ext_IEs";
    }  
	
}
}
