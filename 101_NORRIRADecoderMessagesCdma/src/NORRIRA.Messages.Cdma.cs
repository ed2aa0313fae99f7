using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeOrderSpecificFields
	{
		private byte order;
		private byte addRecordLength;
		private IeOrderSpecificFields.TagADD_DATA addData;
		private IeOrderSpecificFields.TagRevA_RTCH_Channel_CON_REF revARtchChannelConRef;
		public byte ORDER
		{
			get
			{
				return this.order;
			}
			internal set
			{
				order = value;
			}
		}
		public byte ADD_RECORD_LEN
		{
			get
			{
				return this.addRecordLength;
			}
			internal set
			{
				addRecordLength = value;
			}
		}
		public IeOrderSpecificFields.TagADD_DATA OptionalADD_DATA
		{
			get
			{
				return this.addData;
			}
			internal set
			{
				addData = value;
			}
		}
		public IeOrderSpecificFields.TagRevA_RTCH_Channel_CON_REF OptionalRevA_RTCH_Channel_CON_REF
		{
			get
			{
				return this.revARtchChannelConRef;
			}
			internal set
			{
				revARtchChannelConRef = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RTCH_Channel)
		{
			ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			ADD_RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			if (ADD_RECORD_LEN > 0)
			{
				TagADD_DATA tagADD_DATA = new TagADD_DATA();
				tagADD_DATA.Decode(frame, cursor, context, ORDER, ADD_RECORD_LEN);
				OptionalADD_DATA = tagADD_DATA;
			}
			if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
			{
				TagRevA_RTCH_Channel_CON_REF tagRevA_RTCH_Channel_CON_REF = new TagRevA_RTCH_Channel_CON_REF();
				tagRevA_RTCH_Channel_CON_REF.Decode(frame, cursor, context, RTCH_Channel, ORDER);
				OptionalRevA_RTCH_Channel_CON_REF = tagRevA_RTCH_Channel_CON_REF;
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagADD_DATA
		{
			private byte orderQualificationCode;
			private IeOrderSpecificFields.TagADD_DATA.TagBaseStationChallengeOrder baseStationChallengeOrder;
			private IeOrderSpecificFields.TagADD_DATA.TagServiceOptionRequestOrder serviceOptionRequestOrder;
			private IeOrderSpecificFields.TagADD_DATA.TagServiceOptionResponse serviceOptionResponse;
			private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111 order011111;
			public byte OrderQualificationCode
			{
				get
				{
					return this.orderQualificationCode;
				}
				internal set
				{
					orderQualificationCode = value;
				}
			}
			public IeOrderSpecificFields.TagADD_DATA.TagBaseStationChallengeOrder OptionalBaseStationChallengeOrder
			{
				get
				{
					return this.baseStationChallengeOrder;
				}
				internal set
				{
					baseStationChallengeOrder = value;
				}
			}
			public IeOrderSpecificFields.TagADD_DATA.TagServiceOptionRequestOrder OptionalServiceOptionRequestOrder
			{
				get
				{
					return this.serviceOptionRequestOrder;
				}
				internal set
				{
					serviceOptionRequestOrder = value;
				}
			}
			public IeOrderSpecificFields.TagADD_DATA.TagServiceOptionResponse OptionalServiceOptionResponse
			{
				get
				{
					return this.serviceOptionResponse;
				}
				internal set
				{
					serviceOptionResponse = value;
				}
			}
			public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111 OptionalORDER_011111
			{
				get
				{
					return this.order011111;
				}
				internal set
				{
					order011111 = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ORDER, byte ADD_RECORD_LEN)
			{
				cursor.PushBitLimit(ADD_RECORD_LEN * 8);
				try
				{
					OrderQualificationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if (ORDER == 2 && OrderQualificationCode == 0)
					{
						TagBaseStationChallengeOrder tagBaseStationChallengeOrder = new TagBaseStationChallengeOrder();
						tagBaseStationChallengeOrder.Decode(frame, cursor, context);
						OptionalBaseStationChallengeOrder = tagBaseStationChallengeOrder;
					}
					else if (ORDER == 19 && OrderQualificationCode == 0)
					{
						TagServiceOptionRequestOrder tagServiceOptionRequestOrder = new TagServiceOptionRequestOrder();
						tagServiceOptionRequestOrder.Decode(frame, cursor, context);
						OptionalServiceOptionRequestOrder = tagServiceOptionRequestOrder;
					}
					else if (ORDER == 20 && OrderQualificationCode == 0)
					{
						TagServiceOptionResponse tagServiceOptionResponse = new TagServiceOptionResponse();
						tagServiceOptionResponse.Decode(frame, cursor, context);
						OptionalServiceOptionResponse = tagServiceOptionResponse;
					}
					else if (ORDER == 31)
					{
						TagORDER_011111 tagORDER_011111 = new TagORDER_011111();
						tagORDER_011111.Decode(frame, cursor, context, OrderQualificationCode);
						OptionalORDER_011111 = tagORDER_011111;
					}
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagBaseStationChallengeOrder
			{
				private uint randbs;
				public uint RANDBS
				{
					get
					{
						return this.randbs;
					}
					internal set
					{
						randbs = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					RANDBS = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				}
			}
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagServiceOptionRequestOrder
			{
				private IeServiceOptionNumber serviceOption;
				public IeServiceOptionNumber SERVICE_OPTION
				{
					get
					{
						return this.serviceOption;
					}
					internal set
					{
						serviceOption = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeServiceOptionNumber ieServiceOptionNumber = new IeServiceOptionNumber();
					ieServiceOptionNumber.Decode(frame, cursor, context);
					SERVICE_OPTION = ieServiceOptionNumber;
				}
			}
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagServiceOptionResponse
			{
				private IeServiceOptionNumber serviceOption;
				public IeServiceOptionNumber SERVICE_OPTION
				{
					get
					{
						return this.serviceOption;
					}
					internal set
					{
						serviceOption = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeServiceOptionNumber ieServiceOptionNumber = new IeServiceOptionNumber();
					ieServiceOptionNumber.Decode(frame, cursor, context);
					SERVICE_OPTION = ieServiceOptionNumber;
				}
			}
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagORDER_011111
			{
				private byte rejectedType;
				private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_1 rejectedType1;
				private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_2 rejectedType2;
				private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_REJECTED_RECORD revARejectedRecord;
				private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRev0_REJECTED_RECORD rev0RejectedRecord;
				private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_CON_REF_and_TAG revAConRefAndTag;
				private byte rejectedPduType;
				public byte REJECTED_TYPE
				{
					get
					{
						return this.rejectedType;
					}
					internal set
					{
						rejectedType = value;
					}
				}
				public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_1 OptionalREJECTED_TYPE_1
				{
					get
					{
						return this.rejectedType1;
					}
					internal set
					{
						rejectedType1 = value;
					}
				}
				public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_2 OptionalREJECTED_TYPE_2
				{
					get
					{
						return this.rejectedType2;
					}
					internal set
					{
						rejectedType2 = value;
					}
				}
				public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_REJECTED_RECORD OptionalRevA_REJECTED_RECORD
				{
					get
					{
						return this.revARejectedRecord;
					}
					internal set
					{
						revARejectedRecord = value;
					}
				}
				public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRev0_REJECTED_RECORD OptionalRev0_REJECTED_RECORD
				{
					get
					{
						return this.rev0RejectedRecord;
					}
					internal set
					{
						rev0RejectedRecord = value;
					}
				}
				public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_CON_REF_and_TAG OptionalRevA_CON_REF_and_TAG
				{
					get
					{
						return this.revAConRefAndTag;
					}
					internal set
					{
						revAConRefAndTag = value;
					}
				}
				public byte REJECTED_PDU_TYPE
				{
					get
					{
						return this.rejectedPduType;
					}
					internal set
					{
						rejectedPduType = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte OrderQualificationCode)
				{
					REJECTED_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if (REJECTED_TYPE == 1)
					{
						TagREJECTED_TYPE_1 tagREJECTED_TYPE_1 = new TagREJECTED_TYPE_1();
						tagREJECTED_TYPE_1.Decode(frame, cursor, context);
						OptionalREJECTED_TYPE_1 = tagREJECTED_TYPE_1;
					}
					if (REJECTED_TYPE == 12)
					{
						TagREJECTED_TYPE_2 tagREJECTED_TYPE_2 = new TagREJECTED_TYPE_2();
						tagREJECTED_TYPE_2.Decode(frame, cursor, context);
						OptionalREJECTED_TYPE_2 = tagREJECTED_TYPE_2;
					}
					if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) < 7)
					{
						TagRev0_REJECTED_RECORD tagRev0_REJECTED_RECORD = new TagRev0_REJECTED_RECORD();
						tagRev0_REJECTED_RECORD.Decode(frame, cursor, context, REJECTED_TYPE);
						OptionalRev0_REJECTED_RECORD = tagRev0_REJECTED_RECORD;
					}
					else
					{
						TagRevA_REJECTED_RECORD tagRevA_REJECTED_RECORD = new TagRevA_REJECTED_RECORD();
						tagRevA_REJECTED_RECORD.Decode(frame, cursor, context, REJECTED_TYPE);
						OptionalRevA_REJECTED_RECORD = tagRevA_REJECTED_RECORD;
					}
					if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
					{
						TagRevA_CON_REF_and_TAG tagRevA_CON_REF_and_TAG = new TagRevA_CON_REF_and_TAG();
						tagRevA_CON_REF_and_TAG.Decode(frame, cursor, context, OrderQualificationCode);
						OptionalRevA_CON_REF_and_TAG = tagRevA_CON_REF_and_TAG;
					}
					REJECTED_PDU_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagREJECTED_TYPE_1
				{
					private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_1.TagRevA_REJECTED_ORDER revARejectedOrder;
					private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_1.TagRev0_REJECTED_ORDER rev0RejectedOrder;
					private byte rejectedOrdq;
					public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_1.TagRevA_REJECTED_ORDER OptionalRevA_REJECTED_ORDER
					{
						get
						{
							return this.revARejectedOrder;
						}
						internal set
						{
							revARejectedOrder = value;
						}
					}
					public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagREJECTED_TYPE_1.TagRev0_REJECTED_ORDER OptionalRev0_REJECTED_ORDER
					{
						get
						{
							return this.rev0RejectedOrder;
						}
						internal set
						{
							rev0RejectedOrder = value;
						}
					}
					public byte REJECTED_ORDQ
					{
						get
						{
							return this.rejectedOrdq;
						}
						internal set
						{
							rejectedOrdq = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) < 7)
						{
							TagRev0_REJECTED_ORDER tagRev0_REJECTED_ORDER = new TagRev0_REJECTED_ORDER();
							tagRev0_REJECTED_ORDER.Decode(frame, cursor, context);
							OptionalRev0_REJECTED_ORDER = tagRev0_REJECTED_ORDER;
						}
						else
						{
							TagRevA_REJECTED_ORDER tagRevA_REJECTED_ORDER = new TagRevA_REJECTED_ORDER();
							tagRevA_REJECTED_ORDER.Decode(frame, cursor, context);
							OptionalRevA_REJECTED_ORDER = tagRevA_REJECTED_ORDER;
						}
						REJECTED_ORDQ = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					}
					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagRevA_REJECTED_ORDER
					{
						private byte reserved1;
						private byte rejectedOrder;
						public byte RESERVED_1
						{
							get
							{
								return this.reserved1;
							}
							internal set
							{
								reserved1 = value;
							}
						}
						public byte REJECTED_ORDER
						{
							get
							{
								return this.rejectedOrder;
							}
							internal set
							{
								rejectedOrder = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							RESERVED_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
							REJECTED_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
						}
					}
					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagRev0_REJECTED_ORDER
					{
						private byte rejectedOrder;
						public byte REJECTED_ORDER
						{
							get
							{
								return this.rejectedOrder;
							}
							internal set
							{
								rejectedOrder = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							REJECTED_ORDER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						}
					}
				}
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagREJECTED_TYPE_2
				{
					private ushort rejectedParamId;
					public ushort REJECTED_PARAM_ID
					{
						get
						{
							return this.rejectedParamId;
						}
						internal set
						{
							rejectedParamId = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						REJECTED_PARAM_ID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
					}
				}
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRevA_REJECTED_RECORD
				{
					private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_REJECTED_RECORD.TagREJECTED_TYPE_3_RevA rejectedType3RevA;
					public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_REJECTED_RECORD.TagREJECTED_TYPE_3_RevA OptionalREJECTED_TYPE_3_RevA
					{
						get
						{
							return this.rejectedType3RevA;
						}
						internal set
						{
							rejectedType3RevA = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte REJECTED_TYPE)
					{
						if (REJECTED_TYPE == 3 || REJECTED_TYPE == 40 || REJECTED_TYPE == 14 || REJECTED_TYPE == 42)
						{
							TagREJECTED_TYPE_3_RevA tagREJECTED_TYPE_3_RevA = new TagREJECTED_TYPE_3_RevA();
							tagREJECTED_TYPE_3_RevA.Decode(frame, cursor, context);
							OptionalREJECTED_TYPE_3_RevA = tagREJECTED_TYPE_3_RevA;
						}
					}
					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagREJECTED_TYPE_3_RevA
					{
						private byte rejectedRecord;
						public byte REJECTED_RECORD
						{
							get
							{
								return this.rejectedRecord;
							}
							internal set
							{
								rejectedRecord = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							REJECTED_RECORD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						}
					}
				}
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRev0_REJECTED_RECORD
				{
					private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRev0_REJECTED_RECORD.TagREJECTED_TYPE_3_Rev0 rejectedType3Rev0;
					public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRev0_REJECTED_RECORD.TagREJECTED_TYPE_3_Rev0 OptionalREJECTED_TYPE_3_Rev0
					{
						get
						{
							return this.rejectedType3Rev0;
						}
						internal set
						{
							rejectedType3Rev0 = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte REJECTED_TYPE)
					{
						if (REJECTED_TYPE == 3 || REJECTED_TYPE == 14)
						{
							TagREJECTED_TYPE_3_Rev0 tagREJECTED_TYPE_3_Rev0 = new TagREJECTED_TYPE_3_Rev0();
							tagREJECTED_TYPE_3_Rev0.Decode(frame, cursor, context);
							OptionalREJECTED_TYPE_3_Rev0 = tagREJECTED_TYPE_3_Rev0;
						}
					}
					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagREJECTED_TYPE_3_Rev0
					{
						private byte rejectedRecord;
						public byte REJECTED_RECORD
						{
							get
							{
								return this.rejectedRecord;
							}
							internal set
							{
								rejectedRecord = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							REJECTED_RECORD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						}
					}
				}
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRevA_CON_REF_and_TAG
				{
					private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_CON_REF_and_TAG.TagINCL_CON_REF inclConRef;
					private IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_CON_REF_and_TAG.TagINCL_TAG inclTag;
					public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_CON_REF_and_TAG.TagINCL_CON_REF OptionalINCL_CON_REF
					{
						get
						{
							return this.inclConRef;
						}
						internal set
						{
							inclConRef = value;
						}
					}
					public IeOrderSpecificFields.TagADD_DATA.TagORDER_011111.TagRevA_CON_REF_and_TAG.TagINCL_TAG OptionalINCL_TAG
					{
						get
						{
							return this.inclTag;
						}
						internal set
						{
							inclTag = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte OrderQualificationCode)
					{
						if (OrderQualificationCode == 16 || OrderQualificationCode == 17 || OrderQualificationCode == 18 || OrderQualificationCode == 19)
						{
							TagINCL_CON_REF tagINCL_CON_REF = new TagINCL_CON_REF();
							tagINCL_CON_REF.Decode(frame, cursor, context);
							OptionalINCL_CON_REF = tagINCL_CON_REF;
						}
						if (OrderQualificationCode == 19)
						{
							TagINCL_TAG tagINCL_TAG = new TagINCL_TAG();
							tagINCL_TAG.Decode(frame, cursor, context);
							OptionalINCL_TAG = tagINCL_TAG;
						}
					}
					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagINCL_CON_REF
					{
						private byte conRef;
						public byte CON_REF
						{
							get
							{
								return this.conRef;
							}
							internal set
							{
								conRef = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						}
					}
					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagINCL_TAG
					{
						private byte tag;
						public byte TAG
						{
							get
							{
								return this.tag;
							}
							internal set
							{
								tag = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							TAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
						}
					}
				}
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRevA_RTCH_Channel_CON_REF
		{
			private IeOrderSpecificFields.TagRevA_RTCH_Channel_CON_REF.TagINCL_CON_REF_INCL inclConRefIncl;
			public IeOrderSpecificFields.TagRevA_RTCH_Channel_CON_REF.TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL
			{
				get
				{
					return this.inclConRefIncl;
				}
				internal set
				{
					inclConRefIncl = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RTCH_Channel, byte ORDER)
			{
				if (RTCH_Channel == 1 && (ORDER == 25 || ORDER == 24 || ORDER == 29))
				{
					TagINCL_CON_REF_INCL tagINCL_CON_REF_INCL = new TagINCL_CON_REF_INCL();
					tagINCL_CON_REF_INCL.Decode(frame, cursor, context);
					OptionalINCL_CON_REF_INCL = tagINCL_CON_REF_INCL;
				}
			}
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_CON_REF_INCL
			{
				private byte conRefIncl;
				private IeOrderSpecificFields.TagRevA_RTCH_Channel_CON_REF.TagINCL_CON_REF_INCL.TagINCL_CON_REF_2 inclConRef2;
				public byte CON_REF_INCL
				{
					get
					{
						return this.conRefIncl;
					}
					internal set
					{
						conRefIncl = value;
					}
				}
				public IeOrderSpecificFields.TagRevA_RTCH_Channel_CON_REF.TagINCL_CON_REF_INCL.TagINCL_CON_REF_2 OptionalINCL_CON_REF_2
				{
					get
					{
						return this.inclConRef2;
					}
					internal set
					{
						inclConRef2 = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					CON_REF_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if (CON_REF_INCL == 1)
					{
						TagINCL_CON_REF_2 tagINCL_CON_REF_2 = new TagINCL_CON_REF_2();
						tagINCL_CON_REF_2.Decode(frame, cursor, context);
						OptionalINCL_CON_REF_2 = tagINCL_CON_REF_2;
					}
				}
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_CON_REF_2
				{
					private byte conRef;
					public byte CON_REF
					{
						get
						{
							return this.conRef;
						}
						internal set
						{
							conRef = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					}
				}
			}
		}
	}
}
