/*
 * Defines three versioned binary records for sub-band readings, top-N pilot data and per-channel
 * RSSI. Each one writes a one-byte major and one-byte minor version first, and its static
 * Deserialize reads those two bytes to decide which fields follow. Nested items and lists are
 * written into the same BinaryWriter, with lists going through ObjectFrameSerializationHelper and
 * a per-item callback. Each SerializeSize adds up the same fields that Serialize writes, so the
 * two must be changed together.
 */
namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Collections.ObjectModel;

	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Frames.LANSARO.Enums;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Equipment.Frames.PCTEL.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Items;

	[Serializable]
	[CLSCompliant(false)]
	public class SubBandDataBlock : SerializableItem
	{
		/// <summary>
		/// Set to 1.1 for new instances and to the read version after Deserialize, so
		/// re-serializing keeps the layout the data arrived in.
		/// </summary>
		private Version m_currentVersion;
		private uint subBandIndex;
		private SubBandChannelConditionBlock optionalSubBandChannelCondition;
		private FloatSampledValue optionalRsrq;
		private FloatSampledValue optionalRsrp;
		private FloatSampledValue optionalRsCinr;
		private ReadOnlyCollection<RfPathDataBlock> rfPathDataBlocks;

		public SubBandDataBlock(uint subBandIndex, SubBandChannelConditionBlock optionalSubBandChannelCondition, FloatSampledValue optionalRsrq, FloatSampledValue optionalRsrp, FloatSampledValue optionalRsCinr, ReadOnlyCollection<RfPathDataBlock> rfPathDataBlocks)
		{
			this.m_currentVersion = SerializeVersion.Version_1_1;
			this.SubBandIndex = subBandIndex;
			this.OptionalSubBandChannelCondition = optionalSubBandChannelCondition;
			this.OptionalRsrq = optionalRsrq;
			this.OptionalRsrp = optionalRsrp;
			this.OptionalRsCinr = optionalRsCinr;
			this.RfPathDataBlocks = rfPathDataBlocks;
		}

		public uint SubBandIndex
		{
			get { return this.subBandIndex; }
			internal set { this.subBandIndex = value; }
		}

		public SubBandChannelConditionBlock OptionalSubBandChannelCondition
		{
			get { return this.optionalSubBandChannelCondition; }
			internal set { this.optionalSubBandChannelCondition = value; }
		}

		public FloatSampledValue OptionalRsrq
		{
			get { return this.optionalRsrq; }
			internal set { this.optionalRsrq = value; }
		}

		public FloatSampledValue OptionalRsrp
		{
			get { return this.optionalRsrp; }
			internal set { this.optionalRsrp = value; }
		}

		public FloatSampledValue OptionalRsCinr
		{
			get { return this.optionalRsCinr; }
			internal set { this.optionalRsCinr = value; }
		}

		public UInt32 NumberOfRfPathDataBlocks { get { return Convert.ToUInt32(this.RfPathDataBlocks.Count); } }

		public ReadOnlyCollection<RfPathDataBlock> RfPathDataBlocks
		{
			get { return this.rfPathDataBlocks; }
			internal set { this.rfPathDataBlocks = value; }
		}

		internal override void Serialize(BinaryWriter writer)
		{
			writer.Write((Byte)m_currentVersion.Major);
			writer.Write((Byte)m_currentVersion.Minor);
			// The 1.0 layout has no presence byte, so it writes all four optional readings in a
			// fixed order, and Deserialize reads them back the same way.
			if (m_currentVersion == SerializeVersion.Version_1_0 && 
				this.OptionalSubBandChannelCondition != null &&
				this.OptionalRsrq != null && this.OptionalRsrp != null &&
				this.OptionalRsCinr != null)
			{
				writer.Write(this.SubBandIndex);
				this.OptionalSubBandChannelCondition.Serialize(writer);
				this.OptionalRsrq.Serialize(writer);
				this.OptionalRsrp.Serialize(writer);
				this.OptionalRsCinr.Serialize(writer);
				ObjectFrameSerializationHelper.Serialize(writer, this.RfPathDataBlocks, (binaryWriter, item) => item.Serialize(binaryWriter));
			}
			else if (m_currentVersion >= SerializeVersion.Version_1_1)
			{
				writer.Write(this.SubBandIndex);
				// Each optional reading present sets its own bit in one byte. For example, only
				// Rsrq and RsCinr present gives Value2 | Value4, and Deserialize reads exactly
				// those two.
				OptionalValues optionalValues = this.OptionalSubBandChannelCondition != null ? OptionalValues.Value1 : OptionalValues.None;
				optionalValues |= (this.OptionalRsrq != null ? OptionalValues.Value2 : OptionalValues.None);
				optionalValues |= (this.OptionalRsrp != null ? OptionalValues.Value3 : OptionalValues.None);
				optionalValues |= (this.OptionalRsCinr != null ? OptionalValues.Value4 : OptionalValues.None);
				writer.Write((Byte)optionalValues);
				// These writes must keep the bit order Value1 to Value4, because Deserialize reads
				// the readings in that sequence.
				if (this.OptionalSubBandChannelCondition != null)
				{
					this.OptionalSubBandChannelCondition.Serialize(writer);
				}
				if (this.OptionalRsrq != null)
				{
					this.OptionalRsrq.Serialize(writer);
				}
				if (this.OptionalRsrp != null)
				{
					this.OptionalRsrp.Serialize(writer);
				}
				if (this.OptionalRsCinr != null)
				{
					this.OptionalRsCinr.Serialize(writer);
				}
				// The RF path list comes last in both layouts, after the optional readings.
				ObjectFrameSerializationHelper.Serialize(writer, this.RfPathDataBlocks, (binaryWriter, item) => item.Serialize(binaryWriter));
			}
		}

		/// <summary>
		/// Reads the version bytes and then the fields of the matching layout, in the same order
		/// Serialize wrote them.
		/// </summary>
		internal static SubBandDataBlock Deserialize(BinaryReader reader)
		{
			Byte major = reader.ReadByte();
			Byte minor = reader.ReadByte();
			Version version = new Version(major, minor);
			uint subBandIndex = 0;
			SubBandChannelConditionBlock optionalSubBandChannelCondition = null;
			FloatSampledValue optionalRsrq = null;
			FloatSampledValue optionalRsrp = null;
			FloatSampledValue optionalRsCinr = null;
			List<RfPathDataBlock> rfPathDataBlocks = null;
			
			if (version == SerializeVersion.Version_1_0)
			{
				subBandIndex = reader.ReadUInt32();
				optionalSubBandChannelCondition = SubBandChannelConditionBlock.Deserialize(reader);
				optionalRsrq = FloatSampledValue.Deserialize(reader);
				optionalRsrp = FloatSampledValue.Deserialize(reader);
				optionalRsCinr = FloatSampledValue.Deserialize(reader);
				rfPathDataBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => RfPathDataBlock.Deserialize(binaryReader));
			}
			else if (version >= SerializeVersion.Version_1_1)
			{
				subBandIndex = reader.ReadUInt32();
				// Only readings whose flag bit is set are read. Absent readings stay null, so the
				// stream position depends on which bits are set.
				OptionalValues optionalValues = (OptionalValues)reader.ReadByte();
				if ((optionalValues & OptionalValues.Value1) == OptionalValues.Value1)
				{
					optionalSubBandChannelCondition = SubBandChannelConditionBlock.Deserialize(reader);
				}
				if ((optionalValues & OptionalValues.Value2) == OptionalValues.Value2)
				{
					optionalRsrq = FloatSampledValue.Deserialize(reader);
				}
				if ((optionalValues & OptionalValues.Value3) == OptionalValues.Value3)
				{
					optionalRsrp = FloatSampledValue.Deserialize(reader);
				}
				if ((optionalValues & OptionalValues.Value4) == OptionalValues.Value4)
				{
					optionalRsCinr = FloatSampledValue.Deserialize(reader);
				}
				rfPathDataBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => RfPathDataBlock.Deserialize(binaryReader));
			}

			SubBandDataBlock subBandDataBlock = new SubBandDataBlock(subBandIndex, optionalSubBandChannelCondition, optionalRsrq, optionalRsrp, optionalRsCinr, rfPathDataBlocks.AsReadOnly());
			// Keeps the version that was read rather than the 1.1 the constructor assigns.
			subBandDataBlock.m_currentVersion = version;
			return subBandDataBlock;
		}

		internal override Int32 SerializeSize()
		{
			// The 6 is 2 version bytes plus the 4-byte uint SubBandIndex, and 1.1 and later add
			// the flag byte. For example, a 1.1 block with only Rsrp present is 7 + Rsrp size +
			// list size. Absent readings add 0.
			return 6 +
				(m_currentVersion >= SerializeVersion.Version_1_1 ? 1 : 0) +
				(this.OptionalSubBandChannelCondition != null ? this.OptionalSubBandChannelCondition.SerializeSize() : 0) +
				(this.OptionalRsrq != null ? this.OptionalRsrq.SerializeSize() : 0) +
				(this.OptionalRsrp != null ? this.OptionalRsrp.SerializeSize() : 0) +
				(this.OptionalRsCinr != null ? this.OptionalRsCinr.SerializeSize() : 0) +
				ObjectFrameSerializationHelper.SerializeSize(this.RfPathDataBlocks, item => item.SerializeSize());
		}
	}

	[Serializable]
	[CLSCompliant(false)]
	public class TopNPilotDataBlock : SerializableItem
	{
		/// <summary>
		/// Assigned only in the constructor as 1.1, so every instance, including one read from 1.0
		/// data, serializes as 1.1.
		/// </summary>
		private Version currentVersion;
		private ushort pilotId;
		private byte status;
		private ReadOnlyCollection<DataModeBlockItem> dataModeBlocks;
		private ReadOnlyCollection<Layer3Message> layer3Messages;

		public TopNPilotDataBlock(ushort pilotId, byte status, ReadOnlyCollection<DataModeBlockItem> dataModeBlocks, ReadOnlyCollection<Layer3Message> layer3Messages)
		{
			currentVersion = SerializeVersion.Version_1_1;
			this.PilotId = pilotId;
			this.Status = status;
			this.DataModeBlocks = dataModeBlocks;
			this.Layer3Messages = layer3Messages;
		}

		public UInt16 PilotId
		{
			get { return this.pilotId; }
			internal set
			{
				this.pilotId = value;
			}
		}

		public Byte Status
		{
			get { return this.status; }
			internal set { this.status = value; }
		}

		/// <summary>
		/// Convert.ToUInt16 throws OverflowException if the list holds more than 65535 items.
		/// </summary>
		public UInt16 NumberOfDataModeBlocks { get { return Convert.ToUInt16(this.DataModeBlocks.Count); } }

		public ReadOnlyCollection<DataModeBlockItem> DataModeBlocks
		{
			get { return this.dataModeBlocks; }
			internal set
			{
				this.dataModeBlocks = value;
			}
		}

		public UInt16 NumberOfLayer3Messages { get { return Convert.ToUInt16(Layer3Messages.Count); } }

		public ReadOnlyCollection<Layer3Message> Layer3Messages
		{
			get { return this.layer3Messages; }
			internal set { this.layer3Messages = value; }
		}

		/// <summary>
		/// Unlike the other Deserialize methods, this one does not copy the read version into the
		/// new instance. Both lists default to empty, so 1.0 data yields an empty Layer 3 list.
		/// </summary>
		internal static TopNPilotDataBlock Deserialize(BinaryReader binaryReader)
		{
			byte majorVersion = binaryReader.ReadByte();
			System.Version dataBlockSerializeVersion = new Version(majorVersion, binaryReader.ReadByte());
			UInt16 pilotId = 0;
			Byte status = 0;
			ReadOnlyCollection<DataModeBlockItem> dataModeBlocks = new List<DataModeBlockItem>().AsReadOnly();
			// 1.0 data carries the pilot id, status and data mode list. The Layer 3 list that
			// follows exists only from 1.1.
			if (dataBlockSerializeVersion >= SerializeVersion.Version_1_0)
			{
				pilotId = binaryReader.ReadUInt16();
				status = binaryReader.ReadByte();
				dataModeBlocks = ObjectFrameSerializationHelper.DeserializeList(binaryReader, DataModeBlockItem.Deserialize).AsReadOnly();
			}
			ReadOnlyCollection<Layer3Message> layer3Messages = new List<Layer3Message>().AsReadOnly();
			if (dataBlockSerializeVersion >= SerializeVersion.Version_1_1)
			{
				layer3Messages = ObjectFrameSerializationHelper.DeserializeList(binaryReader, Layer3Message.Deserialize).AsReadOnly();
			}
			return new TopNPilotDataBlock(pilotId, status, dataModeBlocks, layer3Messages);
		}

		internal override void Serialize(BinaryWriter binaryWriter)
		{
			// Always writes 1.1 and both lists, so data read as 1.0 comes out in the 1.1 layout
			// with an empty Layer 3 list.
			binaryWriter.Write((byte)currentVersion.Major);
			binaryWriter.Write((byte)currentVersion.Minor);
			binaryWriter.Write(this.PilotId);
			binaryWriter.Write(this.Status);
			ObjectFrameSerializationHelper.Serialize(binaryWriter, this.DataModeBlocks, (writer, item) => item.Serialize(writer));
			ObjectFrameSerializationHelper.Serialize(binaryWriter, this.Layer3Messages, (writer, item) => item.Serialize(writer));
		}

		internal override Int32 SerializeSize()
		{
			// The 5 is 2 version bytes plus the 2-byte PilotId and the 1-byte Status. The Layer 3
			// term uses the same version check that Deserialize applies.
			return 5 +
				ObjectFrameSerializationHelper.SerializeSize(this.DataModeBlocks, item => item.SerializeSize()) +
				(currentVersion >= SerializeVersion.Version_1_1 ? ObjectFrameSerializationHelper.SerializeSize(this.Layer3Messages, item => item.SerializeSize()) : 0);
		}
	}

	[Serializable]
	[CLSCompliant(false)]
	public class RssiChannelDataBlock
	{
		private Version m_currentVersion;
		private ChannelInfo channel;
		private uint channelStatus;
		private FloatSampledValue value;

		public RssiChannelDataBlock(ChannelInfo channel, uint channelStatus, FloatSampledValue value)
		{
			this.m_currentVersion = SerializeVersion.Version_1_0;
			this.Channel = channel;
			this.ChannelStatus = channelStatus;
			this.Value = value;
		}

		public ChannelInfo Channel
		{
			get { return this.channel; }
			internal set { this.channel = value; }
		}

		public uint ChannelStatus
		{
			get { return this.channelStatus; }
			internal set { this.channelStatus = value; }
		}

		public FloatSampledValue Value
		{
			get { return this.value; }
			internal set { this.value = value; }
		}

		/// <summary>
		/// Layout: version bytes, channel, the 4-byte status, then the sampled value.
		/// </summary>
		internal void Serialize(BinaryWriter writer)
		{
			writer.Write((Byte)m_currentVersion.Major);
			writer.Write((Byte)m_currentVersion.Minor);
			this.Channel.Serialize(writer);
			writer.Write(this.ChannelStatus);
			this.Value.Serialize(writer);
		}

		internal static RssiChannelDataBlock Deserialize(BinaryReader reader)
		{
			Byte major = reader.ReadByte();
			Byte minor = reader.ReadByte();
			Version version = new Version(major, minor);
			ChannelInfo channel = null;
			uint channelStatus = 0;
			FloatSampledValue value = null;
			// A version below 1.0 leaves the channel and value null and the status 0, and no
			// further bytes are read.
			if (version >= SerializeVersion.Version_1_0)
			{
				channel = ChannelInfo.Deserialize(reader);
				channelStatus = reader.ReadUInt32();
				value = FloatSampledValue.Deserialize(reader);
			}
			RssiChannelDataBlock rssiChannelDataBlock = new RssiChannelDataBlock(channel, channelStatus, value);
			rssiChannelDataBlock.m_currentVersion = version;
			return rssiChannelDataBlock;
		}

		internal Int32 SerializeSize()
		{
			// The 2 covers the version bytes and the 4 covers the uint ChannelStatus, with the two
			// nested items adding their own sizes.
			return 2 + this.Channel.SerializeSize() + 4 + this.Value.SerializeSize();
		}
	}
}
