/*
 * Turns a decoded streaming network message into named text fields on a FormatData, writing every
 * number with the invariant culture. Durations are converted to milliseconds, rates and throughput
 * to kilobits per second, and window size to bytes; most values carry a space and the unit name. A
 * second overload tests whether a base message is this type and forwards it, and
 * CreateFormatMessageHandler wraps a FormatMessage method group in a FormatMessageHandler
 * delegate.
 */
#define CODE_ANALYSIS
using NORRIRA.Decoder.Framework.Text;
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Decoder.Text.Data
{
	/// <summary>
	/// The attribute links this formatter class to the StreamingNetworkCentric message identity.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.StreamingNetworkCentric)]
	public static class StreamingNetworkCentricMessage
	{
		/// <summary>
		/// The context parameter is unused, so CA1801 is suppressed; the define at the top of the
		/// file keeps this attribute in the build.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification="Parameters not needed but signature must be this way")]
		public static void FormatMessage(this NORRIRA.Decoder.Messages.Data.StreamingNetworkCentricMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatter.AddField("SESSION_IDENTITY", message.SessionIdentity);
			// The interruption duration is converted to milliseconds without rounding, so
			// fractional values print in full.
			formatter.AddField("VIDEO_INTERRUPTION_DURATION", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ message.VideoInterruptionDuration.ToDouble(Unit.Milliseconds), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Milliseconds) }));
			// The interruption count is written as a bare number.
			formatter.AddField("VIDEO_INTERRUPTION_COUNT", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.VideoInterruptionCount }));
			// The three playout buffer rates share one pattern: a kilobits-per-second value,
			// unrounded, followed by its unit name.
			formatter.AddField("PLAYOUT_BUFFER_FILL_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ message.PlayoutBufferFillRate.ToDouble(Unit.KilobitsPerSecond), NORRIRA.DataModel.ExtendsUnit.Name(Unit.KilobitsPerSecond) }));
			formatter.AddField("PLAYOUT_BUFFER_EMPTY_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ message.PlayoutBufferEmptyRate.ToDouble(Unit.KilobitsPerSecond), NORRIRA.DataModel.ExtendsUnit.Name(Unit.KilobitsPerSecond) }));
			formatter.AddField("PLAYOUT_BUFFER_DELTA_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ message.PlayoutBufferDeltaRate.ToDouble(Unit.KilobitsPerSecond), NORRIRA.DataModel.ExtendsUnit.Name(Unit.KilobitsPerSecond) }));
			// Proportions are rounded to two decimals with midpoints to even and labelled with the
			// Percent unit name.
			formatter.AddField("PLAYOUT_BUFFER_EMPTY_PROPORTION", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.PlayoutBufferEmptyProportion, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			formatter.AddField("PLAYOUT_BUFFER_REBUFFERING_PROPORTION", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.PlayoutBufferRebufferingProportion, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			// The TCP window size is converted to bytes and, unlike its neighbours, has no unit
			// suffix.
			formatter.AddField("TCP_WINDOW_SIZE", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.TcpWindowSize.ToDouble(Unit.Bytes) }));
			// Throughput and effective throughput are both written in kilobits per second with the
			// unit name.
			formatter.AddField("THROUGHPUT", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ message.Throughput.ToDouble(Unit.KilobitsPerSecond), NORRIRA.DataModel.ExtendsUnit.Name(Unit.KilobitsPerSecond) }));
			formatter.AddField("EFFECTIVE_THROUGHPUT", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ message.EffectiveThroughput.ToDouble(Unit.KilobitsPerSecond), NORRIRA.DataModel.ExtendsUnit.Name(Unit.KilobitsPerSecond) }));
		}
		
		/// <summary>
		/// The method returns false and adds nothing for a null message or a message of another
		/// type.
		/// </summary>
		public static bool FormatMessage(DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool returnValue = false;
			if (message is NORRIRA.Decoder.Messages.Data.StreamingNetworkCentricMessage)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Data.StreamingNetworkCentricMessage)message, formatter, context);
				returnValue = true;
			}
			return returnValue;
		}
		
		/// <summary>
		/// The delegate's signature decides which FormatMessage overload the method group binds to.
		/// </summary>
		public static NORRIRA.Decoder.Framework.Text.FormatMessageHandler CreateFormatMessageHandler()
		{
			return new NORRIRA.Decoder.Framework.Text.FormatMessageHandler(FormatMessage);
		}
	}
}
