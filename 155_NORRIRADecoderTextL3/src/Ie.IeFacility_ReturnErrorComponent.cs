using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeFacility_ReturnErrorComponent
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_ReturnErrorComponent
    {
        /// <summary>
        /// Format a value of type IeFacility_ReturnErrorComponent
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_ReturnErrorComponent ie, FormatData formatData, TextDecoderContext context)
        {
            // (BEGIN-CSHARP-STATEMENT)
            //
            // Determine which ie sequence union to use
            //
            if (ie.OptionalinvokeId != null)
            {
                // Format Sequence1
                // NAME:= OptionalInvokeId
                formatData.BeginIE(IeFacility_InvokeId.GetName(ie.OptionalinvokeId), IeFacility_InvokeId.GetValueText(ie.OptionalinvokeId)); IeFacility_InvokeId.FormatIE(ie.OptionalinvokeId, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalerrorCode != null)
            {
                // Format Sequence2
                // NAME:= OptionalErrorCode
                formatData.BeginIE(IeFacility_ErrorCode.GetName(ie.OptionalerrorCode), IeFacility_ErrorCode.GetValueText(ie.OptionalerrorCode)); IeFacility_ErrorCode.FormatIE(ie.OptionalerrorCode, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalparameterData != null)
            {
                // Format Sequence3
                // NAME:= OptionalParameterData
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.OptionalparameterData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.OptionalparameterData)); NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.OptionalparameterData, formatData, context); formatData.EndIE();
            }
            // (END-CSHARP-STATEMENT)
        }

        /// <summary>
        /// Get a value string for the ie IeFacility_ReturnErrorComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_ReturnErrorComponent ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeFacility_ReturnErrorComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_ReturnErrorComponent ie)
        {
            return "Return error component";
        }
    }
}
