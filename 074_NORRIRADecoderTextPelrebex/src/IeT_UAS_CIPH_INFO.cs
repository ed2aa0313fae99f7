using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_UAS_CIPH_INFO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UAS_CIPH_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeT_CIPH_INFO_ARRAY.GetName(ie.src_data), IeT_CIPH_INFO_ARRAY.GetValueText(ie.src_data));
            IeT_CIPH_INFO_ARRAY.FormatIE(ie.src_data, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_CIPH_INFO_ARRAY.GetName(ie.dest_data), IeT_CIPH_INFO_ARRAY.GetValueText(ie.dest_data));
            IeT_CIPH_INFO_ARRAY.FormatIE(ie.dest_data, formatData, context);
            formatData.EndIE();
            formatData.AddField("countc", ie.countc);
            formatData.BeginIE(IeT_CIPH_INFO_ARRAY.GetName(ie.cipher_info), IeT_CIPH_INFO_ARRAY.GetValueText(ie.cipher_info));
            IeT_CIPH_INFO_ARRAY.FormatIE(ie.cipher_info, formatData, context);
            formatData.EndIE();
            formatData.AddField("rb_id", ie.rb_id);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UAS_CIPH_INFO ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UAS_CIPH_INFO ie)
        {
            return "uas_ciph_info";
        }

    }
}
