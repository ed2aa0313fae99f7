using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Data object used to encapsulate data gathered during a Streaming Media Centric message.
	/// </summary>
	[Serializable, Message(MessageIdentity.StreamingMediaCentric), DisplayName("Streaming Media Centric Message"), MessagePath("Data Reports")]
	[ParentMessage(0, typeof(DataObjectMessage))]
	public class StreamingMediaCentricMessage : DataObjectMessage
	{
		#region Properties

		/// <summary>
		/// Gets the audio MOS.
		/// </summary>
		/// <value>The audio MOS.</value>
		public double AudioMos
		{
			get
			{
				// Each getter reads straight from the frame on every access. Nothing is cached or
				// converted, so the values follow the frame exactly.
				return ( ( StreamingMediaCentricFrame )Frame ).AudioMos;
			}
		}

		/// <summary>
		/// Gets the absolute video MOS.
		/// </summary>
		/// <value>The absolute video MOS.</value>
		public double AbsoluteVideoMos
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AbsoluteVideoMos;
			}
		}

		/// <summary>
		/// Gets the relative video MOS.
		/// </summary>
		/// <value>The relative video MOS.</value>
		public double RelativeVideoMos
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).RelativeVideoMos;
			}
		}

		/// <summary>
		/// Gets the audio video MOS.
		/// </summary>
		/// <value>The audio video MOS.</value>
		public double AudioVideoMos
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AudioVideoMos;
			}
		}

		/// <summary>
		/// Gets the type of the audio codec.
		/// </summary>
		/// <value>The type of the audio codec.</value>
		public AudioCodecType AudioCodecType
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AudioCodecType;
			}
		}

		/// <summary>
		/// Gets the type of the video codec.
		/// </summary>
		/// <value>The type of the video codec.</value>
		public VideoCodecType VideoCodecType
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).VideoCodecType;
			}
		}

		/// <summary>
		/// Gets the audio bit rate.
		/// </summary>
		/// <value>The audio bit rate.</value>
		public Rate AudioBitRate
		{
			get
			{
				// Rate and Bandwidth values are returned in the frame's own types, so units are
				// whatever the frame decoded. No scaling happens in this class.
				return ( ( StreamingMediaCentricFrame )Frame ).AudioBitRate;
			}
		}

		/// <summary>
		/// Gets the video bit rate.
		/// </summary>
		/// <value>The video bit rate.</value>
		public Rate VideoBitRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).VideoBitRate;
			}
		}

		/// <summary>
		/// Gets the average audio effective packet loss rate.
		/// </summary>
		/// <value>The average audio effective packet loss rate.</value>
		public double AverageAudioEffectivePacketLossRate
		{
			get
			{
				// Loss, discard, correction and out-of-sequence rates are plain doubles with no
				// range check here. Any bounds are the ones the frame applies.
				return ( ( StreamingMediaCentricFrame )Frame ).AverageAudioEffectivePacketLossRate;
			}
		}

		/// <summary>
		/// Gets the average video effective packet loss rate.
		/// </summary>
		/// <value>The average video effective packet loss rate.</value>
		public double AverageVideoEffectivePacketLossRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AverageVideoEffectivePacketLossRate;
			}
		}

		/// <summary>
		/// Gets the VSTQ.
		/// </summary>
		/// <value>The VSTQ.</value>
		public double Vstq
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).Vstq;
			}
		}

		/// <summary>
		/// Gets the average audio received bandwidth.
		/// </summary>
		/// <value>The average audio received bandwidth.</value>
		public Bandwidth AverageAudioReceivedBandwidth
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AverageAudioReceivedBandwidth;
			}
		}

		/// <summary>
		/// Gets the average video received bandwidth.
		/// </summary>
		/// <value>The average video received bandwidth.</value>
		public Bandwidth AverageVideoReceivedBandwidth
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AverageVideoReceivedBandwidth;
			}
		}

		/// <summary>
		/// Gets the audio packet discarded rate.
		/// </summary>
		/// <value>The audio packet discarded rate.</value>
		public double AudioPacketDiscardedRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AudioPacketDiscardedRate;
			}
		}

		/// <summary>
		/// Gets the audio packet corrected rate.
		/// </summary>
		/// <value>The audio packet corrected rate.</value>
		public double AudioPacketCorrectedRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AudioPacketCorrectedRate;
			}
		}

		/// <summary>
		/// Gets the audio packet out of sequence rate.
		/// </summary>
		/// <value>The audio packet out of sequence rate.</value>
		public double AudioPacketOutOfSequenceRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).AudioPacketOutOfSequenceRate;
			}
		}

		/// <summary>
		/// Gets the video packet discarded rate.
		/// </summary>
		/// <value>The video packet discarded rate.</value>
		public double VideoPacketDiscardedRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).VideoPacketDiscardedRate;
			}
		}

		/// <summary>
		/// Gets the video packet corrected rate.
		/// </summary>
		/// <value>The video packet corrected rate.</value>
		public double VideoPacketCorrectedRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).VideoPacketCorrectedRate;
			}
		}

		/// <summary>
		/// Gets the video packet out of sequence rate.
		/// </summary>
		/// <value>The video packet out of sequence rate.</value>
		public double VideoPacketOutOfSequenceRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).VideoPacketOutOfSequenceRate;
			}
		}

		/// <summary>
		/// Gets the instantaneous audio MOS.
		/// </summary>
		/// <value>The instantaneous audio MOS.</value>
		public double InstantaneousAudioMos
		{
			get
			{
				// The instantaneous MOS figures are separate frame fields from the MOS values
				// above. Neither is derived from the other in this class.
				return ( ( StreamingMediaCentricFrame )Frame ).InstantaneousAudioMos;
			}
		}

		/// <summary>
		/// Gets the instantaneous absolute video MOS.
		/// </summary>
		/// <value>The instantaneous absolute video MOS.</value>
		public double InstantaneousAbsoluteVideoMos
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).InstantaneousAbsoluteVideoMos;
			}
		}

		/// <summary>
		/// Gets the instantaneous relative video MOS.
		/// </summary>
		/// <value>The instantaneous relative video MOS.</value>
		public double InstantaneousRelativeVideoMos
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).InstantaneousRelativeVideoMos;
			}
		}

		/// <summary>
		/// Gets the instantaneous audio video MOS.
		/// </summary>
		/// <value>The instantaneous audio video MOS.</value>
		public double InstantaneousAudioVideoMos
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).InstantaneousAudioVideoMos;
			}
		}

		/// <summary>
		/// Gets the length of the gop.
		/// </summary>
		/// <value>The length of the gop.</value>
		public int GopLength
		{
			get
			{
				// GopLength, BitRateChange and the frame dimensions pass through as ints, so zero
				// or negative values reach callers unchanged.
				return ( ( StreamingMediaCentricFrame )Frame ).GopLength;
			}
		}

		/// <summary>
		/// Gets the frame rate.
		/// </summary>
		/// <value>The frame rate.</value>
		public double FrameRate
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).FrameRate;
			}
		}

		/// <summary>
		/// Gets the bit rate change.
		/// </summary>
		/// <value>The bit rate change.</value>
		public int BitRateChange
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).BitRateChange;
			}
		}

		/// <summary>
		/// Gets the height of the frame.
		/// </summary>
		/// <value>The height of the frame.</value>
		public int FrameHeight
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).FrameHeight;
			}
		}

		/// <summary>
		/// Gets the width of the frame.
		/// </summary>
		/// <value>The width of the frame.</value>
		public int FrameWidth
		{
			get
			{
				return ( ( StreamingMediaCentricFrame )Frame ).FrameWidth;
			}
		}

		#endregion

		#region Creation

		/// <summary>
		/// Factory for the StreamingMediaCentric identity.
		/// CheckFrame&lt;StreamingMediaCentricFrame&gt; gates the frame type here, which lets every
		/// getter cast Frame without a check. A frame that is not an ObjectFrame reaches CheckFrame
		/// as null through the as operator.
		/// </summary>
		protected static Message CreateMessage( MessageIdentity identity, Frame frame )
		{
			return new StreamingMediaCentricMessage( identity, ObjectFrameHelpers.CheckFrame<StreamingMediaCentricFrame>( frame as ObjectFrame ) );
		}

		/// <summary>
		/// Protected, so outside code builds instances only through CreateMessage. The getters
		/// assume the frame passed here is a StreamingMediaCentricFrame. A derived class that
		/// passes any other DataObjectFrame gets InvalidCastException on the first property read.
		/// </summary>
		protected StreamingMediaCentricMessage( MessageIdentity identity, DataObjectFrame frame )
			: base( identity, frame )
		{
		}
		#endregion
	}
}
