using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: TGP_Sequence
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeTGP_Sequence
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) TGP_Sequence
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("tgpsi", IeTGPSI.GetValueText(ie.tgpsi));
            ie.tgpsi.FormatIE(formatData, context);
            formatData.EndIE();
            string optional_IE_value_string = string.Empty;
            if (ie._choice_2 == 0)
                optional_IE_value_string = "activate";
            else if (ie._choice_2 == 1)
                optional_IE_value_string = "deactivate";
            else
                optional_IE_value_string = "ERROR Unknown choice";
            formatData.AddField("tgps-Status", optional_IE_value_string);
            if (ie.Optionalactivatetgcfn != null)
            {
                formatData.BeginIE("tgcfn", IeTGCFN.GetValueText(ie.Optionalactivatetgcfn));
                ie.Optionalactivatetgcfn.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltgps_ConfigurationParams != null)
            {
                formatData.BeginIE("tgps-ConfigurationParams", IeTGPS_ConfigurationParams.GetValueText(ie.Optionaltgps_ConfigurationParams));
                ie.Optionaltgps_ConfigurationParams.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéTGP_Sequence object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence ie)
        {
            return "TGP_Sequence";
        }

        #endregion
    }
}
