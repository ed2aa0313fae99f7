using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[MessageAttribute(MessageIdentity.Nokia_V3_GSM_MAC_GPRS_Cell_Info)]
	[ParentMessage(new Byte[]{2, 4, 1}, typeof(NokiaV3Message))]
	[System.ComponentModel.DisplayName("GSM MAC GPRS Cell Info")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaGsmMacGprsCellInfo : NokiaV3Message
	{
		private Byte _eltario;
		private Byte _accBursType;
		private Byte _ctrlAckType;
		private Byte _egprsSupport;
		private Byte _eprachSupport;
		private Byte _pfcSupport;
		private Byte _dtmSupport;
		private Byte _ccnSupport;
		private Byte _extUlTbfSupport;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmMacGprsCellInfo));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmMacGprsCellInfo(identity, data);
		}

		protected NokiaGsmMacGprsCellInfo(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		public Byte ELTARIO
		{
			get
			{
				return this._eltario;
			}
			
			internal set
			{
				this._eltario = value;
			}
		}
		
		public Byte ACC_BURS_TYPE
		{
			get
			{
				return this._accBursType;
			}
			
			internal set
			{
				this._accBursType = value;
			}
		}
		
		public Byte CTRL_ACK_TYPE
		{
			get
			{
				return this._ctrlAckType;
			}
			
			internal set
			{
				this._ctrlAckType = value;
			}
		}
		
		public Byte EGPRS_support
		{
			get
			{
				return this._egprsSupport;
			}
			
			internal set
			{
				this._egprsSupport = value;
			}
		}
		
		public Byte EPRACH_support
		{
			get
			{
				return this._eprachSupport;
			}
			
			internal set
			{
				this._eprachSupport = value;
			}
		}
		
		public Byte PFC_support
		{
			get
			{
				return this._pfcSupport;
			}
			
			internal set
			{
				this._pfcSupport = value;
			}
		}
		
		public Byte DTM_support
		{
			get
			{
				return this._dtmSupport;
			}
			
			internal set
			{
				this._dtmSupport = value;
			}
		}
		
		public Byte CCN_support
		{
			get
			{
				return this._ccnSupport;
			}
			
			internal set
			{
				this._ccnSupport = value;
			}
		}
		
		public Byte EXT_UL_TBF_support
		{
			get
			{
				return this._extUlTbfSupport;
			}
			
			internal set
			{
				this._extUlTbfSupport = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.ELTARIO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.ACC_BURS_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.CTRL_ACK_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.EGPRS_support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.EPRACH_support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PFC_support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.DTM_support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.CCN_support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.EXT_UL_TBF_support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
