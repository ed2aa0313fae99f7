using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IePhysicalChannelReconfiguration_v890ext_IEs
    {

        public static void FormatIE(this TpMessages.IePhysicalChannelReconfiguration_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD_v890ext != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD-v890ext", ie.Optionaldl_SecondaryCellInfoFDD_v890ext.GetValueText());
                IeDL_SecondaryCellInfoFDD_v890ext.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD_v890ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
                IeDL_HSPDSCH_Information_r8_ext.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this TpMessages.IePhysicalChannelReconfiguration_v890ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IePhysicalChannelReconfiguration_v890ext_IEs ie)
        {
            return "PhysicalChannelReconfiguration_v890ext_IEs";
        }

    }
}
