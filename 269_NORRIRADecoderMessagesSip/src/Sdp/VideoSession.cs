/*
 * Collects the video payload types and RTP/RTCP port pairs offered for one SDP video session.
 * Payload types are added first with an Unknown codec and rate 0, then filled in from lookup
 * tables keyed by payload type; entries missing from a table keep those placeholders.
 */
namespace NORRIRA.Decoder.Messages.Sip.Sdp
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Business;

	public class VideoSession
	{
		private readonly List<VideoFormat> formats;
		private readonly List<RtpRtcpPortPair> ports;

		/// <summary>
		/// A live read-only view over the list, so later additions show through it.
		/// </summary>
		public ReadOnlyCollection<VideoFormat> VideoFormats
		{
			get
			{
				return this.formats.AsReadOnly();
			}
		}

		public ReadOnlyCollection<RtpRtcpPortPair> Ports
		{
			get
			{
				return new ReadOnlyCollection<RtpRtcpPortPair>(this.ports);
			}
		}

		public void AddUnresolvedPayloadType(int payloadType)
		{
			this.formats.Add(
				new VideoFormat
					{
						Codec = VideoCodecType.Unknown,
						PayloadType = payloadType,
						Rate = 0 
					});
		}

		public void AddPairedRtpRtcpOverUdpPorts(ushort firstPort, ushort count)
		{
			// Ports go up in twos from firstPort: 5004 with count 2 gives 5004/5005 and 5006/5007;
			// sums above 65535 wrap in the ushort cast.
			for (ushort i = 0; i < count; ++i)
			{
				this.ports.Add(
					new RtpRtcpPortPair 
						{
							RtpPort = (ushort)(firstPort + (2 * i)),
							RtcpPort = (ushort)(firstPort + (2 * i) + 1)
						});
			}
		}

		public void ResolveVideoFormatCodecs(IDictionary<int, VideoCodecType> lookup)
		{
			VideoCodecType codec;

			foreach (VideoFormat format in this.formats)
			{
				if (lookup.TryGetValue(format.PayloadType, out codec))
				{
					format.Codec = codec;
				}
			}
		}

		public void ResolveVideoFormatRates(IDictionary<int, int> lookup)
		{
			int rate;

			foreach (VideoFormat format in this.formats)
			{
				if (lookup.TryGetValue(format.PayloadType, out rate))
				{
					format.Rate = rate;
				}
			}
		}
	}
}
