using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeUSSD_DataCodingScheme
    {
        /// <summary>Format the content of the IeUSSD_DataCodingScheme, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUSSD_DataCodingScheme ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("scheme", ie.scheme);
        }

        /// <summary>Gets the value text of the IeUSSD_DataCodingScheme.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeUSSD_DataCodingScheme</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUSSD_DataCodingScheme ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeUSSD_DataCodingScheme.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeUSSD_DataCodingScheme</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUSSD_DataCodingScheme ie)
        {
            return "USSD Data Coding Scheme";
        }
    }
}
