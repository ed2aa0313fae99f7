namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeClarifyPilotDataBlock
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeClarifyPilotDataBlock ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalPilotNumber != null)
			{
				formatData.BeginIE(ie.OptionalPilotNumber.GetName(), string.Format("Pilot Number {0}",ie.OptionalPilotNumber.Value));
				ie.OptionalPilotNumber.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalPilotStatus != null)
			{
				formatData.BeginIE(ie.OptionalPilotStatus.GetName(), string.Format("Pilot Status {0}",NORRIRA.Decoder.Text.Pctel.Tables.StatusCodesTableTable.Lookup((uint)ie.OptionalPilotStatus.Value)));
				ie.OptionalPilotStatus.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalPilotAssistInfo != null)
			{
				formatData.BeginIE(ie.OptionalPilotAssistInfo.GetName(), string.Format("Pilot Assist Info {0}",ie.OptionalPilotAssistInfo.Value));
				ie.OptionalPilotAssistInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalPilotMeasBlock != null)
			{
				formatData.BeginIE(ie.OptionalPilotMeasBlock.GetName(), ie.OptionalPilotMeasBlock.GetValueText());
				ie.OptionalPilotMeasBlock.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeClarifyPilotDataBlock ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeClarifyPilotDataBlock ie)
		{
			return "Clarify Pilot Data Block";
		}
	}
}
