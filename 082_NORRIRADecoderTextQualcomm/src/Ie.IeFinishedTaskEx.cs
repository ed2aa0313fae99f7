using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFinishedTaskEx
    {
        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTaskEx ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            string temp;

            formatData.AddField(Strings.IeQualcommMeas_PnPos0, ie.PnPos0);
            formatData.AddField(Strings.IeQualcommMeas_PnPos1, ie.PnPos1);
            formatData.AddField(Strings.IeQualcommMeas_PnPos2, ie.PnPos2);
            formatData.AddField(Strings.IeQualcommMeas_PnPos3, ie.PnPos3);

            temp = string.Format(Strings.IeQualcommMeas_Energy_value,
                ie.SrchEnr0 / 100, Math.Abs(ie.SrchEnr0 % 100));
            formatData.AddField(Strings.IeQualcommMeas_SrchEnr0, temp);

            temp = string.Format(Strings.IeQualcommMeas_Energy_value,
                ie.SrchEnr1 / 100, Math.Abs(ie.SrchEnr1 % 100));
            formatData.AddField(Strings.IeQualcommMeas_SrchEnr1, temp);

            temp = string.Format(Strings.IeQualcommMeas_Energy_value,
                ie.SrchEnr2 / 100, Math.Abs(ie.SrchEnr2 % 100));
            formatData.AddField(Strings.IeQualcommMeas_SrchEnr2, temp);

            temp = string.Format(Strings.IeQualcommMeas_Energy_value,
                ie.SrchEnr3 / 100, Math.Abs(ie.SrchEnr3 % 100));
            formatData.AddField(Strings.IeQualcommMeas_SrchEnr3, temp);

            temp = string.Format(Strings.IeQualcommMeas_Energy_value,
                ie.FiltEnr / 100, Math.Abs(ie.FiltEnr % 100));
            formatData.AddField(Strings.IeQualcommMeas_FiltEnr, temp);

            if (ie.OptionalFiltEnrx401C != null)
            {
                ie.OptionalFiltEnrx401C.FormatIE(formatData, context);
            }
        }//end FormatIE

        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTaskEx ie)
        {
            return string.Empty;
        }//end GetValueText

        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTaskEx ie)
        {
            return Strings.IeFinishedTaskExName;
        }//end GetName
    }//end class
}//end namespace
