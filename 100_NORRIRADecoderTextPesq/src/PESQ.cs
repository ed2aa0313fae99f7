namespace NORRIRA.Decoder.Text.Pesq
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.IdentityRepository;

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)"), Message(MessageIdentity.DspAudioDataStored), System.ComponentModel.DisplayName(@"Dsp Audio Data Stored")]
	public static class DspAudioDataStored
	{
		private static void FormatMessage(Messages.Pesq.DspAudioDataStored message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool hasDecoded = false;

			Messages.Pesq.DspAudioDataStored castMessage = message as Messages.Pesq.DspAudioDataStored;

			if (castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				hasDecoded = true;
			}

			return hasDecoded;
		}
	}

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)"), Message(MessageIdentity.EchoReady), System.ComponentModel.DisplayName(@"Echo Ready")]
	public static class EchoReady
	{
		private static void FormatMessage(Messages.Pesq.EchoReady message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField(GlobalStringTable.Get(StringId.PsqOrDprEchoDelay), message.echoDelay);

				formatData.AddField(GlobalStringTable.Get(StringId.PsqOrDprEchoAttenuation), string.Format(@"{0:f}", message.echoAttenuation / 10000f));

				formatData.AddField(GlobalStringTable.Get(StringId.PsqOrDprEchoCorrelation), string.Format(@"{0:f}", message.echoCorrelation / (float)10000f));

				formatData.AddField(GlobalStringTable.Get(StringId.EchoPower), message.echoPower);

				formatData.AddField(GlobalStringTable.Get(StringId.EchoCalcTime), message.echoCalcTime);

				formatData.AddField(GlobalStringTable.Get(StringId.AudioSentences), message.echoSentences);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool hasDecoded = false;

			Messages.Pesq.EchoReady castMessage = message as Messages.Pesq.EchoReady;

			if (castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				hasDecoded = true;
			}

			return hasDecoded;
		}
	}

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)"), Message(MessageIdentity.DspReferenceInfo), System.ComponentModel.DisplayName(@"Dsp Reference Info")]
	public static class DspReferenceInfo
	{
		private static void FormatMessage(Messages.Pesq.DspReferenceInfo message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField(GlobalStringTable.Get(StringId.Sentence), message.sentence);

				formatData.AddField(GlobalStringTable.Get(StringId.PesqOrDprSamples), message.nrOfSamples);

				formatData.AddField(GlobalStringTable.Get(StringId.PesqOrDprDelayL1Pattern), message.l1PatternStart);

				formatData.AddField(GlobalStringTable.Get(StringId.PesqOrDprDelayL2Pattern), message.l2PatternStart);

				formatData.AddField(GlobalStringTable.Get(StringId.PesqOrDprDelayL3Pattern), message.l3PatternStart);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool hasDecoded = false;

			Messages.Pesq.DspReferenceInfo castMessage = message as Messages.Pesq.DspReferenceInfo;

			if (castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				hasDecoded = true;
			}

			return hasDecoded;
		}
	}

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)"), Message(MessageIdentity.AllReferencesStored), System.ComponentModel.DisplayName(@"All References Stored")]
	public static class AllReferencesStored
	{
		private static void FormatMessage(Messages.Pesq.AllReferencesStored message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool hasDecoded = false;

			Messages.Pesq.AllReferencesStored castMessage = message as Messages.Pesq.AllReferencesStored;

			if (castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				hasDecoded = true;
			}

			return hasDecoded;
		}
	}
}

namespace NORRIRA.Decoder.Text.Pesq.Tables
{
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DspAlgorithm_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string> {
			{ 0, @"Correlation on whole signal" },
			{ 1, @"Correlation per utterance" },
			{ 3, @"Loudness mapping" },
			{ 4, @"Noisy enhance mapping" },
		};

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}
			return val;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PesqErrorReport_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"noReport";
			}
			return val;
		}

		static PesqErrorReport_tableTable()
		{
			System.Collections.Generic.Dictionary<uint, string> tempTable = new System.Collections.Generic.Dictionary<uint, string>();
			tempTable.Add(1, @"tuningCutOffError");
			tempTable.Add(2, @"frequencyBandError");
			tempTable.Add(3, @"currentSampleFreqError");
			tempTable.Add(4, @"channelFrequencyError");
			tempTable.Add(5, @"moreThanTenPhaseShifts");
			tempTable.Add(6, @"recordingLessThanTwoSeconds");
			tempTable.Add(7, @"fileNotFoundError");
			tempTable.Add(8, @"silentFileError");
			tempTable.Add(9, @"pulseFileError");
			tempTable.Add(10, @"standardPulseShortened");
			tempTable.Add(11, @"pulseRecordedAfter20s");
			tempTable.Add(12, @"multiplePulseRepetition");
			tempTable.Add(13, @"charNotMappedFrom");
			tempTable.Add(14, @"charNotMappedAfter20s");
			tempTable.Add(15, @"charNotMappedWithDelay");
			tempTable.Add(16, @"charNotMappedWith20sDelay");
			tempTable.Add(17, @"charRecorded20sBeforeRef");
			tempTable.Add(18, @"charRecordedLongerThanRef");

			table = tempTable;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LineSuccess_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}
			return val;
		}

		static LineSuccess_tableTable()
		{
			System.Collections.Generic.Dictionary<uint, string> tempTable = new System.Collections.Generic.Dictionary<uint, string>();
			tempTable.Add(0x0, @"No line detected on the mediadata");
			tempTable.Add(0x1, @"Line detected on the mediadata");
			tempTable.Add(0xFF, @"Unknown");

			table = tempTable;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AqmAlgorithm_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string> {
			{ 0, @"PESQ" },
			{ 1, @"P563" },
			{ 3, @"LQO" },
			{ 4, @"PSQM" },
			{ 5, @"PNSQ" },
		};

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}
			return val;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PesqTrueFalse_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}
			return val;
		}

		static PesqTrueFalse_tableTable()
		{
			System.Collections.Generic.Dictionary<uint, string> dummytable = new System.Collections.Generic.Dictionary<uint, string>();
			dummytable.Add(0x0, @"False");
			dummytable.Add(0x1, @"True");

			table = dummytable;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DspUploadAudio_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}
			return val;
		}

		static DspUploadAudio_tableTable()
		{
			System.Collections.Generic.Dictionary<uint, string> tempTable = new System.Collections.Generic.Dictionary<uint, string>();
			tempTable.Add(0x0, @"not upload");
			tempTable.Add(0x1, @"upload");

			table = tempTable;
		}
	}

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class SynchState_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string> {
			{ 0, @"no synch search ongoing" },
			{ 1, @"In synch search" },
			{ 2, @"Half way to synch" },
			{ 3, @"Synch established" },
		};

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}

			return val;
		}
	}

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class PesqTrueOrFalse_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string> {
			{ 0, @"False" },
			{ 1, @"True" },
		};

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}
			return val;
		}
	}

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class DspUseFilteredRef_tableTable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string> {
			{ 0, @"Do not use" },
			{ 1, @"Use filtered reference" },
		};

		public static string Lookup(uint key)
		{
			string val = string.Empty;

			if (!table.TryGetValue(key, out val))
			{
				val = @"Unknown";
			}
			return val;
		}
	}
}
