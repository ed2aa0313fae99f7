using System;
using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using DataModel=NORRIRA.DataModel;
using IdentityRepository=NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSysInfoType5_v4b0ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v4b0ext_IEs ie, FormatData formatData,TextDecoderContext context)
    {
      if(ie.OptionalpNBSCH_Allocation_r4 != null)
      {
      	formatData.BeginIE("pNBSCH-Allocation-r4", IePNBSCH_Allocation_r4.GetValueText(ie.OptionalpNBSCH_Allocation_r4));
        IePNBSCH_Allocation_r4.FormatIE(ie.OptionalpNBSCH_Allocation_r4, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionalopenLoopPowerControl_IPDL_TDD != null)
      {
      	formatData.BeginIE("openLoopPowerControl-IPDL-TDD", IeOpenLoopPowerControl_IPDL_TDD_r4.GetValueText(ie.OptionalopenLoopPowerControl_IPDL_TDD));
        IeOpenLoopPowerControl_IPDL_TDD_r4.FormatIE(ie.OptionalopenLoopPowerControl_IPDL_TDD, formatData, context);
		formatData.EndIE();
      }

      if(ie.Optionalprach_SystemInformationList_LCR_r4 != null)
      {
      	formatData.BeginIE("prach-SystemInformationList-LCR-r4", IePRACH_SystemInformationList_LCR_r4.GetValueText(ie.Optionalprach_SystemInformationList_LCR_r4));
        IePRACH_SystemInformationList_LCR_r4.FormatIE(ie.Optionalprach_SystemInformationList_LCR_r4, formatData, context);
		formatData.EndIE();
      }

      if(ie.Optionaltdd128SpecificInfo != null)
      {
        if(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList_SFN != null)
        {
        	formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN_LCR_r4.GetValueText(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList_SFN));
	        IePUSCH_SysInfoList_SFN_LCR_r4.FormatIE(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList_SFN, formatData, context);
			formatData.EndIE();
        }

        if(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList_SFN != null)
        {
        	formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_SFN_LCR_r4.GetValueText(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList_SFN));
	        IePDSCH_SysInfoList_SFN_LCR_r4.FormatIE(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList_SFN, formatData, context);
			formatData.EndIE();
        }

        if(ie.Optionaltdd128SpecificInfo.OptionalpCCPCH_LCR_Extensions != null)
        {
        	formatData.BeginIE("pCCPCH-LCR-Extensions", IePrimaryCCPCH_Info_LCR_r4_ext.GetValueText(ie.Optionaltdd128SpecificInfo.OptionalpCCPCH_LCR_Extensions));
	        IePrimaryCCPCH_Info_LCR_r4_ext.FormatIE(ie.Optionaltdd128SpecificInfo.OptionalpCCPCH_LCR_Extensions, formatData, context);
			formatData.EndIE();
        }

      	formatData.BeginIE("sCCPCH-LCR-ExtensionsList", IeSCCPCH_SystemInformationList_LCR_r4_ext.GetValueText(ie.Optionaltdd128SpecificInfo.sCCPCH_LCR_ExtensionsList));
        IeSCCPCH_SystemInformationList_LCR_r4_ext.FormatIE(ie.Optionaltdd128SpecificInfo.sCCPCH_LCR_ExtensionsList, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionalfrequencyBandIndicator != null)
      {
        string strconvertVal = string.Empty;

        strconvertVal = String.Format("{0}", Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalfrequencyBandIndicator.Value));
        formatData.AddField("frequencyBandIndicator", strconvertVal);
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v4b0ext_IEs ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v4b0ext_IEs ie)
    {
      return "SysInfoType5_v4b0ext_IEs";
    }
  }
}
