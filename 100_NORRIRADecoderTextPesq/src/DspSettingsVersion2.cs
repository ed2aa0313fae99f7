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
	/// Dsp Settings Ver. 2
	/// </summary>
	[System.ComponentModel.DisplayName("Dsp Settings Ver. 2")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x3115)] // 12565
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DspSettingsVersion2
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.DspSettingsVersion2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

			formatData.AddField(EncodedStrings.Decode("", 12415), string.Format(EncodedStrings.Decode("", 10913), message.useSyncFilter, NORRIRA.Decoder.Text.Pesq.Tables.PesqTrueOrFalse_tableTable.Lookup(message.useSyncFilter)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 45185), string.Format(EncodedStrings.Decode("", 10913), message.syncFilterDelay, NORRIRA.Decoder.Text.Pesq.Tables.PesqTrueOrFalse_tableTable.Lookup(message.syncFilterDelay)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 19643), string.Format(EncodedStrings.Decode("", 54060), (float)(message.syncFilterScale / 10000u - 10000u)), new object[0]);
			formatData.BeginIE(EncodedStrings.Decode("ɾɔɃɎɅȍɫɄɁəɈɟȍɬ", 557), (object)IePesqFilterArray_ie.GetValueText(message.syncFilter_A));
			IePesqFilterArray_ie.FormatIE(message.syncFilter_A, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(EncodedStrings.Decode("", 4652), (object)IePesqFilterArray_ie.GetValueText(message.syncFilter_B));
			IePesqFilterArray_ie.FormatIE(message.syncFilter_B, formatData, context);
			formatData.EndIE();

			formatData.AddField(EncodedStrings.Decode("", 61343), string.Format(EncodedStrings.Decode("", 10913), message.usePesqFilter, NORRIRA.Decoder.Text.Pesq.Tables.PesqTrueOrFalse_tableTable.Lookup(message.usePesqFilter)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 14517), string.Format(EncodedStrings.Decode("", 10913), message.pesqFilterDelay, NORRIRA.Decoder.Text.Pesq.Tables.PesqTrueOrFalse_tableTable.Lookup(message.pesqFilterDelay)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 36650), string.Format(EncodedStrings.Decode("", 54060), (float)(message.pesqFilterScale / 10000u - 10000u)), new object[0]);
			formatData.BeginIE(EncodedStrings.Decode("", 46179), (object)IePesqFilterArray_ie.GetValueText(message.pesqFilter_A));
			IePesqFilterArray_ie.FormatIE(message.pesqFilter_A, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(EncodedStrings.Decode("", 27163), (object)IePesqFilterArray_ie.GetValueText(message.pesqFilter_B));
			IePesqFilterArray_ie.FormatIE(message.pesqFilter_B, formatData, context);
			formatData.EndIE();

			formatData.AddField(EncodedStrings.Decode("", 47372), string.Format(EncodedStrings.Decode("", 10913), message.usePlayFilter, NORRIRA.Decoder.Text.Pesq.Tables.PesqTrueOrFalse_tableTable.Lookup(message.usePlayFilter)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 7778), string.Format(EncodedStrings.Decode("", 10913), message.playFilterDelay, NORRIRA.Decoder.Text.Pesq.Tables.PesqTrueOrFalse_tableTable.Lookup(message.playFilterDelay)), new object[0]);
			formatData.AddField(EncodedStrings.Decode("", 54967), string.Format(EncodedStrings.Decode("", 54060), (float)(message.playFilterScale / 10000u - 10000u)), new object[0]);
			formatData.BeginIE(EncodedStrings.Decode("", 46064), (object)IePesqFilterArray_ie.GetValueText(message.playFilter_A));
			IePesqFilterArray_ie.FormatIE(message.playFilter_A, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(EncodedStrings.Decode("ˡ˝ːˈʑ˷˘˝˅˔˃ʑ˳", 689), (object)IePesqFilterArray_ie.GetValueText(message.playFilter_B));
			IePesqFilterArray_ie.FormatIE(message.playFilter_B, formatData, context);
			formatData.EndIE();
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool __result = false;
			NORRIRA.Decoder.Messages.Pesq.DspSettingsVersion2 __message;
			__message = message as NORRIRA.Decoder.Messages.Pesq.DspSettingsVersion2;
			if((((object)__message!=null)))
			{
				FormatMessage(__message, formatData, context);
				__result=true;
			}
			return __result;
		}
	}
}
