namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDL_SecondaryCellInfoFDD
  {
    public static void FormatIE(this L3.IeDL_SecondaryCellInfoFDD ie, FormatData formatData, TextDecoderContext context)
    {
      var DL_SecondaryCellInfoFDDText = string.Empty;
      if(ie._choice_2 == 0)
      {
        DL_SecondaryCellInfoFDDText = "continue";
      }
      else if(ie._choice_2 == 1)
      {
        DL_SecondaryCellInfoFDDText = "newConfiguration";
      }
      else
      {
        DL_SecondaryCellInfoFDDText = "ERROR Unknown choice";
      }
      formatData.AddField("DL-SecondaryCellInfoFDD", DL_SecondaryCellInfoFDDText);
      if(ie.OptionalnewConfiguration != null)
      {
        formatData.BeginIE("new-H-RNTI", Text.L3.IeH_RNTI.GetValueText(ie.OptionalnewConfiguration.new_H_RNTI));
        ie.OptionalnewConfiguration.new_H_RNTI.FormatIE(formatData, context);
        formatData.EndIE();
        if(ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured != null)
        {
          formatData.BeginIE("dl-64QAM-Configured: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured));
          ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured.FormatIE(formatData, context);
          formatData.EndIE();
        }
        if(ie.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null)
        {
          formatData.AddField("hs-DSCH-TBSizeTable", string.Format("{0}", Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.Value)));
        }
        formatData.BeginIE("primaryCPICH-Info", Text.L3.IePrimaryCPICH_Info.GetValueText(ie.OptionalnewConfiguration.primaryCPICH_Info));
        ie.OptionalnewConfiguration.primaryCPICH_Info.FormatIE(formatData, context);
        formatData.EndIE();
        if(ie.OptionalnewConfiguration.Optionaldl_ScramblingCode != null)
        {
          formatData.BeginIE("dl-ScramblingCode", Text.L3.IeSecondaryScramblingCode.GetValueText(ie.OptionalnewConfiguration.Optionaldl_ScramblingCode));
          ie.OptionalnewConfiguration.Optionaldl_ScramblingCode.FormatIE(formatData, context);
          formatData.EndIE();
        }
        var hS_SCCHChannelisationCodeInfoItemText = string.Empty;
        if(ie.OptionalnewConfiguration._sequence_1 != null)
        {
          formatData.BeginArray("hS-SCCHChannelisationCodeInfo", string.Empty);
          foreach(var hS_SCCHChannelisationCodeInfoItem in ie.OptionalnewConfiguration._sequence_1)
          {
            hS_SCCHChannelisationCodeInfoItemText = string.Format("{0}", hS_SCCHChannelisationCodeInfoItem.HS_SCCH_Codes);
            formatData.BeginArrayItem(hS_SCCHChannelisationCodeInfoItemText);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        formatData.BeginIE("measurementPowerOffset", Text.L3.IeMeasurementPowerOffset.GetValueText(ie.OptionalnewConfiguration.measurementPowerOffset));
        ie.OptionalnewConfiguration.measurementPowerOffset.FormatIE(formatData, context);
        formatData.EndIE();
        formatData.BeginIE("uarfcn-DL", Text.L3.IeUARFCN.GetValueText(ie.OptionalnewConfiguration.uarfcn_DL));
        ie.OptionalnewConfiguration.uarfcn_DL.FormatIE(formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this L3.IeDL_SecondaryCellInfoFDD ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeDL_SecondaryCellInfoFDD ie)
    {
      return "DL_SecondaryCellInfoFDD";
    }
}
}
