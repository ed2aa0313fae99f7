using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeEventMask 
/// DataModel specification mapped to 'IeEventMask'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventMask
    {
        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeEventMask.
        /// DataModel specification mapped to 'IeEventMask'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeEventMask ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeEventMask'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeEventMask ie)
        {
            return "Event Mask";
        }

        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeEventMask.
        /// DataModel specification mapped to 'IeEventMask'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeEventMask ie, FormatData formatData, TextDecoderContext context)
        {
            string itemText = string.Empty;

            if(ie.Items != null)
            {
                formatData.BeginArray("Events:", string.Empty);
                for(int i = 0; i < ie.Items.Count; i++)
                {
                    var index = ie.Items[i];
                    itemText = string.Format("{0}", Private.CalculateEventCodeFromMask(index, i));
                    formatData.BeginArrayItem(itemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            return;
        }
    }
}
