using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.UTP_ACU_UNIT_TYPE_GET_RSP_MESSAGE)]
	[DisplayName("ACU_UNIT_TYPE_GET_RSP")]
	[Serializable /* Message type: ACU_UNIT_TYPE_GET_RSP */]
	[ParentMessageAttribute(new byte[] {0x00,0x90}, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	public class AcuUnitTypeGetRsp : NORRIRA.Decoder.Messages.Tup.GenericIframe
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/*Tag: VALID*/
		public class TagVALID
		{
			private byte _DlpVer;
			public byte DlpVer { get { return _DlpVer; } internal set { _DlpVer = value; } }
			private byte _DlpRev;
			public byte DlpRev { get { return _DlpRev; } internal set { _DlpRev = value; } }
			private byte _AlpVer;
			public byte AlpVer { get { return _AlpVer; } internal set { _AlpVer = value; } }
			private byte _AlpRev;
			public byte AlpRev { get { return _AlpRev; } internal set { _AlpRev = value; } }
			private IeGenericSystemList _SystemList;
			public IeGenericSystemList SystemList { get { return _SystemList; } internal set { _SystemList = value; } }
			private IeGenericUnitType _UnitType;
			public IeGenericUnitType UnitType { get { return _UnitType; } internal set { _UnitType = value; } }
			private IeGenericProductType _ProductType;
			public IeGenericProductType ProductType { get { return _ProductType; } internal set { _ProductType = value; } }
			private byte _ProductVersion;
			public byte ProductVersion { get { return _ProductVersion; } internal set { _ProductVersion = value; } }
			private byte _FunctionLevel;
			public byte FunctionLevel { get { return _FunctionLevel; } internal set { _FunctionLevel = value; } }
			private byte _EnabledSystems;
			public byte EnabledSystems { get { return _EnabledSystems; } internal set { _EnabledSystems = value; } }
			private IeAsciiString_8bit _SwVer;
			public IeAsciiString_8bit SwVer { get { return _SwVer; } internal set { _SwVer = value; } }
			private IeAsciiString_8bit _HwId;
			public IeAsciiString_8bit HwId { get { return _HwId; } internal set { _HwId = value; } }
			private UInt16 _SerialNo;
			public UInt16 SerialNo { get { return _SerialNo; } internal set { _SerialNo = value; } }
			private IeGenericSD1 _SD1;
			public IeGenericSD1 SD1 { get { return _SD1; } internal set { _SD1 = value; } }
			
			/// <summary>
			/// Parses the data frame
			/// </summary>
			/// <param name="frame">The DataFrame</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The decoder context</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// DlpVer
				DlpVer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// DlpRev
				DlpRev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// AlpVer
				AlpVer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// AlpRev
				AlpRev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// SystemList
				IeGenericSystemList SystemList = new IeGenericSystemList();
				SystemList.Decode(frame, cursor, context);
				this.SystemList = SystemList;
				// UnitType
				IeGenericUnitType UnitType = new IeGenericUnitType();
				UnitType.Decode(frame, cursor, context);
				this.UnitType = UnitType;
				// ProductType
				IeGenericProductType ProductType = new IeGenericProductType();
				ProductType.Decode(frame, cursor, context);
				this.ProductType = ProductType;
				// ProductVersion
				ProductVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// FunctionLevel
				FunctionLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// EnabledSystems
				EnabledSystems = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// SwVer
				IeAsciiString_8bit SwVer = new IeAsciiString_8bit();
				SwVer.Decode(frame, cursor, context, 24);
				this.SwVer = SwVer;
				// HwId
				IeAsciiString_8bit HwId = new IeAsciiString_8bit();
				HwId.Decode(frame, cursor, context, 24);
				this.HwId = HwId;
				// SerialNo
				SerialNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				// __tags
				cursor.Move(8); // __tags
				// SD1
				IeGenericSD1 SD1 = new IeGenericSD1();
				SD1.Decode(frame, cursor, context);
				this.SD1 = SD1;
			}
		}
		
		/// <summary>
		/// Tries to identify a message.
		/// </summary>
		/// <param name="manager">The hierarchy manager.</param>
		/// <param name="cursor">A pointer within the bit stream.</param>
		/// <param name="data">The bit stream.</param>
		/// <param name="context">A context used when identifying messages.</param>
		/// <returns>The message, or <c>null</c> .</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AcuUnitTypeGetRsp));
		}
		
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AcuUnitTypeGetRsp(identity, data);
		}
		
		/// <summary>
		/// Initializes a new instance of the ACU_UNIT_TYPE_GET_RSP class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		protected AcuUnitTypeGetRsp(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		private IeGenericResponseResult _result;
		public IeGenericResponseResult result { get { return _result; } internal set { _result = value; } }
		private TagVALID _OptionalVALID;
		public TagVALID OptionalVALID { get { return _OptionalVALID; } internal set { _OptionalVALID = value; } }
		
		/// <summary>
		/// Parses the data frame
		/// </summary>
		/// <param name="frame">The DataFrame</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// result
			IeGenericResponseResult result = new IeGenericResponseResult();
			result.Decode(frame, cursor, context);
			this.result = result;
			if(result.Result == 0)
			{
				// OptionalVALID
				TagVALID OptionalVALID = new TagVALID();
				OptionalVALID.Decode(frame, cursor, context);
				this.OptionalVALID = OptionalVALID;
			}
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.UTP_PHY_ACKNOWLEDGE_2_MESSAGE)]
	[DisplayName("Phy Acknowledge V2")]
	[Serializable /* Message type: Phy Acknowledge V2 */]
	[ParentMessageAttribute(new byte[] {0x0D,0x00}, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	public class TvpPhyAcknowledge2 : NORRIRA.Decoder.Messages.Tup.GenericIframe
	{
		/// <summary>
		/// Tries to identify a message.
		/// </summary>
		/// <param name="manager">The hierarchy manager.</param>
		/// <param name="cursor">A pointer within the bit stream.</param>
		/// <param name="data">The bit stream.</param>
		/// <param name="context">A context used when identifying messages.</param>
		/// <returns>The message, or <c>null</c> .</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhyAcknowledge2));
		}
		
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPhyAcknowledge2(identity, data);
		}
		
		/// <summary>
		/// Initializes a new instance of the Phy Acknowledge V2 class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		protected TvpPhyAcknowledge2(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// Parses the data frame
		/// </summary>
		/// <param name="frame">The DataFrame</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.UTP_SEQ_SIGNAL_RSP_MESSAGE)]
	[DisplayName("SEQ_SIGNAL_RSP")]
	[Serializable /* Message type: SEQ_SIGNAL_RSP */]
	[ParentMessageAttribute(new byte[] {0x10,0x8E}, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	public class SeqSignalRsp : NORRIRA.Decoder.Messages.Tup.GenericIframe
	{
		/// <summary>
		/// Tries to identify a message.
		/// </summary>
		/// <param name="manager">The hierarchy manager.</param>
		/// <param name="cursor">A pointer within the bit stream.</param>
		/// <param name="data">The bit stream.</param>
		/// <param name="context">A context used when identifying messages.</param>
		/// <returns>The message, or <c>null</c> .</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqSignalRsp));
		}
		
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SeqSignalRsp(identity, data);
		}
		
		/// <summary>
		/// Initializes a new instance of the SEQ_SIGNAL_RSP class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		protected SeqSignalRsp(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		private IeGenericResponseResult _result;
		public IeGenericResponseResult result { get { return _result; } internal set { _result = value; } }
		
		/// <summary>
		/// Parses the data frame
		/// </summary>
		/// <param name="frame">The DataFrame</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// result
			IeGenericResponseResult result = new IeGenericResponseResult();
			result.Decode(frame, cursor, context);
			this.result = result;
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.UTP_MMI_LOG_SET_RSP_MESSAGE)]
	[DisplayName("MMI_LOG_SET_RSP")]
	[Serializable /* Message type: MMI_LOG_SET_RSP */]
	[ParentMessageAttribute(new byte[] {0x20,0x82}, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	public class MmiLogSetRsp : NORRIRA.Decoder.Messages.Tup.GenericIframe
	{
		/// <summary>
		/// Tries to identify a message.
		/// </summary>
		/// <param name="manager">The hierarchy manager.</param>
		/// <param name="cursor">A pointer within the bit stream.</param>
		/// <param name="data">The bit stream.</param>
		/// <param name="context">A context used when identifying messages.</param>
		/// <returns>The message, or <c>null</c> .</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiLogSetRsp));
		}
		
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MmiLogSetRsp(identity, data);
		}
		
		/// <summary>
		/// Initializes a new instance of the MMI_LOG_SET_RSP class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		protected MmiLogSetRsp(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		private IeGenericResponseResult _result;
		public IeGenericResponseResult result { get { return _result; } internal set { _result = value; } }
		
		/// <summary>
		/// Parses the data frame
		/// </summary>
		/// <param name="frame">The DataFrame</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// result
			IeGenericResponseResult result = new IeGenericResponseResult();
			result.Decode(frame, cursor, context);
			this.result = result;
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.UTP_CSH_CHANNEL_IDLE_GET_REQ_MESSAGE)]
	[DisplayName("CSH_CHANNEL_IDLE_GET_REQ")]
	[Serializable /* Message type: CSH_CHANNEL_IDLE_GET_REQ */]
	[ParentMessageAttribute(new byte[] {0x60,0x07}, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	public class CshChannelIdleGetReq : NORRIRA.Decoder.Messages.Tup.GenericIframe
	{
		/// <summary>
		/// Tries to identify a message.
		/// </summary>
		/// <param name="manager">The hierarchy manager.</param>
		/// <param name="cursor">A pointer within the bit stream.</param>
		/// <param name="data">The bit stream.</param>
		/// <param name="context">A context used when identifying messages.</param>
		/// <returns>The message, or <c>null</c> .</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshChannelIdleGetReq));
		}
		
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CshChannelIdleGetReq(identity, data);
		}
		
		/// <summary>
		/// Initializes a new instance of the CSH_CHANNEL_IDLE_GET_REQ class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The bit stream.</param>
		protected CshChannelIdleGetReq(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// Parses the data frame
		/// </summary>
		/// <param name="frame">The DataFrame</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
