using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IePhysicalChannelReconfiguration_vb50ext_IEs
    {

        public static void FormatIE(this TpMessages.IePhysicalChannelReconfiguration_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalulOLTDInfoFDD != null)
            {
                formatData.BeginIE("ulOLTDInfoFDD", ie.OptionalulOLTDInfoFDD.GetValueText());
                IeUL_OLTD_InfoFDD.FormatIE(ie.OptionalulOLTDInfoFDD, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this TpMessages.IePhysicalChannelReconfiguration_vb50ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IePhysicalChannelReconfiguration_vb50ext_IEs ie)
        {
            return "PhysicalChannelReconfiguration_vb50ext_IEs";
        }

    }
}
