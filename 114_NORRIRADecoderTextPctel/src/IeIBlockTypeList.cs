using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIBlockTypeList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlockTypeList ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string unionIdText = string.Empty;
            if (ie.IBlockTypes != null)
            {
                formatData.BeginArray("IBlockTypes", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Pctel.IeIBlockTypeList.IBlockTypesElement item in ie.IBlockTypes)
                {
                    formatData.BeginArrayItem(unionIdText);
                    formatData.BeginIE(IeIBlockType.GetName(item.IBlockType), IeIBlockType.GetValueText(item.IBlockType));
                    IeIBlockType.FormatIE(item.IBlockType, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlockTypeList ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlockTypeList ie)
        {
            return "IBlock Type List";
        }
    }
}
