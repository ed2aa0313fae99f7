using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[Message((MessageIdentity)24577)]
	[ParentMessage(1, typeof(Layer3AchMessage))]
	[DisplayName("Registration")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class AchRegistration : Layer3AchMessage
	{
		private const DecoderHistoricalValueType ProtocolRevisionValue = (DecoderHistoricalValueType)5;

		private IeConditionalCdmaLayer2Header_ACH tb;
		private byte tc;
		private byte td;
		private byte te;
		private byte tf;
		private byte tg;
		private byte th;
		private TagP_REV_MORE_THAN_FIVE_DATA ti;
		private TagP_REV_MORE_THAN_SIX_DATA tj;
		private IeConditionalCrc30Bits tk;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AchRegistration));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AchRegistration(identity, data);
		}

		protected AchRegistration(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeConditionalCdmaLayer2Header_ACH layer2Data
		{
			get
			{
				return this.tb;
			}
			internal set
			{
				this.tb = value;
			}
		}
		
		public byte REG_TYPE
		{
		    get
			{ 
				return this.tc; 
			} 
			internal set
			{
				this.tc = value;
			}
	    }
		
		public byte SLOT_CYCLE_INDEX
		{
		    get
			{ 
				return this.td; 
			} 
			internal set
			{
				this.td = value;
			}
	    }
		
		public byte MOB_P_REV
		{
		    get
			{ 
				return this.te; 
			} 
			internal set
			{
				this.te = value;
			}
	    }
		
		public byte SCM
		{
		    get
			{ 
				return this.tf; 
			} 
			internal set
			{
				this.tf = value;
			}
	    }
		
		public byte MOB_TERM
		{
		    get
			{ 
				return this.tg; 
			} 
			internal set
			{
				this.tg = value;
			}
	    }
		
		public byte RETURN_CAUSE
		{
		    get
			{ 
				return this.th; 
			} 
			internal set
			{
				this.th = value;
			}
	    }
		
		public TagP_REV_MORE_THAN_FIVE_DATA OptionalP_REV_MORE_THAN_FIVE_DATA
		{
			get
			{
				return this.ti;
			}
			internal set
			{
				this.ti = value;
			}
		}
		
		public TagP_REV_MORE_THAN_SIX_DATA OptionalP_REV_MORE_THAN_SIX_DATA
		{
			get
			{
				return this.tj;
			}
			internal set
			{
				this.tj = value;
			}
		}
		
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return this.tk;
			}
			internal set
			{
				this.tk = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try {
				{
					IeConditionalCdmaLayer2Header_ACH _layer2Data = new IeConditionalCdmaLayer2Header_ACH();
					_layer2Data.Decode(frame, cursor, context);
					this.layer2Data = _layer2Data;
				}
				this.REG_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.SLOT_CYCLE_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.MOB_P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.SCM = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.MOB_TERM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.RETURN_CAUSE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				if(context.GetHistoricalValueOrDefault(ProtocolRevisionValue, 6) >= 6){
					TagP_REV_MORE_THAN_FIVE_DATA _OptionalP_REV_MORE_THAN_FIVE_DATA = new TagP_REV_MORE_THAN_FIVE_DATA();
					_OptionalP_REV_MORE_THAN_FIVE_DATA.Decode(frame, cursor, context);
					this.OptionalP_REV_MORE_THAN_FIVE_DATA = _OptionalP_REV_MORE_THAN_FIVE_DATA;
				}
				if(context.GetHistoricalValueOrDefault(ProtocolRevisionValue, 6) >= 7){
					TagP_REV_MORE_THAN_SIX_DATA _OptionalP_REV_MORE_THAN_SIX_DATA = new TagP_REV_MORE_THAN_SIX_DATA();
					_OptionalP_REV_MORE_THAN_SIX_DATA.Decode(frame, cursor, context);
					this.OptionalP_REV_MORE_THAN_SIX_DATA = _OptionalP_REV_MORE_THAN_SIX_DATA;
				}
			} finally {
				cursor.PopBitLimit();
			}
			{
				IeConditionalCrc30Bits _CRC = new IeConditionalCrc30Bits();
				_CRC.Decode(frame, cursor, context);
				this.CRC = _CRC;
			}
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagP_REV_MORE_THAN_FIVE_DATA
		{
			private byte tl;
			private byte tm;
			private byte tn;
			private TagINCL_UZID to;

			public byte QPCH_SUPPORTED
			{
			    get
				{ 
					return this.tl; 
				} 
				internal set
				{
				    this.tl = value;
				}
		    }
	
			public byte ENHANCED_RC
			{
			    get
				{ 
					return this.tm; 
				} 
				internal set
				{
				    this.tm = value;
				}
		    }
	
			public byte UZID_INCL
			{
			    get
				{ 
					return this.tn; 
				} 
				internal set
				{
				    this.tn = value;
				}
		    }
	
			public TagINCL_UZID OptionalINCL_UZID
			{
				get
				{
					return this.to;
				}
				internal set
				{
					this.to = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.QPCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.ENHANCED_RC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.UZID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(this.UZID_INCL == 1){
					TagINCL_UZID _OptionalINCL_UZID = new TagINCL_UZID();
					_OptionalINCL_UZID.Decode(frame, cursor, context);
					this.OptionalINCL_UZID = _OptionalINCL_UZID;
				}
			}
		
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_UZID
			{
				private ushort tp;

				public ushort UZID
				{
				    get
					{ 
						return this.tp; 
					} 
					internal set
					{
					    this.tp = value;
					}
			    }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.UZID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}
			}
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagP_REV_MORE_THAN_SIX_DATA
		{
			private byte tq;
			private TagINCL_GEO_LOC_TYPE tr;
			private byte ts;
			private byte tt;
			private byte tu;
			private byte tv;
			private TagINCL_WLL_DEVICE_TYPE tw;
			private byte tx;
			private IeSIG_ENCRYPT_SUP ty;
			private byte tz;
			private TagINCL_ENC_SEQ_H_1 ua;
			private TagINCL_UI_ENCRYPT_SUP ub;

			public byte GEO_LOC_INCL
			{
			    get
				{ 
					return this.tq; 
				} 
				internal set
				{
				    this.tq = value;
				}
		    }
	
			public TagINCL_GEO_LOC_TYPE OptionalINCL_GEO_LOC_TYPE
			{
				get
				{
					return this.tr;
				}
				internal set
				{
					this.tr = value;
				}
			}
			
			public byte OTD_SUPPORTED
			{
			    get
				{ 
					return this.ts; 
				} 
				internal set
				{
				    this.ts = value;
				}
		    }
	
			public byte STS_SUPPORTED
			{
			    get
				{ 
					return this.tt; 
				} 
				internal set
				{
				    this.tt = value;
				}
		    }
	
			public byte _3X_CCH_SUPPORTED
			{
			    get
				{ 
					return this.tu; 
				} 
				internal set
				{
				    this.tu = value;
				}
		    }
	
			public byte WLL_INCL
			{
			    get
				{ 
					return this.tv; 
				} 
				internal set
				{
				    this.tv = value;
				}
		    }
	
			public TagINCL_WLL_DEVICE_TYPE OptionalINCL_WLL_DEVICE_TYPE
			{
				get
				{
					return this.tw;
				}
				internal set
				{
					this.tw = value;
				}
			}
			
			public byte ENC_INFO_INCL
			{
			    get
				{ 
					return this.tx; 
				} 
				internal set
				{
				    this.tx = value;
				}
		    }
	
			public IeSIG_ENCRYPT_SUP OptionalSIG_ENCRYPT_SUP
			{
		    get
			{ 
				return this.ty; 
			} 
			internal set
			{
				this.ty = value;
			}
	    }
			
			public byte C_SIG_ENCRYPT_REQ
			{
			    get
				{ 
					return this.tz; 
				} 
				internal set
				{
				    this.tz = value;
				}
		    }
	
			public TagINCL_ENC_SEQ_H_1 OptionalINCL_ENC_SEQ_H_1
			{
				get
				{
					return this.ua;
				}
				internal set
				{
					this.ua = value;
				}
			}
			
			public TagINCL_UI_ENCRYPT_SUP OptionalINCL_UI_ENCRYPT_SUP
			{
				get
				{
					return this.ub;
				}
				internal set
				{
					this.ub = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.GEO_LOC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(this.GEO_LOC_INCL == 1){
					TagINCL_GEO_LOC_TYPE _OptionalINCL_GEO_LOC_TYPE = new TagINCL_GEO_LOC_TYPE();
					_OptionalINCL_GEO_LOC_TYPE.Decode(frame, cursor, context);
					this.OptionalINCL_GEO_LOC_TYPE = _OptionalINCL_GEO_LOC_TYPE;
				}
				this.OTD_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.STS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this._3X_CCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.WLL_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(this.WLL_INCL == 1){
					TagINCL_WLL_DEVICE_TYPE _OptionalINCL_WLL_DEVICE_TYPE = new TagINCL_WLL_DEVICE_TYPE();
					_OptionalINCL_WLL_DEVICE_TYPE.Decode(frame, cursor, context);
					this.OptionalINCL_WLL_DEVICE_TYPE = _OptionalINCL_WLL_DEVICE_TYPE;
				}
				this.ENC_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(this.ENC_INFO_INCL == 1){
					IeSIG_ENCRYPT_SUP _OptionalSIG_ENCRYPT_SUP = new IeSIG_ENCRYPT_SUP();
					_OptionalSIG_ENCRYPT_SUP.Decode(frame, cursor, context);
					this.OptionalSIG_ENCRYPT_SUP = _OptionalSIG_ENCRYPT_SUP;
				}
				this.C_SIG_ENCRYPT_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(this.ENC_INFO_INCL == 1){
					TagINCL_ENC_SEQ_H_1 _OptionalINCL_ENC_SEQ_H_1 = new TagINCL_ENC_SEQ_H_1();
					_OptionalINCL_ENC_SEQ_H_1.Decode(frame, cursor, context, this.OptionalSIG_ENCRYPT_SUP);
					this.OptionalINCL_ENC_SEQ_H_1 = _OptionalINCL_ENC_SEQ_H_1;
				}
				if(this.ENC_INFO_INCL == 1){
					TagINCL_UI_ENCRYPT_SUP _OptionalINCL_UI_ENCRYPT_SUP = new TagINCL_UI_ENCRYPT_SUP();
					_OptionalINCL_UI_ENCRYPT_SUP.Decode(frame, cursor, context);
					this.OptionalINCL_UI_ENCRYPT_SUP = _OptionalINCL_UI_ENCRYPT_SUP;
				}
			}
		
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_GEO_LOC_TYPE
			{
				private byte uc;

				public byte GEO_LOC_TYPE
				{
				    get
					{ 
						return this.uc; 
					} 
					internal set
					{
					    this.uc = value;
					}
			    }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.GEO_LOC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
			}
		
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_WLL_DEVICE_TYPE
			{
				private byte ud;
				private IeHOOK_STATUS ue;

				public byte WLL_DEVICE_TYPE
				{
				    get
					{ 
						return this.ud; 
					} 
					internal set
					{
					    this.ud = value;
					}
			    }
				
				public IeHOOK_STATUS HOOK_STATUS
				{
					get
					{
						return this.ue;
					}
					internal set
					{
						this.ue = value;
					}
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.WLL_DEVICE_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					{
						IeHOOK_STATUS _HOOK_STATUS = new IeHOOK_STATUS();
						_HOOK_STATUS.Decode(frame, cursor, context);
						this.HOOK_STATUS = _HOOK_STATUS;
					}
				}
			}
		
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_ENC_SEQ_H_1
			{
				private TagINCL_ENC_SEQ_H_2 uf;

				public TagINCL_ENC_SEQ_H_2 OptionalINCL_ENC_SEQ_H_2
				{
					get
					{
						return this.uf;
					}
					internal set
					{
						this.uf = value;
					}
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSIG_ENCRYPT_SUP OptionalSIG_ENCRYPT_SUP)
				{
					if ((OptionalSIG_ENCRYPT_SUP.ECMEA != 0) || (OptionalSIG_ENCRYPT_SUP.REA != 0)){
						TagINCL_ENC_SEQ_H_2 _OptionalINCL_ENC_SEQ_H_2 = new TagINCL_ENC_SEQ_H_2();
						_OptionalINCL_ENC_SEQ_H_2.Decode(frame, cursor, context);
						this.OptionalINCL_ENC_SEQ_H_2 = _OptionalINCL_ENC_SEQ_H_2;
					}
				}
			
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_ENC_SEQ_H_2
				{
					private uint ug;
					private byte uh;

					public uint ENC_SEQ_H
					{
					    get
						{ 
							return this.ug; 
						} 
						internal set
						{
						    this.ug = value;
						}
				    }
					
					public byte ENC_SEQ_H_SIG
					{
					    get
						{ 
							return this.uh; 
						} 
						internal set
						{
						    this.uh = value;
						}
				    }
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.ENC_SEQ_H = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)24);
						this.ENC_SEQ_H_SIG = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					}
				}
			}
		
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_UI_ENCRYPT_SUP
			{
				private IeUI_ENCRYPT_SUP ui;

				public IeUI_ENCRYPT_SUP UI_ENCRYPT_SUP
				{
					get
					{
						return this.ui;
					}
					internal set
					{
						this.ui = value;
					}
				}
	
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeUI_ENCRYPT_SUP _UI_ENCRYPT_SUP = new IeUI_ENCRYPT_SUP();
					_UI_ENCRYPT_SUP.Decode(frame, cursor, context);
					this.UI_ENCRYPT_SUP = _UI_ENCRYPT_SUP;
				}
			}
		}
	}
}
