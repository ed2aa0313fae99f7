using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pritatro
{
	[DisplayName("Rake Search Inter-Freq Report")]
	[Message(MessageIdentity.PritatroRakeSearchInterFrequencyReport)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroRakeSearchInterFrequencyReport
	{
		static void FormatMessage(Messages.Pritatro.PritatroRakeSearchInterFrequencyReport message, FormatData formatData, TextDecoderContext context)
		{
			if(!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessagePayload", Assembly.GetExecutingAssembly());

			if (methodInfo != null)
			{
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}

			formatData.AddField("Frame Nr Indicator", string.Format("{0} ({1})", message.FrameNrIndicator, Tables.PritatroFramNrIndicatorTable.Lookup(message.FrameNrIndicator)));
			formatData.AddField("Frame Nr", message.FrameNr);
			formatData.AddField("Nof Inter-Freq Cells", message.NofInterFreqCells);
			string formatString = string.Empty;
			if (message.InterFreqMeasurements != null)
			{
				formatData.BeginArray("Inter Freq Measurements", string.Empty);

				foreach (Messages.Pritatro.PritatroRakeSearchInterFrequencyReport.InterFreqMeasurementsElement element in message.InterFreqMeasurements)
				{
					formatData.BeginArrayItem(formatString);
					formatData.AddField("ARFCN / UARFCN", element.UARFCN);
					formatData.AddField("Scrambling Code", string.Format("{0}/{1}", element.ScramblingCode, (int)element.ScramblingCode / 16));
					formatData.AddField("Cpich Rscp", element.CpichRscp);
					formatData.AddField("Utra Carrier Rssi", element.UtraCarrierRssi);
					formatData.AddField("Cpich Ec/N0 (x 4)", element.CpichEc_N0_x4);
					formatData.AddField("Slot Nr", element.SlotNr);
					formatData.AddField("Slot Index (x 4)", string.Format("{0:0.00}", element.SlotIndex / (double)4));
					formatData.AddField("SfnCfn Indicator", string.Format("{0} ({1})", element.SfnCfnIndicator, Tables.PritatroFalseTrueTable.Lookup(element.SfnCfnIndicator)));
					formatData.AddField("SfnSfn Indicator", string.Format("{0} ({1})", element.SfnSfnIndicator, Tables.PritatroFalseTrueTable.Lookup(element.SfnSfnIndicator)));
					String Type = string.Empty;
					if (element.SfnSfnIndicator == 0)
					{
						Type = "-";
					}

					else
					{
						Type = string.Format("{0}", element.Type);
					}
					formatData.AddField("Type", Type);
					String OFF = string.Empty;
					if (element.SfnCfnIndicator == 0)
					{
						OFF = "-";
					}

					else
					{
						OFF = string.Format("{0}", element.OFF * 38400 + element.Tm);
					}
					formatData.AddField("OFF", OFF);
					String Tm = string.Empty;
					if (element.SfnCfnIndicator == 0)
					{
						Tm = "-";
					}

					else
					{
						Tm = string.Format("{0}", element.Tm);
					}
					formatData.AddField("Tm", Tm);
					String Value = string.Empty;
					if (element.SfnCfnIndicator == 0)
					{
						Value = "-";
					}

					else
					{
						Value = string.Format("{0}", element.Value);
					}
					formatData.AddField("Value", Value);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;

			NORRIRA.Decoder.Messages.Pritatro.PritatroRakeSearchInterFrequencyReport pritatroRakeSearchInterFrequencyReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroRakeSearchInterFrequencyReport;
			if (null != pritatroRakeSearchInterFrequencyReport)
			{
				FormatMessage(pritatroRakeSearchInterFrequencyReport, formatData, context);
				result = true;
			}

			return result;
		}
	}
}
