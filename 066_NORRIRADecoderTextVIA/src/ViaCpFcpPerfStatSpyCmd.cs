using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.VIA.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CP Forward Channel Processor PERF STAT Spy Command")]
	[Message(MessageIdentity.ViaCpFcpPerfStatSpyCmd)]
	public static class ViaCpFcpPerfStatSpyCmd
	{
		/// <summary>Serialize "CP Forward Channel Processor PERF STAT Spy Command" <see cref="Message"/> to text</summary>
		/// <param name="message">"CP Forward Channel Processor PERF STAT Spy Command" <see cref="Message"/></param>
		/// <param name="formatData"><see cref="FormatData"/></param>
		/// <param name="context"><see cref="TextDecoderContext"/></param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.VIA.ViaCpFcpPerfStatSpyCmd message,
			FormatData formatData,
			TextDecoderContext context
		)
		{
			if (message.TryDecodeMessage())
			{
				// Format the parent message class first
                var method = TextUtility.GetFormatMessageMethod(Messages.Tables.Message_IDs.MSG_MSG_VIA_CP_SPY_CMD_CMN_CFG, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				var command = string.Empty;
				command = string.Format("{0}", message.CommandEnabled);

				formatData.AddField(Messages.Tables.Field_IDs.FLD_CP_COMMAND, command);
			}
		}

		/// <summary>
		/// Serialize "CP Forward Channel Processor PERF STAT Spy Command" to text when the message is one
		/// </summary>
		/// <param name="message"><see cref="Message"/></param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static Boolean FormatMessage(
			Message message,
			FormatData formatData,
			TextDecoderContext context
		)
		{
			var handled = false;

			var msg = message as NORRIRA.Decoder.Messages.VIA.ViaCpFcpPerfStatSpyCmd;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				handled = true;
			}

			return handled;
		}
	}
}
