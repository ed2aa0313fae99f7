using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	/// <summary>
	/// Extended ABM Report message
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;OnDevice;ABM")]
	[DisplayName("Extended ABM Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 0x14, 0x04 }, typeof(OnDeviceAbmMessage))]
	[Message(IDS.OnDeviceExtendedAbmReport)]
	public class OnDeviceExtendedAbmReport : OnDeviceAbmMessage
	{
		#region Identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
			Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(OnDeviceExtendedAbmReport));
		}
		
		protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new OnDeviceExtendedAbmReport(identity, data);
		}
		
		protected OnDeviceExtendedAbmReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion
		
		#region Fields
		/// <summary>
		/// Specifies which target server to use an Apllication Based Measurement (ABM) test, the upstream and downstream bandwidth from the server to define the NORRIRA pocket application ABM throughput.
		/// </summary>
		private byte m_targetServerId;
		/// <summary>
		/// Size of test packet for the downlink. Only used if NORRIRA Pocket is the server.
		/// </summary>
		private ushort m_packetSizeDl;
		/// <summary>
		/// Upstream packet size from server.
		/// </summary>
		private ushort m_packetSizeUl;
		/// <summary>
		/// Number of generated packets for DL.
		/// </summary>
		private ushort m_packetsDl;
		/// <summary>
		/// Number of generated packets for UL.
		/// </summary>
		private ushort m_packetsUl;
		/// <summary>
		/// Received packets RTP sequence number from client's point of view.
		/// </summary>
		private uint m_serverNoOfReceivedPackets;
		/// <summary>
		/// Server's local time when the last server packet has been received.
		/// </summary>
		private ulong m_serverMaxReceiveTimestamp;
		/// <summary>
		/// A unique session identifier identifying the NORRIRA Pocket and the test server where the upload test was initiated
		/// </summary>
		private uint m_sessionId;
		/// <summary>
		/// Flag, TBD if active or not.
		/// </summary>
		private byte m_serverCongested;
		/// <summary>
		/// Length of Timestamp Array.
		/// </summary>
		private ushort m_lengthOfTimestampArray;
		/// <summary>
		/// Contains DL and upstream statistics.
		/// </summary>
		private ReadOnlyCollection<TimestampArrayElement> m_timestampArray;
		#endregion
		
		#region Properties
		/// <summary>
		/// Specifies which target server to use an Apllication Based Measurement (ABM) test, the upstream and downstream bandwidth from the server to define the NORRIRA pocket application ABM throughput.
		/// </summary>
		public byte TargetServerId {
			get { return m_targetServerId; }
			internal set { m_targetServerId = value; }
		}
		
		/// <summary>
		/// Size of test packet for the downlink. Only used if NORRIRA Pocket is the server.
		/// </summary>
		public ushort PacketSizeDl {
			get { return m_packetSizeDl; }
			internal set { m_packetSizeDl = value; }
		}
		
		/// <summary>
		/// Upstream packet size from server.
		/// </summary>
		public ushort PacketSizeUl {
			get { return m_packetSizeUl; }
			internal set { m_packetSizeUl = value; }
		}
		
		/// <summary>
		/// Number of generated packets for DL.
		/// </summary>
		public ushort PacketsDl {
			get { return m_packetsDl; }
			internal set {
				m_packetsDl = value;
			}
		}
		
		/// <summary>
		/// Number of generated packets for UL.
		/// </summary>
		public ushort PacketsUl {
			get { return m_packetsUl; }
			internal set { m_packetsUl = value;
			}
		}
		
		/// <summary>
		/// Received packets RTP sequence number from client's point of view.
		/// </summary>
		public uint ServerNoOfReceivedPackets {
			get { return m_serverNoOfReceivedPackets; }
			internal set { m_serverNoOfReceivedPackets = value; }
		}
		
		/// <summary>
		/// Server's local time when the last server packet has been received.
		/// </summary>
		public ulong ServerMaxReceiveTimestamp {
			get { return m_serverMaxReceiveTimestamp; }
			internal set { m_serverMaxReceiveTimestamp = value; }
		}
		
		/// <summary>
		/// A unique session identifier identifying the NORRIRA Pocket and the test server where the upload test was initiated
		/// </summary>
		public uint SessionId {
			get { return m_sessionId; }
			internal set { m_sessionId = value;
			}
		}
		
		/// <summary>
		/// Flag, TBD if active or not.
		/// </summary>
		public byte ServerCongested {
			get { return m_serverCongested; }
			internal set { 
				m_serverCongested = value;
			}
		}
		
		/// <summary>
		/// Length of Timestamp Array.
		/// </summary>
		public ushort LengthOfTimestampArray {
			get { return m_lengthOfTimestampArray; }
			internal set { m_lengthOfTimestampArray = value;
			}
		}
		
		/// <summary>
		/// Contains DL and upstream statistics.
		/// </summary>
		public ReadOnlyCollection<TimestampArrayElement> TimestampArray {
			get {
				if (m_timestampArray == null) {
					m_timestampArray = new ReadOnlyCollection<TimestampArrayElement>(
						new List<TimestampArrayElement>());
				}
				
				return m_timestampArray;
			}
			internal set { m_timestampArray = value;
			}
		}
		#endregion
		
		#region Methods
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
			NORRIRA.Decoder.Framework.DecoderContext context)
		{
			//***************
			// TargetServerId
			// PacketSizeDl
			// PacketSizeUl
			// PacketsDl
			// PacketsUl
			// ServerNoOfReceivedPackets
			// ServerMaxReceiveTimestamp
			// SessionId
			// ServerCongested
			// LengthOfTimestampArray
			// TimestampArray
			//***************
			
			// DataFrame/frame//
			// Byte* [0 - 0]
			
			base.DecodeMessage(frame, cursor, context);
			
			// Frame/data
			// Byte* [1 - 1]
			TargetServerId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [2 - 3]
			PacketSizeDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [4 - 5]
			PacketSizeUl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [6 - 7]
			PacketsDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [8 - 9]
			PacketsUl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [10 - 13]
			ServerNoOfReceivedPackets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [14 - 21]
			ServerMaxReceiveTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [22 - 25]
			SessionId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [26 - 26]
			ServerCongested = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [27 - 28]
			LengthOfTimestampArray = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			TimestampArrayElement r_TimestampArrayElement;
			List<TimestampArrayElement> timestampArrayCache;
			timestampArrayCache = new List<TimestampArrayElement>(LengthOfTimestampArray <= 0x10000 ? (int)LengthOfTimestampArray : 0x10000);
			for (int i = 0; i < 0x10000 && i < LengthOfTimestampArray; ++i) {
				r_TimestampArrayElement = new TimestampArrayElement();
				r_TimestampArrayElement.Decode(frame, cursor, context);
				// Frame/data: TimestampArray
				// Complex[ 29 - 85 + LengthOfTimestampArray*57]
				timestampArrayCache.Add(r_TimestampArrayElement);
			}
			TimestampArray = new ReadOnlyCollection<TimestampArrayElement>(timestampArrayCache);
		}
		#endregion
		#endregion
		
		#region InternalTypes
		/// <summary>
		/// Element of ABM Extended Report
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TimestampArrayElement {
			#region Fields
			/// <summary>
			/// 0=packet lost, 1=packet received.
			/// </summary>
			private byte m_packetUsed;
			/// <summary>
			/// Time difference since last packet on DL from Client's point of view.
			/// </summary>
			private uint m_packetIntervalDL;
			/// <summary>
			/// Time difference since last packet received on server.
			/// </summary>
			private uint m_packetIntervalUL;
			/// <summary>
			/// Time stamp for when the packet was received on client.
			/// </summary>
			private ulong m_sendTimestampClient;
			/// <summary>
			/// Time stamp for when the last packet was received on server.
			/// </summary>
			private ulong m_receivedTimestampServer;
			/// <summary>
			/// Time stamp for when the packet was sent on server.
			/// </summary>
			private ulong m_sendTimestampServer;
			/// <summary>
			/// Time stamp for when the latest packet was received on client.
			/// </summary>
			private ulong m_receivedTimestampClient;
			/// <summary>
			/// Packet sequence number on client.
			/// </summary>
			private uint m_clientPacketSeqNo;
			/// <summary>
			/// Packet sequence number on server.
			/// </summary>
			private uint m_serverPacketSeqNo;
			#endregion
			
			#region Properties
			/// <summary>
			/// 0=packet lost, 1=packet received.
			/// </summary>
			public byte PacketUsed {
				get { return m_packetUsed; }
				internal set {
					m_packetUsed = value;
				}
			}
			
			/// <summary>
			/// Time difference since last packet on DL from Client's point of view.
			/// </summary>
			public uint PacketIntervalDL {
				get { return m_packetIntervalDL; }
				internal set {
					m_packetIntervalDL = value;
				}
			}
			
			/// <summary>
			/// Time difference since last packet received on server.
			/// </summary>
			public uint PacketIntervalUL {
				get { return m_packetIntervalUL; }
				internal set {
					m_packetIntervalUL = value;
				}
			}
			
			/// <summary>
			/// Time stamp for when the packet was received on client.
			/// </summary>
			public ulong SendTimestampClient {
				get { return m_sendTimestampClient; }
				internal set { m_sendTimestampClient = value;
				}
			}
			
			/// <summary>
			/// Time stamp for when the last packet was received on server.
			/// </summary>
			public ulong ReceivedTimestampServer {
				get { return m_receivedTimestampServer; }
				internal set { m_receivedTimestampServer = value;
				}
			}
			
			/// <summary>
			/// Time stamp for when the packet was sent on server.
			/// </summary>
			public ulong SendTimestampServer {
				get { return m_sendTimestampServer; }
				internal set { m_sendTimestampServer = value;
				}
			}
			
			/// <summary>
			/// Time stamp for when the latest packet was received on client.
			/// </summary>
			public ulong ReceivedTimestampClient {
				get { return m_receivedTimestampClient; }
				internal set { m_receivedTimestampClient = value;
				}
			}
			
			/// <summary>
			/// Packet sequence number on client.
			/// </summary>
			public uint ClientPacketSeqNo {
				get { return m_clientPacketSeqNo; }
				internal set {
					m_clientPacketSeqNo = value;
				}
			}
			
			/// <summary>
			/// Packet sequence number on server.
			/// </summary>
			public uint ServerPacketSeqNo {
				get { return m_serverPacketSeqNo; }
				internal set {
					m_serverPacketSeqNo = value;
				}
			}
			#endregion
			
			#region Methods
			#region Decoding
			public void Decode(DataFrame frame, Cursor cursor,
				NORRIRA.Decoder.Framework.DecoderContext context)
			{
				//***************
				// PacketUsed
				// PacketIntervalDL
				// PacketIntervalUL
				// SendTimestampClient
				// ReceivedTimestampServer
				// SendTimestampServer
				// ReceivedTimestampClient
				// ClientPacketSeqNo
				// ServerPacketSeqNo
				//***************
				// Frame/data
				// Byte* [29 - 29]
				PacketUsed = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [30 - 33]
				PacketIntervalDL = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [34 - 37]
				PacketIntervalUL = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [38 - 45]
				SendTimestampClient = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [46 - 53]
				ReceivedTimestampServer = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [54 - 61]
				SendTimestampServer = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [62 - 69]
				ReceivedTimestampClient = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [70 - 73]
				ClientPacketSeqNo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				
				// Frame/data
				// Byte* [74 - 77]
				ServerPacketSeqNo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
			#endregion
			#endregion
		}
		
		#endregion
	}
}
