using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeCellUpdate_r3_add_ext_IEs
    {

        public static void FormatIE(this TpMessages.IeCellUpdate_r3_add_ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("cellUpdate-v7e0ext", IeCellUpdate_v7e0ext_IEs.GetValueText(ie.cellUpdate_v7e0ext));
            IeCellUpdate_v7e0ext_IEs.FormatIE(ie.cellUpdate_v7e0ext, formatData, context);
            formatData.EndIE();
            if (ie.Optionalv7g0NonCriticalExtensions != null)
            {
                formatData.BeginIE("cellUpdate-v7g0ext", IeCellUpdate_v7g0ext_IEs.GetValueText(ie.Optionalv7g0NonCriticalExtensions.cellUpdate_v7g0ext));
                IeCellUpdate_v7g0ext_IEs.FormatIE(ie.Optionalv7g0NonCriticalExtensions.cellUpdate_v7g0ext, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this TpMessages.IeCellUpdate_r3_add_ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeCellUpdate_r3_add_ext_IEs ie)
        {
            return "CellUpdate_r3_add_ext_IEs";
        }

    }
}
