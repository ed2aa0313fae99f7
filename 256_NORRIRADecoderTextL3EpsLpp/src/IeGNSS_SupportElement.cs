namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using System.CodeDom.Compiler;
	using System.Net.NetworkInformation;
	using System.Numerics;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_SupportElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("gnss-ID", IeGNSS_ID.GetValueText(ie.gnss_ID));
			ie.gnss_ID.FormatIE(formatData, context);
			formatData.EndIE();

			if (ie.Optionalsbas_IDs != null)
			{
				formatData.BeginIE("sbas-IDs", ie.Optionalsbas_IDs.GetValueText());
				ie.Optionalsbas_IDs.FormatIE(formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("agnss-Modes", IePositioningModes.GetValueText(ie.agnss_Modes));
			ie.agnss_Modes.FormatIE(formatData, context);
			formatData.EndIE();

			formatData.BeginIE("gnss-Signals", IeGNSS_SignalIDs.GetValueText(ie.gnss_Signals));
			ie.gnss_Signals.FormatIE(formatData, context);
			formatData.EndIE();

			if (ie.Optionalfta_MeasSupport != null)
			{
				formatData.BeginIE("cellTime", IeAccessTypes.GetValueText(ie.Optionalfta_MeasSupport.cellTime));
				ie.Optionalfta_MeasSupport.cellTime.FormatIE(formatData, context);
				formatData.EndIE();

				formatData.BeginIE("ftaMeasSupport", IePositioningModes.GetValueText(ie.Optionalfta_MeasSupport.mode));
				ie.Optionalfta_MeasSupport.mode.FormatIE(formatData, context);
				formatData.EndIE();

				if (ie.Optionalfta_MeasSupport.OptionalExtension2 != null)
					ie.Optionalfta_MeasSupport.OptionalExtension2.UnknownExtensionAddition.FormatIE(formatData, context);
			}

			formatData.AddField("adr-Support", ie.adr_Support != 0 ? "true" : "false");

			formatData.AddField("velocityMeasurementSupport", ie.velocityMeasurementSupport != 0 ? "true" : "false");

			if (ie.OptionalExtension != null)
				ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SupportElement ie)
		{
			return "GNSS Support Element";
		}
	} // IeGNSS_SupportElement
} // NORRIRA.Decoder.Text.L3EpsLpp
