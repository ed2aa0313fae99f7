/*
 * Collects the audio payload types and RTP/RTCP port pairs of one SDP voice session, starting from
 * empty lists. AddUnresolvedPayloadType records a bare payload type, and the two Resolve methods
 * then set codec and rate from tables keyed by payload type, so they affect only formats added
 * before the call.
 */
namespace NORRIRA.Decoder.Messages.Sip.Sdp
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.Business;

	public class VoipSession
	{
		private readonly List<AudioFormat> formats;
		private readonly List<RtpRtcpPortPair> ports;

		public VoipSession()
		{
			this.formats = new List<AudioFormat>();
			this.ports = new List<RtpRtcpPortPair>();
		}

		public ReadOnlyCollection<AudioFormat> AudioFormats
		{
			get
			{
				return this.formats.AsReadOnly();
			}
		}

		/// <summary>
		/// Like AudioFormats, this wraps the live list rather than a copy.
		/// </summary>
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
				new AudioFormat
					{
						Codec = AudioCodecType.Unknown,
						PayloadType = payloadType,
						Rate = 0 
					});
		}

		public void AddPairedRtpRtcpOverUdpPorts(ushort offset, ushort count)
		{
			for (ushort i = 0; i < count; ++i)
			{
				// RTP takes every second port from offset and RTCP the port after it: offset 6000
				// with count 3 gives 6000/6001, 6002/6003 and 6004/6005; a count of 0 adds
				// nothing.
				this.ports.Add(
					new RtpRtcpPortPair 
						{
							RtpPort = (ushort)(offset + (2 * i)),
							RtcpPort = (ushort)(offset + (2 * i) + 1)
						});
			}
		}

		public void ResolveAudioFormatCodecs(IDictionary<int, AudioCodecType> lookup)
		{
			AudioCodecType codec;

			foreach (AudioFormat format in this.formats)
			{
				if (lookup.TryGetValue(format.PayloadType, out codec))
				{
					format.Codec = codec;
				}
			}
		}

		public void ResolveAudioFormatRates(IDictionary<int, int> lookup)
		{
			int rate;

			foreach (AudioFormat format in this.formats)
			{
				if (lookup.TryGetValue(format.PayloadType, out rate))
				{
					format.Rate = rate;
				}
			}
		}
	}
}
