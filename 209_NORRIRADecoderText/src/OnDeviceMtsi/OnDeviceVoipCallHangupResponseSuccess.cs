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
	/// VoIP Call Hangup Response Success
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("VoIP Call Hangup Response Success")]
	[Message(MessageIdentity.OnDeviceVoipCallHangupResponseSuccess)]
	public static class OnDeviceVoipCallHangupResponseSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipCallHangupResponseSuccess message, FormatData formatData, TextDecoderContext context)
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
			NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipCallHangupResponseSuccess thisMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipCallHangupResponseSuccess;
			if (thisMessage != null)
			{
				FormatMessage(thisMessage, formatData, context);
				isHandled = true;
			}

			return isHandled;
		}
	}
}
