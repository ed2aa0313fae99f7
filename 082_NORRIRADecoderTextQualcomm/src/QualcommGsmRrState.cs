using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM RR State")]
	[Message(MessageIdentity.QualcommGsmRrState)]
	public static class QualcommGsmRrState
	{

		/// <summary>
		/// Formats a message as text.
		/// </summary>
		/// <param name="message"> The message. </param>
		/// <param name="formatData"> The data to be formatted. </param>
		/// <param name="context"> The text decoder context. </param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrState message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatSpecificMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm", Assembly.GetExecutingAssembly());

				if (formatSpecificMessageMethod != null)
				{
					formatSpecificMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("RrState", string.Format("{0}", QualcommRrStateTable.Lookup(message.RrState)));
				string value = string.Empty;
				if (message.RrState == QualcommRrState.AuxiliaryStates)
				{
					value = string.Format("{0}", Q_GsmRrState_ModeTable.Lookup(message.Mode));
				}
				else
				{
					value = ("Undefined");
				}
				formatData.AddField("Mode", value);
			}
		}

		/// <summary>
		/// Formats a message as text.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="formatData">The data to be formatted.</param>
		/// <param name="context">The text decoder context.</param>
		/// <returns>True if the message was successfully formatted.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool success = false;

			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrState specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrState;

			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				success = true;
			}

			return success;
		}

	}

}
