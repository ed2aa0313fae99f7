namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_SysInfo_VHCR_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_VHCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdsch-Identity", IePDSCH_Identity.GetValueText(ie.pdsch_Identity));
            IePDSCH_Identity.FormatIE(ie.pdsch_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("pdsch-Info", IePDSCH_Info_r7.GetValueText(ie.pdsch_Info));
            IePDSCH_Info_r7.FormatIE(ie.pdsch_Info, formatData, context);
            formatData.EndIE();

            if (ie.Optionaldsch_TransportChannelsInfo != null)
            {
                formatData.BeginIE("dsch-TransportChannelsInfo", IeDSCH_TransportChannelsInfo.GetValueText(ie.Optionaldsch_TransportChannelsInfo));
                IeDSCH_TransportChannelsInfo.FormatIE(ie.Optionaldsch_TransportChannelsInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldsch_TFCS != null)
            {
                formatData.BeginIE("dsch-TFCS", IeTFCS.GetValueText(ie.Optionaldsch_TFCS));
                IeTFCS.FormatIE(ie.Optionaldsch_TFCS, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_VHCR_r7 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_VHCR_r7 ie)
        {
            return "PDSCH_SysInfo_VHCR_r7";
        }
    }
}
