namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeUE_Positioning_OTDOA_AssistanceData
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeUE_Positioning_OTDOA_AssistanceData
    {
        /// <summary>
        /// Format a message 'UE-Positioning-OTDOA-AssistanceData' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_OTDOA_ReferenceCellInfo != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-ReferenceCellInfo", IeUE_Positioning_OTDOA_ReferenceCellInfo.GetValueText(ie.Optionalue_positioning_OTDOA_ReferenceCellInfo));
                IeUE_Positioning_OTDOA_ReferenceCellInfo.FormatIE(ie.Optionalue_positioning_OTDOA_ReferenceCellInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_OTDOA_NeighbourCellList != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-NeighbourCellList", IeUE_Positioning_OTDOA_NeighbourCellList.GetValueText(ie.Optionalue_positioning_OTDOA_NeighbourCellList));
                IeUE_Positioning_OTDOA_NeighbourCellList.FormatIE(ie.Optionalue_positioning_OTDOA_NeighbourCellList, formatData, context);
                formatData.EndIE();
            }

        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData ie)
        {
            return "UE_Positioning_OTDOA_AssistanceData";
        }
    }
}
