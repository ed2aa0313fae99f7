/*
 * Turns a decoded streaming media message into named text fields on a FormatData, writing every
 * number with the invariant culture so "." is always the decimal separator. Scores and rates are
 * rounded to two decimals, and bit rates are converted to kilobits per second. A second overload
 * takes the base message type, checks the runtime type, forwards to the typed extension method and
 * reports whether it handled the message. CreateFormatMessageHandler wraps a FormatMessage method
 * group in a FormatMessageHandler delegate. Fields are added in call order, and the two
 * received-bandwidth fields are added only when their conversion yields a value.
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
	/// The attribute links this formatter class to the StreamingMediaCentric message identity.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.StreamingMediaCentric)]
	public static class StreamingMediaCentricMessage
	{
		/// <summary>
		/// The context parameter is never read, which is why CA1801 is suppressed; SuppressMessage
		/// is compiled only when CODE_ANALYSIS is defined, which the define at the top of the file
		/// ensures.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification="Parameters not needed but signature must be this way")]
		public static void FormatMessage(this NORRIRA.Decoder.Messages.Data.StreamingMediaCentricMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// The session identity is passed to AddField as is, without culture formatting.
			formatter.AddField("SESSION_IDENTITY", message.SessionIdentity);
			// Math.Round defaults to rounding midpoints to even, so 0.125 becomes 0.12; whole
			// results print without trailing zeros, so 4.0 appears as "4".
			formatter.AddField("AUDIO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.AudioMos, 2) }));
			formatter.AddField("ABSOLUTE_VIDEO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.AbsoluteVideoMos, 2) }));
			formatter.AddField("RELATIVE_VIDEO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.RelativeVideoMos, 2) }));
			formatter.AddField("AUDIO_VIDEO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.AudioVideoMos, 2) }));
			// Codec types are written through their invariant-culture string form, with no unit
			// suffix.
			formatter.AddField("AUDIO_CODEC_TYPE", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.AudioCodecType }));
			formatter.AddField("VIDEO_CODEC_TYPE", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.VideoCodecType }));
			// Bit rates are converted to kilobits per second but are neither rounded nor given a
			// unit suffix, unlike the bandwidth fields below.
			formatter.AddField("AUDIO_BIT_RATE", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.AudioBitRate.ToDouble(Unit.KilobitsPerSecond) }));
			formatter.AddField("VIDEO_BIT_RATE", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.VideoBitRate.ToDouble(Unit.KilobitsPerSecond) }));
			formatter.AddField("AVERAGE_AUDIO_RECEIVED_BANDWIDTH", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.AverageAudioEffectivePacketLossRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			formatter.AddField("AVERAGE_VIDEO_RECEIVED_BANDWIDTH", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.AverageVideoEffectivePacketLossRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			formatter.AddField("VSTQ", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.Vstq }));
			// This conversion returns a nullable double; when it has no value, the field is left
			// out instead of being written as empty.
			double? value = message.AverageAudioReceivedBandwidth.ToDouble(Unit.KilobitsPerSecond);
			if (value.HasValue)
			{
				// The value is rounded to two decimals and followed by the kilobits-per-second
				// unit name, separated by a space.
				formatter.AddField("AVERAGE_AUDIO_RECEIVED_BANDWIDTH", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(value.Value, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.KilobitsPerSecond) }));
			}
			// This follows the same rule as the audio bandwidth: the field is added only when a
			// converted value exists.
			double? value2 = message.AverageVideoReceivedBandwidth.ToDouble(Unit.KilobitsPerSecond);
			if (value2.HasValue)
			{
				formatter.AddField("AVERAGE_VIDEO_RECEIVED_BANDWIDTH", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(value2.Value, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.KilobitsPerSecond) }));
			}
			formatter.AddField("AUDIO_PACKET_DISCARDED_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.AudioPacketDiscardedRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			formatter.AddField("AUDIO_PACKET_DISCARDED_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.AudioPacketDiscardedRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			formatter.AddField("AUDIO_PACKET_DISCARDED_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.AudioPacketDiscardedRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			// Percentage fields print the rounded number followed by a space and the unit name for
			// Percent.
			formatter.AddField("VIDEO_PACKET_DISCARDED_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.VideoPacketDiscardedRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			formatter.AddField("VIDEO_PACKET_CORRECTED_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.VideoPacketCorrectedRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			formatter.AddField("VIDEO_PACKET_OUT_OF_SEQUENCE_RATE", string.Format(CultureInfo.InvariantCulture, "{0} {1}", new object[]{ Math.Round(message.VideoPacketOutOfSequenceRate, 2), NORRIRA.DataModel.ExtendsUnit.Name(Unit.Percent) }));
			// The instantaneous scores are rounded to two decimals, the same way as the averaged
			// scores above.
			formatter.AddField("INSTANTANEOUS_AUDIO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.InstantaneousAudioMos, 2) }));
			formatter.AddField("INSTANTANEOUS_ABSOLUTE_VIDEO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.InstantaneousAbsoluteVideoMos, 2) }));
			formatter.AddField("INSTANTANEOUS_RELATIVE_VIDEO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.InstantaneousRelativeVideoMos, 2) }));
			formatter.AddField("INSTANTANEOUS_AUDIO_VIDEO_MOS", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.InstantaneousAudioVideoMos, 2) }));
			// GOP length is written as is, with no rounding.
			formatter.AddField("GOP_LENGTH", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.GopLength }));
			// Frame rate is the only frame metric that is rounded.
			formatter.AddField("FRAME_RATE", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ Math.Round(message.FrameRate, 2) }));
			formatter.AddField("GOP_LENGTH", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.GopLength }));
			// Frame dimensions are written as raw values with no unit suffix.
			formatter.AddField("FRAME_HEIGHT", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.FrameHeight }));
			formatter.AddField("FRAME_WIDTH", string.Format(CultureInfo.InvariantCulture, "{0}", new object[]{ message.FrameWidth }));
		}
		
		/// <summary>
		/// A message of any other type, or null (the is test is false for null), adds no fields,
		/// and the method returns false.
		/// </summary>
		public static bool FormatMessage(DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool returnValue = false;
			if (message is NORRIRA.Decoder.Messages.Data.StreamingMediaCentricMessage)
			{
				// Because of the is test above, this cast cannot throw.
				FormatMessage((NORRIRA.Decoder.Messages.Data.StreamingMediaCentricMessage)message, formatter, context);
				returnValue = true;
			}
			return returnValue;
		}
		
		/// <summary>
		/// C# binds whichever FormatMessage overload matches the delegate's parameter and return
		/// types.
		/// </summary>
		public static NORRIRA.Decoder.Framework.Text.FormatMessageHandler CreateFormatMessageHandler()
		{
			return new NORRIRA.Decoder.Framework.Text.FormatMessageHandler(FormatMessage);
		}
	}
}
