namespace NORRIRA.Decoder.Text.Tup
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;

	[NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_CHANNEL_CHARACTERIZATION_RESULTS_REPORT)]
	[DisplayNameAttribute("Burst Sample Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupBurstSampleReport
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupBurstSampleReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (message.TryDecodeMessage())
			{
				MethodInfo createMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Galredex.Taltevan.iNORRIRA.Decoder.Text.SharedUtility.IeFieldControlBits", System.Reflection.Assembly.GetExecutingAssembly());
				if (createMessageMethod != null)
				{
					createMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IeTupLength1_3.FormatIE(message.length, formatData, context);
				IeTupFrameNumber.FormatIE(message.startFrameNumber, formatData, context);
				formatData.AddField("startTimeslot", message.startTimeslot);
				IeTupChannelNumber.FormatIE(message.channelNumber, formatData, context);
				if (message.burstData != null)
				{
					String s8 = String.Empty;
					formatData.BeginArray("burstData", String.Empty);

					foreach (NORRIRA.Decoder.Messages.Tup.TupBurstSampleReport.burstDataElement e in message.burstData)
					{
						s8 = String.Format("{0} ; {1} ", e.amplitude,e.phase);
						
						formatData.BeginArrayItem(s8);

						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			Boolean formatted = false;
			NORRIRA.Decoder.Messages.Tup.TupBurstSampleReport msgAsType = message as NORRIRA.Decoder.Messages.Tup.TupBurstSampleReport;
			if (msgAsType != null)
			{
				FormatMessage(msgAsType, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
