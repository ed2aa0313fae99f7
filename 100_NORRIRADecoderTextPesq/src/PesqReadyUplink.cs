#region Using directives
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using PesqReadyUplinkMessage = NORRIRA.Decoder.Messages.Pesq.PesqReadyUplink;
#endregion

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// AQM Ready Uplink
	/// </summary>
	[MessageAttribute(UMTSMessageUtility.PESQ_READY_UPLINK)]
	[DisplayName("AQM Ready Uplink")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PesqReadyUplink
	{
		/// <summary>
		/// AQM Ready Uplink formatter
		/// </summary>
		private static void FormatMessage(PesqReadyUplinkMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(TextMessageUtility.TEXT_FORMAT_MESSAGE_FUNCTION_NAME, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				string merged;
				if (message.OptionalpesqScore != null)
				{
					if (message.OptionalpesqScore != 4294967295)
						merged = String.Format(TextMessageUtility.RAW_DATA + "pesqScore|PESQ; PESq Score (listening-only test) (" + TextMessageUtility.VALUE_UNITS + ")|Level 3 Obscured|Level 3 Response Indicator; Obscured", (float?)message.OptionalpesqScore / 10000);
					else
						merged = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "|PESQ; PESq Score (listening-only test)", merged);
				}
				if (message.OptionalpolqaNbScore != null)
				{
					if (message.OptionalpolqaNbScore != 4294967295)
						merged = String.Format(TextMessageUtility.RAW_DATA + "Optional___polqaNbScore|PoLQA; Optional(POLQAnbSCoreFrBBP) (NB SCore)|Level 4 Obscured|Level 4 Response Indicator; Obscured", (float?)message.OptionalpolqaNbScore / 10000);
					else
						merged = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "|PoLQA; NB Score", merged);
				}
				if (message.OptionalpolqaSwbScore != null)
				{
					if (message.OptionalpolqaSwbScore != 4294967295)
						merged = String.Format(TextMessageUtility.RAW_DATA + "Optional___polqaSwbScore|PoLQA; SWB SCore (Optional GetPOLQAswbSCoreFromBBP)|Level 4 Obscured|Level 4 Response Indicator; Obscured", (float?)message.OptionalpolqaSwbScore / 10000);
					else
						merged = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "|PoLQA; SWB Score", merged);
				}
				string sentenceText;
				if (message.sentence != 4294967295u && message.sentence != null)
					sentenceText = string.Format("{0:G}", message.sentence);
				else
					sentenceText = TextMessageUtility.ASN1_NA_STRING;
				formatData.AddField(TextMessageUtility.LABEL + "Sentence|Sentence", sentenceText);
               
				if (message.OptionalRtuUplink != null)
				{ 
					string callGeneratorPlayed = String.Format(TextMessageUtility.RAW_DATA + "callGeneratorPlayed|Call Generator|;not played|;played", message.OptionalRtuUplink.CallGeneratorPlayed);
					formatData.AddField(TextMessageUtility.LABEL + "Call Generator Played|Call Generator Played", callGeneratorPlayed);

					string lastSyncStatus = String.Format(TextMessageUtility.RAW_DATA + "lastSyncStatus|Last Sync Status|;Not checked|;notsynch|;otherfail|;synch", message.OptionalRtuUplink.LastSyncStatus);
					formatData.AddField(TextMessageUtility.LABEL + "lastSyncStatus|Last Sync Status", lastSyncStatus);

					string currentSyncStatus = String.Format(TextMessageUtility.RAW_DATA + "currentSyncStatus|Current Sync Status|;Not checked|;notsynch|;otherfail|;synch", message.OptionalRtuUplink.CurrentSyncStatus);
					formatData.AddField(TextMessageUtility.LABEL + "currentSyncStatus|Current Sync Status", currentSyncStatus);

					string continuousMuting;
					if (message.OptionalRtuUplink.ContinuousMuting != 255)
						continuousMuting = String.Format(TextMessageUtility.RAW_DATA + "ContinuousMuting|Continuous Muting|;false|;true", message.OptionalRtuUplink.ContinuousMuting);
					else
						continuousMuting = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "Continuous Muting|Continuous Muting", continuousMuting);

					string voiceActivity;
					if (message.OptionalRtuUplink.VoiceActivity != 255)
						voiceActivity = String.Format(TextMessageUtility.RAW_DATA + "VoiceActivity|Voice Activity|;false|;true", message.OptionalRtuUplink.VoiceActivity);
					else
						voiceActivity = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "Voice Activity|Voice Activity", voiceActivity);

					string jitterDelay;
					if (message.OptionalRtuUplink.JitterDelay != 2147483647)
						jitterDelay = string.Format(TextMessageUtility.NUMERIC_FORMAT, message.OptionalRtuUplink.JitterDelay);
					else
						jitterDelay = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "jitterDelay|Jitter Delay", jitterDelay);

					string maxLevel;
					if (message.OptionalRtuUplink.MaxLevel != 255)
						maxLevel = String.Format(TextMessageUtility.NUMERIC_FORMAT, message.OptionalRtuUplink.MaxLevel);
					else
						maxLevel = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "maxLevel|Max Level", maxLevel);

					string volume;
					if (message.OptionalRtuUplink.Volume != 127)
						volume = string.Format(TextMessageUtility.NUMERIC_FORMAT, message.OptionalRtuUplink.Volume);
					else
						volume = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "volume|Volume)", volume);

					string tlhUplinkMerge;
					if (message.OptionalRtuUplink.TlhUplinkMerge != 255)
						tlhUplinkMerge = String.Format(TextMessageUtility.RAW_DATA + "TlhUplinkMerge|TlhUplinkMerge|Level 1 Obscured|Level 1 Meas Indicator; Obscured", message.OptionalRtuUplink.TlhUplinkMerge);
					else
						tlhUplinkMerge = TextMessageUtility.ASN1_NA_STRING;
					formatData.AddField(TextMessageUtility.LABEL + "TlhUplinkMerge|TlhUplinkMerge", tlhUplinkMerge);
				}
			}
		}

		/// <summary>
		/// Format AQM Ready Uplink
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">Structure to hold the formatted data</param>
		/// <param name="context">The text decoder context object</param>
		/// <returns>True if the function correctly identifies the message; Otherwise false</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			PesqReadyUplinkMessage actualMessage;
			if ((actualMessage = message as PesqReadyUplinkMessage) != null)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
