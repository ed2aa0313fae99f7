using System.Linq;
using System.Runtime;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    /// <summary>
    /// Contains information element IeAudioCodecRateAmrWb format manual customizations 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAudioCodecRateAmrWb
    {
        /// <summary>
        /// Formats the current IE interpreting the byte array values and instead displaying the AMR-WB Codec Rate Bit Mask Table.
        /// </summary>
        /// <param name="ie">the IE to format</param>
        /// <param name="formatData">Information to format with</param>
        /// <param name="context">Context with which the message was decoded</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateAmrWb ie, FormatData formatData, TextDecoderContext context)
        {            
            if(ie.AudioCodecRateAmrWb != 0)
            {
                formatData.BeginBitmaskTable(ie.AudioCodecRateAmrWb, Constants.AmrWbCodecRate, string.Empty);
                for(int j = LteDecoderContext.BitsPerByte * sizeof(ushort) - 1; j >= 0; j--)
                {
                    formatData.AddComment(BitMaskTables.AmrWbCodecRateBitMaskTable.Lookup(j, ie.AudioCodecRateAmrWb));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.AudioCodecRateAmrWb, Constants.AmrWbCodecRate, BitMaskTables.AmrWbCodecRateBitMaskTable.Lookup(0, ie.AudioCodecRateAmrWb));
                formatData.EndBitmaskTable();
            }
        }

        /// <summary>
        /// Returns the valuetext
        /// </summary>
        /// <param name="ie">the IE to format</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateAmrWb ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the ie
        /// </summary>
        /// <param name="ie">the IE to format</param>
        /// <returns>the name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateAmrWb ie)
        {
            return Constants.NameOfIEAudioCodecRateAmrWb;
        }
    }
}
