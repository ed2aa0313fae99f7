using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeFacility_ReturnResultComponent
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_ReturnResultComponent
    {
        /// <summary>
        /// Format a value of type IeFacility_ReturnResultComponent
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_ReturnResultComponent ie, FormatData formatData, TextDecoderContext context)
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
            if (ie.Optionalsequence != null)
            {
                // Format Sequence2
                // NAME:= OptionalSequence
                formatData.BeginIE(IeFacility_Sequence.GetName(ie.Optionalsequence), IeFacility_Sequence.GetValueText(ie.Optionalsequence)); IeFacility_Sequence.FormatIE(ie.Optionalsequence, formatData, context); formatData.EndIE();
            }
            if (ie.OptionaloperationCode != null)
            {
                // Format Sequence3
                // NAME:= OptionalOperationCode
                formatData.BeginIE(IeFacility_OperationCodeResult.GetName(ie.OptionaloperationCode), IeFacility_OperationCodeResult.GetValueText(ie.OptionaloperationCode)); IeFacility_OperationCodeResult.FormatIE(ie.OptionaloperationCode, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalparameterData != null)
            {
                // Format Sequence4
                // NAME:= OptionalParameterData
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.OptionalparameterData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.OptionalparameterData)); NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.OptionalparameterData, formatData, context); formatData.EndIE();
            }
            // (END-CSHARP-STATEMENT)
        }

        /// <summary>
        /// Get a value string for the ie IeFacility_ReturnResultComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_ReturnResultComponent ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeFacility_ReturnResultComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_ReturnResultComponent ie)
        {
            return "Return result component";
        }
    }
}
