/*
 * Parses a received color-code scan data message by attaching typed fields to the buffer in wire
 * order inside the constructor, then exposing them through read-only properties. The status short
 * is always attached first. The remaining fields are attached only when the size reaches the
 * header size plus SizeOf, and otherwise stay null. The channel loop reattaches the same
 * per-channel fields once per returned channel, so the channel properties report the last entry
 * read.
 */
using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	[Serializable]
	public class ColorCodeScanDataResponse : Message, IStatus, IOperationCode
	{
		[CLSCompliant(false)]
		public const ushort ColorCodeScanDataMessageOperationCode = 4610;

		private ShortField m_status;

		private ByteField m_loopCount;

		private ByteField m_outputMode;

		private ShortField m_scanNumber;

		private ShortField m_protocolToScan;

		private ShortField m_dataMode;

		private UShortField m_rssiThresHold;

		private ShortField m_controlChannelMessages;

		private ByteField m_multipleColorCode;

		private ByteField m_collectionMode;

		private IntField m_dwellingTime;

		private ByteField m_nrOfUniqueChannelsReturned;

		private ByteField m_nrOfChannelsReturned;

		private ShortField m_channelNumber;

		private ByteField m_channelStatus;

		private UShortField m_channelRssi;

		private ByteField m_nrOfColorCodes;

		/// <summary>
		/// The four status properties each reinterpret the same status short, either as an enum
		/// cast or wrapped in a Container, so the caller picks the view it needs.
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)Status;
			}
		}

		public Layer3Message Layer3Message
		{
			get
			{
				return (Layer3Message)Status;
			}
		}

		public MessageStatus MessageStatus
		{
			get
			{
				return (MessageStatus)Status;
			}
		}

		public Container Container
		{
			get
			{
				return new Container(Status);
			}
		}

		public ColorCodeScanDataResponse(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
			m_status = new ShortField(this);
			if (size < Message.SizeOfFields + SizeOf)
			{
				return;
			}
			m_loopCount = new ByteField(this);
			m_outputMode = new ByteField(this);
			m_scanNumber = new ShortField(this);
			// Unnamed fields such as this one are attached only to move the read position past
			// bytes that have no property.
			new ShortField(this);
			m_protocolToScan = new ShortField(this);
			m_dataMode = new ShortField(this);
			m_rssiThresHold = new UShortField(this);
			m_controlChannelMessages = new ShortField(this);
			m_multipleColorCode = new ByteField(this);
			m_collectionMode = new ByteField(this);
			m_dwellingTime = new IntField(this);
			new ByteArrayField(5, this);
			m_nrOfUniqueChannelsReturned = new ByteField(this);
			m_nrOfChannelsReturned = new ByteField(this);
			new ByteField(this);
			// The bound comes from the count field attached just above, so that field must be read
			// before the loop. With a count of zero no channel fields are attached and the channel
			// fields stay null.
			for (int i = 0; i < m_nrOfChannelsReturned.Value; i++)
			{
				// Each pass replaces the references from the previous pass, so for a count of 3,
				// ChannelNumber returns the third entry's value.
				m_channelNumber = new ShortField(this);
				m_channelStatus = new ByteField(this);
				new ByteField(this);
				m_channelRssi = new UShortField(this);
				new ShortField(this);
				m_nrOfColorCodes = new ByteField(this);
				new ByteField(this);
			}
		}

		public byte LoopCount
		{
			get
			{
				return m_loopCount.Value;
			}
		}

		public OutputMode OutputMode
		{
			get
			{
				return (OutputMode)m_outputMode.Value;
			}
		}

		public short ScanNumber
		{
			get
			{
				return m_scanNumber.Value;
			}
		}

		public DataModes DataMode
		{
			get
			{
				return (DataModes)m_dataMode.Value;
			}
		}

		[CLSCompliant(false)]
		public ushort RssiThreshold
		{
			get
			{
				return m_rssiThresHold.Value;
			}
		}

		public short ControlChannelMessages
		{
			get
			{
				return m_controlChannelMessages.Value;
			}
		}

		public byte MultipleColorCode
		{
			get
			{
				return m_multipleColorCode.Value;
			}
		}

		public byte CollectionMode
		{
			get
			{
				return m_collectionMode.Value;
			}
		}

		public int DwellingTime
		{
			get
			{
				return m_dwellingTime.Value;
			}
		}

		public byte NrOfUniqueChannelsReturned
		{
			get
			{
				return m_nrOfUniqueChannelsReturned.Value;
			}
		}

		public byte NrOfChannelsReturned
		{
			get
			{
				return m_nrOfChannelsReturned.Value;
			}
		}

		public short ChannelNumber
		{
			get
			{
				return m_channelNumber.Value;
			}
		}

		public byte ChannelStatus
		{
			get
			{
				return m_channelStatus.Value;
			}
		}

		[CLSCompliant(false)]
		public ushort ChannelRssi
		{
			get
			{
				return m_channelRssi.Value;
			}
		}

		public byte NrOfColorCodes
		{
			get
			{
				return m_nrOfColorCodes.Value;
			}
		}

		/// <summary>
		/// Takes the header protocol code from the protocolToScan field rather than from a fixed
		/// value. That field is attached only when the size check in the constructor passes.
		/// </summary>
		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return (ProtocolCode)m_protocolToScan.Value;
		}

		private short Status
		{
			get
			{
				return m_status.Value;
			}
		}

		private static int SizeOf
		{
			get
			{
				// This is the minimum body length checked in the constructor before any field past
				// status is read: one int, seven shorts, two ushorts and eighteen bytes.
				return IntField.SizeOf + 7 * ShortField.SizeOf + 2 * UShortField.SizeOf + 18 * ByteField.SizeOf;
			}
		}
	}
}
