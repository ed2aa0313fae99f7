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
    /// Contains information element IeAudioCodecRateEvrcb format manual customizations 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAudioCodecRateEvrcB
    {
        /// <summary>
        /// Formats the current IE interpreting the byte array values and instead displaying the EVRC-B Codec Rate Bit Mask Table.
        /// </summary>
        /// <param name="ie">the ie object</param>
        /// <param name="formatData">Information to format with</param>
        /// <param name="context">Information to format with</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateEvrcB ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.AudioCodecRateEvrcB != 0)
            {
                formatData.BeginBitmaskTable(ie.AudioCodecRateEvrcB, Constants.EvrcBCodecRate, string.Empty);
                for(int j = LteDecoderContext.BitsPerByte * sizeof(ushort) - 1; j >= 0; j--)
                {
                    formatData.AddComment(BitMaskTables.EvrcBCodecRateBitMaskTable.Lookup(j, ie.AudioCodecRateEvrcB));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.AudioCodecRateEvrcB, Constants.EvrcBCodecRate, BitMaskTables.EvrcBCodecRateBitMaskTable.Lookup(0, ie.AudioCodecRateEvrcB));
                formatData.EndBitmaskTable();
            }
        }

        /// <summary>
        /// Returns the valuetext
        /// </summary>
        /// <param name="ie">the ie object</param>
        /// <returns>the valuetext</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateEvrcB ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the ie
        /// </summary>
        /// <param name="ie">the ie object</param>
        /// <returns>the name of the ie</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.OnDeviceMtsi.IeAudioCodecRateEvrcB ie)
        {
            return Constants.NameOfIEAudioCodecRateEvrcB;
        }
    }
}
