namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCCPCH_SystemInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation ie, FormatData formatData, TextDecoderContext context)
        {
            //Fields==========================================

            //IE:SecondaryCCPCH-Info
            formatData.BeginIE("secondaryCCPCH-Info", IeSecondaryCCPCH_Info.GetValueText(ie.secondaryCCPCH_Info));
            IeSecondaryCCPCH_Info.FormatIE(ie.secondaryCCPCH_Info, formatData, context);
            formatData.EndIE();

            //IE:TFCS
            if (ie.Optionaltfcs != null)
            {
                formatData.BeginIE("tfcs", IeTFCS.GetValueText(ie.Optionaltfcs));
                IeTFCS.FormatIE(ie.Optionaltfcs, formatData, context);
                formatData.EndIE();
            }

            //IE:FACH-PCH-InformationList
            if (ie.Optionalfach_PCH_InformationList != null)
            {
                formatData.BeginIE("fach-PCH-InformationList", IeFACH_PCH_InformationList.GetValueText(ie.Optionalfach_PCH_InformationList));
                IeFACH_PCH_InformationList.FormatIE(ie.Optionalfach_PCH_InformationList, formatData, context);
                formatData.EndIE();
            }

            //IE:PICH-Info
            if (ie.Optionalpich_Info != null)
            {
                formatData.BeginIE("pich-Info", IePICH_Info.GetValueText(ie.Optionalpich_Info));
                IePICH_Info.FormatIE(ie.Optionalpich_Info, formatData, context);
                formatData.EndIE();
            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation ie)
        {
            return "SCCPCH_SystemInformation";
        }
    }
}
