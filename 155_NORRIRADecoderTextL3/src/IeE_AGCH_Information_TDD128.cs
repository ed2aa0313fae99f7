using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeE_AGCH_Information_TDD128
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_AGCH_Information_TDD128
    {
        /// <summary>
        /// Text formatter extension method for IeE_AGCH_Information_TDD128
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_TDD128 ie, FormatData formatData, TextDecoderContext context)        
        {
            string fieldValue = string.Empty;
            if (ie.rdi_Indicator == 0)
            {
                fieldValue = "False";
            }
            else
            {
                fieldValue = "True";
            }

            formatData.AddField(
                "rdi-Indicator",
                fieldValue);
            formatData.BeginIE(
                "tpc-StepSize",
                IeTPC_StepSizeTDD.GetValueText(ie.tpc_StepSize));
            IeTPC_StepSizeTDD.FormatIE(ie.tpc_StepSize, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(
                "e-AGCH-Set-Config",
                IeE_AGCH_Set_Config_LCR.GetValueText(ie.e_AGCH_Set_Config));
            IeE_AGCH_Set_Config_LCR.FormatIE(ie.e_AGCH_Set_Config, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(
                "e-AGCH-BLER-Target",
                IeBler_Target.GetValueText(ie.e_AGCH_BLER_Target));
            IeBler_Target.FormatIE(ie.e_AGCH_BLER_Target, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_TDD128 ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_TDD128 ie)        
        {
            return "E_AGCH_Information_TDD128";
        }
    }
}
