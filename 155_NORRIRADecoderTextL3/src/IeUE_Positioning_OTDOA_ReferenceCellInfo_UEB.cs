using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalsfn != null)
            {
                formatData.AddField("sfn", ie.Optionalsfn);
            }
            
            string temp_enum_maxReportedCellsOnRACH = String.Empty;
            if (ie._choice_2 == EnumIeUE_Positioning_OTDOA_ReferenceCellInfo_UEB__modeSpecificInfo.fdd)
            {
                temp_enum_maxReportedCellsOnRACH = "fdd";
            }
            else if (ie._choice_2 == EnumIeUE_Positioning_OTDOA_ReferenceCellInfo_UEB__modeSpecificInfo.tdd)
            {
                temp_enum_maxReportedCellsOnRACH = "tdd";
            }
            else
            {
                temp_enum_maxReportedCellsOnRACH = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", temp_enum_maxReportedCellsOnRACH);
            
            if (ie.OptionalfddprimaryCPICH_Info != null)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.OptionalfddprimaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.OptionalfddprimaryCPICH_Info, formatData, context);
                formatData.EndIE();
            }
            
            
            if (ie.OptionaltddcellAndChannelIdentity != null)
            {
                formatData.BeginIE("cellAndChannelIdentity", IeCellAndChannelIdentity.GetValueText(ie.OptionaltddcellAndChannelIdentity));
                IeCellAndChannelIdentity.FormatIE(ie.OptionaltddcellAndChannelIdentity, formatData, context);
                formatData.EndIE();
            }
            
            
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            
            
            if (ie.OptionalcellPosition != null)
            {
                formatData.BeginIE("cellPosition", IeReferenceCellPosition.GetValueText(ie.OptionalcellPosition));
                IeReferenceCellPosition.FormatIE(ie.OptionalcellPosition, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalroundTripTime != null)
            {
                formatData.AddField("roundTripTime", ie.OptionalroundTripTime);
            }
            
            if (ie.Optionalue_positioning_IPDL_Paremeters != null)
            {
                formatData.BeginIE("ue-positioning-IPDL-Paremeters", IeUE_Positioning_IPDL_Parameters.GetValueText(ie.Optionalue_positioning_IPDL_Paremeters));
                IeUE_Positioning_IPDL_Parameters.FormatIE(ie.Optionalue_positioning_IPDL_Paremeters, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB ie)
        {
            return "UE_Positioning_OTDOA_ReferenceCellInfo_UEB";
        }

    }
#pragma warning restore 1591
}
