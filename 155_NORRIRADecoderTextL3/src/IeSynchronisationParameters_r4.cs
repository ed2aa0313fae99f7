using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeSynchronisationParameters_r4 class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSynchronisationParameters_r4 
    {
        /// <summary>
        /// Creates formatted text from a IeSynchronisationParameters_r4 class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeSynchronisationParameters_r4 class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSynchronisationParameters_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sync-UL-CodesBitmap-code7", ie.sync_UL_CodesBitmap_code7);
            formatData.AddField("sync-UL-CodesBitmap-code6", ie.sync_UL_CodesBitmap_code6);
            formatData.AddField("sync-UL-CodesBitmap-code5", ie.sync_UL_CodesBitmap_code5);
            formatData.AddField("sync-UL-CodesBitmap-code4", ie.sync_UL_CodesBitmap_code4);
            formatData.AddField("sync-UL-CodesBitmap-code3", ie.sync_UL_CodesBitmap_code3);
            formatData.AddField("sync-UL-CodesBitmap-code2", ie.sync_UL_CodesBitmap_code2);
            formatData.AddField("sync-UL-CodesBitmap-code1", ie.sync_UL_CodesBitmap_code1);
            formatData.AddField("sync-UL-CodesBitmap-code0", ie.sync_UL_CodesBitmap_code0);
    
            formatData.BeginIE("fpach-Info", IeFPACH_Info_r4.GetValueText(ie.fpach_Info));
            IeFPACH_Info_r4.FormatIE(ie.fpach_Info, formatData, context);
            formatData.EndIE();

            formatData.AddField("prxUpPCHdes", ie.prxUpPCHdes);
            if (ie.Optionalsync_UL_Procedure != null)
            {
                formatData.BeginIE("sync-UL-Procedure", IeSYNC_UL_Procedure_r4.GetValueText(ie.Optionalsync_UL_Procedure));
                IeSYNC_UL_Procedure_r4.FormatIE(ie.Optionalsync_UL_Procedure, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeSynchronisationParameters_r4 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSynchronisationParameters_r4 ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeSynchronisationParameters_r4 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSynchronisationParameters_r4 ie)
        {
            return "SynchronisationParameters_r4";
        }


    }
}
