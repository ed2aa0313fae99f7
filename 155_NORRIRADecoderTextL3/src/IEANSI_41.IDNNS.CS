#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 
using System.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeAnsi_41_IDNNS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAnsi_41_IDNNS ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder bufferArray = new StringBuilder();
            if (ie._BitStringArray_Ansi_41_IDNNS != null)
            {
                /// BitStringComponentarray
                foreach (byte item in ie._BitStringArray_Ansi_41_IDNNS)
                {
                    bufferArray.Append(string.Format("{0}", item));
                }
            }
            string streamString = bufferArray.ToString();
            {
                string itemString = string.Empty;
                if (ie._BitStringArray_Ansi_41_IDNNS != null)
                {
                    formatData.BeginArray("Binary string (Bin)", streamString);
                    /// BitStringComponentarray
                    foreach (byte item in ie._BitStringArray_Ansi_41_IDNNS)
                    {
                        itemString = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAnsi_41_IDNNS ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAnsi_41_IDNNS ie)
        {
            return "Ansi_41_IDNNS";
        }

    }
}
