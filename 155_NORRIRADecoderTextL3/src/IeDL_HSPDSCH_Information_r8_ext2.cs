using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_HSPDSCH_Information_r8_ext2
    {
        public static void FormatIE(this Messages.L3.IeDL_HSPDSCH_Information_r8_ext2 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalhs_scch_Info != null)
            {
                formatData.BeginIE("hs-scch-Info", IeHS_SCCH_Info_r8_ext.GetValueText(ie.Optionalhs_scch_Info));
                IeHS_SCCH_Info_r8_ext.FormatIE(ie.Optionalhs_scch_Info, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeDL_HSPDSCH_Information_r8_ext2 ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeDL_HSPDSCH_Information_r8_ext2 ie)
        {
            return "DL_HSPDSCH_Information_r8_ext2";
        }
    }
}
