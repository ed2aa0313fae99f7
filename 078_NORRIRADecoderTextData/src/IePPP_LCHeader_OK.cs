using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePPP_LCHeader_OK
    {
        /// <summary>
        /// Format the IE IePPP_LCHeader_OK message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePPP_LCHeader_OK ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalOptions)
            {

                formatData.BeginIE(IePPP_LCHeaderOptions.GetName(ie.OptionalOptions), IePPP_LCHeaderOptions.GetValueText(ie.OptionalOptions));
                IePPP_LCHeaderOptions.FormatIE(ie.OptionalOptions, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Query type name of IePPP_LCHeader_OK PDU included in protocol message PPP_LCFrame
        /// </summary>
        /// <returns>IE type name for IePPP_LCHeader_OK</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePPP_LCHeader_OK ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IePPP_LCHeader_OK PDU included in protocol message PPP_LCFrame
        /// </summary>
        /// <returns>IE type name for IePPP_LCHeader_OK</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePPP_LCHeader_OK ie)
        {
            return "PPP Link Control Header";
        }
    }
}
