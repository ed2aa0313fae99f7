using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Class for message OnMTInviteSuccess
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ONMTINVITESUCCESS)]
	[System.ComponentModel.DisplayName("MTSI MT Invite Success")]
	public static class TvpPMtsiSessionOnMTInviteSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPMtsiSessionOnMTInviteSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
            {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null)
                {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("data", message.data);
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
			NORRIRA.Decoder.Messages.BraneNia.TvpPMtsiSessionOnMTInviteSuccess typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPMtsiSessionOnMTInviteSuccess;
			if(typedMessage != null)
            {
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
