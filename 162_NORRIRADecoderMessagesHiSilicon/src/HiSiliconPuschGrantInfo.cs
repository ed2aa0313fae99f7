using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Decoding for message PUSCH Grant Info
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(770, typeof(HiSiliconReportedDataMessage))]
	[Message((MessageIdentity)65358)]
	[DisplayName("PUSCH Grant Info")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	public class HiSiliconPuschGrantInfo : HiSiliconReportedDataMessage
	{
		private TagReportedData m_optionalReportedData;
		protected new static DataModel.Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage (manager, data, typeof (HiSiliconPuschGrantInfo));
		}
		
		protected new static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconPuschGrantInfo(identity, data);
		}
		
		protected HiSiliconPuschGrantInfo(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public TagReportedData OptionalReportedData
		{
			get
			{
				return m_optionalReportedData; 
			}
			internal set
			{
				m_optionalReportedData = value; 
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Optional element
			if (cursor.BitsLeft > 0)
			{
				TagReportedData tagReportedDataOptional = new TagReportedData();
				tagReportedDataOptional.Decode(frame, cursor, context);
				OptionalReportedData = tagReportedDataOptional;
			}
		}
		
		/// <summary>
		/// Decoding for message TagReportedData
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagReportedData
		{
			private uint m_messageId;
			private ushort m_recordNum;
			private ReadOnlyCollection<PuschGrantInfoElement> m_puschGrantInfo;
			public uint MessageId
			{
				get
				{
					return m_messageId; 
				}
				internal set
				{
					m_messageId = value; 
				}
			}
			public ushort RecordNum
			{
				get
				{
					return m_recordNum; 
				}
				internal set
				{
					m_recordNum = value; 
				}
			}
			public ReadOnlyCollection<PuschGrantInfoElement> PuschGrantInfo
			{
				get
				{
					if (m_puschGrantInfo == null)
						m_puschGrantInfo = new ReadOnlyCollection<PuschGrantInfoElement>(new List<PuschGrantInfoElement>()); 
					return m_puschGrantInfo; 
				}
				internal set
				{
					m_puschGrantInfo = value; 
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				RecordNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// check array size range
				if (RecordNum > 10)
				{
					context.AddRangeFaultWarning("RecordNum", RecordNum, "Size", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				cursor.Move(16);
				// create multiple instances
				List <PuschGrantInfoElement> puschGrantInfoCollection;
				if (RecordNum > 10)
				{
					puschGrantInfoCollection = new List<PuschGrantInfoElement>(10);
				}
				else
				{
					puschGrantInfoCollection = new List<PuschGrantInfoElement>(RecordNum);
				}
				for (int count = 0; count < RecordNum; count++)
				{
					if (count >= 10)
						break;
					PuschGrantInfoElement element = new PuschGrantInfoElement();
					element.Decode(frame, cursor, context);
					puschGrantInfoCollection.Add(element);
				}
				PuschGrantInfo = new ReadOnlyCollection<PuschGrantInfoElement>(puschGrantInfoCollection);
			}
			
			/// <summary>
			/// Decoding for message PuschGrantInfoElement
			/// </summary>
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class PuschGrantInfoElement
			{
				private ushort m_systemFrameNumber;
				private byte m_subframeNumber;
				private RntiType m_rntiType;
				private uint m_dciOriginalBit;
				private byte m_hoppingFlag;
				private byte m_slot0rbStart;
				private byte m_slot1rbStart;
				private byte m_rbNum;
				private byte m_mcs;
				private byte m_ndi;
				private byte m_tpc;
				private byte m_dmrs;
				private byte m_ulIndex;
				private byte m_dai;
				private byte m_cqiReq;
				private uint m_tbSize;
				public ushort SystemFrameNumber
				{
					get
					{
						return m_systemFrameNumber; 
					}
					internal set
					{
						m_systemFrameNumber = value; 
					}
				}
				public byte SubframeNumber
				{
					get
					{
						return m_subframeNumber; 
					}
					internal set
					{
						m_subframeNumber = value; 
					}
				}
				public RntiType RntiType
				{
					get
					{
						return m_rntiType; 
					}
					internal set
					{
						m_rntiType = value; 
					}
				}
				public uint DciOriginalBit
				{
					get
					{
						return m_dciOriginalBit; 
					}
					internal set
					{
						m_dciOriginalBit = value; 
					}
				}
				public byte HoppingFlag
				{
					get
					{
						return m_hoppingFlag; 
					}
					internal set
					{
						m_hoppingFlag = value; 
					}
				}
				public byte Slot0RbStart
				{
					get
					{
						return m_slot0rbStart; 
					}
					internal set
					{
						m_slot0rbStart = value; 
					}
				}
				public byte Slot1RbStart
				{
					get
					{
						return m_slot1rbStart; 
					}
					internal set
					{
						m_slot1rbStart = value; 
					}
				}
				public byte RbNum
				{
					get
					{
						return m_rbNum; 
					}
					internal set
					{
						m_rbNum = value; 
					}
				}
				public byte Mcs
				{
					get
					{
						return m_mcs; 
					}
					internal set
					{
						m_mcs = value; 
					}
				}
				public byte Ndi
				{
					get
					{
						return m_ndi; 
					}
					internal set
					{
						m_ndi = value; 
					}
				}
				public byte Tpc
				{
					get
					{
						return m_tpc; 
					}
					internal set
					{
						m_tpc = value; 
					}
				}
				public byte Dmrs
				{
					get
					{
						return m_dmrs; 
					}
					internal set
					{
						m_dmrs = value; 
					}
				}
				public byte UlIndex
				{
					get
					{
						return m_ulIndex; 
					}
					internal set
					{
						m_ulIndex = value; 
					}
				}
				public byte Dai
				{
					get
					{
						return m_dai; 
					}
					internal set
					{
						m_dai = value; 
					}
				}
				public byte CqiReq
				{
					get
					{
						return m_cqiReq; 
					}
					internal set
					{
						m_cqiReq = value; 
					}
				}
				public uint TbSize
				{
					get
					{
						return m_tbSize; 
					}
					internal set
					{
						m_tbSize = value; 
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					if (SystemFrameNumber > 1023)
					{
						context.AddRangeFaultWarning("SystemFrameNumber", SystemFrameNumber, "Range", cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					SubframeNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (SubframeNumber > 9)
					{
						context.AddRangeFaultWarning("SubframeNumber", SubframeNumber, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					RntiType = (RntiType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
					DciOriginalBit = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					HoppingFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (HoppingFlag > 1)
					{
						context.AddRangeFaultWarning("HoppingFlag", HoppingFlag, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Slot0RbStart = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Slot0RbStart > 99)
					{
						context.AddRangeFaultWarning("Slot0RbStart", Slot0RbStart, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Slot1RbStart = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Slot1RbStart > 99)
					{
						context.AddRangeFaultWarning("Slot1RbStart", Slot1RbStart, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					RbNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (RbNum > 100)
					{
						context.AddRangeFaultWarning("RbNum", RbNum, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Mcs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Mcs > 31)
					{
						context.AddRangeFaultWarning("Mcs", Mcs, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Ndi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Ndi > 1)
					{
						context.AddRangeFaultWarning("Ndi", Ndi, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Tpc = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Tpc > 3)
					{
						context.AddRangeFaultWarning("Tpc", Tpc, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Dmrs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Dmrs > 9)
					{
						context.AddRangeFaultWarning("Dmrs", Dmrs, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					UlIndex = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (UlIndex > 3)
					{
						context.AddRangeFaultWarning("UlIndex", UlIndex, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Dai = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Dai > 3)
					{
						context.AddRangeFaultWarning("Dai", Dai, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					CqiReq = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (CqiReq > 1)
					{
						context.AddRangeFaultWarning("CqiReq", CqiReq, "Range", cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					// reserved
					cursor.Move(8);
					TbSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					// check value range
					bool isValueValid = false;
					if (TbSize == 0)
					{
						isValueValid = true;
					}
					else if (TbSize >= 16 && TbSize <= 75376)
					{
						isValueValid = true;
					}
					if (!isValueValid)
					{
						context.AddRangeFaultWarning("TbSize", TbSize, "Value", cursor.BitPosition - 32, cursor.BitPosition - 1);
					}
				}
			}
		}
	}
}
