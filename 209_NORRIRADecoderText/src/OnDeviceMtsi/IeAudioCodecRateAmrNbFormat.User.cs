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
    /// Contains information element IeAudioCodecRateAmrNb format manual customizations 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAudioCodecRateAmrNb
    {
        /// <summary>
        /// Formats the current IE interpreting the byte array values and instead displaying the AMR-NB Codec Rate Bit Mask Table.
        /// </summary>
        /// <param name="ie">the IE to format</param>
        /// <param name="formatData">Information to format with</param>
        /// <param name="context">Context with which the message was decoded</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateAmrNb ie, FormatData formatData, TextDecoderContext context)
        {            
            if(ie.AudioCodecRateAmrNb != 0)         
            {
                formatData.BeginBitmaskTable(ie.AudioCodecRateAmrNb, Constants.AmrNbCodecRate, string.Empty);
                for(int j = LteDecoderContext.BitsPerByte * sizeof(ushort) - 1; j >= 0; j--)
                {
                    formatData.AddComment(BitMaskTables.AmrNbCodecRateBitMaskTable.Lookup(j, ie.AudioCodecRateAmrNb));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.AudioCodecRateAmrNb, Constants.AmrNbCodecRate, BitMaskTables.AmrNbCodecRateBitMaskTable.Lookup(0, ie.AudioCodecRateAmrNb));
                formatData.EndBitmaskTable();
            }
        }

        /// <summary>
        /// Returns the valuetext
        /// </summary>
        /// <param name="ie">the IE to format</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateAmrNb ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the IE.
        /// </summary>
        /// <param name="ie">the IE to format</param>
        /// <returns>the name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateAmrNb ie)
        {
            return Constants.NameOfIEAudioCodecRateAmrNb;
        }
    }
}
