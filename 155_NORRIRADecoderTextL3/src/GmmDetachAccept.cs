using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmDetachAccept), DisplayName("Detach Accept"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmDetachAccept
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmDetachAccept message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo method = formatMessageMethod;
					object[] arguments = new object[3];
					arguments[0] = message;
					arguments[1] = formatData;
					arguments[2] = context;
					method.Invoke(null, arguments);
				}
				if (message.OptionalNW_TO_MS != null)
				{
					formatData.BeginIE(IeSpareHalfOctet.GetName(message.OptionalNW_TO_MS.SpareHalfOctet), IeSpareHalfOctet.GetValueText(message.OptionalNW_TO_MS.SpareHalfOctet));
					IeSpareHalfOctet.FormatIE(message.OptionalNW_TO_MS.SpareHalfOctet, formatData, context);
					formatData.EndIE();
					formatData.BeginIE(IeForceToStandby.GetName(message.OptionalNW_TO_MS.ForceToStandby), IeForceToStandby.GetValueText(message.OptionalNW_TO_MS.ForceToStandby));
					IeForceToStandby.FormatIE(message.OptionalNW_TO_MS.ForceToStandby, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmDetachAccept gmmDetachAccept = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmDetachAccept;
			if (gmmDetachAccept != null)
			{
				NORRIRA.Decoder.Text.L3.GmmDetachAccept.FormatMessage(gmmDetachAccept, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
