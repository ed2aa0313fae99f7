using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsDecodeStatusSampleElementVersion11_ScchInfo1
    {
        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementVersion11_ScchInfo1 ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            string temp;
            if (ie.OptionalScchOrder != null)
            {
                temp = string.Empty;
                temp = string.Format(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo1_ScchOrder_value,
                                     ie.OptionalScchOrder);
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo1_ScchOrder,
                                   temp);

                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo1_WinningScchIndex,
                               ie.OptionalWinningScchIndex);
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo1_BcchIndicator,
                                    ie.OptionalBcchIndicator);
            }//end if not null
        }//end FormatIE

        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementVersion11_ScchInfo1 ie)
        {
            return string.Empty;
        }//end GetValueText

        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementVersion11_ScchInfo1 ie)
        {
            return Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo1Name;
        }//end GetName
    }//end class
}//end namespace
