namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCCPCH_SystemInformation_MBMS_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation_MBMS_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            //Fields==========================================

            //IE:SecondaryCCPCHInfo-MBMS
            formatData.BeginIE("secondaryCCPCHInfo-MBMS", IeSecondaryCCPCHInfo_MBMS_r6.GetValueText(ie.secondaryCCPCHInfo_MBMS));
            IeSecondaryCCPCHInfo_MBMS_r6.FormatIE(ie.secondaryCCPCHInfo_MBMS, formatData, context);
            formatData.EndIE();

            //IE:TransportFormatCombinationSet
            formatData.BeginIE("transportFormatCombinationSet", IeTFCS.GetValueText(ie.transportFormatCombinationSet));
            IeTFCS.FormatIE(ie.transportFormatCombinationSet, formatData, context);
            formatData.EndIE();

            //IE:MCCH-TransportFormatSet
            formatData.BeginIE("mcch-transportFormatSet", IeTransportFormatSet.GetValueText(ie.mcch_transportFormatSet));
            IeTransportFormatSet.FormatIE(ie.mcch_transportFormatSet, formatData, context);
            formatData.EndIE();

            //IE:MCCH-ConfigurationInfo
            formatData.BeginIE("mcch-ConfigurationInfo", IeMBMS_MCCH_ConfigurationInfo_r6.GetValueText(ie.mcch_ConfigurationInfo));
            IeMBMS_MCCH_ConfigurationInfo_r6.FormatIE(ie.mcch_ConfigurationInfo, formatData, context);
            formatData.EndIE();

            //IE:FACH-CarryingMTCH-List
            if (ie.OptionalfachCarryingMTCH_List != null)
            {
                formatData.BeginIE("fachCarryingMTCH-List", IeMBMS_FACHCarryingMTCH_List.GetValueText(ie.OptionalfachCarryingMTCH_List));
                IeMBMS_FACHCarryingMTCH_List.FormatIE(ie.OptionalfachCarryingMTCH_List, formatData, context);
                formatData.EndIE();
            }

            //SEQ:FACH-CarryingMSCH
            if (ie.OptionalfachCarryingMSCH != null)
            {
                formatData.BeginIE("msch-transportFormatSet", IeTransportFormatSet.GetValueText(ie.OptionalfachCarryingMSCH.msch_transportFormatSet));
                IeTransportFormatSet.FormatIE(ie.OptionalfachCarryingMSCH.msch_transportFormatSet, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("dummy", IeMBMS_MSCH_ConfigurationInfo_r6.GetValueText(ie.OptionalfachCarryingMSCH.dummy));
                IeMBMS_MSCH_ConfigurationInfo_r6.FormatIE(ie.OptionalfachCarryingMSCH.dummy, formatData, context);
                formatData.EndIE();
            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation_MBMS_r6 ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation_MBMS_r6 ie)
        {
            return "SCCPCH_SystemInformation_MBMS_r6";
        }
    }
}
