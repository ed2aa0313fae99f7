using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType6_v4b0ext_IEs
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
    if ( ie.OptionalopenLoopPowerControl_IPDL_TDD != null )
    {
        formatData.BeginIE("openLoopPowerControl-IPDL-TDD", IeOpenLoopPowerControl_IPDL_TDD_r4.GetValueText(ie.OptionalopenLoopPowerControl_IPDL_TDD) );
        IeOpenLoopPowerControl_IPDL_TDD_r4.FormatIE(ie.OptionalopenLoopPowerControl_IPDL_TDD, formatData, context);
                formatData.EndIE();
    }
    if ( ie.Optionalprach_SystemInformationList_LCR_r4 != null )
    {
        formatData.BeginIE("prach-SystemInformationList-LCR-r4", IePRACH_SystemInformationList_LCR_r4.GetValueText(ie.Optionalprach_SystemInformationList_LCR_r4) );
        IePRACH_SystemInformationList_LCR_r4.FormatIE(ie.Optionalprach_SystemInformationList_LCR_r4, formatData, context);
                formatData.EndIE();
    }
    if ( ie.Optionaltdd128SpecificInfo != null )
    {
        if ( ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList_SFN != null )
        {
            formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN_LCR_r4.GetValueText(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList_SFN) );
            IePUSCH_SysInfoList_SFN_LCR_r4.FormatIE(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList_SFN, formatData, context);
                formatData.EndIE();
        }
        if ( ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList_SFN != null )
        {
            formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_SFN_LCR_r4.GetValueText(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList_SFN) );
            IePDSCH_SysInfoList_SFN_LCR_r4.FormatIE(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList_SFN, formatData, context);
                formatData.EndIE();
        }
        if ( ie.Optionaltdd128SpecificInfo.OptionalpCCPCH_LCR_Extensions != null )
        {
            formatData.BeginIE("pCCPCH-LCR-Extensions", IePrimaryCCPCH_Info_LCR_r4_ext.GetValueText(ie.Optionaltdd128SpecificInfo.OptionalpCCPCH_LCR_Extensions) );
            IePrimaryCCPCH_Info_LCR_r4_ext.FormatIE(ie.Optionaltdd128SpecificInfo.OptionalpCCPCH_LCR_Extensions, formatData, context);
                formatData.EndIE();
        }
        if ( ie.Optionaltdd128SpecificInfo.OptionalsCCPCH_LCR_ExtensionsList != null )
        {
            formatData.BeginIE("sCCPCH-LCR-ExtensionsList", IeSCCPCH_SystemInformationList_LCR_r4_ext.GetValueText(ie.Optionaltdd128SpecificInfo.OptionalsCCPCH_LCR_ExtensionsList) );
            IeSCCPCH_SystemInformationList_LCR_r4_ext.FormatIE(ie.Optionaltdd128SpecificInfo.OptionalsCCPCH_LCR_ExtensionsList, formatData, context);
                formatData.EndIE();
        }
    }
    if ( ie.OptionalfrequencyBandIndicator != null )
    {
        string lookup_frequencyBandIndicator = String.Empty;
        lookup_frequencyBandIndicator = String.Format("{0}", Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalfrequencyBandIndicator.Value));
        formatData.AddField("frequencyBandIndicator", lookup_frequencyBandIndicator );
    }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v4b0ext_IEs ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v4b0ext_IEs ie )
        {
            string ieName = "SysInfoType6_v4b0ext_IEs";

            return ieName;
        }
    }
}
