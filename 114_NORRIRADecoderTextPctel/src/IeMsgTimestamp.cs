namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeMsgTimestamp
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeMsgTimestamp ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalGpsSeconds != null)
			{
				formatData.BeginIE(ie.OptionalGpsSeconds.GetName(), string.Format("Gps Seconds {0}",ie.OptionalGpsSeconds.Value));
				ie.OptionalGpsSeconds.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalHrTimestamp != null)
			{
				formatData.BeginIE(ie.OptionalHrTimestamp.GetName(), string.Format("Hr Timestamp {0}",ie.OptionalHrTimestamp.Value));
				ie.OptionalHrTimestamp.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalExtHrTimeStamp != null)
			{
				formatData.BeginIE(ie.OptionalExtHrTimeStamp.GetName(), string.Format("Ext Hr TimeStamp {0}",ie.OptionalExtHrTimeStamp.Value));
				ie.OptionalExtHrTimeStamp.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalReserved != null)
			{
				formatData.BeginIE(ie.OptionalReserved.GetName(), ie.OptionalReserved.GetValueText());

				ie.OptionalReserved.FormatIE(formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeMsgTimestamp ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeMsgTimestamp ie)
		{
			return "Msg Timestamp";
		}
	}
}
