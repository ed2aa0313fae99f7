using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeUE_Positioning_OTDOA_ReferenceCellInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_ReferenceCellInfo
    {
        /// <summary>
        /// Text formatter extension method for IeUE_Positioning_OTDOA_ReferenceCellInfo
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo ie, FormatData formatData, TextDecoderContext context)        
        {
            ushort? nullableIntValue = ie.Optionalsfn;
            if (nullableIntValue != null)
            {
                formatData.AddField(
                    "sfn",
                    ie.Optionalsfn);
            }
            string fieldValue = string.Empty;
            if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo.choice_idx_tv.fdd)
            {
                fieldValue = "fdd";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo.choice_idx_tv.tdd)
            {
                fieldValue = "tdd";
            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField(
                "modeSpecificInfo",
                fieldValue);
            if (ie.OptionalfddprimaryCPICH_Info != null)
            {
                formatData.BeginIE(
                    "primaryCPICH-Info",
                    IePrimaryCPICH_Info.GetValueText(ie.OptionalfddprimaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.OptionalfddprimaryCPICH_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaltddcellAndChannelIdentity != null)
            {
                formatData.BeginIE(
                    "cellAndChannelIdentity",
                    IeCellAndChannelIdentity.GetValueText(ie.OptionaltddcellAndChannelIdentity));
                IeCellAndChannelIdentity.FormatIE(ie.OptionaltddcellAndChannelIdentity, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE(
                    "frequencyInfo",
                    IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            string fieldValue2 = string.Empty;
            if (ie._choice_4 == global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo.choice_idx_tv_1.ueBased)
            {
                fieldValue2 = "ueBased";
            }
            else if (ie._choice_4 == global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo.choice_idx_tv_1.ueAssisted)
            {
                fieldValue2 = "ueAssisted";
            }
            else
            {
                fieldValue2 = "ERROR Unknown choice";
            }

            formatData.AddField(
                "positioningMode",
                fieldValue2);
            if (ie.Optionalue_positioning_IPDL_Paremeters != null)
            {
                formatData.BeginIE(
                    "ue-positioning-IPDL-Paremeters",
                    IeUE_Positioning_IPDL_Parameters.GetValueText(ie.Optionalue_positioning_IPDL_Paremeters));
                IeUE_Positioning_IPDL_Parameters.FormatIE(ie.Optionalue_positioning_IPDL_Paremeters, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo ie)        
        {
            return "UE_Positioning_OTDOA_ReferenceCellInfo";
        }
    }
}
