using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeFacility_RejectComponent
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_RejectComponent
    {
        /// <summary>
        /// Format a value of type IeFacility_RejectComponent
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_RejectComponent ie, FormatData formatData, TextDecoderContext context)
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
            if (ie.Optionalnull != null)
            {
                // Format Sequence2
                // NAME:= OptionalNull
                formatData.BeginIE(IeFacility_Null.GetName(ie.Optionalnull), IeFacility_Null.GetValueText(ie.Optionalnull)); IeFacility_Null.FormatIE(ie.Optionalnull, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalgeneralProblemCode != null)
            {
                // Format Sequence3
                // NAME:= OptionalGeneralProblemCode
                formatData.BeginIE(IeFacility_GeneralProblem.GetName(ie.OptionalgeneralProblemCode), IeFacility_GeneralProblem.GetValueText(ie.OptionalgeneralProblemCode)); IeFacility_GeneralProblem.FormatIE(ie.OptionalgeneralProblemCode, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalinvokeProblemCode != null)
            {
                // Format Sequence4
                // NAME:= OptionalInvokeProblemCode
                formatData.BeginIE(IeFacility_InvokeProblem.GetName(ie.OptionalinvokeProblemCode), IeFacility_InvokeProblem.GetValueText(ie.OptionalinvokeProblemCode)); IeFacility_InvokeProblem.FormatIE(ie.OptionalinvokeProblemCode, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalreturnResultProblemCode != null)
            {
                // Format Sequence5
                // NAME:= OptionalReturnResultProblemCode
                formatData.BeginIE(IeFacility_ReturnResultProblem.GetName(ie.OptionalreturnResultProblemCode), IeFacility_ReturnResultProblem.GetValueText(ie.OptionalreturnResultProblemCode)); IeFacility_ReturnResultProblem.FormatIE(ie.OptionalreturnResultProblemCode, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalreturnErrorProblemCode != null)
            {
                // Format Sequence6
                // NAME:= OptionalReturnErrorProblemCode
                formatData.BeginIE(IeFacility_ReturnErrorProblem.GetName(ie.OptionalreturnErrorProblemCode), IeFacility_ReturnErrorProblem.GetValueText(ie.OptionalreturnErrorProblemCode)); IeFacility_ReturnErrorProblem.FormatIE(ie.OptionalreturnErrorProblemCode, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalparameterData != null)
            {
                // Format Sequence7
                // NAME:= OptionalParameterData
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.OptionalparameterData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.OptionalparameterData)); NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.OptionalparameterData, formatData, context); formatData.EndIE();
            }
            // (END-CSHARP-STATEMENT)
        }

        /// <summary>
        /// Get a value string for the ie IeFacility_RejectComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_RejectComponent ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeFacility_RejectComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_RejectComponent ie)
        {
            return "Reject component";
        }
    }
}
