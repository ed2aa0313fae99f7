#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Qualcomm {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Text.SharedUtility;

	using QualcommMessages = NORRIRA.Decoder.Messages.Qualcomm;

	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)(int)NORRIRA.IdentityRepository.QualcommMessageIdentity.LteLl1PbchDecodingResults)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("LL1 PBCH Decoding Results")]
	public static class QualcommLteLlPbchDecodingResults {

		private static void FormatMessage(QualcommMessages.QualcommLteLlPbchDecodingResults message, FormatData formatData, TextDecoderContext context) {
			if (!message.TryDecodeMessage()) {
				return;
			}

			MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("", 28309), Assembly.GetExecutingAssembly());
			if (formatMethod != null) {
				formatMethod.Invoke(null, new object[] { message, formatData, context });
			}

			formatData.AddField(StringDecryptor.Decrypt("", 25352), message.Version);

			if (message.OptionalVersion2 == null) {
				return;
			}

			formatData.AddField(StringDecryptor.Decrypt("", 60698), message.OptionalVersion2.ServingCellId);
			formatData.AddField(StringDecryptor.Decrypt("", 50383), message.OptionalVersion2.StartingSubframeNumber);
			formatData.AddField(StringDecryptor.Decrypt("", 39037), message.OptionalVersion2.StartingSystemFrameNumber);
			formatData.AddField(StringDecryptor.Decrypt("", 53505), string.Format(StringDecryptor.Decrypt("", 28777), message.OptionalVersion2.FrequencyOffsetApplied), new object[0]);

			string resultItemName = string.Empty;
			if (message.OptionalVersion2.Results != null) {
				formatData.BeginArray(StringDecryptor.Decrypt("", 23119), string.Empty);
				foreach (QualcommMessages.QualcommLteLlPbchDecodingResults.TagVersion2.ResultsElement result in message.OptionalVersion2.Results) {
					formatData.BeginArrayItem(resultItemName);

					string antennaText = string.Format(StringDecryptor.Decrypt("", 50138), Tables.LteNumberOfTxAntennasTable.Lookup(result.TransmitAntennaConfig));
					formatData.AddField(StringDecryptor.Decrypt("", 13468), antennaText, new object[0]);
					formatData.AddField(StringDecryptor.Decrypt("", 5725), result.SfnOffset);

					string crcText = string.Format(StringDecryptor.Decrypt("", 50138), Tables.CrcResultBitTable.Lookup(result.CrcPassFail));
					formatData.AddField(StringDecryptor.Decrypt("", 21238), crcText, new object[0]);
					formatData.AddField(StringDecryptor.Decrypt("", 59991), result.EnergyMetric);

					if (result.OptionalVersion3 != null) {
						formatData.AddField(StringDecryptor.Decrypt("", 47967), result.OptionalVersion3.AbsoluteLLRSum);
						formatData.AddField(StringDecryptor.Decrypt("̧͉ͨͩ͢͝͵̧̧͕ͨ͋͋̈́ͨͲͩͳ", 775), result.OptionalVersion3.NonZeroLLRCount);
						formatData.AddField(StringDecryptor.Decrypt("", 25978), result.OptionalVersion3.SymbolMismatchCount);
					}

					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			string cirItemName = string.Empty;
			if (message.OptionalVersion2.Tx0Rx0Cir != null) {
				formatData.BeginArray(StringDecryptor.Decrypt("", 14740), string.Empty);
				foreach (uint cirValue in message.OptionalVersion2.Tx0Rx0Cir) {
					cirItemName = string.Format(StringDecryptor.Decrypt("", 45337), cirValue);
					formatData.BeginArrayItem(cirItemName);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
			bool handled = false;
			QualcommMessages.QualcommLteLlPbchDecodingResults typedMessage = message as QualcommMessages.QualcommLteLlPbchDecodingResults;
			if (typedMessage != null) {
				FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
