#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMasterInformationBlock_v690ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v690ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmultiplePLMN_List != null)
            {
                formatData.BeginIE("multiplePLMN-List", IeMultiplePLMN_List_r6.GetValueText(ie.OptionalmultiplePLMN_List));
                IeMultiplePLMN_List_r6.FormatIE(ie.OptionalmultiplePLMN_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v690ext ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v690ext ie)
        {
            return "MasterInformationBlock_v690ext";
        }

    }
}
