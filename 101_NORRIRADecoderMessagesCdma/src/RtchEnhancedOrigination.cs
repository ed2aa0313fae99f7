using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Message((MessageIdentity)24858)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[ParentMessage(26, typeof(Layer3RtchMessage))]
	[DisplayName("Enhanced Origination")]
	public class RtchEnhancedOrigination : Layer3RtchMessage
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_GLOBAL_EMERGENCY_CALL
		{
			private byte msInitPosLocInd;

			public byte MS_INIT_POS_LOC_IND
			{
				get
				{
					return this.msInitPosLocInd;
				}
				internal set
				{
					this.msInitPosLocInd = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.MS_INIT_POS_LOC_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}

			public TagINCL_GLOBAL_EMERGENCY_CALL()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_ENC_INFO_INCL
		{
			private byte uiEncryptReq;

			private IeUI_ENCRYPT_SUP uiEncryptSup;

			public byte UI_ENCRYPT_REQ
			{
				get
				{
					return this.uiEncryptReq;
				}
				internal set
				{
					this.uiEncryptReq = value;
				}
			}

			public IeUI_ENCRYPT_SUP UI_ENCRYPT_SUP
			{
				get
				{
					return this.uiEncryptSup;
				}
				internal set
				{
					this.uiEncryptSup = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.UI_ENCRYPT_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				IeUI_ENCRYPT_SUP ie_ENCRYPT_SUP = new IeUI_ENCRYPT_SUP();
				ie_ENCRYPT_SUP.Decode(frame, cursor, context);
				this.UI_ENCRYPT_SUP = ie_ENCRYPT_SUP;
			}

			public TagINCL_ENC_INFO_INCL()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_MORE_SO_INFO_INCL
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagSO_BITMAP_IND_not_00
			{
				private byte soGroupNum;

				private IeVariableBitField soBitmap;

				public byte SO_GROUP_NUM
				{
					get
					{
						return this.soGroupNum;
					}
					internal set
					{
						this.soGroupNum = value;
					}
				}

				public IeVariableBitField SO_BITMAP
				{
					get
					{
						return this.soBitmap;
					}
					internal set
					{
						this.soBitmap = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SO_BITMAP_IND)
				{
					this.SO_GROUP_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
					IeVariableBitField ie_VARIABLE_BIT_FIELD = new IeVariableBitField();
					ie_VARIABLE_BIT_FIELD.Decode(frame, cursor, context, 4u * (uint)SO_BITMAP_IND);
					this.SO_BITMAP = ie_VARIABLE_BIT_FIELD;
				}

				public TagSO_BITMAP_IND_not_00()
				{
				}
			}

			private ReadOnlyCollection<ushort> m_nUM_ALT_SO_ARRAY;

			private byte numAltSo;

			private byte soBitmapInd;

			private TagINCL_MORE_SO_INFO_INCL.TagSO_BITMAP_IND_not_00 optionalSoBitmapIndNot00;

			public byte NUM_ALT_SO
			{
				get
				{
					return this.numAltSo;
				}
				internal set
				{
					this.numAltSo = value;
				}
			}

			public ReadOnlyCollection<ushort> NUM_ALT_SO_ARRAY
			{
				get
				{
					if (this.m_nUM_ALT_SO_ARRAY == null)
					{
						this.m_nUM_ALT_SO_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>());
					}
					return this.m_nUM_ALT_SO_ARRAY;
				}
				internal set
				{
					this.m_nUM_ALT_SO_ARRAY = value;
				}
			}

			public byte SO_BITMAP_IND
			{
				get
				{
					return this.soBitmapInd;
				}
				internal set
				{
					this.soBitmapInd = value;
				}
			}

			public TagINCL_MORE_SO_INFO_INCL.TagSO_BITMAP_IND_not_00 OptionalSO_BITMAP_IND_not_00
			{
				get
				{
					return this.optionalSoBitmapIndNot00;
				}
				internal set
				{
					this.optionalSoBitmapIndNot00 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.NUM_ALT_SO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				List<ushort> list = new List<ushort>((this.NUM_ALT_SO > 8) ? 8 : this.NUM_ALT_SO);
				for (int i = 0; i < 8; i++)
				{
					if (i >= (int)this.NUM_ALT_SO)
					{
						break;
					}
					list.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
				}
				this.NUM_ALT_SO_ARRAY = new ReadOnlyCollection<ushort>(list);
				this.SO_BITMAP_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				if (this.SO_BITMAP_IND == 0)
				{
					return;
				}
				TagINCL_MORE_SO_INFO_INCL.TagSO_BITMAP_IND_not_00 tagSO_BITMAP_IND_not_ = new TagINCL_MORE_SO_INFO_INCL.TagSO_BITMAP_IND_not_00();
				tagSO_BITMAP_IND_not_.Decode(frame, cursor, context, this.SO_BITMAP_IND);
				this.OptionalSO_BITMAP_IND_not_00 = tagSO_BITMAP_IND_not_;
			}

			public TagINCL_MORE_SO_INFO_INCL()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_PREV_SID_INCL
		{
			private ushort prevSid;

			public ushort PREV_SID
			{
				get
				{
					return this.prevSid;
				}
				internal set
				{
					this.prevSid = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PREV_SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
			}

			public TagINCL_PREV_SID_INCL()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_PREV_NID_INCL
		{
			private ushort prevNid;

			public ushort PREV_NID
			{
				get
				{
					return this.prevNid;
				}
				internal set
				{
					this.prevNid = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PREV_NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}

			public TagINCL_PREV_NID_INCL()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_PREV_PZID_INCL
		{
			private byte prevPzid;

			public byte PREV_PZID
			{
				get
				{
					return this.prevPzid;
				}
				internal set
				{
					this.prevPzid = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PREV_PZID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_DIALED_DIGS_INCL
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_DIGIT_MODE
			{
				private byte numberType;

				private byte numberPlan;

				public byte NUMBER_TYPE
				{
					get
					{
						return this.numberType;
					}
					internal set
					{
						this.numberType = value;
					}
				}

				public byte NUMBER_PLAN
				{
					get
					{
						return this.numberPlan;
					}
					internal set
					{
						this.numberPlan = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.NUMBER_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					this.NUMBER_PLAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}

				public TagINCL_DIGIT_MODE()
				{
				}
			}

			private byte digitMode;

			private TagINCL_DIALED_DIGS_INCL.TagINCL_DIGIT_MODE optionalInclDigitMode;

			private byte numFields;

			private IeCHARi chari;

			public byte DIGIT_MODE
			{
				get
				{
					return this.digitMode;
				}
				internal set
				{
					this.digitMode = value;
				}
			}

			public TagINCL_DIALED_DIGS_INCL.TagINCL_DIGIT_MODE OptionalINCL_DIGIT_MODE
			{
				get
				{
					return this.optionalInclDigitMode;
				}
				internal set
				{
					this.optionalInclDigitMode = value;
				}
			}

			public byte NUM_FIELDS
			{
				get
				{
					return this.numFields;
				}
				internal set
				{
					this.numFields = value;
				}
			}

			public IeCHARi CHARi
			{
				get
				{
					return this.chari;
				}
				internal set
				{
					this.chari = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.DIGIT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.DIGIT_MODE == 1)
				{
					TagINCL_DIALED_DIGS_INCL.TagINCL_DIGIT_MODE tagINCL_DIGIT_MODE = new TagINCL_DIALED_DIGS_INCL.TagINCL_DIGIT_MODE();
					tagINCL_DIGIT_MODE.Decode(frame, cursor, context);
					this.OptionalINCL_DIGIT_MODE = tagINCL_DIGIT_MODE;
				}
				this.NUM_FIELDS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeCHARi ieCHARi = new IeCHARi();
				ieCHARi.Decode(frame, cursor, context, this.DIGIT_MODE, this.NUM_FIELDS);
				this.CHARi = ieCHARi;
			}

			public TagINCL_DIALED_DIGS_INCL()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class NUM_RECS_ARRAYElement
		{
			private byte recordType;

			private byte recordLen;

			private IeInformationRecords informationRecords;

			public byte RECORD_TYPE
			{
				get
				{
					return this.recordType;
				}
				internal set
				{
					this.recordType = value;
				}
			}

			public byte RECORD_LEN
			{
				get
				{
					return this.recordLen;
				}
				internal set
				{
					this.recordLen = value;
				}
			}

			public IeInformationRecords InformationRecords
			{
				get
				{
					return this.informationRecords;
				}
				internal set
				{
					this.informationRecords = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeInformationRecords ieInformationRecords = new IeInformationRecords();
				ieInformationRecords.Decode(frame, cursor, context, this.RECORD_TYPE, this.RECORD_LEN);
				this.InformationRecords = ieInformationRecords;
			}

			public NUM_RECS_ARRAYElement()
			{
			}
		}

		private ReadOnlyCollection<RtchEnhancedOrigination.NUM_RECS_ARRAYElement> m_nUM_RECS_ARRAY;

		private IeConditionalCdmaLayer2RtchHeader layer2BlockField;

		private byte tag;

		private byte chInd;

		private byte srId;

		private byte globalEmergencyCall;

		private RtchEnhancedOrigination.TagINCL_GLOBAL_EMERGENCY_CALL optionalInclGlobalEmergencyCall;

		private byte encInfoIncl;

		private RtchEnhancedOrigination.TagINCL_ENC_INFO_INCL optionalInclEncInfoIncl;

		private IeServiceOptionNumber serviceOption;

		private byte moreSoInfoIncl;

		private RtchEnhancedOrigination.TagINCL_MORE_SO_INFO_INCL optionalInclMoreSoInfoIncl;

		private byte drs;

		private byte prevSidIncl;

		private RtchEnhancedOrigination.TagINCL_PREV_SID_INCL optionalInclPrevSidIncl;

		private byte prevNidIncl;

		private RtchEnhancedOrigination.TagINCL_PREV_NID_INCL optionalInclPrevNidIncl;

		private byte prevPzidIncl;

		private RtchEnhancedOrigination.TagINCL_PREV_PZID_INCL optionalInclPrevPzidIncl;

		private byte dialedDigsIncl;

		private RtchEnhancedOrigination.TagINCL_DIALED_DIGS_INCL optionalInclDialedDigsIncl;

		private byte numRecs;

		private IeConditionalCrc16Bits crc;

		protected RtchEnhancedOrigination(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchEnhancedOrigination));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RtchEnhancedOrigination(identity, data);
		}

		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get
			{
				return this.layer2BlockField;
			}
			internal set
			{
				this.layer2BlockField = value;
			}
		}

		public byte TAG
		{
			get
			{
				return this.tag;
			}
			internal set
			{
				this.tag = value;
			}
		}

		public byte CH_IND
		{
			get
			{
				return this.chInd;
			}
			internal set
			{
				this.chInd = value;
			}
		}

		public byte SR_ID
		{
			get
			{
				return this.srId;
			}
			internal set
			{
				this.srId = value;
			}
		}

		public byte GLOBAL_EMERGENCY_CALL
		{
			get
			{
				return this.globalEmergencyCall;
			}
			internal set
			{
				this.globalEmergencyCall = value;
			}
		}

		public RtchEnhancedOrigination.TagINCL_GLOBAL_EMERGENCY_CALL OptionalINCL_GLOBAL_EMERGENCY_CALL
		{
			get
			{
				return this.optionalInclGlobalEmergencyCall;
			}
			internal set
			{
				this.optionalInclGlobalEmergencyCall = value;
			}
		}

		public byte ENC_INFO_INCL
		{
			get
			{
				return this.encInfoIncl;
			}
			internal set
			{
				this.encInfoIncl = value;
			}
		}

		public RtchEnhancedOrigination.TagINCL_ENC_INFO_INCL OptionalINCL_ENC_INFO_INCL
		{
			get
			{
				return this.optionalInclEncInfoIncl;
			}
			internal set
			{
				this.optionalInclEncInfoIncl = value;
			}
		}

		public IeServiceOptionNumber SERVICE_OPTION
		{
			get
			{
				return this.serviceOption;
			}
			internal set
			{
				this.serviceOption = value;
			}
		}

		public byte MORE_SO_INFO_INCL
		{
			get
			{
				return this.moreSoInfoIncl;
			}
			internal set
			{
				this.moreSoInfoIncl = value;
			}
		}

		public RtchEnhancedOrigination.TagINCL_MORE_SO_INFO_INCL OptionalINCL_MORE_SO_INFO_INCL
		{
			get
			{
				return this.optionalInclMoreSoInfoIncl;
			}
			internal set
			{
				this.optionalInclMoreSoInfoIncl = value;
			}
		}

		public byte DRS
		{
			get
			{
				return this.drs;
			}
			internal set
			{
				this.drs = value;
			}
		}

		public byte PREV_SID_INCL
		{
			get
			{
				return this.prevSidIncl;
			}
			internal set
			{
				this.prevSidIncl = value;
			}
		}

		public RtchEnhancedOrigination.TagINCL_PREV_SID_INCL OptionalINCL_PREV_SID_INCL
		{
			get
			{
				return this.optionalInclPrevSidIncl;
			}
			internal set
			{
				this.optionalInclPrevSidIncl = value;
			}
		}

		public byte PREV_NID_INCL
		{
			get
			{
				return this.prevNidIncl;
			}
			internal set
			{
				this.prevNidIncl = value;
			}
		}

		public RtchEnhancedOrigination.TagINCL_PREV_NID_INCL OptionalINCL_PREV_NID_INCL
		{
			get
			{
				return this.optionalInclPrevNidIncl;
			}
			internal set
			{
				this.optionalInclPrevNidIncl = value;
			}
		}

		public byte PREV_PZID_INCL
		{
			get
			{
				return this.prevPzidIncl;
			}
			internal set
			{
				this.prevPzidIncl = value;
			}
		}

		public RtchEnhancedOrigination.TagINCL_PREV_PZID_INCL OptionalINCL_PREV_PZID_INCL
		{
			get
			{
				return this.optionalInclPrevPzidIncl;
			}
			internal set
			{
				this.optionalInclPrevPzidIncl = value;
			}
		}

		public byte DIALED_DIGS_INCL
		{
			get
			{
				return this.dialedDigsIncl;
			}
			internal set
			{
				this.dialedDigsIncl = value;
			}
		}

		public RtchEnhancedOrigination.TagINCL_DIALED_DIGS_INCL OptionalINCL_DIALED_DIGS_INCL
		{
			get
			{
				return this.optionalInclDialedDigsIncl;
			}
			internal set
			{
				this.optionalInclDialedDigsIncl = value;
			}
		}

		public byte NUM_RECS
		{
			get
			{
				return this.numRecs;
			}
			internal set
			{
				this.numRecs = value;
			}
		}

		public ReadOnlyCollection<RtchEnhancedOrigination.NUM_RECS_ARRAYElement> NUM_RECS_ARRAY
		{
			get
			{
				if (this.m_nUM_RECS_ARRAY == null)
				{
					this.m_nUM_RECS_ARRAY = new ReadOnlyCollection<RtchEnhancedOrigination.NUM_RECS_ARRAYElement>(new List<RtchEnhancedOrigination.NUM_RECS_ARRAYElement>());
				}
				return this.m_nUM_RECS_ARRAY;
			}
			internal set
			{
				this.m_nUM_RECS_ARRAY = value;
			}
		}

		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return this.crc;
			}
			internal set
			{
				this.crc = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			int num;
			try
			{
				IeConditionalCdmaLayer2RtchHeader ieConditionalCdmaLayer2RtchHeader = new IeConditionalCdmaLayer2RtchHeader();
				ieConditionalCdmaLayer2RtchHeader.Decode(frame, cursor, context);
				this.layer2Block = ieConditionalCdmaLayer2RtchHeader;
				this.TAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.CH_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.SR_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.GLOBAL_EMERGENCY_CALL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.GLOBAL_EMERGENCY_CALL == 1)
				{
					RtchEnhancedOrigination.TagINCL_GLOBAL_EMERGENCY_CALL tagINCL_GLOBAL_EMERGENCY_CALL = new RtchEnhancedOrigination.TagINCL_GLOBAL_EMERGENCY_CALL();
					tagINCL_GLOBAL_EMERGENCY_CALL.Decode(frame, cursor, context);
					this.OptionalINCL_GLOBAL_EMERGENCY_CALL = tagINCL_GLOBAL_EMERGENCY_CALL;
				}
				this.ENC_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.ENC_INFO_INCL == 1)
				{
					RtchEnhancedOrigination.TagINCL_ENC_INFO_INCL tagINCL_ENC_INFO_INCL = new RtchEnhancedOrigination.TagINCL_ENC_INFO_INCL();
					tagINCL_ENC_INFO_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_ENC_INFO_INCL = tagINCL_ENC_INFO_INCL;
				}
				IeServiceOptionNumber ieServiceOptionNumber = new IeServiceOptionNumber();
				ieServiceOptionNumber.Decode(frame, cursor, context);
				this.SERVICE_OPTION = ieServiceOptionNumber;
				this.MORE_SO_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.MORE_SO_INFO_INCL == 1)
				{
					RtchEnhancedOrigination.TagINCL_MORE_SO_INFO_INCL tagINCL_MORE_SO_INFO_INCL = new RtchEnhancedOrigination.TagINCL_MORE_SO_INFO_INCL();
					tagINCL_MORE_SO_INFO_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_MORE_SO_INFO_INCL = tagINCL_MORE_SO_INFO_INCL;
				}
				this.DRS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.PREV_SID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.PREV_SID_INCL == 1)
				{
					RtchEnhancedOrigination.TagINCL_PREV_SID_INCL tagINCL_PREV_SID_INCL = new RtchEnhancedOrigination.TagINCL_PREV_SID_INCL();
					tagINCL_PREV_SID_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_PREV_SID_INCL = tagINCL_PREV_SID_INCL;
				}
				this.PREV_NID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.PREV_NID_INCL == 1)
				{
					RtchEnhancedOrigination.TagINCL_PREV_NID_INCL tagINCL_PREV_NID_INCL = new RtchEnhancedOrigination.TagINCL_PREV_NID_INCL();
					tagINCL_PREV_NID_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_PREV_NID_INCL = tagINCL_PREV_NID_INCL;
				}
				this.PREV_PZID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.PREV_PZID_INCL == 1)
				{
					RtchEnhancedOrigination.TagINCL_PREV_PZID_INCL tagINCL_PREV_PZID_INCL = new RtchEnhancedOrigination.TagINCL_PREV_PZID_INCL();
					tagINCL_PREV_PZID_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_PREV_PZID_INCL = tagINCL_PREV_PZID_INCL;
				}
				this.DIALED_DIGS_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.DIALED_DIGS_INCL == 1)
				{
					RtchEnhancedOrigination.TagINCL_DIALED_DIGS_INCL tagINCL_DIALED_DIGS_INCL = new RtchEnhancedOrigination.TagINCL_DIALED_DIGS_INCL();
					tagINCL_DIALED_DIGS_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_DIALED_DIGS_INCL = tagINCL_DIALED_DIGS_INCL;
				}
				this.NUM_RECS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				List<RtchEnhancedOrigination.NUM_RECS_ARRAYElement> list = new List<RtchEnhancedOrigination.NUM_RECS_ARRAYElement>((this.NUM_RECS > 32) ? 32 : this.NUM_RECS);
				num = 0;
				while (num < 32 && num < (int)this.NUM_RECS)
				{
					RtchEnhancedOrigination.NUM_RECS_ARRAYElement nUM_RECS_ARRAYElement = new RtchEnhancedOrigination.NUM_RECS_ARRAYElement();
					nUM_RECS_ARRAYElement.Decode(frame, cursor, context);
					list.Add(nUM_RECS_ARRAYElement);
					num++;
				}
				this.NUM_RECS_ARRAY = new ReadOnlyCollection<RtchEnhancedOrigination.NUM_RECS_ARRAYElement>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeConditionalCrc16Bits ieConditionalCrc16Bits = new IeConditionalCrc16Bits();
			ieConditionalCrc16Bits.Decode(frame, cursor, context);
			this.CRC = ieConditionalCrc16Bits;
		}
	}
}
