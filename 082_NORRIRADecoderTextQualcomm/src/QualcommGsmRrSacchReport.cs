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
	[DisplayName("GSM RR SACCH Report")]
	[Message(MessageIdentity.QualcommGsmRrSacchReport)]
	public static class QualcommGsmRrSacchReport
	{

		/// <summary>
		/// Formats a message as text.
		/// </summary>
		/// <param name="message"> The message. </param>
		/// <param name="formatData"> The data to be formatted. </param>
		/// <param name="context"> The text decoder context. </param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrSacchReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatSpecificMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm", Assembly.GetExecutingAssembly());

				if (formatSpecificMessageMethod != null)
				{
					formatSpecificMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE("ServingBcchArfcn", IeQualcommArfcn.GetValueText(message.ServingBcchArfcn));
				IeQualcommArfcn.FormatIE(message.ServingBcchArfcn, formatData, context);
				formatData.EndIE();

				formatData.AddField("RxLevFullAverage", message.RxLevFullAverage);
				formatData.AddField("RxLevSubAverage", message.RxLevSubAverage);
				formatData.AddField("RxQualFullAverage", message.RxQualFullAverage);
				formatData.AddField("RxQualSubAverage", message.RxQualSubAverage);
				formatData.AddField("NCellCount", message.NCellCount);

				string name = string.Empty;
				if (message.N_CellMeas_array != null)
				{
					formatData.BeginArray("N_CellMeas", string.Empty);

					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeNCellMeasurment nCellMeasurment in message.N_CellMeas_array)
					{
						formatData.BeginArrayItem(name);
						IeNCellMeasurment.FormatIE(nCellMeasurment, formatData, context);
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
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

			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrSacchReport specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrSacchReport;

			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				success = true;
			}

			return success;
		}

	}

}
