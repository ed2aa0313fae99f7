using System;
using NORRIRA.Services.Properties;
using NORRIRA.Business;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
	/// <summary>
	/// Represents the result of a UDP test session.
	/// </summary>
	public class UdpSessionResult : SessionResult
	{
		private const string PayloadReceiveLabel = "Payload receive";
		private const string TransferTimeReceiveLabel = "Transfer time receive";
		private const string ThroughputReceiveLabel = "Throughput receive";
		private const string PayloadSendLabel = "Payload send";
		private const string TransferTimeSendLabel = "Transfer time send";
		private const string ThroughputSendLabel = "Throughput send";
		private const string UdpModeLabel = "Mode";
		private const string UdpDirectionLabel = "Direction";
		private Transfer transferReceive;
		private Transfer transferSend;

		/// <summary>
		/// Initializes a new instance of the <see cref="UdpSessionResult"/> class.
		/// </summary>
		/// <param name="mode">The udp mode.</param>
		/// <param name="direction">The transfer direction.</param>
		/// <param name="receive">The transfer result for receive.</param>
		/// <param name="send">The transfer result for send.</param>
		/// <exception cref="ArgumentException">Invalid arguments;
		/// <exception cref="ArgumentNullException" />.</exception>
		public UdpSessionResult(UdpMode mode, UdpDirection direction, Transfer receive, Transfer send)
		{
			if (receive == null)
			{
				throw new ArgumentNullException(Resources.StringExceptionParameterUdpTransferReceiveNull);
			}
			else if (send == null)
			{
				throw new ArgumentNullException(Resources.StringExceptionParameterUdpTransferSendNull);
			}

			Init();

			Mode = mode;
			Direction = direction;

			switch (direction)
			{
				case UdpDirection.FullDuplex:
					TransferReceive = receive;
					TransferSend = send;
					break;

				case UdpDirection.Send:
					TransferSend = send;
					break;

				case UdpDirection.Receive:
					TransferReceive = receive;
					break;

				default:
					throw new ArgumentException(Resources.StringExceptionBadUDPTransferDirection, "");
			}
		}

		/// <summary>
		/// Gets the received transfer object.
		/// </summary>
		/// <value>The transfer object.</value>
		public Transfer TransferReceive
		{
			get { return transferReceive; }
			private set { transferReceive = value; }
		}

		/// <summary>
		/// Gets the sent transfer object.
		/// </summary>
		/// <value>The transfer object.</value>
		public Transfer TransferSend
		{
			get
			{
				return transferSend;
			}
			private set
			{
				transferSend = value;
			}
		}

		/// <summary>
		/// Gets the udp mode.
		/// </summary>
		/// <value>The udp mode.</value>
		public UdpMode Mode
		{
			get { return (UdpMode)this[UdpSessionResult.UdpModeLabel]; }
			private set { this[UdpSessionResult.UdpModeLabel] = value; }
		}

		/// <summary>
		/// Gets the udp transfer direction.
		/// </summary>
		/// <value>The transfer direction.</value>
		public UdpDirection Direction
		{
			get { return (UdpDirection)this[UdpSessionResult.UdpDirectionLabel]; }
			private set { this[UdpSessionResult.UdpDirectionLabel] = value; }
		}

		/// <summary>
		/// Called when [prepare properties].
		/// </summary>
		protected override void OnPrepareProperties()
		{
			this[UdpSessionResult.PayloadReceiveLabel] = TransferReceive.Payload;
			this[UdpSessionResult.TransferTimeReceiveLabel] = TransferReceive.Time;
			this[UdpSessionResult.ThroughputReceiveLabel] = TransferReceive.Throughput;

			this[UdpSessionResult.PayloadSendLabel] = TransferSend.Payload;
			this[UdpSessionResult.TransferTimeSendLabel] = TransferSend.Time;
			this[UdpSessionResult.ThroughputSendLabel] = TransferSend.Throughput;
		}

		private void Init()
		{
			Mode = UdpMode.Manual;
			Direction = UdpDirection.Receive;

			TransferReceive = Transfer.Zero;
			TransferSend = Transfer.Zero;
		}
	}
}
