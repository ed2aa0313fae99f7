namespace NORRIRA.Decoder.Text.Datang
{
	using System.Reflection;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;

	/// <summary>
	/// Class DatangCcState.
	/// </summary>
	[DisplayName("CC State")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DatangCcState)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DatangCcState
	{
		/// <summary>
		/// Format message.
		/// </summary>
		/// <param name="message">The messeage.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangCcState message,
			FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("otherParameters", Assembly.GetExecutingAssembly());
				if(null != methodInfo)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(IeOtherRadioParameters.GetName(message.parameters),
					IeOtherRadioParameters.GetValueText(message.parameters));
				IeOtherRadioParameters.FormatIE(message.parameters, formatData, context);
				formatData.EndIE();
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
			var _message = message as NORRIRA.Decoder.Messages.Datang.DatangCcState;

			if(_message != null)
			{
				FormatMessage(_message, formatData, context);
				ok = true;
			}

			return ok;
		}
	}
}
