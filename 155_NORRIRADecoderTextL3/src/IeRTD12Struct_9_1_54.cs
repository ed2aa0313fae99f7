using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRTD12Struct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRTD12Struct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string strItem = string.Empty;

                if (ie.RtdValues != null)
                {
                    formatData.BeginArray("RtdValues", string.Empty);
                    foreach (UInt16 item1 in ie.RtdValues)
                    {
                        strItem = string.Format("{0}", item1);
                        formatData.BeginArrayItem(strItem);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRTD12Struct_9_1_54 ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRTD12Struct_9_1_54 ie)
        {
            return "RTD12";
        }
    }
}
