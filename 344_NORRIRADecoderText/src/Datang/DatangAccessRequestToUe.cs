namespace NORRIRA.Decoder.Text.Datang
{
	using System;
	using System.Reflection;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;

	/// <summary>
	/// Class DatangAccessRequestToUe.
	/// </summary>
	[DisplayName("Access Request")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DatangAccessRequestToUe)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DatangAccessRequestToUe
	{
		/// <summary>
		/// Format message.
		/// </summary>
		/// <param name="message">The messeage.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangAccessRequestToUe message,
			FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("parameters", Assembly.GetExecutingAssembly());
				if(null != methodInfo)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Device Type", string.Format("{0}: {1}", message.DeviceType, NORRIRA.Decoder.Text.Datang.Tables.DeviceTypeTable.Lookup(message.DeviceType)));
				formatData.AddField("Interface Version", message.InterfaceVersion);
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
			var _message = message as NORRIRA.Decoder.Messages.Datang.DatangAccessRequestToUe;

			if(_message != null)
			{
				FormatMessage(_message, formatData, context);
				ok = true;
			}

			return ok;
		}
	}
}
