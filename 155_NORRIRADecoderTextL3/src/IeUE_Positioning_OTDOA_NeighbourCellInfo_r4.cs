using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_OTDOA_NeighbourCellInfo_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_r4 ie, FormatData formatData, TextDecoderContext context )
		{

			string modeSpecificInfoString = string.Empty;
			if ( ie._choice_2 == 0 )
			{
				modeSpecificInfoString = @"fdd";
			}
			else if ( ie._choice_2 == 1 )
			{
				modeSpecificInfoString = @"tdd";
			}
			else
			{
				modeSpecificInfoString = "ERROR Unknown choice";
			}

			formatData.AddField("modeSpecificInfo", modeSpecificInfoString);

			if ( ie.OptionalfddprimaryCPICH_Info != null )
			{
				formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.OptionalfddprimaryCPICH_Info));
				ie.OptionalfddprimaryCPICH_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaltddcellAndChannelIdentity != null )
			{
				formatData.BeginIE("cellAndChannelIdentity", IeCellAndChannelIdentity.GetValueText(ie.OptionaltddcellAndChannelIdentity));
				ie.OptionaltddcellAndChannelIdentity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalfrequencyInfo != null )
			{
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				ie.OptionalfrequencyInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.Optionalue_positioning_IPDL_Paremeters != null )
			{
				formatData.BeginIE("ue-positioning-IPDL-Paremeters", IeUE_Positioning_IPDL_Parameters_r4.GetValueText(ie.Optionalue_positioning_IPDL_Paremeters));
				ie.Optionalue_positioning_IPDL_Paremeters.FormatIE(formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("sfn-SFN-RelTimeDifference", IeSFN_SFN_RelTimeDifference1.GetValueText(ie.sfn_SFN_RelTimeDifference));
			ie.sfn_SFN_RelTimeDifference.FormatIE(formatData, context);
			formatData.EndIE();

			string sfn_Offset_ValidityString;
			if (  ie.Optionalsfn_Offset_Validity.HasValue )
			{
				sfn_Offset_ValidityString = string.Empty;
				sfn_Offset_ValidityString = string.Format("{0}",SFN_Offset_ValidityTable.Lookup(ie.Optionalsfn_Offset_Validity.Value));
				formatData.AddField("sfn-Offset-Validity", sfn_Offset_ValidityString);
			}
			if (  ie.Optionalsfn_SFN_Drift.HasValue ) 
			{
				string sfn_SFN_DriftString;
				sfn_SFN_DriftString = string.Empty;
				sfn_SFN_DriftString = string.Format("{0}", SFN_SFN_DriftTable.Lookup(ie.Optionalsfn_SFN_Drift.Value));
				formatData.AddField("sfn-SFN-Drift", sfn_SFN_DriftString);
			}

			string searchWindowSizeString;
			searchWindowSizeString = string.Empty;
			searchWindowSizeString = string.Format("{0}", OTDOA_SearchWindowSizeTable.Lookup(ie.searchWindowSize));
			formatData.AddField("searchWindowSize", searchWindowSizeString);

			string positioningModeString = string.Empty;
			if ( ie._choice_4 == 0 )
			{
				positioningModeString = @"ueBased";
			}
			else if ( ie._choice_4 == 1 )
			{
				positioningModeString = @"ueAssisted";
			}
			else
			{
				positioningModeString = "ERROR Unknown choice";
			}

			formatData.AddField("positioningMode", positioningModeString);

			if ( ie.OptionalueBased != null )
			{
				{
					if ( ie.OptionalueBased.OptionalrelativeNorth != null )
					{
						formatData.AddField("relativeNorth", ie.OptionalueBased.OptionalrelativeNorth);
					}

				}
				{
					if ( ie.OptionalueBased.OptionalrelativeEast != null )
					{
						formatData.AddField("relativeEast", ie.OptionalueBased.OptionalrelativeEast);
					}

				}
				{
					if ( ie.OptionalueBased.OptionalrelativeAltitude != null )
					{
						formatData.AddField("relativeAltitude", ie.OptionalueBased.OptionalrelativeAltitude);
					}

				}

				if ( ie.OptionalueBased.OptionalfineSFN_SFN != null )
				{
					formatData.BeginIE("fineSFN-SFN", IeFineSFN_SFN.GetValueText(ie.OptionalueBased.OptionalfineSFN_SFN));
					ie.OptionalueBased.OptionalfineSFN_SFN.FormatIE(formatData, context);
					formatData.EndIE();
				}
				{
					if ( ie.OptionalueBased.OptionalroundTripTime != null )
					{
						formatData.AddField("roundTripTime", ie.OptionalueBased.OptionalroundTripTime);
					}

				}

			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_r4 ie )
		{
			string textString = string.Empty;
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_r4 ie )
		{
			return "UE_Positioning_OTDOA_NeighbourCellInfo_r4";
		}

  	}
}
