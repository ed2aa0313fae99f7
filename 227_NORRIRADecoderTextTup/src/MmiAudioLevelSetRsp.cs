using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Tup
{
	[MessageAttribute((MessageIdentity)41283)]
	[DisplayName(@"MMI_AUDIO_LEVEL_SET_RSP")]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class MmiAudioLevelSetRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiAudioLevelSetRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("Accept", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
				IeGenericResponseResult.FormatIE(message.result, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.MmiAudioLevelSetRsp mmiAudioLevelSetRsp = message as NORRIRA.Decoder.Messages.Tup.MmiAudioLevelSetRsp;
			if (mmiAudioLevelSetRsp != null)
			{
				FormatMessage(mmiAudioLevelSetRsp, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
