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
	/// Call setup information
	/// </summary>
	[System.ComponentModel.DisplayName("Call setup information")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x3199)] // 12697
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CallSetupInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.CallSetupInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
				return;

			System.Reflection.MethodInfo __customFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(EncodedStrings.Decode("", 49054), System.Reflection.Assembly.GetExecutingAssembly());
			if (__customFormatter != null)
				__customFormatter.Invoke(null, new object[] { message, formatData, context });

			formatData.AddField(EncodedStrings.Decode("", 5635), (object)message.setupTime);
			formatData.AddField(EncodedStrings.Decode("", 33946), string.Format(EncodedStrings.Decode("", 10913), message.lineSuccess, NORRIRA.Decoder.Text.Pesq.Tables.LineSuccess_tableTable.Lookup(message.lineSuccess)), new object[0]);
			formatData.BeginIE(EncodedStrings.Decode("", 31772), (object)NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.phoneNumber));
			NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.phoneNumber, formatData, context);
			formatData.EndIE();
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool __result = false;
			NORRIRA.Decoder.Messages.Pesq.CallSetupInformation __message;
			__message = message as NORRIRA.Decoder.Messages.Pesq.CallSetupInformation;
			if((((object)__message!=null)))
			{
				FormatMessage(__message, formatData, context);
				__result=true;
			}
			return __result;
		}
	}
}
