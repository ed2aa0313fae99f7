namespace NORRIRA.Decoder.Text.Datang
{
	using System.Reflection;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;

	/// <summary>
	/// Class DatangReleaseConfirmFromUe.
	/// </summary>
	[DisplayName("Release Confirm")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DatangReleaseConfirmFromUe)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DatangReleaseConfirmFromUe
	{
		/// <summary>
		/// Format message.
		/// </summary>
		/// <param name="message">The messeage.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangReleaseConfirmFromUe message,
			FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("parameters", Assembly.GetExecutingAssembly());
				if(null != methodInfo)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Indication", message.Indication);
			}
		}


		/// <summary>
		/// Format message.
		/// </summary>
		/// <param name="message">The messeage.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
			TextDecoderContext context)
		{
			bool ok = false;
			var _message = message as NORRIRA.Decoder.Messages.Datang.DatangReleaseConfirmFromUe;

			if(_message != null)
			{
				FormatMessage(_message, formatData, context);
				ok = true;
			}

			return ok;
		}
	}
}
