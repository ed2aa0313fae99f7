using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Class for message MMProtocolSIPSessionState
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MMPROTOCOLSIPSESSIONSTATE)]
	[System.ComponentModel.DisplayName("MM Protocol SIP Session State")]
	public static class TvpPMmProtocolSipSessionState
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPMmProtocolSipSessionState message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
            {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null)
                {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				if(message.Contents != null)
                {
					formatData.BeginArray("SipSessions", "");
					string contentsElementName = "";
					foreach(NORRIRA.Decoder.Messages.BraneNia.TvpPMmProtocolSipSessionState.ContentsElement contentsElement in message.Contents)
                    {
						formatData.BeginArrayItem(contentsElementName);
						formatData.AddField("SessionID", contentsElement.SessionID);
						formatData.AddField("SIPState", string.Format("{0} ({1})", contentsElement.SIPState, NORRIRA.Decoder.Text.BraneNia.Tables.SIPStateTable.Lookup(contentsElement.SIPState)));
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		/// <summary>
		/// API for decoding and formatting Ie
		/// </summary>
		/// <param name="message">The message</param>
		/// <param name="formatData">Formating configuration</param>
		/// <param name="context">Decoder context</param>

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpPMmProtocolSipSessionState typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPMmProtocolSipSessionState;
			if(typedMessage != null)
            {
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
