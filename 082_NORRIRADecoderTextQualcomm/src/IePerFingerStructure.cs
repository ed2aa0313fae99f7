namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text formatter for message structure IePerFingerStructure, which can contain one or more IEs in a message or group.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePerFingerStructure 
    {
        /// <summary>
        /// Formats the IE.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The object to format.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePerFingerStructure ie, FormatData formatData, TextDecoderContext context)
        {
        
            formatData.AddField("CellIdx", ie.CellIdx);
            formatData.AddField("FingerIndex", ie.FingerIndex);
            {
                string localFieldText;
                if (ie.CaldarioStepSize == 0)
                {
                    localFieldText = "1/4 chip";
                }
                else
                {
                localFieldText = "1/8 chip";
                }
                formatData.AddField("CaldarioStepSize", localFieldText);
            }
            formatData.AddField("PowerLock", ie.PowerLock);
            formatData.AddField("CombinerLock", ie.CombinerLock);
            formatData.AddField("TimeTrackingLock", ie.TimeTrackingLock);
            formatData.AddField("LockDetectsState", ie.LockDetectsState);
            formatData.AddField("FING_POS_Cx32", ie.FING_POS_Cx32);
            formatData.AddField("FING_STATE", ie.FING_STATE);
            formatData.BeginIE("CP_ENG", IeCP_ENG.GetValueText(ie.CP_ENG));
            NORRIRA.Decoder.Text.Qualcomm.IeCP_ENG.FormatIE(ie.CP_ENG, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TXDIV_CP_ENG", IeCP_ENG.GetValueText(ie.TXDIV_CP_ENG));
            NORRIRA.Decoder.Text.Qualcomm.IeCP_ENG.FormatIE(ie.TXDIV_CP_ENG, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TOT_CP_ENG", IeCP_ENG.GetValueText(ie.TOT_CP_ENG));
            NORRIRA.Decoder.Text.Qualcomm.IeCP_ENG.FormatIE(ie.TOT_CP_ENG, formatData, context);
            formatData.EndIE();
            formatData.AddField("FingerAntennaIndex", ie.FingerAntennaIndex);
            formatData.AddField("PAIRED_FING_IDX", ie.PAIRED_FING_IDX);
        }
        
        /// <summary>
        /// Gets text information about this IE.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>Returns text information about this IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePerFingerStructure ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the TraceView name of this IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the TraceView name of this IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePerFingerStructure ie)
        {
            return "Per Finger Structure";
        }
    }
}
