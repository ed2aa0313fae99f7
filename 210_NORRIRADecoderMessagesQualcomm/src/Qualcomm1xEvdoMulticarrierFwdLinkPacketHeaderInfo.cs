using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	///  COMPONENT : Decoder
	///  FILENAME  : Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo.java
	///
	///  OVERVIEW  :
	///
	///  This class checks the Forward Packet Header Tracking Info which is recorded
	///  under the Forward Traffic Channel Packet header in the release A based
	///  Mulitcarrier 0x4EA4 (20132).
	///
	///  EVENT LOG: New File;  Subject: 2011/09/22 -
	///
	///
	///  <PRE>
	///  Use to log Forward Traffic Channel Packet Header Tracking Info.
	///
	///  Byte        IE Name                 Description
	///  ------------------------------------------------------------------------------------------
	///
	///  0       Version                     Record version: Currently set to 0.
	///  1   NUM_CARRIERS                    Total number of CA to follow: 0-3
	///  For each carrier:
	///      CARRIER_ID              Assigned DoRmcAssigned.FPCHHopPortInfoHDR.CarrierID
	///      NUM_RECORDS             If hopping, indicates the total number of hops per frame
	///
	///      SLOT_TIME                       Slot time reference for the first RLP packet that is part of the frame
	///  For each hop, indicates the DRC Length used, range: 1, 2, 4
	///      DATA_LENGTH             Length of the packet(The frame length of a packet is 4 * Length). Range: 0 ~ 256, in
	///                                              units of 4 bytes
	///
	///      DRC_VALUE               Data rate control value for the packet. Range: 2 ~ 15
	///      SEQ_NO                  Sequence number of the signaling packet that is part of the frame.
	///      LINK_ID                 Link ID for which the signaling packet is assigned.
	///      SLOTS_TO_DECODE         Number of traffic slots that must be decoded before CRC status is attainable. Range: 0 ~ 8
	///      CRC_STATUS              CRC status of the packet:
	///                                              0 - Fail
	///                                              1 - Success
	///                                              2 - No CRC
	///      CRC_IS_24BIT            CRC size of the packet:
	///                                              0 - CRC-16 length. Cyclic Redundancy Check
	///                                              1 - CRC-24 length. Cyclic Redundancy Check
	///      PACKET_TYPE             RLP packet type that is part of the current frame:
	///                                              0 - Signaling
	///                                              1 - Best Effort
	///                                              2 ~ Real-time
	///                                              Other - Invalid
	///      RESERVED            Zero-padded bits: Currently set to 0
	///  </PRE>
	///
	/// </summary>
	[Serializable]
	[ParentMessage(4756, typeof(QualcommCdmaLogrecordMessage))]
	[MessageAttribute((MessageIdentity)27540)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Multicarrier Forward Link Packet Header Info")]
	public class Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo : QualcommCdmaLogrecordMessage
	{
		private ReadOnlyCollection<CarriersInfoElement> m_carriersInfo;
		private byte _Version;
		private byte _NumCarriers;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo(identity, data);
		}

		protected Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo (MessageIdentity identity, Frame data)
		: base(identity, data)
		{
		}

		/// <summary>
		///  Record version: Currently set to 0.
		/// </summary>
		public byte Version
		{
			get
			{
				return this._Version;
			}
			internal set
			{
				this._Version = value;
			}
		}

		/// <summary>
		///  Total number of CA to follow: 0-3
		/// </summary>
		public byte NumCarriers
		{
			get
			{
				return this._NumCarriers;
			}
			internal set
			{
				this._NumCarriers = value;
			}
		}

		/// <summary>
		///  NumCarriers
		/// </summary>
		public ReadOnlyCollection<CarriersInfoElement> CarriersInfo
		{
			get
			{
				if (m_carriersInfo == null)
				{
					m_carriersInfo = new ReadOnlyCollection<CarriersInfoElement>(new List<CarriersInfoElement>());
				}
				return m_carriersInfo;
			}
			internal set
			{
				m_carriersInfo = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumCarriers > 3)
			{
				context.AddRangeFaultWarning("Number of carriers is outside of allowed range (0-3)", NumCarriers, "Fixed Range is 0-3 inclusively.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			int capacity = 0;

			if(NumCarriers <=3)
			{
				capacity = NumCarriers;
			}
			else
			{
				capacity = 3;
			}

			List<CarriersInfoElement> list = new List<CarriersInfoElement>(capacity);

			for (int i = 0; i < 3; i++)
			{
				if (i < NumCarriers)
				{
					CarriersInfoElement record = new CarriersInfoElement();
					record.Decode(frame, cursor, context);

					list.Add(record);
				}
			}
			CarriersInfo = new ReadOnlyCollection<CarriersInfoElement>(list);
		}

		/// <summary>
		///  IE_1xEvdoMulticarrierFwdLinkPacketHeaderInfo_v0
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CarriersInfoElement
		{
			private IeQualcommCarrierID _CarrierId;
			private byte _RecordCount;
			private ReadOnlyCollection<RecordCountInfoElement> m_recordCountInfo;

			/// <summary>
			///  Assigned DoRmcAssigned.FPCHHopPortInfoHDR.CarrierID
			/// </summary>
			public IeQualcommCarrierID CarrierId
			{
				get
				{
					return this._CarrierId;
				}
				internal set
				{
					this._CarrierId = value;
				}
			}

			/// <summary>
			///  If hopping, indicates the total number of hops per frame
			/// </summary>
			public byte RecordCount
			{
				get
				{
					return this._RecordCount;
				}
				internal set
				{
					this._RecordCount = value;
				}
			}

			/// <summary>
			///  RecordCount
			/// </summary>
			public ReadOnlyCollection<RecordCountInfoElement> RecordCountInfo
			{
				get
				{
					if (m_recordCountInfo == null)
					{
						m_recordCountInfo = new ReadOnlyCollection<RecordCountInfoElement>(new List<RecordCountInfoElement>());
					}
					return m_recordCountInfo;
				}
				internal set
				{
					m_recordCountInfo = value;
				}
			}

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeQualcommCarrierID carrierId = new IeQualcommCarrierID();carrierId.Decode(frame, cursor, context);
				CarrierId = carrierId;
				RecordCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (RecordCount > 16)
				{
					context.AddRangeFaultWarning("Number of carrier records is outside of allowed range (0-16)", RecordCount, "Allowed fixed range is 0-16", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				
				int capacity = 0;
				
				if(RecordCount <=16)
				{
					capacity = RecordCount;
				}
				else
				{
					capacity = 16;
				}
				
				List<RecordCountInfoElement> list = new List<RecordCountInfoElement>(capacity);
				
				for (int i = 0; i < 16; i++)
				{
					if (i < RecordCount)
					{
						RecordCountInfoElement record = new RecordCountInfoElement();
						record.Decode(frame, cursor, context);

						list.Add(record);
					}
				}
				RecordCountInfo = new ReadOnlyCollection<RecordCountInfoElement>(list);
			}

			/// <summary>
			///  IE_1xEvdoMulticarrierFwdLinkPacketHeaderInfo_RecordCountInfo_v0
			/// </summary>
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class RecordCountInfoElement
			{
				private ushort _SlotTimeReference;
				private byte _DataLength;
				private byte _DRCValue;
				private byte _SequenceNumber;
				private byte _LinkId;
				private byte _SlotsToDecode;
				private QualcommCRCStatus _CRCStatus;
				private QualcommCRCIs24Bit _CRCIs24Bit;
				private QualcommPacketType _PacketType;
				private byte _ReservedBits;

				/// <summary>
				///  Slot time reference for the first RLP packet that is part of the frame
				/// </summary>
				public ushort SlotTimeReference
				{
					get
					{
						return this._SlotTimeReference;
					}
					internal set
					{
						this._SlotTimeReference = value;
					}
				}
				
				/// <summary>
				///  Length of the packet(The frame length of a packet is 4 * Length). Range: 0 ~ 256
				/// </summary>
				public byte DataLength
				{
					get
					{
						return this._DataLength;
					}
					internal set
					{
						this._DataLength = value;
					}
				}
				
				/// <summary>
				///  Data rate control value for the packet. Range: 2 ~ 15
				/// </summary>
				public byte DRCValue
				{
					get
					{
						return this._DRCValue;
					}
					internal set
					{
						this._DRCValue = value;
					}
				}
				
				/// <summary>
				///  Sequence number of the signaling packet that is part of the frame.
				/// </summary>
				public byte SequenceNumber
				{
					get
					{
						return this._SequenceNumber;
					}
					internal set
					{
						this._SequenceNumber = value;
					}
				}
				
				/// <summary>
				///  Link ID for which the signaling packet is assigned.
				/// </summary>
				public byte LinkId
				{
					get
					{
						return this._LinkId;
					}
					internal set
					{
						this._LinkId = value;
					}
				}
				
				/// <summary>
				///  Number of traffic slots that must be decoded before CRC status is attainable. Range: 0 ~ 8
				/// </summary>
				public byte SlotsToDecode
				{
					get
					{
						return this._SlotsToDecode;
					}
					internal set
					{
						this._SlotsToDecode = value;
					}
				}
				/// <summary>
				///  CRCStatus
				/// </summary>
				public QualcommCRCStatus CRCStatus
				{
					get
					{
						return this._CRCStatus;
					}
					internal set
					{
						this._CRCStatus = value;
					}
				}
				/// <summary>
				///  CRCIs24Bit
				/// </summary>
				public QualcommCRCIs24Bit CRCIs24Bit
				{
					get
					{
						return this._CRCIs24Bit;
					}
					internal set
					{
						this._CRCIs24Bit = value;
					}
				}
				/// <summary>
				///  PacketType
				/// </summary>
				public QualcommPacketType PacketType
				{
					get
					{
						return this._PacketType;
					}
					internal set
					{
						this._PacketType = value;
					}
				}
				
				/// <summary>
				///  Zero-padded bits: Currently set to 0
				/// </summary>
				public byte ReservedBits
				{
					get
					{
						return this._ReservedBits;
					}
					internal set
					{
						this._ReservedBits = value;
					}
				}

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					SlotTimeReference = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					DataLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					DRCValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					SequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					LinkId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

					uint tag = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

					byte[] tagbytes = new byte[2];
					Cursor cursortag = new ReverseCursor(16,true);
					{
						tagbytes[0] = (byte)((tag & 0x0000FF00) >> 8);
						tagbytes[1] = (byte)((tag & 0x000000FF));
					}
					
					SlotsToDecode = (byte)DataBitConverter.ToUInt32BigEndian(tagbytes, cursortag, 6);
					int crcStatus = (int)DataBitConverter.ToUInt32BigEndian(tagbytes, cursortag, 2);
					CRCStatus = (QualcommCRCStatus)crcStatus;
					
					int crcIs24Bit = (int)DataBitConverter.ToUInt32BigEndian(tagbytes, cursortag, 1);
					CRCIs24Bit = (QualcommCRCIs24Bit)crcIs24Bit;
					
					int packetType = (int)DataBitConverter.ToUInt32BigEndian(tagbytes, cursortag, 5);
					PacketType = (QualcommPacketType)packetType;
					
					ReservedBits = (byte)DataBitConverter.ToUInt32BigEndian(tagbytes, cursortag, 2);
				}
			}
		}
	}
}
