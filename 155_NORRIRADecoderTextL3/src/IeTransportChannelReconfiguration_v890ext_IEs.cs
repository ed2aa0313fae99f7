using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_v890ext_IEs
    {
        public static void FormatIE(this Messages.L3.IeTransportChannelReconfiguration_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD_v890ext != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD-v890ext", Text.L3.IeDL_SecondaryCellInfoFDD_v890ext.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD_v890ext));
                Text.L3.IeDL_SecondaryCellInfoFDD_v890ext.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD_v890ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", Text.L3.IeDL_HSPDSCH_Information_r8_ext.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                Text.L3.IeDL_HSPDSCH_Information_r8_ext.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this Messages.L3.IeTransportChannelReconfiguration_v890ext_IEs ie)
        {
            string result = String.Empty;
            return result;
        }

        public static string GetName(this Messages.L3.IeTransportChannelReconfiguration_v890ext_IEs ie)
        {
            return "TransportChannelReconfiguration_v890ext_IEs";
        }

    }
}
