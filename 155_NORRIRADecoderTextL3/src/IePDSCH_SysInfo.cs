using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_SysInfo
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo ie,
            FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdsch-Identity", IePDSCH_Identity.GetValueText(ie.pdsch_Identity));
            IePDSCH_Identity.FormatIE(ie.pdsch_Identity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("pdsch-Info", IePDSCH_Info.GetValueText(ie.pdsch_Info));
            IePDSCH_Info.FormatIE(ie.pdsch_Info, formatData, context);
            formatData.EndIE();
            if (ie.Optionaldsch_TFS != null)
            {
                formatData.BeginIE("dsch-TFS", IeTransportFormatSet.GetValueText(ie.Optionaldsch_TFS));
                IeTransportFormatSet.FormatIE(ie.Optionaldsch_TFS, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldsch_TFCS != null)
            {
                formatData.BeginIE("dsch-TFCS", IeTFCS.GetValueText(ie.Optionaldsch_TFCS));
                IeTFCS.FormatIE(ie.Optionaldsch_TFCS, formatData, context);
                formatData.EndIE();
            }
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo ie)
        {
            return "PDSCH_SysInfo";
        }
    }
    //------------------------------------------------------------------------
}
