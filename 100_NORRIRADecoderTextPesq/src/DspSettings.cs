using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// Dsp Settings
	/// </summary>
	[System.ComponentModel.DisplayName("Dsp Settings")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x3114)] // 12564
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DspSettings
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.DspSettings message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
				return;

			System.Reflection.MethodInfo __customFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(EncodedStrings.Decode("", 49054), System.Reflection.Assembly.GetExecutingAssembly());
			if (__customFormatter != null)
				__customFormatter.Invoke(null, new object[] { message, formatData, context });

			formatData.AddField(EncodedStrings.Decode("", 43251), string.Format(EncodedStrings.Decode("", 10913), message.algorithm, NORRIRA.Decoder.Text.Pesq.Tables.DspAlgorithm_tableTable.Lookup(message.algorithm)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 19249), string.Format(EncodedStrings.Decode("", 10913), message.loopAudio, NORRIRA.Decoder.Text.Pesq.Tables.DspLoopAudio_tableTable.Lookup(message.loopAudio)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 7248), string.Format(EncodedStrings.Decode("", 10913), message.uploadAudio, NORRIRA.Decoder.Text.Pesq.Tables.DspUploadAudio_tableTable.Lookup(message.uploadAudio)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 16058), (object)message.externalPCMType);
			formatData.AddField(EncodedStrings.Decode("", 62733), string.Format(EncodedStrings.Decode("", 10913), message.useFilteredRef, NORRIRA.Decoder.Text.Pesq.Tables.DspUseFilteredRef_tableTable.Lookup(message.useFilteredRef)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 39175), (object)message.numberOfSentences);
			formatData.AddField(EncodedStrings.Decode("", 39396), (object)message.uplinkAttenuation_dB);
			formatData.AddField(EncodedStrings.Decode("", 48811), (object)message.playbackOption);
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool __result = false;
			NORRIRA.Decoder.Messages.Pesq.DspSettings __message;
			__message = message as NORRIRA.Decoder.Messages.Pesq.DspSettings;
			if((((object)__message!=null)))
			{
				FormatMessage(__message, formatData, context);
				__result=true;
			}
			return __result;
		}
	}
}
