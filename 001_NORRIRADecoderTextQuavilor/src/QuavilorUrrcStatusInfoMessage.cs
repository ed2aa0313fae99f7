using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)42900)]
	[DisplayName("URRC Status Info Message")]
	public static class QuavilorUrrcStatusInfoMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorUrrcStatusInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(L3.FormatL3MessageMethodName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeTimestamp.GetName(message.Timestamp),  IeTimestamp.GetValueText(message.Timestamp)); IeTimestamp.FormatIE(message.Timestamp, formatData, context); formatData.EndIE();
				
				{
					string _dumpFieldValueString = string.Empty;
					_dumpFieldValueString = string.Format("{0}", message.RrcState);
					formatData.AddField("RrcState", _dumpFieldValueString);
				}
				
				{
					string _dumpFieldValueString = string.Empty;
					_dumpFieldValueString = string.Format("{0}", message.CnDomainId);
					formatData.AddField("CnDomainId", _dumpFieldValueString);
				}
				
				{
					string _dumpFieldValueString = string.Empty;
					_dumpFieldValueString = string.Format("{0}", message.ProtocolVersion);
					formatData.AddField("ProtocolVersion", _dumpFieldValueString);
				}
				formatData.AddField("HsDschReceptionOk", message.HsDschReceptionOk);
				formatData.AddField("EDchReceptionOk", message.EDchReceptionOk);
			}

		}
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			var msg = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorUrrcStatusInfoMessage;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
