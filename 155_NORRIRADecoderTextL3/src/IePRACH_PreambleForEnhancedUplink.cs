namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePRACH_PreambleForEnhancedUplink
  {
    public static void FormatIE(this L3.IePRACH_PreambleForEnhancedUplink ie, FormatData formatData, TextDecoderContext context)
    {
      if(ie.OptionalavailableSignatures != null)
      {
        formatData.BeginIE("availableSignatures", Text.L3.IeAvailableSignatures.GetValueText(ie.OptionalavailableSignatures));
        ie.OptionalavailableSignatures.FormatIE(formatData, context);
        formatData.EndIE();
      }
      var e_ai_IndicationText = string.Empty;
      if(ie.e_ai_Indication == 0)
      {
        e_ai_IndicationText = "False";
      }
      else
      {
        e_ai_IndicationText = "True";
      }
      formatData.AddField("e-ai-Indication", e_ai_IndicationText);
      if(ie.OptionalpreambleScramblingCodeWordNumber != null)
      {
        formatData.BeginIE("preambleScramblingCodeWordNumber", Text.L3.IePreambleScramblingCodeWordNumber.GetValueText(ie.OptionalpreambleScramblingCodeWordNumber));
        ie.OptionalpreambleScramblingCodeWordNumber.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalavailableSubChannelNumbers != null)
      {
        formatData.BeginIE("availableSubChannelNumbers", Text.L3.IeAvailableSubChannelNumbers.GetValueText(ie.OptionalavailableSubChannelNumbers));
        ie.OptionalavailableSubChannelNumbers.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalprach_Partitioning != null)
      {
        formatData.BeginIE("prach-Partitioning", Text.L3.IePRACH_Partitioning_r7.GetValueText(ie.Optionalprach_Partitioning));
        ie.Optionalprach_Partitioning.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalpersistenceScalingFactorList != null)
      {
        formatData.BeginIE("persistenceScalingFactorList", Text.L3.IePersistenceScalingFactorList.GetValueText(ie.OptionalpersistenceScalingFactorList));
        ie.OptionalpersistenceScalingFactorList.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalac_To_ASC_MappingTable != null)
      {
        formatData.BeginIE("ac-To-ASC-MappingTable", Text.L3.IeAC_To_ASC_MappingTable.GetValueText(ie.Optionalac_To_ASC_MappingTable));
        ie.Optionalac_To_ASC_MappingTable.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalprimaryCPICH_TX_Power != null)
      {
        formatData.BeginIE("primaryCPICH-TX-Power", Text.L3.IePrimaryCPICH_TX_Power.GetValueText(ie.OptionalprimaryCPICH_TX_Power));
        ie.OptionalprimaryCPICH_TX_Power.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalconstantValue != null)
      {
        formatData.BeginIE("constantValue", Text.L3.IeConstantValue.GetValueText(ie.OptionalconstantValue));
        ie.OptionalconstantValue.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalprach_PowerOffset != null)
      {
        formatData.BeginIE("prach-PowerOffset", Text.L3.IePRACH_PowerOffset.GetValueText(ie.Optionalprach_PowerOffset));
        ie.Optionalprach_PowerOffset.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalrach_TransmissionParameters != null)
      {
        formatData.BeginIE("rach-TransmissionParameters", Text.L3.IeRACH_TransmissionParameters.GetValueText(ie.Optionalrach_TransmissionParameters));
        ie.Optionalrach_TransmissionParameters.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalaich_Info != null)
      {
        formatData.BeginIE("aich-Info", Text.L3.IeAICH_Info.GetValueText(ie.Optionalaich_Info));
        ie.Optionalaich_Info.FormatIE(formatData, context);
        formatData.EndIE();
      }
      formatData.AddField("powerOffsetPp-e", ie.powerOffsetPp_e);
    }

    public static string GetValueText(this L3.IePRACH_PreambleForEnhancedUplink ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IePRACH_PreambleForEnhancedUplink ie)
    {
      return "PRACH_PreambleForEnhancedUplink";
    }
}
}
