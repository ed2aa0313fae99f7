/*
 * Decodes a packet-dump message that sits under QuavilorMessage at parent bytes 0x07,0x00, and
 * also exposes its identity as a public constant. DecodeMessage reads the base fields, then a
 * timestamp, then four little-endian 16-bit header values, then as many raw bytes as the last
 * header value gives. The bytes are copied in frame order into a read-only collection. IpData
 * reads as empty before decoding rather than null.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;




namespace NORRIRA.Decoder.Messages.Quavilor
{
	/// <summary>
	/// [DisplayName("TCP IP Dump Message")]
	/// </summary>
	[Message((MessageIdentity.QuavilorPCKT_TCPIP_DUMP)), ParentMessage(new byte[]{
		0x07,
		0x00
	}, typeof(QuavilorMessage)), Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("TCP IP Dump Message")]
	public class QuavilorTcpIpDumpMessage : QuavilorMessage
	{

		// Hides the parent's identification hook and returns what InternalCreateMessage builds for
		// this type.
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorTcpIpDumpMessage));
		}

		// Factory for this type, needed because the constructor is protected.
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorTcpIpDumpMessage(identity, data);
		}

		// The identity of this message under the name Quavilor's transformation (289) tests it by.
		public const MessageIdentity QuavilorTcpIpDumpMessageIdentity = MessageIdentity.QuavilorPCKT_TCPIP_DUMP;

		protected QuavilorTcpIpDumpMessage(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		/// <summary>
		/// TIMESTAMP
		/// </summary>
		public IeTimestamp Timestamp
		{
			get
			{
				return m_timestamp;
			}
			internal set
			{
				m_timestamp = value;
			}
		}

		private IeTimestamp m_timestamp;

		/// <summary>
		/// Sequence of received or transmitted dump packet
		/// </summary>
		public ushort Sequence
		{
			get
			{
				return m_sequence;
			}
			internal set
			{
				m_sequence = value;
			}
		}

		private ushort m_sequence;

		/// <summary>
		/// Identify dump packet is Rx or Tx by IP Address
		/// </summary>
		public ushort IpDirection
		{
			get
			{
				return m_ipDirection;
			}
			internal set
			{
				m_ipDirection = value;
			}
		}

		private ushort m_ipDirection;

		/// <summary>
		/// Data Type of Dump Packet
		/// </summary>
		public ushort EthernetType
		{
			get
			{
				return m_ethernetType;
			}
			internal set
			{
				m_ethernetType = value;
			}
		}

		private ushort m_ethernetType;

		/// <summary>
		/// Length of Dump Packet
		/// </summary>
		public ushort Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		private ushort m_length;

		/// <summary>
		/// Dump Packet 
		/// </summary>
		public ReadOnlyCollection<byte> IpData
		{
			get
			{
				// Creates an empty collection on first read, so reading before DecodeMessage gives
				// no bytes instead of null.
				if (m_ipData == null)
				{
					m_ipData = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_ipData;
			}
			internal set
			{
				m_ipData = value;
			}
		}

		private ReadOnlyCollection<byte> m_ipData;

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base fields come first; the cursor they leave marks the start of the timestamp.
			base.DecodeMessage(frame, cursor, context);
			{
				var argelement = new IeTimestamp();
				argelement.Decode(frame, cursor, context);
				Timestamp = argelement;
			}
			// The four header values are read in this fixed order, each as 16 bits in
			// little-endian order, and Length must be last because it sizes the payload that
			// follows.
			Sequence = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IpDirection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			EthernetType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Length is a ushort (0..65535), so size always equals Length; for example, Length 60
			// gives a list capacity of 60.
			int size = unchecked(Length > 65536 ? 65536 : Length);
			List<byte> lst = new List<byte>(size);
			// The loop adds one byte per pass until Length bytes have been read; Length 0 adds
			// nothing and leaves IpData empty.
			for (int i = 0; i < 65536; i++)
			{
				if (i >= Length)
					break;
				lst.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			// Wraps the list so callers can read the payload but cannot change it.
			IpData = new ReadOnlyCollection<byte>(lst);
		}

	}


}
