namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_ReferenceMeasurementInfo_r10
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo_r10 ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			if (ie.OptionalganssSignalId != null)
			{
				formatData.BeginIE(
					"ganssSignalId",
					NORRIRA.Decoder.Text.L3.IeGANSS_Signal_Id.GetValueText(
						ie.OptionalganssSignalId));

				NORRIRA.Decoder.Text.L3.IeGANSS_Signal_Id.FormatIE(
					ie.OptionalganssSignalId,
					formatData,
					context);

				formatData.EndIE();
			}

			formatData.BeginIE(
				"satelliteInformationList",
				NORRIRA.Decoder.Text.L3.IeGANSSSatelliteInformationList_r10.GetValueText(
					ie.satelliteInformationList));

			NORRIRA.Decoder.Text.L3.IeGANSSSatelliteInformationList_r10.FormatIE(
				ie.satelliteInformationList,
				formatData,
				context);

			formatData.EndIE();
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo_r10 ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo_r10 ie)
		{
			return "UE_Positioning_GANSS_ReferenceMeasurementInfo_r10";
		}
	}
}
