using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.MESSAGE_OPENUETESTLOOP)]
	[DisplayName("OPEN UE TEST LOOP")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class OpenUeTestLoop
	{
		#region Private Methods
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.OpenUeTestLoop message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.NasTestMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				{
					formatData.BeginIE(SharedUtility.IeHexString_8bit.GetName(message.data), SharedUtility.IeHexString_8bit.GetValueText(message.data));
					SharedUtility.IeHexString_8bit.FormatIE(message.data, formatData, context);
					formatData.EndIE();
				}
			}
		}
		#endregion
		#region Public Methods
		[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool success = false;
			NORRIRA.Decoder.Messages.L3.OpenUeTestLoop obj = message as NORRIRA.Decoder.Messages.L3.OpenUeTestLoop;
			if (obj != null)
			{
				FormatMessage(obj, formatData, context);
				success = true;
			}
			return success;
		}
		#endregion
	}
}
