namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeUplinkTbfAssignmentStruct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkTbfAssignmentStruct
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
   
            formatData.AddField(
                fieldName: "PFI",
                value: (object)ie.PFI);
   
            formatData.AddField(
                fieldName: "RLC_MODE",
                value: string.Format("({0}) {1}", 
				(object)ie.RLC_MODE,
				RLC_MODETable.Lookup(ie.RLC_MODE)));
   
            formatData.AddField(
                fieldName: "UPLINK_TFI_ASSIGNMENT",
                value: (object)ie.UPLINK_TFI_ASSIGNMENT);
            if(ie.OptionalCHA_ENC != null)
            {
   
                formatData.AddField(
                    fieldName: "CHANNEL_CODING_COMMAND",
                    value: string.Format("({0}) {1}", 
					(object) ie.OptionalCHA_ENC.CHANNEL_CODING_COMMAND,
					CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalCHA_ENC.CHANNEL_CODING_COMMAND)));
            }
            if(ie.OptionalegprsChannelCodingCommand != null)
            {
                formatData.BeginIE("EGPRS Channel Coding Command", IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalegprsChannelCodingCommand));
                IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalegprsChannelCodingCommand, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalegprsWindowSize != null)
            {
                formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionalegprsWindowSize, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalUSF_ALLOC != null)
            {
   
                formatData.AddField(
                    fieldName: "USF_ALLOCATION",
                    value: (object) ie.OptionalUSF_ALLOC.USF_ALLOCATION);
            }
            if(ie.OptionalusfAssignment != null)
            {
                formatData.BeginIE(IeUsfAssignmentStruct.GetName(ie.OptionalusfAssignment), IeUsfAssignmentStruct.GetValueText(ie.OptionalusfAssignment));
                IeUsfAssignmentStruct.FormatIE(ie.OptionalusfAssignment, formatData, context);
                formatData.EndIE();
            }
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct ie)
        {
            #region Body source code

            return "Uplink TBF Assignment Struct";

            #endregion
        }

    }
}
