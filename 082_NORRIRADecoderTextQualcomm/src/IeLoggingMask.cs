using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeLoggingMask 
/// DataModel specification mapped to 'IeLoggingMask'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggingMask
    {
        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeLoggingMask.
        /// DataModel specification mapped to 'IeLoggingMask'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLoggingMask ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeLoggingMask'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLoggingMask ie)
        {
            return "Logging Mask";
        }

        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeLoggingMask.
        /// DataModel specification mapped to 'IeLoggingMask'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLoggingMask ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayDataItemName = string.Empty;
            if(ie.Items != null)
            {
                formatData.BeginArray("Logcodes:", string.Empty);
                for(int i = 0; i < ie.Items.Count; i++)
                {
                    var index = ie.Items[i];
                    arrayDataItemName = string.Format("{0}", Private.CalculateLogCodeFromLoggingMaskBit(index, i, ie.Offset.LogCodeOffset));
                    formatData.BeginArrayItem(arrayDataItemName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    }
}
