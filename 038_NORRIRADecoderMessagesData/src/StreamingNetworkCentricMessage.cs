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
	/// Data object used to encapsulate a Streaming Network Centric message.
	/// </summary>
	[Serializable, Message(MessageIdentity.StreamingNetworkCentric), DisplayName("Streaming Network Centric Message"), MessagePath("Data Reports")]
	[ParentMessage(0, typeof(DataObjectMessage))]
	public class StreamingNetworkCentricMessage : DataObjectMessage
	{
		#region Properties

		/// <summary>
		/// Gets the video interruption duration.
		/// </summary>
		/// <value>The video interruption duration.</value>
		public Duration VideoInterruptionDuration
		{
			get
			{
				// Values are read from the frame on every access, with no caching, conversion or
				// range check in this class.
				return ( ( StreamingNetworkCentricFrame )Frame ).VideoInterruptionDuration;
			}
		}

		/// <summary>
		/// Gets the video interruption count.
		/// </summary>
		/// <value>The video interruption count.</value>
		public int VideoInterruptionCount
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).VideoInterruptionCount;
			}
		}

		/// <summary>
		/// Gets the playout buffer fill rate.
		/// </summary>
		/// <value>The playout buffer fill rate.</value>
		public Rate PlayoutBufferFillRate
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).PlayoutBufferFillRate;
			}
		}

		/// <summary>
		/// Gets the playout buffer empty rate.
		/// </summary>
		/// <value>The playout buffer empty rate.</value>
		public Rate PlayoutBufferEmptyRate
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).PlayoutBufferEmptyRate;
			}
		}

		/// <summary>
		/// Gets the playout buffer delta rate.
		/// </summary>
		/// <value>The playout buffer delta rate.</value>
		public Rate PlayoutBufferDeltaRate
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).PlayoutBufferDeltaRate;
			}
		}

		/// <summary>
		/// Gets the playout buffer empty proportion.
		/// </summary>
		/// <value>The playout buffer empty proportion.</value>
		public double PlayoutBufferEmptyProportion
		{
			get
			{
				// The proportions are doubles passed through unchanged. This class does not relate
				// them to the fill, empty and delta rates.
				return ( ( StreamingNetworkCentricFrame )Frame ).PlayoutBufferEmptyProportion;
			}
		}

		/// <summary>
		/// Gets the playout buffer rebuffering proportion.
		/// </summary>
		/// <value>The playout buffer rebuffering proportion.</value>
		public double PlayoutBufferRebufferingProportion
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).PlayoutBufferRebufferingProportion;
			}
		}

		/// <summary>
		/// Gets the TCP window size.
		/// </summary>
		/// <value>The TCP window size.</value>
		public FileSize TcpWindowSize
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).TcpWindowSize;
			}
		}

		/// <summary>
		/// Gets the throughput.
		/// </summary>
		/// <value>The throughput.</value>
		public Throughput Throughput
		{
			get
			{
				// Throughput and EffectiveThroughput are separate frame fields. Neither is
				// computed here from the other or from TcpWindowSize.
				return ( ( StreamingNetworkCentricFrame )Frame ).Throughput;
			}
		}

		/// <summary>
		/// Gets the effective throughput.
		/// </summary>
		/// <value>The effective throughput.</value>
		public Throughput EffectiveThroughput
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).EffectiveThroughput;
			}
		}

		/// <summary>
		/// Gets the audio stream count.
		/// </summary>
		/// <value>The audio stream count.</value>
		public int AudioStreamCount
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).AudioStreamCount;
			}
		}

		/// <summary>
		/// Gets the video stream count.
		/// </summary>
		/// <value>The video stream count.</value>
		public int VideoStreamCount
		{
			get
			{
				return ( ( StreamingNetworkCentricFrame )Frame ).VideoStreamCount;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Protected, so instances come from CreateMessage. A derived class that passes another
		/// DataObjectFrame type makes each getter throw InvalidCastException.
		/// </summary>
		protected StreamingNetworkCentricMessage( MessageIdentity identity, DataObjectFrame frame )
			: base( identity, frame )
		{
		}

		#endregion

		#region Creation

		/// <summary>
		/// Factory for the StreamingNetworkCentric identity.
		/// CheckFrame&lt;StreamingNetworkCentricFrame&gt; fixes the frame type that every getter
		/// casts to. A frame that is not an ObjectFrame arrives at CheckFrame as null through the
		/// as operator.
		/// </summary>
		protected static Message CreateMessage( MessageIdentity identity, Frame frame )
		{
			return new StreamingNetworkCentricMessage( identity, ObjectFrameHelpers.CheckFrame<StreamingNetworkCentricFrame>( frame as ObjectFrame ) );
		}

		#endregion
	}
}
