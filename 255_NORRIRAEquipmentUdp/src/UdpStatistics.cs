/*
 * Holds the counters and timings of a UDP transfer test as a serializable value type: plain totals
 * for one-way runs, separate server and client sets for full duplex, a group of best-result
 * figures, and a status string. Every property is a bare get and set over its own field, with no
 * checks or derived values, so the TimeSpan totals and their millisecond twins are not kept in
 * step and whoever fills the struct must set both. Because it is a struct, a copy read from a
 * property or collection is independent, and changing a field on that copy leaves the stored one
 * unchanged.
 */
using System;

namespace NORRIRA.Equipment.Udp {
	/// <summary>
	/// Binary serialization takes in every field, private ones included, so renaming or retyping a
	/// field changes the serialized form.
	/// </summary>
	[Serializable]
	public struct UdpStatistics {
		/// <summary>
		/// A new or default instance starts with every counter at zero, both TimeSpans at
		/// TimeSpan.Zero and testStatus null.
		/// </summary>
		int packetsOutOfOrder;
		int packetsSent;
		int packetsUnsent;
		int packetsReceived;
		long bytesSent;
		long bytesReceived;
		/// <summary>
		/// The TimeSpan and the Ms field for send or receive time are stored apart; a total of 1.5
		/// seconds needs TimeSpan.FromSeconds(1.5) here and 1500 in the Ms field.
		/// </summary>
		TimeSpan totalSendTime;
		long totalSendTimeMs;
		TimeSpan totalReceiveTime;
		long totalReceiveTimeMs;
		/// <summary>
		/// The server and client full-duplex groups mirror each other, each holding the same seven
		/// measures, so one side's traffic is never mixed into the other's.
		/// </summary>
		long bytesReceivedServerFullDuplex;
		long bytesSentServerFullDuplex;
		int packetsReceivedServerFullDuplex;
		int packetsSentServerFullDuplex;
		int packetsUnsentServerFullDuplex;
		long totalSendTimeMsServerFullDuplex;
		long totalReceiveTimeMsServerFullDuplex;
		long bytesReceivedClientFullDuplex;
		long bytesSentClientFullDuplex;
		int packetsReceivedClientFullDuplex;
		int packetsSentClientFullDuplex;
		int packetsUnsentClientFullDuplex;
		long totalSendTimeMsClientFullDuplex;
		long totalReceiveTimeMsClientFullDuplex;
		/// <summary>
		/// A float holds whole numbers exactly only up to 16,777,216, so bestTotalBytesReceive
		/// rounds larger byte counts, while the long bestTotalBytesSend stays exact.
		/// </summary>
		float bestThroughput;
		long bestTotalBytesSend;
		float bestTotalBytesReceive;
		long bestPacketsReceive;
		long bestPacketsSend;
		long bestTransferTime;
		string testStatus;
		/// <summary>
		/// No setter validates, so negative counts or durations are stored as given.
		/// </summary>
		public int PacketsOutOfOrder {
			get { return packetsOutOfOrder; }
			set { packetsOutOfOrder = value; }
		}
		public int PacketsSent {
			get { return packetsSent; }
			set { packetsSent = value; }
		}
		/// <summary>
		/// The property spells it UNSent while the backing field spells it Unsent; the same holds
		/// for the full-duplex variants.
		/// </summary>
		public int PacketsUNSent {
			get { return packetsUnsent; }
			set { packetsUnsent = value; }
		}
		public int PacketsReceived {
			get { return packetsReceived; }
			set { packetsReceived = value; }
		}
		public long BytesSent {
			get { return bytesSent; }
			set { bytesSent = value; }
		}
		public long BytesReceived {
			get { return bytesReceived; }
			set { bytesReceived = value; }
		}
		public TimeSpan TotalSendTime {
			get { return totalSendTime; }
			set { totalSendTime = value; }
		}
		public long TotalSendTimeMs {
			get { return totalSendTimeMs; }
			set { totalSendTimeMs = value; }
		}
		public TimeSpan TotalReceiveTime {
			get { return totalReceiveTime; }
			set { totalReceiveTime = value; }
		}
		public long TotalReceiveTimeMs {
			get { return totalReceiveTimeMs; }
			set { totalReceiveTimeMs = value; }
		}
		public long BytesReceivedServerFullDuplex {
			get { return bytesReceivedServerFullDuplex; }
			set { bytesReceivedServerFullDuplex = value; }
		}
		public long BytesSentServerFullDuplex {
			get { return bytesSentServerFullDuplex; }
			set { bytesSentServerFullDuplex = value; }
		}
		public int PacketsReceivedServerFullDuplex {
			get { return packetsReceivedServerFullDuplex; }
			set { packetsReceivedServerFullDuplex = value; }
		}
		public int PacketsSentServerFullDuplex {
			get { return packetsSentServerFullDuplex; }
			set { packetsSentServerFullDuplex = value; }
		}
		public int PacketsUNSentServerFullDuplex {
			get { return packetsUnsentServerFullDuplex; }
			set { packetsUnsentServerFullDuplex = value; }
		}
		public long TotalSendTimeMsServerFullDuplex {
			get { return totalSendTimeMsServerFullDuplex; }
			set { totalSendTimeMsServerFullDuplex = value; }
		}
		public long TotalReceiveTimeMsServerFullDuplex {
			get { return totalReceiveTimeMsServerFullDuplex; }
			set { totalReceiveTimeMsServerFullDuplex = value; }
		}
		public long BytesReceivedClientFullDuplex {
			get { return bytesReceivedClientFullDuplex; }
			set { bytesReceivedClientFullDuplex = value; }
		}
		public long BytesSentClientFullDuplex {
			get { return bytesSentClientFullDuplex; }
			set { bytesSentClientFullDuplex = value; }
		}
		public int PacketsReceivedClientFullDuplex {
			get { return packetsReceivedClientFullDuplex; }
			set { packetsReceivedClientFullDuplex = value; }
		}
		public int PacketsSentClientFullDuplex {
			get { return packetsSentClientFullDuplex; }
			set { packetsSentClientFullDuplex = value; }
		}
		public int PacketsUNSentClientFullDuplex {
			get { return packetsUnsentClientFullDuplex; }
			set { packetsUnsentClientFullDuplex = value; }
		}
		public long TotalSendTimeMsClientFullDuplex {
			get { return totalSendTimeMsClientFullDuplex; }
			set { totalSendTimeMsClientFullDuplex = value; }
		}
		public long TotalReceiveTimeMsClientFullDuplex {
			get { return totalReceiveTimeMsClientFullDuplex; }
			set { totalReceiveTimeMsClientFullDuplex = value; }
		}
		public float BestThroughput {
			get { return bestThroughput; }
			set { bestThroughput = value; }
		}
		public long BestTotalBytesSend {
			get { return bestTotalBytesSend; }
			set { bestTotalBytesSend = value; }
		}
		public float BestTotalBytesReceive {
			get { return bestTotalBytesReceive; }
			set { bestTotalBytesReceive = value; }
		}
		public long BestPacketsReceive {
			get { return bestPacketsReceive; }
			set { bestPacketsReceive = value; }
		}
		public long BestPacketsSend {
			get { return bestPacketsSend; }
			set { bestPacketsSend = value; }
		}
		public long BestTransferTime {
			get { return bestTransferTime; }
			set { bestTransferTime = value; }
		}
		/// <summary>
		/// Accepts null or any text, since nothing here limits the status values.
		/// </summary>
		public string TestStatus {
			get { return testStatus; }
			set { testStatus = value; }
		}
	}
}
