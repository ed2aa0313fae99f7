namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeDownlinkTBFAssignmentStruct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkTBFAssignmentStruct
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeDownlinkTBFAssignmentStruct ie,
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
                fieldName: "DOWNLINK_TFI_ASSIGNMENT",
                value: (object)ie.DOWNLINK_TFI_ASSIGNMENT);
   
            formatData.AddField(
                fieldName: "CONTROL_ACK",
                value: (object)ie.CONTROL_ACK);
            if(ie.OptionalwindowSize != null)
            {
                formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalwindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalwindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionalwindowSize, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkTBFAssignmentStruct ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkTBFAssignmentStruct ie)
        {
            #region Body source code

            return "Downlink TBF assignment struct";

            #endregion
        }

    }
}
