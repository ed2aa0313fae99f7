using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	#region HiSiliconPuschPowerInfo Class
	[MessageAttribute(MessageIdentity.HiSiliconPuschPowerInfo)]
	[ParentMessageAttribute(771, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("PUSCH Power Info")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class HiSiliconPuschPowerInfo : HiSiliconReportedDataMessage
	{
		#region Private Members

		#region TagReportedData
		private TagReportedData m_optionalReportedData;
		#endregion
		
		#endregion

		#region Message Identification

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			HiSiliconPuschPowerInfo message = (HiSiliconPuschPowerInfo)InternalCreateMessage(manager, data, typeof(HiSiliconPuschPowerInfo));
			
			return message;
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconPuschPowerInfo(identity, data);
		}

		protected HiSiliconPuschPowerInfo(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion

		#region Fields

		#region OptionalReportedData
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
		#endregion
		
		#endregion

		#region Methods

		#region DecodeMessage

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			if (cursor.BitsLeft > 0)
			{
				#region Read OptionalReportedData
				TagReportedData optionalReportedData = new TagReportedData(); 
				optionalReportedData.Decode(frame, cursor, context);
				OptionalReportedData = optionalReportedData;
				#endregion			
			}
		}

		#endregion

		#region TagReportedData Class
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[SerializableAttribute()]
		public class TagReportedData
		{
			#region Private Members

			private ReadOnlyCollection<PuschPowerInfoElement> m_puschPowerInfo;
			private uint m_MessageId;
			private ushort m_RecordNum;

			#endregion
			#region MessageId
			public uint MessageId
			{
				get { return m_MessageId; }
				internal set
				{
					m_MessageId = value;
				}
			}
			#endregion
			#region RecordNum
			public ushort RecordNum
			{
				get { return m_RecordNum; }
				internal set
				{
					m_RecordNum = value;
				}
			}
			#endregion			
			#region PuschPowerInfo
			public ReadOnlyCollection<PuschPowerInfoElement> PuschPowerInfo
			{
				get
				{
					if (m_puschPowerInfo == null)
					{
						m_puschPowerInfo = new ReadOnlyCollection<PuschPowerInfoElement>(new List<PuschPowerInfoElement>());
					}
					return m_puschPowerInfo;
				}
				internal set
				{
					m_puschPowerInfo = value;
				}
			}
			#endregion			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

				RecordNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (RecordNum > 10)
				{
					context.AddRangeFaultWarning(Strings.Get(152874717), RecordNum, Strings.Get(33591920), cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				cursor.Move(16);

				List<PuschPowerInfoElement> puschPowerInfo;

				if (RecordNum > 10)
				{
					puschPowerInfo = new List<PuschPowerInfoElement>(10); //to avoid the OutOfMemoryException when the "Num" is too large
				}
				else
				{
					puschPowerInfo = new List<PuschPowerInfoElement>(RecordNum);
				}
				for (int index = 0; (index < RecordNum) && (index < 10); index++)
				{
					PuschPowerInfoElement element = new PuschPowerInfoElement();
					element.Decode(frame, cursor, context);
					puschPowerInfo.Add(element);
				} 
				PuschPowerInfo = new ReadOnlyCollection<PuschPowerInfoElement>(puschPowerInfo);
			}

			#region TagReportedData Constructor
			public TagReportedData()
			{
			}
			#endregion			

			#region PuschPowerInfoElement Class
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
			public class PuschPowerInfoElement
			{
				#region Private Members
				private ushort m_SystemFrameNumber;
				private byte m_SubframeNumber;
				private byte m_Mpusch;
				private short m_TxPower;
				private ushort m_Alf;
				private ushort m_PathLoss;
				private short m_DeltaF;
				private short m_Fi;
				private short m_P0;
				private short m_Tpc;
				#endregion
				#region SystemFrameNumber
				public ushort SystemFrameNumber
				{
					get { return m_SystemFrameNumber; }
					internal set
					{
						m_SystemFrameNumber = value;
					}
				}
				#endregion
				#region SubframeNumber
				public byte SubframeNumber
				{
					get { return m_SubframeNumber; }
					internal set
					{
						m_SubframeNumber = value;
					}
				}
				#endregion
				#region Mpusch
				public byte Mpusch
				{
					get { return m_Mpusch; }
					internal set
					{
						m_Mpusch = value;
					}
				}
				#endregion
				#region TxPower
				public short TxPower
				{
					get { return m_TxPower; }
					internal set
					{
						m_TxPower = value;
					}
				}
				#endregion
				#region Alf
				public ushort Alf
				{
					get { return m_Alf; }
					internal set
					{
						m_Alf = value;
					}
				}
				#endregion
				#region PathLoss
				public ushort PathLoss
				{
					get { return m_PathLoss; }
					internal set
					{
						m_PathLoss = value;
					}
				}
				#endregion
				#region DeltaF
				public short DeltaF
				{
					get { return m_DeltaF; }
					internal set
					{
						m_DeltaF = value;
					}
				}
				#endregion
				#region Fi
				public short Fi
				{
					get { return m_Fi; }
					internal set
					{
						m_Fi = value;
					}
				}
				#endregion
				#region P0
				public short P0
				{
					get { return m_P0; }
					internal set
					{
						m_P0 = value;
					}
				}
				#endregion
				#region Tpc
				public short Tpc
				{
					get { return m_Tpc; }
					internal set
					{
						m_Tpc = value;
					}
				}
				#endregion
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					if (SystemFrameNumber > 1023)
					{
						context.AddRangeFaultWarning(Strings.Get(167813714), SystemFrameNumber, Strings.Get(173163605), cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					SubframeNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (SubframeNumber > 9)
					{
						context.AddRangeFaultWarning(Strings.Get(36245607), SubframeNumber, Strings.Get(12903189), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					Mpusch = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (Mpusch > 100)
					{
						context.AddRangeFaultWarning(Strings.Get(36604681), Mpusch, Strings.Get(9726410), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					TxPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
					if (TxPower < -40 || TxPower > 23)
					{
						context.AddRangeFaultWarning(Strings.Get(61288029), TxPower, Strings.Get(15527403), cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					Alf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					if (Alf > 7)
					{
						context.AddRangeFaultWarning(Strings.Get(6113737), Alf, Strings.Get(153963689), cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					PathLoss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

					DeltaF = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

					Fi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

					P0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);


					Tpc = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
					if ((Tpc < -1 || Tpc > 1) && Tpc != 3)
					{
						context.AddRangeFaultWarning(Strings.Get(151704280), Tpc, Strings.Get(2535794), cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					cursor.Move(16);
				}

				#region PuschPowerInfoElement Constructor
				public PuschPowerInfoElement()
				{
				}
				#endregion
			}
			#endregion

		}
		#endregion
		
		
		#endregion			
	}
	#endregion
}
