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
	[DisplayName("GPRS Power Control")]
	[Message(MessageIdentity.QualcommGprsPowerControl)]
	public static class QualcommGprsPowerControl
	{

		/// <summary>
		/// Formats a message as text.
		/// </summary>
		/// <param name="message"> The message. </param>
		/// <param name="formatData"> The data to be formatted. </param>
		/// <param name="context"> The text decoder context. </param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsPowerControl message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatSpecificMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm", Assembly.GetExecutingAssembly());

				if (formatSpecificMessageMethod != null)
				{
					formatSpecificMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("TransmitChannel", string.Format("{0} ({1})", message.TransmitChannel, PowerControlTransmitChannelTable.Lookup(message.TransmitChannel)));
				formatData.AddField("TransmitTimeslot", message.TransmitTimeslot);
				formatData.AddField("GammaTn", string.Format("{0} dBm ({1} dB)", message.GammaTn, message.GammaTn * 2));
				formatData.AddField("CodingScheme", string.Format("{0} ({1})", message.CodingScheme, PowerControlCodingSchemeTable.Lookup(message.CodingScheme)));
				formatData.AddField("Alpha", message.Alpha);
				formatData.AddField("GammaBand", message.GammaBand);
				formatData.AddField("DerivedC", message.DerivedC);
				formatData.AddField("PowerLevel", message.TransmitPowerLevel);
				formatData.AddField("PowerMax", message.PowerMax);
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

			NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsPowerControl specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsPowerControl;

			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				success = true;
			}

			return success;
		}

	}

}
