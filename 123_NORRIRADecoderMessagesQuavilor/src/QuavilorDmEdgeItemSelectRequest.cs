namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("DM EDGE Item Select Request")]
	[MessageAttribute(MessageIdentity.DM_EDGE_ITEM_SELECT_REQUEST)]
	[ParentMessage(new byte[] { 0, 0x30 }, typeof(QuavilorMessage))]
	public class QuavilorDmEdgeItemSelectRequest : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmEdgeItemSelectRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmEdgeItemSelectRequest(identity, data);
		}

		protected QuavilorDmEdgeItemSelectRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		private IeTimestamp m_timestamp;

		public IeTimestamp timestamp
		{
			get
			{
				return m_timestamp;
			}
			internal set
			{
				m_timestamp = value;
			}
		}

		private byte m_numItem;

		public byte NumItem
		{
			get
			{
				return m_numItem;
			}
			internal set
			{
				m_numItem = value;
			}
		}

		private TagItems m_optionalItems;

		public TagItems OptionalItems
		{
			get
			{
				return m_optionalItems;
			}
			internal set
			{
				m_optionalItems = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTimestamp its = new IeTimestamp();
			its.Decode(frame, cursor, context);
			timestamp = its;
			NumItem = frame.Data.ToByteBigEndian(cursor);
			if (NumItem > 0 && NumItem < 0xff)
			{
				TagItems tis = new TagItems();
				tis.Decode(frame, cursor, context, NumItem);
				OptionalItems = tis;
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagItems
		{
			private ReadOnlyCollection<EdgeItemsElement> m_edgeItems;

			public ReadOnlyCollection<EdgeItemsElement> EdgeItems
			{
				get
				{
					if (m_edgeItems == null)
					{
						m_edgeItems = new ReadOnlyCollection<EdgeItemsElement>(new List<EdgeItemsElement>());
					}
					return m_edgeItems;
				}
				internal set
				{
					m_edgeItems = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumItem)
			{
				List<EdgeItemsElement> t_list = new List<EdgeItemsElement>((NumItem > 256) ? (256) : (NumItem));
				for (int i = 0; i < 256 && i < NumItem; i++)
				{
					EdgeItemsElement ei = new EdgeItemsElement();
					ei.Decode(frame, cursor, context);
					t_list.Add(ei);
				}
				EdgeItems = new ReadOnlyCollection<EdgeItemsElement>(t_list);
			}

			public TagItems()
			{
			}

			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class EdgeItemsElement
			{
				private EdgeItemId m_itemId;

				public EdgeItemId itemId
				{
					get
					{
						return m_itemId;
					}
					internal set
					{
						m_itemId = value;
					}
				}

				private OnOff m_onOff;

				public OnOff onOff
				{
					get
					{
						return m_onOff;
					}
					internal set
					{
						m_onOff = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					itemId = (EdgeItemId)frame.Data.ToUInt32BigEndian(cursor, 8);
					onOff = (OnOff)frame.Data.ToUInt32BigEndian(cursor, 8);
				}

				public EdgeItemsElement()
				{
				}
			}
		}
	}
}
