using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeFacility_InvokeId
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_InvokeId
    {
        /// <summary>
        /// Format a value of type IeFacility_InvokeId
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_InvokeId ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Invoke ID", ie.invokeId);

            // (BEGIN-CSHARP-STATEMENT)
            //
            // Determine which ie sequence union to use
            //
            if (ie.OptionalparameterData != null)
            {
                // Format Sequence1
                // NAME:= OptionalParameterData
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.OptionalparameterData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.OptionalparameterData)); NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.OptionalparameterData, formatData, context); formatData.EndIE();
            }
            // (END-CSHARP-STATEMENT)
        }

        /// <summary>
        /// Get a value string for the ie IeFacility_InvokeId
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_InvokeId ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeFacility_InvokeId
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_InvokeId ie)
        {
            return "Invoke ID";
        }
    }
}
