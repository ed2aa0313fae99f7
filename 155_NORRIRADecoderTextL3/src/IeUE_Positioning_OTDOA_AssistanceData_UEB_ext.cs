namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;

    #region Information Element IeUE_Positioning_OTDOA_AssistanceData_UEB_ext [935]
    ///<summary>Extension methods for IeUE_Positioning_OTDOA_AssistanceData_UEB_ext to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_AssistanceData_UEB_ext
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_UEB_ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-ReferenceCellInfo-UEB-ext", IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext.GetValueText(ie.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext));
                IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext.FormatIE(ie.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-NeighbourCellList-UEB-ext", IeUE_Positioning_OTDOA_NeighbourCellList_UEB_ext.GetValueText(ie.Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext));
                IeUE_Positioning_OTDOA_NeighbourCellList_UEB_ext.FormatIE(ie.Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext, formatData, context);
                formatData.EndIE();
            }

        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_UEB_ext ie)
        {
            string messageText = string.Empty;
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_UEB_ext ie)
        {
            return "UE_Positioning_OTDOA_AssistanceData_UEB_ext";
        }
    }
    #endregion 
}
