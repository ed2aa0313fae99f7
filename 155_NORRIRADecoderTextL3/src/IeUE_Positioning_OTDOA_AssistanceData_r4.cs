using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeUE_Positioning_OTDOA_AssistanceData_r4'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeUE_Positioning_OTDOA_AssistanceData_r4
    {
        /// <summary>
        /// Method to format the IE _UE_Positioning_OTDOA_AssistanceData_r4 HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_OTDOA_ReferenceCellInfo != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-ReferenceCellInfo", ie.Optionalue_positioning_OTDOA_ReferenceCellInfo.GetValueText());
                IeUE_Positioning_OTDOA_ReferenceCellInfo_r4.FormatIE(ie.Optionalue_positioning_OTDOA_ReferenceCellInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_OTDOA_NeighbourCellList != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-NeighbourCellList", ie.Optionalue_positioning_OTDOA_NeighbourCellList.GetValueText());
                IeUE_Positioning_OTDOA_NeighbourCellList_r4.FormatIE(ie.Optionalue_positioning_OTDOA_NeighbourCellList, formatData, context);
                formatData.EndIE();
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _UE_Positioning_OTDOA_AssistanceData_r4 value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_r4 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _UE_Positioning_OTDOA_AssistanceData_r4
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_r4 ie)
        {
            return "UE_Positioning_OTDOA_AssistanceData_r4";
        }
    }
}
