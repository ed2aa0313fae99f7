namespace NORRIRA.Decoder.Messages.Sip.Sdp
{
	using NORRIRA.Business;

	/// <summary>
	/// A video format typically used as part of an SDP message.
	/// For all media of type "video", fmt is a media payload type as defined in
	/// Section 6 of RFC 3551.
	/// </summary>
	public class VideoFormat
	{
		private int payloadType;

		private VideoCodecType codec;

		private int rate;

		public int PayloadType
		{
			get
			{
				return this.payloadType;
			}

			set
			{
				this.payloadType = value;
			}
		}

		public VideoCodecType Codec
		{
			get
			{
				return this.codec;
			}

			set
			{
				this.codec = value;
			}
		}

		public int Rate
		{
			get
			{
				return this.rate;
			}

			set
			{
				this.rate = value;
			}
		}
	}
}
