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
	[DisplayName("GSM Layer 1 Neighbor Cell BCCH Burst Metrics")]
	[Message(MessageIdentity.QualcommGsmL1NCellBcchBurstMetrics)]
	public static class QualcommGsmLayer1NeighborCellBcchBurstMetrics
	{

		/// <summary>
		/// Formats a message as text.
		/// </summary>
		/// <param name="message"> The message. </param>
		/// <param name="formatData"> The data to be formatted. </param>
		/// <param name="context"> The text decoder context. </param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellBcchBurstMetrics message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatSpecificMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm", Assembly.GetExecutingAssembly());

				if (formatSpecificMessageMethod != null)
				{
					formatSpecificMessageMethod.Invoke(null, new object[] { message, formatData, context });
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

			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellBcchBurstMetrics specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellBcchBurstMetrics;

			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				success = true;
			}

			return success;
		}

	}

}
