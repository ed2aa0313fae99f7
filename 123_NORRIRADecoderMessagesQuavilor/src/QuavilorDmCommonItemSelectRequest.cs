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
	[DisplayName("DM Common Item Select Request")]
	[MessageAttribute(MessageIdentity.DM_COMMON_ITEM_SELECT_REQUEST)]
	[ParentMessage(new byte[] { 0, 0x10 }, typeof(QuavilorMessage))]
	public class QuavilorDmCommonItemSelectRequest : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmCommonItemSelectRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmCommonItemSelectRequest(identity, data);
		}

		protected QuavilorDmCommonItemSelectRequest(MessageIdentity identity, Frame data) : base(identity, data)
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
			private ReadOnlyCollection<CommonItemsElement> m_commonItems;

			public ReadOnlyCollection<CommonItemsElement> CommonItems
			{
				get
				{
					if (m_commonItems == null)
					{
						m_commonItems = new ReadOnlyCollection<CommonItemsElement>(new List<CommonItemsElement>());
					}
					return m_commonItems;
				}
				internal set
				{
					m_commonItems = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumItem)
			{
				List<CommonItemsElement> t_list = new List<CommonItemsElement>((NumItem > 256) ? (256) : (NumItem));
				for (int i = 0; i < 256 && i < NumItem; i++)
				{
					CommonItemsElement ci = new CommonItemsElement();
					ci.Decode(frame, cursor, context);
					t_list.Add(ci);
				}
				CommonItems = new ReadOnlyCollection<CommonItemsElement>(t_list);
			}

			public TagItems()
			{
			}

			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class CommonItemsElement
			{
				private BasicItemId m_itemId;

				public BasicItemId itemId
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
					itemId = (BasicItemId)frame.Data.ToUInt32BigEndian(cursor, 8);
					onOff = (OnOff)frame.Data.ToUInt32BigEndian(cursor, 8);
				}

				public CommonItemsElement()
				{
				}
			}
		}
	}
}
