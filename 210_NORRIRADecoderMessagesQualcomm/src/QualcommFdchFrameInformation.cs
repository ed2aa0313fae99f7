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
	///  FILENAME  : QualcommFDCHFramesInformation.java
	///
	///  OVERVIEW  :
	///
	///  This class checks the FDCH frame information of 1xEVDO
	///
	///  EVENT LOG: New File;  Subject: 2010/09/20 -
	///
	///  next message indicates next 1XEV-DO event (799, 4779)
	///
	///  <PRE>
	///  Log Packet Description for Log Code 0x10CD (4301)
	///  CDMA2000 1XEV-DO FDCH Frame Information
	///
	///  //  n/a AN PHY Physical Layer Layer Packet
	///  //               31  1xRTT Power Control Bits
	///  //               32  CDMA Traffic Data (FDSCH)
	///  //               36  EV-DO FTC Signaling, Reverse
	///
	///  Byte        IE Name                 Description
	///  --------------------------------------------------------------------------------
	///  0  FDCH frame information format version number = 0x00
	///  1        FRAME_OFFSET                0b1
	///  2        NUM_SUB_RECORDS             0b10
	///
	///  If NUM_SUB_RECORDS > 0, repeat the following NUM_SUB_RECORDS times:
	///  SLOT_TIME_REFERENCE
	///  LENGTH                      (length = LENGTH * 4 bytes)
	///  DRC
	///  SEQ_NO
	///  LINK_ID
	///
	///  if (LENGTH > 0)
	///  {
	///  SLOTS_TO_DECODE
	///  CRC_STATUS
	///  CRC_IS_24_BIT
	///  PACKET_TYPE
	///  RESERVED
	///  }
	///
	///  Where
	///  The frame offset value associated with the corresponding frame that was received, range 0 ~ 1
	///  Number of sub-records to follow
	///  Slot time reference of the first Radio link protocol (RLP) packet that is part of the current frame
	///  The length of the packet (the frame length of a packet is 4 * Length), range: 0 ~ 256
	///  Data rate control value for the frame, range 2 ~ 15
	///  Sequence number of the signaling packet that is part of the frame, range: 0 ~ 1023
	///  Link ID for which the signaling packet is assigned
	///  Number of traffic slots that must be decoded before the CRC status is attainable, range 0 ~ 8
	///  CRC status of the current frame, range: 0 - Fail, 1 - Success
	///  CRC size of the current frame, range: 0 - CRC-16, 1 - CRC-24
	///  RLP packet type that is part of the current frame, range: 0 - Signaling, 1 - Best effort, 2 ~ Real-time, Other - Invalid
	///  Zero-padded bits, range: 0
	///  </PRE>
	///
	/// </summary>
	[Serializable]
	[ParentMessage(4288, typeof(QualcommCdmaLogrecordMessage))]
	[MessageAttribute((MessageIdentity)27072)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("FDCH Frame Information")]
	public class QualcommFdchFrameInformation : QualcommCdmaLogrecordMessage
	{
		private ReadOnlyCollection<IeQualcommFdchFrame_SubRecord> m_subRecords;
		private byte _FrameOffset;
		private byte _NumSubRecords;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommFdchFrameInformation));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NORRIRA.Decoder.Messages.Qualcomm.QualcommFdchFrameInformation(identity, data);
		}

		protected QualcommFdchFrameInformation (MessageIdentity identity, Frame data)
		: base(identity, data)
		{
		}

		/// <summary>
		///  The frame offset value associated with the corresponding frame that was received, range 0 ~ 1
		/// </summary>
		public byte FrameOffset
		{
			get
			{
				return this._FrameOffset;
			}
			internal set
			{
				this._FrameOffset = value;
			}
		}

		/// <summary>
		///  Number of sub-records to follow
		/// </summary>
		public byte NumSubRecords
		{
			get
			{
				return this._NumSubRecords;
			}
			internal set
			{
				this._NumSubRecords = value;
			}
		}

		/// <summary>
		///  NumSubRecords
		/// </summary>
		public ReadOnlyCollection<IeQualcommFdchFrame_SubRecord> SubRecords
		{
			get
			{
				if (m_subRecords == null)
				{
					m_subRecords = new ReadOnlyCollection<IeQualcommFdchFrame_SubRecord>(new List<IeQualcommFdchFrame_SubRecord>());
				}
				return m_subRecords;
			}
			internal set
			{
				m_subRecords = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			FrameOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumSubRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			int capacity = 0;

			if(NumSubRecords <=256)
			{
				capacity = NumSubRecords;
			}
			else
			{
				capacity = 256;
			}

			List<IeQualcommFdchFrame_SubRecord> list = new List<IeQualcommFdchFrame_SubRecord>(capacity);

			for (int i = 0; i < 256; i++)
			{
				if (i < NumSubRecords) {
					IeQualcommFdchFrame_SubRecord record = new IeQualcommFdchFrame_SubRecord();
					record.Decode(frame, cursor, context);

					list.Add(record);
				}
			}
			SubRecords = new ReadOnlyCollection<IeQualcommFdchFrame_SubRecord>(list);
		}
	}
}
