#region Using Directives
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using System;

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
#endregion

namespace NORRIRA.Decoder.Messages.Quavilor
{
	#region Message class DmTraceItemSelectRequest
	/// <summary>
	/// "DM Trace Item Select Request" information element for the "DM Trace Item Select Request" message.
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.QUAVILOR_DM_TRACE_ITEM_SELECT_REQUEST)]
	[DisplayName("DM Trace Item Select Request")]
	[ParentMessageAttribute(new byte[] { 0x00, 0x50 }, typeof(QuavilorMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorDmTraceItemSelectRequest : QuavilorMessage
	{
		#region MessageIdentificator

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmTraceItemSelectRequest));

		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmTraceItemSelectRequest(identity, data);
		}

		#endregion

		#region Constructors

		protected QuavilorDmTraceItemSelectRequest(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		#endregion

		#region Properties

		private IeTimestamp m_timestamp = default(IeTimestamp);

		/// <summary>
		/// Get timestamp
		/// </summary>
		public IeTimestamp timestamp
		{
			get { return m_timestamp; }
			internal set { m_timestamp = value; }
		}

		private byte m_numItem = default(byte);

		/// <summary>
		/// Get numItem
		/// </summary>
		public byte NumItem
		{
			get { return m_numItem; }
			internal set { m_numItem = value; }
		}

		private QuavilorDmTraceItemSelectRequest.TagItems m_optionalItems = default(QuavilorDmTraceItemSelectRequest.TagItems);

		/// <summary>
		/// Get optionalItems
		/// </summary>
		public QuavilorDmTraceItemSelectRequest.TagItems OptionalItems
		{
			get { return m_optionalItems; }
			internal set { m_optionalItems = value; }
		}

		#endregion

		#region Methods

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			{
				IeTimestamp pIe = new IeTimestamp();
				pIe.Decode(frame, cursor, context);
				this.timestamp = pIe;
			}
			NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumItem > 0 && NumItem < 0xFF)
			{
				QuavilorDmTraceItemSelectRequest.TagItems pIe = new QuavilorDmTraceItemSelectRequest.TagItems();
				pIe.Decode(frame, cursor, context, NumItem);
				OptionalItems = pIe;
			}
		}

		#endregion

		/// <summary>
		/// "Tag Items" information element for the "DM Trace Item Select Request" message.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagItems
		{
			/// <summary>
			/// "Trace Items Element" information element for the "DM Trace Item Select Request" message.
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TraceItemsElement
			{
				private TraceItemId m_itemId = default(TraceItemId);

				/// <summary>
				/// Get itemId
				/// </summary>
				public TraceItemId itemId
				{
					get { return m_itemId; }
					internal set { m_itemId = value; }
				}

				private OnOff m_onOff = default(OnOff);

				/// <summary>
				/// Get onOff
				/// </summary>
				public OnOff onOff
				{
					get { return m_onOff; }
					internal set { m_onOff = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					{
						UInt32 value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
						itemId = (TraceItemId)value;
					}
					{
						UInt32 value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
						onOff = (OnOff)value;
					}
				}
			}

			private ReadOnlyCollection<TagItems.TraceItemsElement> m_traceItems;

			/// <summary>
			/// Get traceItems
			/// </summary>
			public ReadOnlyCollection<TagItems.TraceItemsElement> TraceItems
			{
				get
				{
					if (m_traceItems == null)
					{
						m_traceItems = new ReadOnlyCollection<TagItems.TraceItemsElement>(new List<TagItems.TraceItemsElement>());
					}
					return m_traceItems;
				}
				internal set { m_traceItems = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumItem)
			{
				#region Loop decode "TraceItemsElement"
				{
					int capacity = (NumItem) > 256 ? 256 : NumItem;
					List<TagItems.TraceItemsElement> list = new List<TagItems.TraceItemsElement>(capacity);
					for (int i = 0; i < NumItem && i < 256; i++)
					{
						TagItems.TraceItemsElement pIe = new TagItems.TraceItemsElement();
						pIe.Decode(frame, cursor, context);
						list.Add(pIe);
					}
					this.TraceItems = new ReadOnlyCollection<TagItems.TraceItemsElement>(list);
				}
				#endregion

			}

		}
	}
	#endregion

	#region Message class DmLteItemRefreshRequest
	/// <summary>
	/// "DM LTE Item Refresh Request" information element for the "DM LTE Item Refresh Request" message.
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.QUAVILOR_DM_LTE_ITEM_REFRESH_REQUEST)]
	[DisplayName("DM LTE Item Refresh Request")]
	[ParentMessageAttribute(new byte[] { 0x00, 0x22 }, typeof(QuavilorMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorDmLteItemRefreshRequest : QuavilorMessage
	{
		#region MessageIdentificator

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmLteItemRefreshRequest));

		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmLteItemRefreshRequest(identity, data);
		}

		#endregion

		#region Constructors

		protected QuavilorDmLteItemRefreshRequest(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		#endregion

		#region Properties

		private IeTimestamp m_timestamp = default(IeTimestamp);

		/// <summary>
		/// Get timestamp
		/// </summary>
		public IeTimestamp timestamp
		{
			get { return m_timestamp; }
			internal set { m_timestamp = value; }
		}

		private byte m_numItem = default(byte);

		/// <summary>
		/// Get numItem
		/// </summary>
		public byte NumItem
		{
			get { return m_numItem; }
			internal set { m_numItem = value; }
		}

		private QuavilorDmLteItemRefreshRequest.TagItems m_optionalItems = default(QuavilorDmLteItemRefreshRequest.TagItems);

		/// <summary>
		/// Get optionalItems
		/// </summary>
		public QuavilorDmLteItemRefreshRequest.TagItems OptionalItems
		{
			get { return m_optionalItems; }
			internal set { m_optionalItems = value; }
		}

		#endregion

		#region Methods

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			{
				IeTimestamp pIe = new IeTimestamp();
				pIe.Decode(frame, cursor, context);
				this.timestamp = pIe;
			}
			NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumItem > 0 && NumItem < 0xFF)
			{
				QuavilorDmLteItemRefreshRequest.TagItems pIe = new QuavilorDmLteItemRefreshRequest.TagItems();
				pIe.Decode(frame, cursor, context, NumItem);
				OptionalItems = pIe;
			}
		}

		#endregion

		/// <summary>
		/// "Tag Items" information element for the "DM LTE Item Refresh Request" message.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagItems
		{
			private ReadOnlyCollection<LteItemId> m_lteItems;

			/// <summary>
			/// Get lteItems
			/// </summary>
			public ReadOnlyCollection<LteItemId> LteItems
			{
				get
				{
					if (m_lteItems == null)
					{
						m_lteItems = new ReadOnlyCollection<LteItemId>(new List<LteItemId>());
					}
					return m_lteItems;
				}
				internal set { m_lteItems = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumItem)
			{
				#region Loop decode "lteItems"
				{
					int capacity = (NumItem) > 256 ? 256 : NumItem;
					List<LteItemId> lteItems = new List<LteItemId>(capacity);
					for (int i = 0; i < NumItem && i < 256; i++)
					{
						UInt32 lteItemsValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
						lteItems.Add((LteItemId)lteItemsValue);
					}
					this.LteItems = new ReadOnlyCollection<LteItemId>(lteItems);
				}
				#endregion

			}

		}
	}
	#endregion

	#region Message class DmTcpIpItemSelectRequest
	/// <summary>
	/// "DM TCPIP Item Select Request" information element for the "DM TCPIP Item Select Request" message.
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.QUAVILOR_DM_TCP_IP_ITEM_SELECT_REQUEST)]
	[DisplayName("DM TCPIP Item Select Request")]
	[ParentMessageAttribute(new byte[] { 0x00, 0x90 }, typeof(QuavilorMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorDmTcpIpItemSelectRequest : QuavilorMessage
	{
		#region MessageIdentificator

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmTcpIpItemSelectRequest));

		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmTcpIpItemSelectRequest(identity, data);
		}

		#endregion

		#region Constructors

		protected QuavilorDmTcpIpItemSelectRequest(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		#endregion

		#region Properties

		private IeTimestamp m_timestamp = default(IeTimestamp);

		/// <summary>
		/// Get timestamp
		/// </summary>
		public IeTimestamp timestamp
		{
			get { return m_timestamp; }
			internal set { m_timestamp = value; }
		}

		private UInt16 m_downlinkDumpMaxSize = default(UInt16);

		/// <summary>
		/// Get downlinkDumpMaxSize
		/// </summary>
		public UInt16 DownlinkDumpMaxSize
		{
			get { return m_downlinkDumpMaxSize; }
			internal set { m_downlinkDumpMaxSize = value; }
		}

		private UInt16 m_uplinkDumpMaxSize = default(UInt16);

		/// <summary>
		/// Get uplinkDumpMaxSize
		/// </summary>
		public UInt16 UplinkDumpMaxSize
		{
			get { return m_uplinkDumpMaxSize; }
			internal set { m_uplinkDumpMaxSize = value; }
		}

		#endregion

		#region Methods

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			{
				IeTimestamp pIe = new IeTimestamp();
				pIe.Decode(frame, cursor, context);
				this.timestamp = pIe;
			}
			DownlinkDumpMaxSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UplinkDumpMaxSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		#endregion
	}
	#endregion

	#region Message class DmLteItemSelectResponse
	/// <summary>
	/// "DM LTE Item Select Response" information element for the "DM LTE Item Select Response" message.
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.QUAVILOR_DM_LTE_ITEM_SELECT_RESPONSE)]
	[DisplayName("DM LTE Item Select Response")]
	[ParentMessageAttribute(new byte[] { 0x00, 0x21 }, typeof(QuavilorMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorDmLteItemSelectResponse : QuavilorMessage
	{
		#region MessageIdentificator

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmLteItemSelectResponse));

		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmLteItemSelectResponse(identity, data);
		}

		#endregion

		#region Constructors

		protected QuavilorDmLteItemSelectResponse(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		#endregion

		#region Properties

		private IeTimestamp m_timestamp = default(IeTimestamp);

		/// <summary>
		/// Get timestamp
		/// </summary>
		public IeTimestamp timestamp
		{
			get { return m_timestamp; }
			internal set { m_timestamp = value; }
		}

		private byte m_numItem = default(byte);

		/// <summary>
		/// Get numItem
		/// </summary>
		public byte NumItem
		{
			get { return m_numItem; }
			internal set { m_numItem = value; }
		}

		private QuavilorDmLteItemSelectResponse.TagItems m_optionalItems = default(QuavilorDmLteItemSelectResponse.TagItems);

		/// <summary>
		/// Get optionalItems
		/// </summary>
		public QuavilorDmLteItemSelectResponse.TagItems OptionalItems
		{
			get { return m_optionalItems; }
			internal set { m_optionalItems = value; }
		}

		#endregion

		#region Methods

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			{
				IeTimestamp pIe = new IeTimestamp();
				pIe.Decode(frame, cursor, context);
				this.timestamp = pIe;
			}
			NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumItem > 0 && NumItem < 0xFF)
			{
				QuavilorDmLteItemSelectResponse.TagItems pIe = new QuavilorDmLteItemSelectResponse.TagItems();
				pIe.Decode(frame, cursor, context, NumItem);
				OptionalItems = pIe;
			}
		}

		#endregion

		/// <summary>
		/// "Tag Items" information element for the "DM LTE Item Select Response" message.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagItems
		{
			private ReadOnlyCollection<LteItemId> m_lteItems;

			/// <summary>
			/// Get lteItems
			/// </summary>
			public ReadOnlyCollection<LteItemId> LteItems
			{
				get
				{
					if (m_lteItems == null)
					{
						m_lteItems = new ReadOnlyCollection<LteItemId>(new List<LteItemId>());
					}
					return m_lteItems;
				}
				internal set { m_lteItems = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumItem)
			{
				#region Loop decode "lteItems"
				{
					int capacity = (NumItem) > 256 ? 256 : NumItem;
					List<LteItemId> lteItems = new List<LteItemId>(capacity);
					for (int i = 0; i < NumItem && i < 256; i++)
					{
						UInt32 lteItemsValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
						lteItems.Add((LteItemId)lteItemsValue);
					}
					LteItems = new ReadOnlyCollection<LteItemId>(lteItems);
				}
				#endregion

			}

		}
	}
	#endregion
}
