using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Text.OnDeviceMtsi.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
	/// <summary>
	/// SIP Deregistration Response Success
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SIP Deregistration Response Success")]
	[Message(MessageIdentity.OnDeviceSipDeregistrationResponseSuccess)]
	public static class OnDeviceSipDeregistrationResponseSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipDeregistrationResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}

			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isHandled = false;
			NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipDeregistrationResponseSuccess thisMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipDeregistrationResponseSuccess;
			if (thisMessage != null)
			{
				FormatMessage(thisMessage, formatData, context);
				isHandled = true;
			}

			return isHandled;
		}
	}
}
