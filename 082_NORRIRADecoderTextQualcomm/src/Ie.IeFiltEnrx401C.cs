using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFiltEnrx401C
    {
        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFiltEnrx401C ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            string temp;
            temp = string.Format(Strings.IeQualcommMeas_Energy_value,
                ie.FiltEnr2 / 100, Math.Abs(ie.FiltEnr2 % 100));
            formatData.AddField(Strings.IeFiltEnrx401C_FiltEnr2, temp);

            temp = string.Format(Strings.IeQualcommMeas_Energy_value,
                ie.FiltEnr3 / 100, Math.Abs(ie.FiltEnr3 % 100));
            formatData.AddField(Strings.IeFiltEnrx401C_FiltEnr3, temp);
        }//end FormatIE

        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFiltEnrx401C ie)
        {
            return string.Empty;
        }//end GetValueText

        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFiltEnrx401C ie)
        {
            return Strings.IeFiltEnrx401CName;
        }//end GetName
    }//end class
}//end namespace
