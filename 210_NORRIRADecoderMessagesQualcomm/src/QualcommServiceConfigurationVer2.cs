using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[MessageAttribute(((MessageIdentity)27077))]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4293, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
	[DisplayName("Service Configuration Ver2")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommServiceConfigurationVer2 : QualcommCdmaLogrecordMessage
	{
		private ushort ccx;
		private ushort ccy;
		private byte ccz;
		private byte cda;
		private byte cdb;
		private byte cdc;
		private byte cdd;
		private byte cde;
		private byte cdf;
		private byte cdg;
		private byte cdh;
		private byte cdi;
		private IeQ_ChannelInfo_10C5 cdj;
		private IeQ_ChannelInfo_10C5 cdk;
		private IeQ_SchInfo_10C5 cdl;
		private IeQ_SchInfo_10C5 cdm;
		private ReadOnlyCollection<IeQ_ConRecInfo_10C5> cdn;
		private ReadOnlyCollection<IeQ_LpmInfo_10C5> cdo;
		private TagLTU cdp;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommServiceConfigurationVer2));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommServiceConfigurationVer2(identity, data);
		}

		protected QualcommServiceConfigurationVer2(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public ushort FWD_MUX_OPTION
		{
			get
			{
				return this.ccx;
			}
			internal set
			{
				this.ccx = value;
			}
		}

		public ushort REV_MUX_OPTION
		{
			get
			{
				return this.ccy;
			}
			internal set
			{
				this.ccy = value;
			}
		}

		public byte FWD_NUM_BITS
		{
			get
			{
				return this.ccz;
			}
			internal set
			{
				this.ccz = value;
			}
		}

		public byte REV_NUM_BITS
		{
			get
			{
				return this.cda;
			}
			internal set
			{
				this.cda = value;
			}
		}

		public byte reserved
		{
			get
			{
				return this.cdb;
			}
			internal set
			{
				this.cdb = value;
			}
		}

		public byte R_SCH
		{
			get
			{
				return this.cdc;
			}
			internal set
			{
				this.cdc = value;
			}
		}

		public byte F_SCH
		{
			get
			{
				return this.cdd;
			}
			internal set
			{
				this.cdd = value;
			}
		}

		public byte DCCH
		{
			get
			{
				return this.cde;
			}
			internal set
			{
				this.cde = value;
			}
		}

		public byte FCH
		{
			get
			{
				return this.cdf;
			}
			internal set
			{
				this.cdf = value;
			}
		}

		public byte NUM_CON_REC
		{
			get
			{
				return this.cdg;
			}
			internal set
			{
				this.cdg = value;
			}
		}

		public byte NUM_LPM_ENTRIES
		{
			get
			{
				return this.cdh;
			}
			internal set
			{
				this.cdh = value;
			}
		}

		public byte NUM_LTU_TABLES
		{
			get
			{
				return this.cdi;
			}
			internal set
			{
				this.cdi = value;
			}
		}

		public IeQ_ChannelInfo_10C5 OptionalFCH_info
		{
			get
			{
				return this.cdj;
			}
			internal set
			{
				this.cdj = value;
			}
		}

		public IeQ_ChannelInfo_10C5 OptionalDCCH_info
		{
			get
			{
				return this.cdk;
			}
			internal set
			{
				this.cdk = value;
			}
		}

		public IeQ_SchInfo_10C5 OptionalF_SCH_info
		{
			get
			{
				return this.cdl;
			}
			internal set
			{
				this.cdl = value;
			}
		}

		public IeQ_SchInfo_10C5 OptionalR_SCH_info
		{
			get
			{
				return this.cdm;
			}
			internal set
			{
				this.cdm = value;
			}
		}

		public ReadOnlyCollection<IeQ_ConRecInfo_10C5> OptionalCON_REC_Array
		{
			get
			{
				return this.cdn;
			}
			internal set
			{
				this.cdn = value;
			}
		}

		public ReadOnlyCollection<IeQ_LpmInfo_10C5> OptionalLPM_Array
		{
			get
			{
				return this.cdo;
			}
			internal set
			{
				this.cdo = value;
			}
		}

		public TagLTU OptionalLTU
		{
			get
			{
				return this.cdp;
			}
			internal set
			{
				this.cdp = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.FWD_MUX_OPTION = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.REV_MUX_OPTION = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FWD_NUM_BITS = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.REV_NUM_BITS = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.reserved = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if ((int)this.reserved > 0)
			{
				context.AddRangeFaultWarning("Align", this.reserved, "reserved Range", cursor.BitPosition - 4, cursor.BitPosition - 1);
			}
			this.R_SCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.F_SCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.DCCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.FCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.NUM_CON_REC = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.NUM_LPM_ENTRIES = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.NUM_LTU_TABLES = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (this.FCH == 1)
			{
				IeQ_ChannelInfo_10C5 fchInfo = new IeQ_ChannelInfo_10C5();
				fchInfo.Decode(frame, cursor, context);
				this.OptionalFCH_info = fchInfo;
			}
			if (this.DCCH == 1)
			{
				IeQ_ChannelInfo_10C5 dcchInfo = new IeQ_ChannelInfo_10C5();
				dcchInfo.Decode(frame, cursor, context);
				this.OptionalDCCH_info = dcchInfo;
			}
			if (this.F_SCH == 1)
			{
				IeQ_SchInfo_10C5 fSchInfo = new IeQ_SchInfo_10C5();
				fSchInfo.Decode(frame, cursor, context);
				this.OptionalF_SCH_info = fSchInfo;
			}
			if (this.R_SCH == 1)
			{
				IeQ_SchInfo_10C5 rSchInfo = new IeQ_SchInfo_10C5();
				rSchInfo.Decode(frame, cursor, context);
				this.OptionalR_SCH_info = rSchInfo;
			}
			if (this.NUM_CON_REC > 0)
			{
				int capacity = ((int)this.NUM_CON_REC <= 256) ? ((int)this.NUM_CON_REC) : 256;
				List<IeQ_ConRecInfo_10C5> list = new List<IeQ_ConRecInfo_10C5>(capacity);
				for (int num = 0; num < 256 && num < (int)this.NUM_CON_REC; num++)
				{
					IeQ_ConRecInfo_10C5 conRecInfo = new IeQ_ConRecInfo_10C5();
					conRecInfo.Decode(frame, cursor, context);
					list.Add(conRecInfo);
				}
				this.OptionalCON_REC_Array = new ReadOnlyCollection<IeQ_ConRecInfo_10C5>(list);
			}
			if (this.NUM_LPM_ENTRIES > 0)
			{
				List<IeQ_LpmInfo_10C5> list2 = new List<IeQ_LpmInfo_10C5>(((int)this.NUM_LPM_ENTRIES <= 256) ? ((int)this.NUM_LPM_ENTRIES) : 256);
				for (int num = 0; num < 256 && num < (int)this.NUM_LPM_ENTRIES; num++)
				{
					IeQ_LpmInfo_10C5 lpmInfo = new IeQ_LpmInfo_10C5();
					lpmInfo.Decode(frame, cursor, context);
					list2.Add(lpmInfo);
				}
				this.OptionalLPM_Array = new ReadOnlyCollection<IeQ_LpmInfo_10C5>(list2);
			}
			if (this.NUM_LTU_TABLES > 0)
			{
				TagLTU ltu = new TagLTU();
				ltu.Decode(frame, cursor, context, this.NUM_LTU_TABLES);
				this.OptionalLTU = ltu;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLTU
		{
			private ReadOnlyCollection<IeQ_LtuInfo_10C5> m_lTU_Array;
			private IeQ_LtuTableIdRecord_10C5 cdq;
			public ReadOnlyCollection<IeQ_LtuInfo_10C5> LTU_Array
			{
				get
				{
					if (this.m_lTU_Array == null)
					{
						this.m_lTU_Array = new ReadOnlyCollection<IeQ_LtuInfo_10C5>(new List<IeQ_LtuInfo_10C5>());
					}
					return this.m_lTU_Array;
				}
				internal set
				{
					this.m_lTU_Array = value;
				}
			}

			public IeQ_LtuTableIdRecord_10C5 ltuTable
			{
				get
				{
					return this.cdq;
				}
				internal set
				{
					this.cdq = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_LTU_TABLES)
			{
				int capacity = ((int)NUM_LTU_TABLES <= 256) ? ((int)NUM_LTU_TABLES) : 256;
				List<IeQ_LtuInfo_10C5> list = new List<IeQ_LtuInfo_10C5>(capacity);
				for (int num = 0; num < 256 && num < (int)NUM_LTU_TABLES; num++)
				{
					IeQ_LtuInfo_10C5 ltuInfo = new IeQ_LtuInfo_10C5();
					ltuInfo.Decode(frame, cursor, context);
					list.Add(ltuInfo);
				}
				this.LTU_Array = new ReadOnlyCollection<IeQ_LtuInfo_10C5>(list);
				IeQ_LtuTableIdRecord_10C5 tableIdRecord = new IeQ_LtuTableIdRecord_10C5();
				tableIdRecord.Decode(frame, cursor, context);
				this.ltuTable = tableIdRecord;
			}
		}
	}
}
