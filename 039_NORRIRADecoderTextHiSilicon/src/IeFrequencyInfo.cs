using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IeFrequencyInfo;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IeFrequencyInfo. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyInfo
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            #region IE IMPLEMENTATION

            #endregion

        }
        #endregion

        #region Format IE : Secondary
        public static string GetValueText(this IE ie)
        {
            string stringValue = string.Empty;
            if ((int)ie.Band != 0xFF && ie.Arfcn.IsValid)
            {
                stringValue = string.Format("{0} ({1})", ie.Band, ie.Arfcn);
            }
            else
                stringValue = "Infinity";
            return stringValue;
        }
        #endregion

        #region Format IE : GetName
        public static string GetName(this IE ie)
        {
            return "Frequency";
        }
        #endregion
    }
}
