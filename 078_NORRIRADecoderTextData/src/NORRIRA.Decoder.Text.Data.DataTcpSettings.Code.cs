using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;//for code generation annotations

namespace NORRIRA.Decoder.Text.Data
{
	/// <summary>
	/// Message to contain 3.5 HSUPA TCP Settings Frame
	/// </summary>
	[Message((MessageIdentity)54016)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("TCP Settings log")]
	public static class DataTcpSettings
	{
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			var castMessage = message as NORRIRA.Decoder.Messages.Data.DataTcpSettings;
			if (castMessage == null) return handled;
			FormatMessage(castMessage, formatData,  context);
			handled = true;
			return handled;
		}

		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.DataTcpSettings message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage()) return;
			MethodInfo customFormatMessage = TextUtility.GetFormatMessageMethod("TcpSettingsCustomFormat", Assembly.GetExecutingAssembly());
			if (customFormatMessage != null)
				customFormatMessage.Invoke(null, new object[] { message, formatData, context });
			formatData.BeginIE((string)("IE Header:"), IeAsciiString_8bit.GetValueText(message.Name));
			IeAsciiString_8bit.FormatIE(message.Name, formatData, context);
			formatData.EndIE();
			formatData.AddField((string)("MTU"), message.MTU);
			formatData.AddField((string)("TCP Rec Win size"), message.TCPRecWinSize);
			formatData.AddField((string)("SACK"), message.SACK);
			formatData.AddField((string)("TCP WinScaling"), message.TCPWinScaling);
			formatData.AddField((string)("TCP Time Stamp"), message.TCPTimeStamp);
			formatData.AddField((string)("PMTU Discovery"), message.PMTUDiscovery);
			formatData.AddField((string)("MaxNo Conn Retries"), message.MaxNoConnRetr);
			formatData.AddField((string)("TCP Send Win size"), message.TCPSendWinSize);
		}
	}
}
