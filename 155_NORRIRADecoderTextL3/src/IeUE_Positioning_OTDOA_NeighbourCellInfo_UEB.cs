namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB
    {
        /// <summary>
        /// Format a message 'UE-Positioning-OTDOA-NeighbourCellInfo-UEB' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string choice;
            if (ie._choice_2 == 0)
            {
                choice = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                choice = "tdd";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", choice);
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

            if (ie.Optionalue_positioning_IPDL_Paremeters != null)
            {
                formatData.BeginIE("ue-positioning-IPDL-Paremeters", IeUE_Positioning_IPDL_Parameters.GetValueText(ie.Optionalue_positioning_IPDL_Paremeters));
                IeUE_Positioning_IPDL_Parameters.FormatIE(ie.Optionalue_positioning_IPDL_Paremeters, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("sfn-SFN-RelTimeDifference", IeSFN_SFN_RelTimeDifference1.GetValueText(ie.sfn_SFN_RelTimeDifference));
            IeSFN_SFN_RelTimeDifference1.FormatIE(ie.sfn_SFN_RelTimeDifference, formatData, context);
            formatData.EndIE();

            string lookup;
            if (ie.Optionalsfn_SFN_Drift != default(NORRIRA.Decoder.Messages.L3.SFN_SFN_Drift?))
            {
                lookup = string.Empty;
                lookup = string.Format("{0}", SFN_SFN_DriftTable.Lookup(ie.Optionalsfn_SFN_Drift.Value));
                formatData.AddField("sfn-SFN-Drift", lookup);
            }

            lookup = string.Empty;
            lookup = string.Format("{0}", OTDOA_SearchWindowSizeTable.Lookup(ie.searchWindowSize));
            formatData.AddField("searchWindowSize", lookup);
            if (ie.OptionalrelativeNorth != default(short?))
            {
                formatData.AddField("relativeNorth", ie.OptionalrelativeNorth);
            }

            if (ie.OptionalrelativeEast != default(short?))
            {
                formatData.AddField("relativeEast", ie.OptionalrelativeEast);
            }

            if (ie.OptionalrelativeAltitude != default(short?))
            {
                formatData.AddField("relativeAltitude", ie.OptionalrelativeAltitude);
            }

            formatData.BeginIE("fineSFN-SFN", IeFineSFN_SFN.GetValueText(ie.fineSFN_SFN));
            IeFineSFN_SFN.FormatIE(ie.fineSFN_SFN, formatData, context);
            formatData.EndIE();
            if (ie.OptionalroundTripTime != default(ushort?))
            {
                formatData.AddField("roundTripTime", ie.OptionalroundTripTime);
            }

        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB ie)
        {
            return "UE_Positioning_OTDOA_NeighbourCellInfo_UEB";
        }
    }
}
